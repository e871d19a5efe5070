// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the date editor (a text box with a calendar drop-down; EditValue a DateTime or null, shown in
// the mask's or display format's pattern) and the time editor (spin buttons and the Up/Down keys
// step the smallest unit its pattern shows, such as the year of "yyyy年" or the month of "MM月").
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        private MonthCalendar calendar;

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>The date held, or DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        internal override Control GetPopupContent()
        {
            if (calendar == null)
            {
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.DateSelected += (s, e) =>
                {
                    DateTime d = e.Start.Date;
                    ClosePopup();
                    EditValue = d;
                };
            }
            calendar.ShowToday = Properties.ShowToday;
            DateTime shown = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            if (shown >= calendar.MinDate && shown <= calendar.MaxDate) calendar.SetDate(shown);
            return calendar;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && calendar != null) calendar.Dispose();
        }
    }

    public class TimeEdit : ButtonEdit
    {
        public TimeEdit()
        {
            SimpleButton down = SpinButton("▼", -1);
            SimpleButton up = SpinButton("▲", 1);
            Controls.Add(down);
            Controls.Add(up);
            MaskBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up) { Spin(1); e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Spin(-1); e.Handled = true; }
            };
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        public new RepositoryItemTimeEdit Properties
        {
            get { return (RepositoryItemTimeEdit)base.Properties; }
        }

        /// <summary>The time held, or DateTime.MinValue when there is none.</summary>
        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        /// <summary>The time editor shows its own pair of spin buttons in place of Properties.Buttons.</summary>
        internal override bool ShowsButton(EditorButton button)
        {
            return false;
        }

        private SimpleButton SpinButton(string text, int step)
        {
            SimpleButton b = new SimpleButton { Text = text, Dock = DockStyle.Right, Width = 18, TabStop = false, Font = new Font(Font.FontFamily, 6f) };
            b.Click += (s, e) => Spin(step);
            return b;
        }

        /// <summary>Steps the smallest unit the pattern shows.</summary>
        private void Spin(int step)
        {
            if (Properties.ReadOnly) return;
            DateTime t = EditValue is DateTime ? (DateTime)EditValue : DateTime.Now;
            string f = Properties.TimeFormat;
            try
            {
                if (f.Contains("s")) t = t.AddSeconds(step);
                else if (f.Contains("m")) t = t.AddMinutes(step);
                else if (f.Contains("H") || f.Contains("h")) t = t.AddHours(step);
                else if (f.Contains("d")) t = t.AddDays(step);
                else if (f.Contains("M")) t = t.AddMonths(step);
                else t = t.AddYears(step);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            EditValue = t;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
            MaskBox.WordWrap = true;
            // Mono gives the box the one-line height it had when its window was made; it fills the editor again
            MaskBox.SizeChanged += (s, e) => { if (IsHandleCreated && MaskBox.Height != ClientSize.Height) BeginInvoke(new MethodInvoker(PerformLayout)); };
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 96); }
        }

        internal override void RefreshView()
        {
            base.RefreshView();
            MaskBox.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A read-only text shown as a link; a click raises OpenLink with the value.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.Cursor = Cursors.Hand;
            MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline);
            MaskBox.Click += (s, e) => Properties.RaiseOpenLink(this, new OpenLinkEventArgs(EditValue));
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemHyperLinkEdit();
        }

        public new RepositoryItemHyperLinkEdit Properties
        {
            get { return (RepositoryItemHyperLinkEdit)base.Properties; }
        }

        internal override bool TextTypable
        {
            get { return false; }
        }

        internal override void RefreshView()
        {
            base.RefreshView();
            MaskBox.ForeColor = Properties.LinkColor;
        }
    }
}
