// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Mask), written for this project's calls:
// the matcher behind RegEx masks. It reads the expressions the masks use (characters, escapes such
// as \d and \., classes [..], groups, alternation and the quantifiers ? * + {m,n}) and tells whether
// a text is the start of some text that matches the whole expression (or matches it itself).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Tells whether a text can still grow into a match of a pattern, by parsing the pattern once
    /// into a tree of alternations, sequences, repeats and single-character tests, using one shared
    /// read position. Matching passes a continuation: each node tries its ways of matching from a
    /// position and hands the position it reaches to the rest of the expression, backing off when
    /// that fails. IsPrefix starts at position 0 in partial mode and accepts only when the whole
    /// text is used up. In partial mode, running out of text anywhere inside the pattern counts as
    /// success. A repeat pass that consumes no characters counts only toward the minimum, so a
    /// repeat never loops on an empty match.
    /// </summary>
    internal class RegexMask
    {
        private readonly Node root;

        public RegexMask(string pattern)
        {
            int pos = 0;
            root = ParseAlternation(pattern, ref pos);
        }

        public bool IsPrefix(string text)
        {
            return root.Match(text, 0, true, i => i == text.Length);
        }

        private abstract class Node
        {
            /// <summary>
            /// Matches from position i and calls next with the position reached; when partial is set,
            /// running out of text inside the expression counts as success.
            /// </summary>
            public abstract bool Match(string s, int i, bool partial, Func<int, bool> next);
        }

        private class CharNode : Node
        {
            private readonly Func<char, bool> test;

            public CharNode(Func<char, bool> test)
            {
                this.test = test;
            }

            public override bool Match(string s, int i, bool partial, Func<int, bool> next)
            {
                if (i >= s.Length) return partial;
                return test(s[i]) && next(i + 1);
            }
        }

        private class SeqNode : Node
        {
            public readonly List<Node> Items = new List<Node>();

            public override bool Match(string s, int i, bool partial, Func<int, bool> next)
            {
                return MatchFrom(0, s, i, partial, next);
            }

            private bool MatchFrom(int k, string s, int i, bool partial, Func<int, bool> next)
            {
                if (k == Items.Count) return next(i);
                return Items[k].Match(s, i, partial, j => MatchFrom(k + 1, s, j, partial, next));
            }
        }

        private class AltNode : Node
        {
            public readonly List<Node> Options = new List<Node>();

            public override bool Match(string s, int i, bool partial, Func<int, bool> next)
            {
                foreach (Node n in Options)
                {
                    if (n.Match(s, i, partial, next)) return true;
                }
                return false;
            }
        }

        private class RepeatNode : Node
        {
            private readonly Node item;
            private readonly int min, max;

            public RepeatNode(Node item, int min, int max)
            {
                this.item = item;
                this.min = min;
                this.max = max;
            }

            public override bool Match(string s, int i, bool partial, Func<int, bool> next)
            {
                return Step(0, s, i, partial, next);
            }

            private bool Step(int count, string s, int i, bool partial, Func<int, bool> next)
            {
                if (count >= min && next(i)) return true;
                if (count >= max) return false;
                if (partial && i >= s.Length) return true;
                return item.Match(s, i, partial, j => j == i ? count < min && Step(count + 1, s, j, partial, next) : Step(count + 1, s, j, partial, next));
            }
        }

        private static Node ParseAlternation(string p, ref int pos)
        {
            AltNode alt = new AltNode();
            alt.Options.Add(ParseSequence(p, ref pos));
            while (pos < p.Length && p[pos] == '|')
            {
                pos++;
                alt.Options.Add(ParseSequence(p, ref pos));
            }
            return alt.Options.Count == 1 ? alt.Options[0] : alt;
        }

        private static Node ParseSequence(string p, ref int pos)
        {
            SeqNode seq = new SeqNode();
            while (pos < p.Length && p[pos] != '|' && p[pos] != ')')
            {
                Node atom = ParseAtom(p, ref pos);
                seq.Items.Add(ParseQuantifier(p, ref pos, atom));
            }
            return seq;
        }

        private static Node ParseQuantifier(string p, ref int pos, Node atom)
        {
            while (pos < p.Length)
            {
                char c = p[pos];
                if (c == '?') { pos++; atom = new RepeatNode(atom, 0, 1); }
                else if (c == '*') { pos++; atom = new RepeatNode(atom, 0, int.MaxValue); }
                else if (c == '+') { pos++; atom = new RepeatNode(atom, 1, int.MaxValue); }
                else if (c == '{' && p.IndexOf('}', pos) > pos)
                {
                    int end = p.IndexOf('}', pos);
                    string[] parts = p.Substring(pos + 1, end - pos - 1).Split(',');
                    int min = int.Parse(parts[0]);
                    int max = parts.Length == 1 ? min : parts[1].Trim().Length == 0 ? int.MaxValue : int.Parse(parts[1]);
                    pos = end + 1;
                    atom = new RepeatNode(atom, min, max);
                }
                else break;
            }
            return atom;
        }

        private static Node ParseAtom(string p, ref int pos)
        {
            char c = p[pos++];
            switch (c)
            {
                case '(':
                    if (pos + 1 < p.Length && p[pos] == '?' && p[pos + 1] == ':') pos += 2;
                    Node inner = ParseAlternation(p, ref pos);
                    if (pos < p.Length && p[pos] == ')') pos++;
                    return inner;
                case '[':
                    return ParseClass(p, ref pos);
                case '.':
                    return new CharNode(ch => ch != '\n');
                case '\\':
                    return new CharNode(Escape(p[pos++]));
                default:
                    return new CharNode(ch => ch == c);
            }
        }

        private static Func<char, bool> Escape(char e)
        {
            switch (e)
            {
                case 'd': return char.IsDigit;
                case 'D': return ch => !char.IsDigit(ch);
                case 'w': return ch => char.IsLetterOrDigit(ch) || ch == '_';
                case 'W': return ch => !(char.IsLetterOrDigit(ch) || ch == '_');
                case 's': return char.IsWhiteSpace;
                case 'S': return ch => !char.IsWhiteSpace(ch);
                default: return ch => ch == e;
            }
        }

        private static Node ParseClass(string p, ref int pos)
        {
            bool negate = pos < p.Length && p[pos] == '^';
            if (negate) pos++;
            List<Func<char, bool>> tests = new List<Func<char, bool>>();
            bool first = true;
            while (pos < p.Length && (p[pos] != ']' || first))
            {
                first = false;
                char c = p[pos++];
                if (c == '\\')
                {
                    tests.Add(Escape(p[pos++]));
                    continue;
                }
                if (pos + 1 < p.Length && p[pos] == '-' && p[pos + 1] != ']')
                {
                    char hi = p[pos + 1];
                    pos += 2;
                    char lo = c;
                    tests.Add(ch => ch >= lo && ch <= hi);
                }
                else
                {
                    tests.Add(ch => ch == c);
                }
            }
            pos++;
            return new CharNode(ch =>
            {
                bool any = false;
                foreach (Func<char, bool> t in tests) if (t(ch)) { any = true; break; }
                return any != negate;
            });
        }
    }
}
