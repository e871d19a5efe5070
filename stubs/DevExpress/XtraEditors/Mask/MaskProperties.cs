// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Mask), written for this project's calls:
// the input mask of a text editor. RegEx masks let through only text that is, or can still grow
// into, a match of the expression; Numeric masks (.NET numeric format strings such as "n2" or
// "###,##0.00") let through numbers with no more digits than the format holds, give the edit value
// as a decimal, and format it for display; DateTime masks are the date format of a DateEdit.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx }

    public enum AutoCompleteType { Default, None }

    public class MaskProperties
    {
        private MaskType maskType;
        private string editMask = string.Empty;
        private RegexMask regex;

        internal event EventHandler Changed;

        public MaskType MaskType
        {
            get { return maskType; }
            set { maskType = value; regex = null; OnChanged(); }
        }

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? string.Empty; regex = null; OnChanged(); }
        }

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool ShowPlaceHolders { get; set; } = true;

        public bool SaveLiteral { get; set; } = true;

        public bool IgnoreMaskBlank { get; set; } = true;

        public AutoCompleteType AutoComplete { get; set; }

        internal bool IsNumeric { get { return maskType == MaskType.Numeric; } }

        internal bool IsDateTime { get { return maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret; } }

        /// <summary>Whether typed text may stand in the editor (a whole or a started entry).</summary>
        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (maskType)
            {
                case MaskType.RegEx:
                    return Regex.IsPrefix(text);
                case MaskType.Numeric:
                    return NumericPattern().IsMatch(text);
                default:
                    return true;
            }
        }

        /// <summary>The value of a numeric entry: a decimal (0 when the box is emptied), or null for text that is no number.</summary>
        internal object ParseNumber(string text)
        {
            decimal d;
            if (string.IsNullOrEmpty(text) || text == "-" || text == ".") return 0m;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            return null;
        }

        /// <summary>The text of a numeric value under the mask's format.</summary>
        internal string FormatNumber(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            try
            {
                decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                return d.ToString(editMask.Length == 0 ? "G" : editMask, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
            catch (InvalidCastException)
            {
                return value.ToString();
            }
        }

        /// <summary>The plain text of a numeric value for typing: no group separators, the decimals the mask holds.</summary>
        internal string EditNumber(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            try
            {
                decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                int decimals = Decimals();
                return (decimals < 0 ? d : Math.Round(d, decimals)).ToString("0.############################", CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
            catch (InvalidCastException)
            {
                return value.ToString();
            }
        }

        private RegexMask Regex
        {
            get { return regex ?? (regex = new RegexMask(editMask)); }
        }

        /// <summary>The number of decimals the numeric format holds, -1 when it sets no limit.</summary>
        private int Decimals()
        {
            string f = editMask.Trim();
            if (f.Length == 0) return -1;
            if (char.IsLetter(f[0]))
            {
                int n;
                return f.Length > 1 && int.TryParse(f.Substring(1), out n) ? n : (char.ToLower(f[0]) == 'd' ? 0 : 2);
            }
            int dot = f.IndexOf('.');
            return dot < 0 ? 0 : f.Substring(dot + 1).Split(';')[0].Replace(",", string.Empty).Length;
        }

        private System.Text.RegularExpressions.Regex NumericPattern()
        {
            string f = editMask.Trim();
            string integer = "*";
            if (f.Length > 0 && !char.IsLetter(f[0]))
            {
                int dot = f.IndexOf('.');
                string head = (dot < 0 ? f : f.Substring(0, dot)).Split(';')[0];
                int count = 0;
                foreach (char c in head) if (c == '#' || c == '0') count++;
                integer = "{0," + count + "}";
            }
            int decimals = Decimals();
            string sep = System.Text.RegularExpressions.Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            string fraction = decimals == 0 ? string.Empty : "(" + sep + "\\d" + (decimals < 0 ? "*" : "{0," + decimals + "}") + ")?";
            return new System.Text.RegularExpressions.Regex("^-?\\d" + integer + fraction + "$");
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
