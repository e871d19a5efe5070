// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the editors with a drop-down. The drop-down opens from the combo button, from F4 or Alt+Down,
// or from a click on a text that cannot be typed, and shows what GetPopupContent gives, laid over
// the editor's form just below the editor (above it where there is no room below), so that the
// keyboard stays with the form; it closes when the focus leaves it, on Escape, or when a value is
// chosen, and CloseUp is raised.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class PopupBaseEdit : ButtonEdit
    {
        private Control popup;

        protected PopupBaseEdit()
        {
            MaskBox.Click += (s, e) =>
            {
                RepositoryItemPopupBase p = Properties;
                if (!TextTypable && p.ShowDropDown == ShowDropDown.SingleClick) ShowPopup();
            };
            MaskBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
                {
                    ShowPopup();
                    e.Handled = true;
                }
            };
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public event CloseUpEventHandler CloseUp
        {
            add { Properties.CloseUp += value; }
            remove { Properties.CloseUp -= value; }
        }

        public bool IsPopupOpen
        {
            get { return popup != null; }
        }

        public void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            Form form = FindForm();
            Control content = GetPopupContent();
            if (form == null || content == null) return;
            popup = content;
            if (content.Parent != form) form.Controls.Add(content);
            // Adding it may close the editor (a grid's, as the form's binding context is made).
            if (IsDisposed) return;
            content.Location = PopupLocation(form, content.Size);
            content.Visible = true;
            content.BringToFront();
            content.Leave += OnPopupLeave;
            content.KeyDown += OnPopupKeyDown;
            // A control may take its own size once shown (the calendar does).
            content.Location = PopupLocation(form, content.Size);
            content.Focus();
            if (!content.ContainsFocus) content.SelectNextControl(null, true, true, true, false);
        }

        public void ClosePopup()
        {
            Control content = popup;
            if (content == null) return;
            popup = null;
            content.Leave -= OnPopupLeave;
            content.KeyDown -= OnPopupKeyDown;
            bool hadFocus = content.ContainsFocus;
            content.Visible = false;
            if (hadFocus && MaskBox.CanFocus) MaskBox.Focus();
            OnPopupClosed();
        }

        /// <summary>Below the editor, or above it where the form has no room below, kept inside the form.</summary>
        private Point PopupLocation(Form form, Size size)
        {
            Point below = form.PointToClient(PointToScreen(new Point(0, Height)));
            Size client = form.ClientSize;
            if (below.Y + size.Height > client.Height)
            {
                int above = below.Y - Height - size.Height;
                below.Y = above >= 0 ? above : Math.Max(0, client.Height - size.Height);
            }
            if (below.X + size.Width > client.Width) below.X = Math.Max(0, client.Width - size.Width);
            return below;
        }

        private void OnPopupLeave(object sender, EventArgs e)
        {
            // The focus went elsewhere (the control the drop-down holds may move it on first).
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(() =>
            {
                if (popup != null && !popup.ContainsFocus) ClosePopup();
            }));
        }

        private void OnPopupKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) ClosePopup();
        }

        /// <summary>The control the drop-down shows, sized as it should appear.</summary>
        internal abstract Control GetPopupContent();

        internal virtual void OnPopupClosed()
        {
            Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
        }

        /// <summary>Whether a button opens the drop-down (the combo arrow does).</summary>
        internal virtual bool OpensPopup(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo;
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (OpensPopup(buttonInfo.Button))
            {
                if (IsPopupOpen) ClosePopup();
                else ShowPopup();
            }
            base.OnClickButton(buttonInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClosePopup();
            base.Dispose(disposing);
        }
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private ListBox list;
        private int lastIndex = -1;

        public ComboBoxEdit()
        {
            // Changing the list moves the selection without raising SelectedIndexChanged: clearing
            // the list and then emptying the value (the plan editor's organisation-form handler)
            // raises nothing more.
            Properties.Items.Changed += delegate { lastIndex = SelectedIndex; };
            MaskBox.KeyDown += (s, e) =>
            {
                if (IsPopupOpen || e.Alt || Properties.ReadOnly) return;
                if (e.KeyCode == Keys.Down && SelectedIndex < Properties.Items.Count - 1) { SelectedIndex++; e.Handled = true; }
                else if (e.KeyCode == Keys.Up && SelectedIndex > 0) { SelectedIndex--; e.Handled = true; }
            };
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value < 0 || value >= Properties.Items.Count ? null : ValueAt(value); }
        }

        public object SelectedItem
        {
            get
            {
                int i = SelectedIndex;
                return i < 0 ? null : Properties.Items[i];
            }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        public event EventHandler SelectedValueChanged
        {
            add { Properties.SelectedValueChanged += value; }
            remove { Properties.SelectedValueChanged -= value; }
        }

        /// <summary>The value that choosing the item at the index gives.</summary>
        internal virtual object ValueAt(int index)
        {
            return Properties.Items[index];
        }

        internal virtual int IndexOfValue(object value)
        {
            return Properties.Items.IndexOf(value);
        }

        internal override void OnEditValueChanged()
        {
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            }
            base.OnEditValueChanged();
        }

        internal override Control GetPopupContent()
        {
            if (list == null)
            {
                list = new ListBox { BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false };
                list.MouseClick += (s, e) => ChooseFromList();
                list.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) ChooseFromList();
                };
            }
            list.Font = Font;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (object item in Properties.Items) list.Items.Add(item == null ? string.Empty : item.ToString());
            list.EndUpdate();
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, 12));
            list.Size = new Size(Math.Max(Width, Properties.PopupFormMinSize.Width), rows * list.ItemHeight + 4);
            int selected = SelectedIndex;
            if (selected >= 0 && selected < list.Items.Count) list.SelectedIndex = selected;
            return list;
        }

        private void ChooseFromList()
        {
            int index = list.SelectedIndex;
            ClosePopup();
            if (index >= 0) SelectedIndex = index;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && list != null) list.Dispose();
        }
    }

    /// <summary>A drop-down list of items with a value and a description: EditValue is the value, the box shows the description.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)base.Properties; }
        }

        /// <summary>The chosen item's value; an item of the list given as the value stands for its value.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                ImageComboBoxItem item = value as ImageComboBoxItem;
                base.EditValue = item != null && Properties.Items.IndexOf(item) >= 0 ? item.Value : value;
            }
        }

        /// <summary>The value, under the name the budget screens use for it.</summary>
        public object Value
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        internal override bool TextTypable
        {
            get { return false; }
        }

        internal override object ValueAt(int index)
        {
            return Properties.Items[index].Value;
        }

        internal override int IndexOfValue(object value)
        {
            return Properties.Items.GetItemIndexByValue(value);
        }
    }

    /// <summary>An editor whose drop-down shows Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        internal override Control GetPopupContent()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null) return null;
            c.OwnerEdit = this;
            if (c.Width < Width) c.Width = Width;
            return c;
        }
    }

    /// <summary>
    /// The panel a PopupContainerEdit drops down. It stays hidden where the designer puts it and shows
    /// in the drop-down; hiding it (Hide()) closes the drop-down.
    /// </summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        internal PopupContainerEdit OwnerEdit { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && OwnerEdit != null && OwnerEdit.IsPopupOpen) OwnerEdit.ClosePopup();
        }
    }
}
