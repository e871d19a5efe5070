// Stand-in for FarPoint Spread's styles (StyleInfo, NamedStyle and the spread's NamedStyles),
// written here for this project's calls: a style leaves unset what it does not name, a cell takes
// each setting from the first of cell, column, sheet default and named parent style that has it.
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    public class StyleInfo
    {
        internal Color? Back, Fore;
        internal CellHorizontalAlignment? Horizontal;
        internal CellVerticalAlignment? Vertical;
        internal Font TextFont;
        internal bool? IsLocked;
        internal BaseCellType Type;
        internal Border CellBorder;
        internal IRenderer Painter;

        /// <summary>The name of the named style that gives what this style leaves unset.</summary>
        public string Parent { get; set; }

        public CellVerticalAlignment VerticalAlignment
        {
            get { return this.Vertical ?? CellVerticalAlignment.General; }
            set { this.Vertical = value; }
        }
    }

    public class NamedStyle : StyleInfo
    {
        public NamedStyle(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        public Color BackColor
        {
            get { return this.Back ?? Color.Empty; }
            set { this.Back = value; }
        }

        public Color ForeColor
        {
            get { return this.Fore ?? Color.Empty; }
            set { this.Fore = value; }
        }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get { return this.Horizontal ?? CellHorizontalAlignment.General; }
            set { this.Horizontal = value; }
        }

        public IRenderer Renderer
        {
            get { return this.Painter; }
            set { this.Painter = value; }
        }

        public BaseCellType CellType
        {
            get { return this.Type; }
            set { this.Type = value; }
        }
    }

    public class NamedStyleCollection
    {
        private readonly List<NamedStyle> items = new List<NamedStyle>();

        public void AddRange(NamedStyle[] styles)
        {
            this.items.AddRange(styles);
        }

        internal NamedStyle Find(string name)
        {
            return this.items.Find(style => style.Name == name);
        }
    }

    /// <summary>The settings a cell is shown with, each taken from the first style that has it.</summary>
    internal class Look
    {
        internal Color Back, Fore;
        internal CellHorizontalAlignment Horizontal;
        internal CellVerticalAlignment Vertical;
        internal Font TextFont;
        internal bool Locked;
        internal BaseCellType Type;
        internal Border CellBorder;

        internal static Look Resolve(NamedStyleCollection named, bool header, params StyleInfo[] styles)
        {
            List<StyleInfo> chain = new List<StyleInfo>();
            foreach (StyleInfo style in styles)
            {
                if (style != null)
                {
                    chain.Add(style);
                }
            }
            // The parent named styles follow, each after the style that names it.
            for (int i = 0; i < chain.Count && named != null; i++)
            {
                NamedStyle parent = chain[i].Parent == null ? null : named.Find(chain[i].Parent);
                if (parent != null && !chain.Contains(parent))
                {
                    chain.Add(parent);
                }
            }
            Look look = new Look();
            look.Back = header ? SystemColors.Control : SystemColors.Window;
            look.Fore = header ? SystemColors.ControlText : SystemColors.WindowText;
            look.Horizontal = header ? CellHorizontalAlignment.Center : CellHorizontalAlignment.General;
            look.Type = new GeneralCellType();
            for (int i = chain.Count - 1; i >= 0; i--)
            {
                // Walked from the last to the first, so that the first style to name a setting wins.
                StyleInfo style = chain[i];
                if (style.Back.HasValue) look.Back = style.Back.Value;
                if (style.Fore.HasValue) look.Fore = style.Fore.Value;
                if (style.Horizontal.HasValue) look.Horizontal = style.Horizontal.Value;
                if (style.Vertical.HasValue) look.Vertical = style.Vertical.Value;
                if (style.IsLocked.HasValue) look.Locked = style.IsLocked.Value;
                if (style.TextFont != null) look.TextFont = style.TextFont;
                if (style.Type != null) look.Type = style.Type;
                if (style.CellBorder != null) look.CellBorder = style.CellBorder;
                HeaderRenderer renderer = style.Painter as HeaderRenderer;
                if (renderer != null && renderer.Font != null && look.TextFont == null) look.TextFont = renderer.Font;
            }
            return look;
        }
    }
}
