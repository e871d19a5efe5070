// Stands in for the Access (Jet 4.0) functions that the program's SQL calls and SQLite lacks:
// Jet's "+", IsNull, Left, Right, Len, Val, Int, Year, Month, First, Last, and Jet's LIKE (% and _ wildcards,
// [...] character lists, no case). IIf, Sum, Count, Max, Min, Round, Trim and RTrim are SQLite's own.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetFunctions
    {
        private static bool registered;

        internal static void Register()
        {
            lock (typeof(JetFunctions))
            {
                if (registered)
                {
                    return;
                }
                foreach (Type type in new[] { typeof(JetAdd), typeof(JetIsNull), typeof(JetLeft), typeof(JetRight), typeof(JetLen), typeof(JetVal), typeof(JetInt), typeof(JetYear), typeof(JetMonth), typeof(JetFirst), typeof(JetLast), typeof(JetLike) })
                {
                    SqliteFunction.RegisterFunction(type);
                }
                registered = true;
            }
        }

        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        internal static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Val: the number at the start of the text, spaces ignored; 0 when there is none.
        /// </summary>
        internal static double Number(object value)
        {
            if (!(value is string))
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            // Only spaces are stripped here, while Jet's Val also skips tabs and line feeds and
            // reads "&H" and "&O" prefixes as hexadecimal and octal numbers, so such a prefixed
            // string gives 0 in this stub.
            Match m = Regex.Match(((string)value).Replace(" ", string.Empty), @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
        }

        internal static object Date(object value)
        {
            if (IsNull(value))
            {
                return null;
            }
            DateTime date;
            if (value is string && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            if (value is string && DateTime.TryParse((string)value, out date))
            {
                return date;
            }
            // A string that parses as no date gives Null, so Year and Month return Null for it,
            // where Jet stops the query with a type mismatch error.
            return value is string ? null : (object)DateTime.FromOADate(Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Jet's "+": two strings are joined; otherwise both are numbers (a string read as one) and added.
    /// </summary>
    [SqliteFunction(Name = "jet_add", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetAdd : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetFunctions.IsNull(args[0]) || JetFunctions.IsNull(args[1]))
            {
                return null;
            }
            if (args[0] is string && args[1] is string)
            {
                return (string)args[0] + (string)args[1];
            }
            if (args[0] is long && args[1] is long)
            {
                return (long)args[0] + (long)args[1];
            }
            double a, b;
            if (double.TryParse(JetFunctions.Text(args[0]), NumberStyles.Float, CultureInfo.InvariantCulture, out a)
                && double.TryParse(JetFunctions.Text(args[1]), NumberStyles.Float, CultureInfo.InvariantCulture, out b))
            {
                return a + b;
            }
            // A string that reads as no number, as in "a" + 1, gives Null here, where Jet stops
            // the query with a type mismatch error.
            return null;
        }
    }

    [SqliteFunction(Name = "jet_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetIsNull : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // True comes back as 1 here and from like, where Jet's True is -1; this matters only
            // where the result is used as a number rather than as a condition.
            return JetFunctions.IsNull(args[0]) ? 1L : 0L;
        }
    }

    [SqliteFunction(Name = "jet_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetFunctions.IsNull(args[0]))
            {
                return null;
            }
            string text = JetFunctions.Text(args[0]);
            return text.Substring(0, Math.Min(text.Length, Convert.ToInt32(args[1], CultureInfo.InvariantCulture)));
        }
    }

    [SqliteFunction(Name = "jet_right", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetRight : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetFunctions.IsNull(args[0]))
            {
                return null;
            }
            string text = JetFunctions.Text(args[0]);
            int length = Math.Min(text.Length, Convert.ToInt32(args[1], CultureInfo.InvariantCulture));
            return text.Substring(text.Length - length);
        }
    }

    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetLen : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return JetFunctions.IsNull(args[0]) ? null : (object)(long)JetFunctions.Text(args[0]).Length;
        }
    }

    [SqliteFunction(Name = "val", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetVal : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return JetFunctions.IsNull(args[0]) ? null : (object)JetFunctions.Number(args[0]);
        }
    }

    [SqliteFunction(Name = "int", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetInt : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetFunctions.IsNull(args[0]))
            {
                return null;
            }
            return args[0] is long ? args[0] : Math.Floor(JetFunctions.Number(args[0]));
        }
    }

    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetYear : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object date = JetFunctions.Date(args[0]);
            return date == null ? null : (object)(long)((DateTime)date).Year;
        }
    }

    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetMonth : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object date = JetFunctions.Date(args[0]);
            return date == null ? null : (object)(long)((DateTime)date).Month;
        }
    }

    /// <summary>
    /// First: the value of the group's first row, Null included.
    /// </summary>
    [SqliteFunction(Name = "first", Arguments = 1, FuncType = FunctionType.Aggregate)]
    internal sealed class JetFirst : SqliteFunction
    {
        public override void Step(object[] args, int stepNumber, ref object contextData)
        {
            if (stepNumber == 1)
            {
                contextData = args[0];
            }
        }

        public override object Final(object contextData)
        {
            return contextData;
        }
    }

    /// <summary>
    /// Last: the value of the group's last row, Null included.
    /// </summary>
    [SqliteFunction(Name = "last", Arguments = 1, FuncType = FunctionType.Aggregate)]
    internal sealed class JetLast : SqliteFunction
    {
        public override void Step(object[] args, int stepNumber, ref object contextData)
        {
            contextData = args[0];
        }

        public override object Final(object contextData)
        {
            return contextData;
        }
    }

    /// <summary>
    /// "x LIKE pattern" as Jet reads it through OLE DB: % any run, _ one character, [abc], [a-z]
    /// and [!abc] one character of (or not of) a list, so "[_]" is a plain "_"; case is ignored.
    /// </summary>
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetLike : SqliteFunction
    {
        private static readonly Dictionary<string, Regex> Patterns = new Dictionary<string, Regex>();

        public override object Invoke(object[] args)
        {
            if (JetFunctions.IsNull(args[0]) || JetFunctions.IsNull(args[1]))
            {
                return null;
            }
            return ToRegex(JetFunctions.Text(args[0])).IsMatch(JetFunctions.Text(args[1])) ? 1L : 0L;
        }

        private static Regex ToRegex(string pattern)
        {
            lock (Patterns)
            {
                Regex regex;
                if (!Patterns.TryGetValue(pattern, out regex))
                {
                    StringBuilder text = new StringBuilder("^");
                    for (int i = 0; i < pattern.Length; i++)
                    {
                        char c = pattern[i];
                        int end = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
                        if (c == '%')
                        {
                            text.Append(".*");
                        }
                        else if (c == '_')
                        {
                            text.Append('.');
                        }
                        else if (end > i)
                        {
                            string list = pattern.Substring(i + 1, end - i - 1);
                            bool negate = list.StartsWith("!");
                            text.Append(negate ? "[^" : "[").Append(Regex.Escape(negate ? list.Substring(1) : list).Replace("]", "\\]")).Append(']');
                            i = end;
                        }
                        else
                        {
                            text.Append(Regex.Escape(c.ToString()));
                        }
                    }
                    regex = new Regex(text.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    Patterns[pattern] = regex;
                }
                return regex;
            }
        }
    }
}
