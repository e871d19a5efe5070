// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Drawing): what a row indicator cell
// shows, as the CustomDrawRowIndicator handlers of this project read and set it.
using System.Drawing;

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(Rectangle bounds, bool isRowIndicator, int imageIndex)
        {
            Bounds = bounds;
            IsRowIndicator = isRowIndicator;
            ImageIndex = imageIndex;
            DisplayText = string.Empty;
        }

        public Rectangle Bounds { get; private set; }

        /// <summary>True for a row's indicator cell, false for the indicator header.</summary>
        public bool IsRowIndicator { get; private set; }

        /// <summary>The text drawn in the cell.</summary>
        public string DisplayText { get; set; }

        /// <summary>The indicator glyph (0: focused row); -1 draws none.</summary>
        public int ImageIndex { get; set; }
    }
}
