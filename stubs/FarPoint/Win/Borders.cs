// Stand-in for FarPoint Spread's cell borders (FarPoint.Win.LineBorder, ComplexBorder and their
// parts) and its VisualStyles setting, written here for this project's calls: a border names the
// sides of a cell that carry a line, its colour and width; the sheet draws them and the Excel
// export writes them.
using System.Drawing;

namespace FarPoint.Win
{
    /// <summary>What every border tells the sheet: which sides are drawn, in which colour and width.</summary>
    public abstract class Border
    {
        internal Color LineColor = Color.Black;
        internal int Thickness = 1;
        internal bool Left, Top, Right, Bottom;

        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            using (Pen pen = new Pen(this.LineColor, this.Thickness))
            {
                if (this.Left) graphics.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom - 1);
                if (this.Top) graphics.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right - 1, bounds.Top);
                if (this.Right) graphics.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                if (this.Bottom) graphics.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
        }
    }

    /// <summary>A line of one colour and width on the chosen sides of a cell.</summary>
    public class LineBorder : Border
    {
        public LineBorder(Color color, int thickness, bool left, bool top, bool right, bool bottom)
        {
            this.LineColor = color;
            this.Thickness = thickness;
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }
    }

    /// <summary>A border whose four sides look as the given side does.</summary>
    public class ComplexBorder : Border
    {
        public ComplexBorder(ComplexBorderSide side)
        {
            bool drawn = side.Style != ComplexBorderSideStyle.None;
            this.Left = this.Top = this.Right = this.Bottom = drawn;
        }
    }

    public class ComplexBorderSide
    {
        internal readonly ComplexBorderSideStyle Style;

        public ComplexBorderSide(ComplexBorderSideStyle style)
        {
            this.Style = style;
        }
    }

    public enum ComplexBorderSideStyle
    {
        None
    }

    public enum VisualStyles
    {
        Off
    }
}
