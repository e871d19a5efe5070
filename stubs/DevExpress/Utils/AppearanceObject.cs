// Stand-in for DevExpress (namespace DevExpress.Utils), written for this project's calls:
// the appearance settings of controls, editors, buttons and grid parts. Controls that own an
// AppearanceObject listen to Changed and apply colours, font and alignment to what they show.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a setting changes; the owner re-applies the appearance.</summary>
        internal event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.useBackColor = true; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.useForeColor = true; OnChanged(); }
        }

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.useFont = value != null; OnChanged(); }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies the settings in use to a Windows Forms control.</summary>
        internal void ApplyTo(Control control)
        {
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (Options.UseFont && font != null) control.Font = font;
        }

        internal HorizontalAlignment HorizontalAlignment
        {
            get
            {
                switch (TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: return HorizontalAlignment.Center;
                    case HorzAlignment.Far: return HorizontalAlignment.Right;
                    default: return HorizontalAlignment.Left;
                }
            }
        }

        internal ContentAlignment ContentAlignment
        {
            get
            {
                int h = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
                int v = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
                return (ContentAlignment)(1 << (v * 4 + h));
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        internal bool useBackColor, useForeColor, useFont, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }

        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }

        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }

        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        private Trimming trimming;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.Options.useTextOptions = true; owner.OnChanged(); } }

        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.Options.useTextOptions = true; owner.OnChanged(); } }

        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.Options.useTextOptions = true; owner.OnChanged(); } }

        public Trimming Trimming { get { return trimming; } set { trimming = value; owner.OnChanged(); } }
    }
}
