// Stand-in for DevExpress (namespace DevExpress.Utils), written for this project's calls:
// a display or edit format (FormatType + FormatString, or a custom formatter in Format) that
// turns a value into text.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;

        /// <summary>A custom formatter (an ICustomFormatter provider); when set it formats every value.</summary>
        public IFormatProvider Format { get; set; }

        public bool IsEmpty
        {
            get { return Format == null && (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)); }
        }

        /// <summary>
        /// The text of a value under this format: "{0:...}" strings go through string.Format, plain
        /// ones through IFormattable; values of another kind than the format names keep ToString().
        /// </summary>
        public virtual string GetDisplayText(object value)
        {
            if (Format != null)
            {
                string pattern = FormatString.Contains("{0") ? FormatString : FormatString.Length == 0 ? "{0}" : "{0:" + FormatString + "}";
                return string.Format(Format, pattern, value);
            }
            if (value == null || value is DBNull) return string.Empty;
            if (IsEmpty) return Convert.ToString(value, CultureInfo.CurrentCulture);
            bool fits = FormatType == FormatType.Custom
                || (FormatType == FormatType.DateTime && value is DateTime)
                || (FormatType == FormatType.Numeric && IsNumber(value));
            if (!fits) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (FormatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, FormatString, value);
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        internal static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is long
                || value is short || value is byte || value is uint || value is ulong || value is ushort || value is sbyte;
        }
    }
}
