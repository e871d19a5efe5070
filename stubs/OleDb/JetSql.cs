// Stands in for the Jet 4.0 engine behind System.Data.OleDb: reads the Access SQL this program sends
// as Jet would and gives SQLite the same statement, then types the rows read back as Jet types them.
// It translates only what the program's SQL uses: @name and ? markers (bound in order, a name used
// again being the same parameter), #date# literals, IsNull/Left/Right (keywords in SQLite),
// DISTINCTROW, "DELETE * FROM", "+" (joins strings), "[;database=...].TABLE" of a second file,
// UPDATE over joined tables or through an alias, DELETE of one table of a join, IIf's missing last
// argument, a select list's own names, derived tables' qualified names, ORDER BY inside a UNION,
// TRANSFORM .. PIVOT crosstabs, and a number compared with a parameter (compared as numbers).
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private enum Kind { Space, Word, Text, Name, Date, Marker, Symbol }

        private struct Token
        {
            public Kind Kind;
            public string Text;
        }

        /// <summary>
        /// Access functions whose names SQLite reads as keywords; JetFunctions holds them under these
        /// names, and the other functions under their own.
        /// </summary>
        private static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "IsNull", "jet_isnull" }, { "Left", "jet_left" }, { "Right", "jet_right" },
        };

        private static readonly Regex InlineDatabase = new Regex(@"^\[;\s*database=([^;\]]*)", RegexOptions.IgnoreCase);

        private static readonly Regex UpdateJoin = new Regex(
            @"^\s*update\s+(?<from>\(*\s*(?<table>\w+)(?:\s+(?:as\s+)?(?!left\b|inner\b|right\b)(?<alias>\w+))?\s+(?:left|inner|right)\s+join\b.*?)\s+set\s+(?<set>.*?)(?:\s+where\s+(?<where>.*?))?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex UpdateAlias = new Regex(
            @"^\s*update\s+(?<table>\w+)\s+(?!set\b)(?<alias>\w+)\s+set\s+(?<rest>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex DeleteJoin = new Regex(
            @"^\s*delete\s+(?<alias>\w+)\.\*\s+from\s+(?<from>(?<table>\w+)\s+\w+\s+(?:left|inner|right)\s+join\b.*?)(?:\s+where\s+(?<where>.*?))?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "on", "left", "right", "inner", "outer", "join", "where", "group", "order", "union", "set", "having", "and", "or", "in", "select", "from",
        };

        internal static string Translate(string sql, Func<string, string> attach, out int markers)
        {
            List<Token> tokens = Lex(sql);
            List<string> names = new List<string>();
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                string text = token.Text;
                switch (token.Kind)
                {
                    case Kind.Marker:
                        // Jet's parameters are the distinct names in order of first use (each "?" a
                        // new one); a name used again is the same parameter.
                        int index = text == "?" ? -1 : names.FindIndex(n => n.Equals(text, StringComparison.OrdinalIgnoreCase));
                        if (index < 0)
                        {
                            names.Add(text);
                            index = names.Count - 1;
                        }
                        text = "@jet" + (index + 1);
                        // Jet compares a number with a parameter as numbers ("1=@ONE" bound to "1",
                        // "YEAR(GPMS_YEAR)=@GPMS_YEAR" bound to "2026").
                        int equals = Skip(tokens, i, -1);
                        if (equals >= 0 && tokens[equals].Text == "=" && (char.IsDigit(Next(tokens, equals, -1).Text.FirstOrDefault()) || IsYearOrMonth(tokens, Skip(tokens, equals, -1))))
                        {
                            text = "CAST(" + text + " AS NUMERIC)";
                        }
                        break;
                    case Kind.Date:
                        text = "'" + ParseDate(text.Trim('#')).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                        break;
                    case Kind.Name:
                        Match database = InlineDatabase.Match(text);
                        if (database.Success)
                        {
                            text = attach(database.Groups[1].Value);
                        }
                        break;
                    case Kind.Word:
                        string renamed;
                        if (Renamed.TryGetValue(text, out renamed) && Next(tokens, i, 1).Text == "(")
                        {
                            text = renamed;
                        }
                        else if (text.Equals("DISTINCTROW", StringComparison.OrdinalIgnoreCase))
                        {
                            text = string.Empty;
                        }
                        else if (text.Equals("DELETE", StringComparison.OrdinalIgnoreCase) && Next(tokens, i, 1).Text == "*")
                        {
                            tokens[Skip(tokens, i, 1)] = new Token { Kind = Kind.Space, Text = string.Empty };
                        }
                        break;
                }
                tokens[i] = new Token { Kind = token.Kind, Text = text };
            }
            markers = names.Count;
            WrapOrderedBranches(tokens);
            CompleteArguments(tokens);
            UnqualifyDerivedTables(tokens);
            ExpandAliases(tokens);
            RewriteAdditions(tokens);
            StringBuilder result = new StringBuilder(sql.Length + 16);
            foreach (Token token in tokens)
            {
                result.Append(token.Text);
            }
            return RewriteDeleteJoin(RewriteUpdateAlias(RewriteUpdateJoin(result.ToString())));
        }

        /// <summary>
        /// Jet names the updated table by an alias ("UPDATE T ES SET ES.STATE = .."); SQLite takes the
        /// alias after AS and the columns it sets unqualified.
        /// </summary>
        private static string RewriteUpdateAlias(string sql)
        {
            Match m = UpdateAlias.Match(sql);
            if (!m.Success)
            {
                return sql;
            }
            string rest = m.Groups["rest"].Value;
            int where = Regex.Match(rest, @"\swhere\s", RegexOptions.IgnoreCase).Index;
            string set = where > 0 ? rest.Substring(0, where) : rest;
            set = Regex.Replace(set, @"(^|,)\s*" + m.Groups["alias"].Value + @"\.", "$1 ", RegexOptions.IgnoreCase);
            return "UPDATE " + m.Groups["table"].Value + " AS " + m.Groups["alias"].Value + " SET " + set + (where > 0 ? rest.Substring(where) : string.Empty);
        }

        /// <summary>
        /// Jet deletes the rows of one table of a join ("DELETE T.* FROM A T INNER JOIN B .. WHERE ..");
        /// SQLite deletes from one table, so the rows are those the join selects.
        /// </summary>
        private static string RewriteDeleteJoin(string sql)
        {
            Match m = DeleteJoin.Match(sql);
            if (!m.Success)
            {
                return sql;
            }
            return "DELETE FROM " + m.Groups["table"].Value + " WHERE rowid IN (SELECT " + m.Groups["alias"].Value + ".rowid FROM " + m.Groups["from"].Value
                + (m.Groups["where"].Success ? " WHERE " + m.Groups["where"].Value : string.Empty) + ")";
        }

        /// <summary>
        /// Jet takes "SELECT .. ORDER BY .. UNION SELECT .."; SQLite sorts only a whole union, so such a
        /// branch becomes "SELECT * FROM (SELECT .. ORDER BY ..)".
        /// </summary>
        private static void WrapOrderedBranches(List<Token> tokens)
        {
            int depth = 0;
            Stack<int> starts = new Stack<int>();
            starts.Push(0);
            int order = -1;
            for (int i = 0; i < tokens.Count; i++)
            {
                string text = tokens[i].Text;
                if (text == "(")
                {
                    depth++;
                    starts.Push(i + 1);
                }
                else if (text == ")")
                {
                    depth--;
                    starts.Pop();
                    order = -1;
                }
                else if (text.Equals("ORDER", StringComparison.OrdinalIgnoreCase) && Next(tokens, i, 1).Text.Equals("BY", StringComparison.OrdinalIgnoreCase))
                {
                    order = depth;
                }
                else if (text.Equals("UNION", StringComparison.OrdinalIgnoreCase))
                {
                    int start = starts.Pop();
                    if (order == depth)
                    {
                        tokens.Insert(i, new Token { Kind = Kind.Symbol, Text = ")" });
                        tokens.InsertRange(start, Lex(" SELECT * FROM ("));
                        i += 9;
                    }
                    order = -1;
                    int next = Skip(tokens, i, 1);
                    starts.Push(next >= 0 && tokens[next].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase) ? next + 1 : i + 1);
                }
            }
        }

        /// <summary>
        /// Jet passes over an empty last argument ("IIf(a, b, c,)") and takes IIf's missing third
        /// argument as Null ("IIf(a, b)"); SQLite wants exactly three.
        /// </summary>
        private static void CompleteArguments(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i].Text == "," && Next(tokens, i, 1).Text == ")")
                {
                    tokens[i] = new Token { Kind = Kind.Space, Text = string.Empty };
                }
            }
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Text.Equals("IIf", StringComparison.OrdinalIgnoreCase) || Next(tokens, i, 1).Text != "(")
                {
                    continue;
                }
                int commas = 0;
                int depth = 0;
                for (int j = Skip(tokens, i, 1); j < tokens.Count; j++)
                {
                    string text = tokens[j].Text;
                    depth += text == "(" ? 1 : text == ")" ? -1 : 0;
                    commas += depth == 1 && text == "," ? 1 : 0;
                    if (depth == 0)
                    {
                        if (commas == 1)
                        {
                            tokens.InsertRange(j, new[] { new Token { Kind = Kind.Symbol, Text = "," }, new Token { Kind = Kind.Word, Text = "NULL" } });
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Jet keeps the table names of a derived table that has no alias, so the query around it may
        /// say "T.COLUMN" ("SELECT T.A FROM (SELECT T.A FROM T) GROUP BY T.A"); SQLite knows only
        /// "COLUMN" there, so such a query's own names lose their qualifier; where the derived table
        /// selects one name from two tables ("SELECT A.CODE, B.CODE"), each is named "[A.CODE]" in both.
        /// </summary>
        private static void UnqualifyDerivedTables(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Text.Equals("SELECT", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                int from = -1, open = -1, close = -1, end = tokens.Count, depth = 0;
                for (int j = i + 1; j < tokens.Count; j++)
                {
                    string text = tokens[j].Text;
                    depth += text == "(" ? 1 : text == ")" ? -1 : 0;
                    if (depth < 0 || depth == 0 && text.Equals("UNION", StringComparison.OrdinalIgnoreCase))
                    {
                        end = j;
                        break;
                    }
                    if (depth == 0 && from < 0 && text.Equals("FROM", StringComparison.OrdinalIgnoreCase))
                    {
                        from = j;
                        open = Skip(tokens, j, 1);
                    }
                    if (depth == 0 && open > 0 && close < 0 && j > open && text == ")")
                    {
                        close = j;
                    }
                }
                if (open < 0 || tokens[open].Text != "(" || close < 0 || !Next(tokens, open, 1).Text.Equals("SELECT", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                Token after = Next(tokens, close, 1);
                if (after.Kind == Kind.Name || after.Kind == Kind.Word && (!Boundaries.Contains(after.Text) || after.Text.Equals("AS", StringComparison.OrdinalIgnoreCase)) || after.Text == ",")
                {
                    continue;
                }
                Dictionary<string, string> qualified = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                List<int> columns = new List<int>();
                depth = 0;
                for (int j = Skip(tokens, open, 1) + 1; j < close; j++)
                {
                    string text = tokens[j].Text;
                    depth += text == "(" ? 1 : text == ")" ? -1 : 0;
                    if (depth == 0 && (text == "," || text.Equals("FROM", StringComparison.OrdinalIgnoreCase)))
                    {
                        int column = Skip(tokens, j, -1), dot = Skip(tokens, column, -1);
                        string before = Next(tokens, Skip(tokens, dot, -1), -1).Text;
                        if (tokens[dot].Text == "." && (before == "," || before.Equals("SELECT", StringComparison.OrdinalIgnoreCase)))
                        {
                            columns.Add(column);
                        }
                        if (text != ",")
                        {
                            break;
                        }
                    }
                }
                foreach (int column in columns.Where(c => columns.Count(o => tokens[o].Text.Equals(tokens[c].Text, StringComparison.OrdinalIgnoreCase)) > 1).ToList())
                {
                    string name = tokens[Skip(tokens, Skip(tokens, column, -1), -1)].Text.Trim('[', ']') + "." + tokens[column].Text.Trim('[', ']');
                    qualified[name] = "[" + name + "]";
                    tokens[column] = new Token { Kind = Kind.Word, Text = tokens[column].Text + " AS " + qualified[name] };
                }
                for (int j = i + 1; j < end; j++)
                {
                    if (j == open)
                    {
                        j = close;
                    }
                    else if (tokens[j].Text == "(" && Next(tokens, j, 1).Text.Equals("SELECT", StringComparison.OrdinalIgnoreCase))
                    {
                        for (int d = 0; j < end && (d += tokens[j].Text == "(" ? 1 : tokens[j].Text == ")" ? -1 : 0) > 0; j++) { }
                    }
                    else if ((tokens[j].Kind == Kind.Word || tokens[j].Kind == Kind.Name) && j + 2 < end && tokens[j + 1].Text == "."
                        && (tokens[j + 2].Kind == Kind.Word || tokens[j + 2].Kind == Kind.Name))
                    {
                        string name;
                        if (qualified.TryGetValue(tokens[j].Text.Trim('[', ']') + "." + tokens[j + 2].Text.Trim('[', ']'), out name))
                        {
                            tokens[j + 2] = new Token { Kind = Kind.Name, Text = name };
                        }
                        tokens[j] = tokens[j + 1] = new Token { Kind = Kind.Space, Text = string.Empty };
                    }
                }
            }
        }

        /// <summary>
        /// Jet lets a select list use a name given earlier in the same list ("SUM(A) AS X, X*2 AS Y");
        /// SQLite does not, so such a name is replaced by the expression it stands for.
        /// </summary>
        private static void ExpandAliases(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Text.Equals("SELECT", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                Dictionary<string, List<Token>> aliases = new Dictionary<string, List<Token>>(StringComparer.OrdinalIgnoreCase);
                int depth = 0;
                int start = i + 1;
                for (int j = i + 1; j < tokens.Count && depth >= 0; j++)
                {
                    string text = tokens[j].Text;
                    List<Token> expression;
                    if (text == "(" || text == ")")
                    {
                        depth += text == "(" ? 1 : -1;
                    }
                    else if (depth == 0 && (text == "," || text.Equals("FROM", StringComparison.OrdinalIgnoreCase)))
                    {
                        int name = Skip(tokens, j, -1);
                        int keyword = Skip(tokens, name, -1);
                        if (keyword > start && tokens[keyword].Text.Equals("AS", StringComparison.OrdinalIgnoreCase))
                        {
                            expression = tokens.GetRange(start, keyword - start);
                            expression.Insert(0, new Token { Kind = Kind.Symbol, Text = "(" });
                            expression.Add(new Token { Kind = Kind.Symbol, Text = ")" });
                            aliases[tokens[name].Text.Trim('[', ']')] = expression;
                        }
                        start = j + 1;
                        if (text != ",")
                        {
                            break;
                        }
                    }
                    else if ((tokens[j].Kind == Kind.Word || tokens[j].Kind == Kind.Name) && aliases.TryGetValue(text.Trim('[', ']'), out expression)
                        && Next(tokens, j, -1).Text != "." && Next(tokens, j, 1).Text != "(" && Next(tokens, j, 1).Text != "."
                        && !Next(tokens, j, -1).Text.Equals("AS", StringComparison.OrdinalIgnoreCase))
                    {
                        tokens.RemoveAt(j);
                        tokens.InsertRange(j, expression);
                        j += expression.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Jet updates a table through its joins ("UPDATE (A a LEFT JOIN B b ON ..) SET a.X = b.Y");
        /// SQLite updates one table, so each value is taken from the same join, row by row.
        /// </summary>
        private static string RewriteUpdateJoin(string sql)
        {
            Match m = UpdateJoin.Match(sql);
            if (!m.Success)
            {
                return sql;
            }
            string from = m.Groups["from"].Value;
            string alias = m.Groups["alias"].Success ? m.Groups["alias"].Value : m.Groups["table"].Value;
            StringBuilder result = new StringBuilder("UPDATE " + m.Groups["table"].Value + " AS jet_target SET ");
            string[] assignments = m.Groups["set"].Value.Split(',');
            for (int i = 0; i < assignments.Length; i++)
            {
                int eq = assignments[i].IndexOf('=');
                string column = assignments[i].Substring(0, eq).Trim();
                column = column.Substring(column.LastIndexOf('.') + 1);
                result.Append(i > 0 ? ", " : string.Empty).Append(column).Append(" = (SELECT ").Append(assignments[i].Substring(eq + 1))
                    .Append(" FROM ").Append(from).Append(" WHERE ").Append(alias).Append(".rowid = jet_target.rowid)");
            }
            result.Append(" WHERE jet_target.rowid IN (SELECT ").Append(alias).Append(".rowid FROM ").Append(from);
            if (m.Groups["where"].Success)
            {
                result.Append(" WHERE ").Append(m.Groups["where"].Value);
            }
            return result.Append(")").ToString();
        }

        /// <summary>
        /// Jet's "+" joins two strings and adds anything else; SQLite's only adds. Each "a + b" becomes
        /// jet_add(a, b) (JetFunctions), the innermost first, "*" and "/" binding closer than "+".
        /// </summary>
        private static void RewriteAdditions(List<Token> tokens)
        {
            List<int> pluses = new List<int>();
            List<int> depths = new List<int>();
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                string text = tokens[i].Text;
                depth += text == "(" ? 1 : text == ")" ? -1 : 0;
                if (text == "+")
                {
                    pluses.Add(i);
                    depths.Add(depth);
                }
            }
            int[] order = new int[pluses.Count];
            for (int k = 0; k < order.Length; k++)
            {
                order[k] = k;
            }
            Array.Sort(order, (a, b) => depths[a] != depths[b] ? depths[b].CompareTo(depths[a]) : a.CompareTo(b));
            foreach (int k in order)
            {
                int plus = pluses[k];
                if (!IsOperandEnd(Next(tokens, plus, -1)))
                {
                    continue;
                }
                int first = Operand(tokens, plus, -1);
                int last = Operand(tokens, plus, 1);
                StringBuilder call = new StringBuilder("jet_add(");
                for (int j = first; j <= last; j++)
                {
                    call.Append(j == plus ? "," : tokens[j].Text);
                }
                tokens.RemoveRange(first + 1, last - first);
                tokens[first] = new Token { Kind = Kind.Word, Text = call.Append(")").ToString() };
                for (int j = 0; j < pluses.Count; j++)
                {
                    if (pluses[j] > first)
                    {
                        pluses[j] -= last - first;
                    }
                }
            }
        }

        private static readonly Regex Transform = new Regex(
            @"^\s*TRANSFORM\s+(?<value>.+?)(?:\s+AS\s+\S+)?\s+SELECT\s+(?<columns>.+?)\s+FROM\s+(?<from>.+?)\s+GROUP\s+BY\s+(?<group>.+?)\s+PIVOT\s+(?<pivot>.+?)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Jet's crosstab ("TRANSFORM agg SELECT .. GROUP BY .. PIVOT expr"): one column per value of
        /// expr, in order, each holding agg over its own rows. distinct runs a query and gives the
        /// values of its first column.
        /// </summary>
        internal static string Crosstab(string sql, Func<string, List<object>> distinct)
        {
            Match m = Transform.Match(sql);
            if (!m.Success)
            {
                return sql;
            }
            string pivot = m.Groups["pivot"].Value;
            StringBuilder result = new StringBuilder("SELECT " + m.Groups["columns"].Value);
            foreach (object value in distinct("SELECT DISTINCT " + pivot + " FROM " + m.Groups["from"].Value + " ORDER BY 1"))
            {
                string literal = value is DBNull ? null : value is string ? "'" + ((string)value).Replace("'", "''") + "'" : Convert.ToString(value, CultureInfo.InvariantCulture);
                result.Append(", ").Append(m.Groups["value"].Value).Append(" FILTER (WHERE ").Append(pivot)
                    .Append(literal == null ? " IS NULL) AS [<>]" : " = " + literal + ") AS [" + Convert.ToString(value, CultureInfo.InvariantCulture) + "]");
            }
            return result.Append(" FROM ").Append(m.Groups["from"].Value).Append(" GROUP BY ").Append(m.Groups["group"].Value).ToString();
        }

        private static bool IsOperandEnd(Token token)
        {
            return token.Kind == Kind.Word && !Boundaries.Contains(token.Text) || token.Kind == Kind.Name || token.Kind == Kind.Text
                || token.Kind == Kind.Marker || token.Kind == Kind.Date || token.Text == ")";
        }

        private static readonly HashSet<string> Boundaries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "and", "or", "not", "like", "is", "in", "between", "select", "where", "when", "then", "else", "end", "case", "set", "on", "as",
            "by", "having", "distinct", "from", "values", "into", "union", "join", "group", "order", "desc", "asc", "exists",
            ",", "=", "<", ">", "&", "|", ";",
        };

        /// <summary>
        /// The last token of the operand beside the "+" at plus, walking forward (step 1) or the first,
        /// walking back (step -1): over names, calls, brackets, "*" and "/" (and "-" backward, which
        /// Jet reads left to right with "+"), up to a keyword, comparison, comma or open bracket.
        /// </summary>
        private static int Operand(List<Token> tokens, int plus, int step)
        {
            int edge = plus;
            int depth = 0;
            for (int i = plus + step; i >= 0 && i < tokens.Count; i += step)
            {
                string text = tokens[i].Text;
                if (tokens[i].Kind == Kind.Space && depth == 0)
                {
                    continue;
                }
                if (text == "(" || text == ")")
                {
                    depth += (text == "(") == (step > 0) ? 1 : -1;
                    if (depth < 0)
                    {
                        break;
                    }
                }
                else if (depth == 0)
                {
                    bool unary = step > 0 && edge == plus;
                    if ((tokens[i].Kind == Kind.Word || tokens[i].Kind == Kind.Symbol) && Boundaries.Contains(text)
                        || step > 0 && !unary && (text == "+" || text == "-"))
                    {
                        break;
                    }
                }
                edge = i;
            }
            return edge;
        }

        /// <summary>
        /// Index of the next token that is not space, forward (step 1) or back (step -1).
        /// </summary>
        private static int Skip(List<Token> tokens, int i, int step)
        {
            for (i += step; i >= 0 && i < tokens.Count; i += step)
            {
                if (tokens[i].Kind != Kind.Space)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Whether the token at i closes a Year(...) or Month(...) call, whose value is a number.
        /// </summary>
        private static bool IsYearOrMonth(List<Token> tokens, int i)
        {
            for (int depth = 0; i >= 0; i--)
            {
                depth += tokens[i].Text == ")" ? 1 : tokens[i].Text == "(" ? -1 : 0;
                if (depth == 0)
                {
                    string name = Next(tokens, i, -1).Text;
                    return tokens[i].Text == "(" && (name.Equals("YEAR", StringComparison.OrdinalIgnoreCase) || name.Equals("MONTH", StringComparison.OrdinalIgnoreCase));
                }
            }
            return false;
        }

        private static Token Next(List<Token> tokens, int i, int step)
        {
            int index = Skip(tokens, i, step);
            return index < 0 ? new Token { Kind = Kind.Space, Text = string.Empty } : tokens[index];
        }

        private static List<Token> Lex(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                Kind kind;
                if (char.IsWhiteSpace(c))
                {
                    kind = Kind.Space;
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                }
                else if (c == '\'')
                {
                    kind = Kind.Text;
                    for (i++; i < sql.Length; i++)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'') i++;
                            else break;
                        }
                    }
                    i = Math.Min(i + 1, sql.Length);
                }
                else if (c == '[' || c == '#')
                {
                    kind = c == '[' ? Kind.Name : Kind.Date;
                    int end = sql.IndexOf(c == '[' ? ']' : '#', i + 1);
                    i = end < 0 ? sql.Length : end + 1;
                }
                else if (c == '?' || (c == '@' && i + 1 < sql.Length && IsWordChar(sql[i + 1])))
                {
                    kind = Kind.Marker;
                    for (i++; i < sql.Length && IsWordChar(sql[i]); i++) { }
                }
                else if (IsWordChar(c))
                {
                    kind = Kind.Word;
                    while (i < sql.Length && IsWordChar(sql[i])) i++;
                    // A number in exponent form ("1E+20") stays one token.
                    if (char.IsDigit(c) && (sql[i - 1] == 'E' || sql[i - 1] == 'e') && i + 1 < sql.Length && (sql[i] == '+' || sql[i] == '-') && char.IsDigit(sql[i + 1]))
                    {
                        for (i++; i < sql.Length && char.IsDigit(sql[i]); i++) { }
                    }
                }
                else
                {
                    kind = Kind.Symbol;
                    i++;
                }
                tokens.Add(new Token { Kind = kind, Text = sql.Substring(start, i - start) });
            }
            return tokens;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c > 127;
        }

        /// <summary>
        /// A date as the program wrote it (DateTime.ToString in the current culture, or a fixed
        /// format), read back in that culture first.
        /// </summary>
        internal static DateTime ParseDate(string text)
        {
            DateTime value;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            throw new OleDbException("Syntax error in date in query expression '#" + text + "#'.", null);
        }

        /// <summary>
        /// A parameter value as the file keeps it: dates as "yyyy-MM-dd HH:mm:ss" text, Yes/No as
        /// 1/0, enums as their numbers, null as Null.
        /// </summary>
        internal static object ToSqlite(object value)
        {
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? 1L : 0L;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            // Text written as a date (yyyy/M/d), which Jet takes as a date against a date column.
            string text = value as string;
            if (text != null && Regex.IsMatch(text, @"^\d{4}/\d{1,2}/\d{1,2}( \d{1,2}:\d{2}(:\d{2})?)?$"))
            {
                return ParseDate(text).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// Reads the rows into a table. A column of the file keeps its declared type (DATETIME text in
        /// another format is read as a date); an expression column is typed by its values, numbers as
        /// Double. Names that occur twice are qualified as Jet qualifies them: "alias.COLUMN", but for the
        /// one the select list gives with AS ("T.*, T.A AS A"), which keeps its name as written.
        /// </summary>
        internal static DataTable ReadTable(SqliteDataReader reader, string sql)
        {
            DataTable table = new DataTable();
            int count = reader.FieldCount;
            string[] names = ColumnNames(reader, sql);
            Type[] types = new Type[count];
            for (int i = 0; i < count; i++)
            {
                types[i] = string.IsNullOrEmpty(reader.GetDataTypeName(i)) ? null : reader.GetFieldType(i);
            }
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++)
                {
                    values[i] = ReadValue(reader, i);
                }
                rows.Add(values);
            }
            for (int i = 0; i < count; i++)
            {
                Type type = types[i];
                if (type == null || type == typeof(object))
                {
                    type = typeof(double);
                    foreach (object[] values in rows)
                    {
                        if (values[i] is string) { type = typeof(string); break; }
                        if (values[i] is byte[]) { type = typeof(byte[]); break; }
                    }
                }
                table.Columns.Add(names[i], type);
            }
            table.BeginLoadData();
            foreach (object[] values in rows)
            {
                table.LoadDataRow(values, true);
            }
            table.EndLoadData();
            return table;
        }

        private static object ReadValue(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            try
            {
                return reader.GetValue(i);
            }
            catch (FormatException)
            {
                // DATETIME written as text in another format, as the program's own SQL may write it.
                DateTime value;
                return DateTime.TryParse(reader.GetString(i), out value) ? (object)value : DBNull.Value;
            }
        }

        private static string[] ColumnNames(SqliteDataReader reader, string sql)
        {
            int count = reader.FieldCount;
            string[] names = new string[count];
            Dictionary<string, int> seen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < count; i++)
            {
                names[i] = reader.GetName(i);
                int n;
                seen[names[i]] = seen.TryGetValue(names[i], out n) ? n + 1 : 1;
            }
            DataTable schema = null;
            HashSet<string> kept = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = count - 1; i >= 0; i--)
            {
                if (seen[names[i]] < 2)
                {
                    continue;
                }
                schema = schema ?? reader.GetSchemaTable();
                string baseTable = schema.Rows[i]["BaseTableName"] as string;
                if (!string.IsNullOrEmpty(baseTable))
                {
                    // Jet keeps a name given with AS ("T.*, T.A AS A") on its column, here the last the item can
                    // stand for, and qualifies the other repeats.
                    string alias = AliasOf(baseTable, sql);
                    string given = @"(?<![\w.])(?:\[?" + Regex.Escape(alias) + @"\]?\.)?\[?" + Regex.Escape(schema.Rows[i]["BaseColumnName"] as string) + @"\]?\s+as\s+\[?" + Regex.Escape(names[i]) + @"\]?(?!\w)";
                    if (!Regex.IsMatch(sql, given, RegexOptions.IgnoreCase) || !kept.Add(names[i]))
                    {
                        names[i] = alias + "." + names[i];
                    }
                }
            }
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < count; i++)
            {
                string name = names[i];
                for (int k = 1; !used.Add(name); k++)
                {
                    name = names[i] + k;
                }
                names[i] = name;
            }
            return names;
        }

        /// <summary>
        /// The name a table goes by in the query: its alias ("FROM PRO_CON_INFO PCI"), else itself.
        /// </summary>
        private static string AliasOf(string table, string sql)
        {
            foreach (Match m in Regex.Matches(sql, @"(?<![\w.])\[?" + Regex.Escape(table) + @"\]?\s+(?:as\s+)?\[?(\w+)", RegexOptions.IgnoreCase))
            {
                if (!NotAlias.Contains(m.Groups[1].Value))
                {
                    return m.Groups[1].Value;
                }
            }
            return table;
        }
    }
}
