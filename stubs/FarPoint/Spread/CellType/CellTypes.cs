// Stand-in for FarPoint Spread's cell types and header renderers (FarPoint.Win.Spread.CellType),
// written here for this project's calls: a cell type turns a cell's value into the text shown and
// the text typed into a value; the renderers carry the look of header and corner cells.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>What draws a cell: a header renderer or a cell type.</summary>
    public interface IRenderer
    {
    }

    public abstract class BaseCellType : IRenderer
    {
        internal virtual bool WordWrap
        {
            get { return false; }
        }

        internal virtual string Format(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value of a typed text: a number where the text reads as one.</summary>
        internal virtual object Parse(string text, IFormatProvider format)
        {
            double number;
            if (double.TryParse(text, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, format ?? CultureInfo.CurrentCulture, out number))
            {
                return number;
            }
            return text;
        }

        /// <summary>The number a value stands for, or null where it stands for none.</summary>
        internal static double? AsNumber(object value)
        {
            if (value == null || value is string || value is bool || value is DateTime || !(value is IConvertible))
            {
                return null;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Shows a value as it is.</summary>
    public class GeneralCellType : BaseCellType
    {
    }

    /// <summary>Holds text; multiline text wraps within the cell.</summary>
    public class TextCellType : BaseCellType
    {
        public bool Multiline { get; set; }

        internal override bool WordWrap
        {
            get { return this.Multiline; }
        }

        internal override object Parse(string text, IFormatProvider format)
        {
            return text;
        }
    }

    /// <summary>
    /// Holds numbers shown with DecimalPlaces decimals: all of them with FixedPoint, else only as
    /// many as the number needs.
    /// </summary>
    public class NumberCellType : BaseCellType
    {
        public NumberCellType()
        {
            this.DecimalPlaces = 2;
            this.FixedPoint = true;
        }

        public int DecimalPlaces { get; set; }

        public bool FixedPoint { get; set; }

        /// <summary>The number format of the cell, as Excel writes it.</summary>
        internal string NumberFormat
        {
            get
            {
                if (this.DecimalPlaces <= 0)
                {
                    return "0";
                }
                return "0." + new string(this.FixedPoint ? '0' : '#', this.DecimalPlaces);
            }
        }

        internal override string Format(object value)
        {
            double? number = AsNumber(Numeric(value));
            if (number == null)
            {
                return base.Format(value);
            }
            return number.Value.ToString(this.NumberFormat, CultureInfo.CurrentCulture);
        }

        /// <summary>A value as a number cell holds it: a text that reads as a number becomes that number.</summary>
        internal static object Numeric(object value)
        {
            double number;
            string text = value as string;
            if (text != null && double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                return number;
            }
            return value;
        }
    }

    /// <summary>The look shared by the column and row header renderers.</summary>
    public abstract class HeaderRenderer : IRenderer
    {
        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public string Name { get; set; }

        public RightToLeft RightToLeft { get; set; }

        public double TextRotationAngle { get; set; }
    }

    public class ColumnHeaderRenderer : HeaderRenderer
    {
    }

    public class RowHeaderRenderer : HeaderRenderer
    {
    }

    public class CornerRenderer : IRenderer
    {
    }
}
