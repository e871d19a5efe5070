// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the panels, group boxes, split containers, forms and user controls, over their Windows Forms
// counterparts. A GroupControl shows its Text as a caption band above its content.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            LookAndFeel = new UserLookAndFeel();
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public AppearanceObject Appearance { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>The content keeps the designer's coordinates: the font scaling of the form
        /// (Mono's CJK font is taller than the 6x12 the designers measured) stops at the panel,
        /// whose size the form's own layout gives.</summary>
        protected override bool ScaleChildren
        {
            get { return false; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : PanelControl
    {
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += delegate { Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; private set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private int CaptionHeight
        {
            get { return showCaption ? CaptionFont.Height + 6 : 0; }
        }

        private Font CaptionFont
        {
            get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; }
        }

        /// <summary>The content starts below the caption band.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            Rectangle band = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (Brush b = new SolidBrush(AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight))
            {
                e.Graphics.FillRectangle(b, band);
            }
            Color fore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(4, 0, band.Width - 8, band.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, band.Bottom - 1, band.Width, band.Bottom - 1);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// These two flags are only stored in this stub and change no scrolling, unlike DevExpress,
        /// where they control scrolling to the focused child and scroll events on the mouse wheel.
        /// </summary>
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;

        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>A panel of a SplitContainerControl; it shows no caption unless ShowCaption is set.</summary>
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel()
        {
            ShowCaption = false;
            BorderStyle = BorderStyles.NoBorder;
        }

        /// <summary>The smallest width (or height) the splitter leaves the panel.</summary>
        public int MinSize { get; set; } = 10;
    }

    /// <summary>
    /// Two panels beside each other with a splitter between; SplitterPosition is the width of
    /// Panel1; PanelVisibility shows both or one of them.
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly Splitter splitter;
        private int splitterPosition = 100;
        private SplitPanelVisibility panelVisibility;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            splitter = new Splitter();
            splitter.SplitterMoved += (s, e) => splitterPosition = Panel1.Width;
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            ArrangePanels();
        }

        public SplitGroupPanel Panel1 { get; private set; }

        public SplitGroupPanel Panel2 { get; private set; }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ArrangePanels(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; ArrangePanels(); }
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 200); }
        }

        private void ArrangePanels()
        {
            SuspendLayout();
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            splitter.Visible = panelVisibility == SplitPanelVisibility.Both;
            if (panelVisibility == SplitPanelVisibility.Panel1)
            {
                Panel1.Dock = DockStyle.Fill;
            }
            else
            {
                Panel1.Dock = DockStyle.Left;
                splitter.Dock = DockStyle.Left;
                // Only Panel1.MinSize reaches the splitter; Panel2.MinSize is not read by this
                // stub, unlike DevExpress, which holds both panels to their MinSize.
                splitter.MinSize = Panel1.MinSize;
                Panel1.Width = splitterPosition;
            }
            ResumeLayout(true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ArrangePanels();
        }
    }

    public class SplitterControl : Splitter
    {
    }
}
