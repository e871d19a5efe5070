// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the label (over the Windows Forms Label; its Appearance gives colours, font and alignment;
// AutoSizeMode sizes it to its text in width, in height at its width, or not at all), the
// button (over the Windows Forms Button) and the toggle button (CheckButton).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageLocation { MiddleCenter, MiddleLeft, TopLeft }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            base.AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance { get; private set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        public bool LineVisible { get; set; }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.ContentAlignment;
        }

        /// <summary>In Vertical mode the label keeps its width and takes the height its wrapped text needs.</summary>
        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical) return;
            Size s = TextRenderer.MeasureText(Text, Font, new Size(Math.Max(1, Width), 0), TextFormatFlags.WordBreak);
            if (Height != s.Height) Height = s.Height;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitHeight();
        }

        /// <summary>A label of fixed size is at least one line of its font high (Mono draws no
        /// line that does not fit whole, and its CJK font is taller than the designers' 14 pixels).</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoSizeMode == LabelAutoSizeMode.None) height = Math.Max(height, Font.Height);
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>
    /// The button draws its text itself, centred in the whole button, so that the text shows in
    /// buttons lower than the Windows Forms button needs (Mono leaves it out below 23 pixels).
    /// </summary>
    public class SimpleButton : Button
    {
        private static readonly ToolTip toolTips = new ToolTip();
        private string toolTip;
        private bool painting;

        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                toolTips.SetToolTip(this, value);
            }
        }

        /// <summary>Has its parent laid out once its window is made: Mono lays out a flow panel as it is
        /// shown, not when its screen is put into a shown tab, so a button row whose first button the
        /// designer hid kept the designer's places of the others, cut off at the row's width.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Parent != null) Parent.PerformLayout();
        }

        public override string Text
        {
            get { return painting ? string.Empty : base.Text; }
            set { base.Text = value; }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            painting = true;
            try
            {
                base.OnPaint(pevent);
            }
            finally
            {
                painting = false;
            }
            string text = Text;
            if (string.IsNullOrEmpty(text)) return;
            Rectangle r = ClientRectangle;
            r.Inflate(-2, -1);
            if (Image != null) r = new Rectangle(r.X + Image.Width + 2, r.Y, Math.Max(1, r.Width - Image.Width - 2), r.Height);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(pevent.Graphics, text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    /// <summary>A button that stays down (Checked) after a click, until the next one.</summary>
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}
