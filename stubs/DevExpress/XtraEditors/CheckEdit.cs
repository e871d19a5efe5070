// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the check editor over a Windows Forms CheckBox (EditValue false at first, true, false or null,
// shown by NullStyle) and the radio group (one RadioButton per item; EditValue is the chosen item's value).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;
        private bool syncing;

        public CheckEdit()
        {
            box = new CheckBox { AutoCheck = false, UseVisualStyleBackColor = true };
            SetInner(box);
            // Toggled after the editor's own Click is raised, so Click handlers run before CheckedChanged.
            box.Click += (s, e) =>
            {
                if (!Properties.ReadOnly) Checked = !Checked;
            };
            EditValue = false;
            RefreshView();
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public bool Checked
        {
            get { return RepositoryItemCheckEdit.IsChecked(EditValue); }
            set { EditValue = value; }
        }

        public CheckState CheckState
        {
            get { return box.CheckState; }
            set { EditValue = value == CheckState.Indeterminate ? null : (object)(value == CheckState.Checked); }
        }

        /// <summary>The caption beside the box.</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        public event EventHandler CheckedChanged;

        public event EventHandler CheckStateChanged;

        internal override Color DefaultInnerBackColor
        {
            get { return Color.Transparent; }
        }

        internal override void OnEditValueChanged()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }

        internal override void UpdateDisplay()
        {
            syncing = true;
            object v = EditValue;
            if (v == null || v is DBNull)
            {
                box.CheckState = Properties.NullStyle == StyleIndeterminate.Grayed ? CheckState.Indeterminate
                    : Properties.NullStyle == StyleIndeterminate.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
            else
            {
                box.CheckState = Checked ? CheckState.Checked : CheckState.Unchecked;
            }
            syncing = false;
        }

        internal override void RefreshView()
        {
            base.RefreshView();
            box.Text = Properties.Caption;
            box.ForeColor = Properties.Appearance.Options.UseForeColor && !Properties.Appearance.ForeColor.IsEmpty ? Properties.Appearance.ForeColor : ForeColor;
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly Panel panel;
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int lastIndex = -1;
        private string itemsShown;

        public RadioGroup()
        {
            panel = new Panel { BorderStyle = BorderStyle.FixedSingle };
            panel.Resize += (s, e) => LayoutButtons();
            SetInner(panel);
            RefreshView();
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value < 0 || value >= Properties.Items.Count ? null : Properties.Items[value].Value; }
        }

        /// <summary>
        /// Only stored in this stub, and LayoutButtons ignores it, unlike DevExpress, where true
        /// lets a layout control size the group to fit its items.
        /// </summary>
        public bool AutoSizeInLayoutControl { get; set; }

        public event EventHandler SelectedIndexChanged;

        internal override Color DefaultInnerBackColor
        {
            get { return Color.Transparent; }
        }

        internal override void OnEditValueChanged()
        {
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnEditValueChanged();
        }

        internal override void UpdateDisplay()
        {
            int index = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
        }

        internal override void RefreshView()
        {
            RebuildButtons();
            panel.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            base.RefreshView();
        }

        private void RebuildButtons()
        {
            string sig = string.Empty;
            foreach (RadioGroupItem item in Properties.Items) sig += item.Description + "|" + item.Enabled + ";";
            if (sig == itemsShown) return;
            itemsShown = sig;
            foreach (RadioButton b in buttons) b.Dispose();
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton b = new RadioButton { Text = item.Description, AutoCheck = false, Enabled = item.Enabled, UseVisualStyleBackColor = true };
                int index = i;
                b.Click += (s, e) =>
                {
                    if (!Properties.ReadOnly) SelectedIndex = index;
                };
                buttons.Add(b);
                panel.Controls.Add(b);
            }
            LayoutButtons();
        }

        /// <summary>Lays the items out in Properties.Columns columns (all in one row when 0), in equal cells.</summary>
        private void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            Rectangle area = panel.ClientRectangle;
            int w = Math.Max(1, area.Width / cols), h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < n; i++)
            {
                int row = i / cols, col = i % cols;
                int height = Math.Min(h, Math.Max(buttons[i].PreferredSize.Height, 17));
                buttons[i].Bounds = new Rectangle(area.X + col * w + 4, area.Y + row * h + (h - height) / 2, Math.Max(1, w - 4), height);
            }
        }
    }
}
