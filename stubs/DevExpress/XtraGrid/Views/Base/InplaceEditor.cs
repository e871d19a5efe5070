// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base): the editor a column view lays
// over the cell being edited, written for this project's calls. It is built from the column's
// repository item (sharing the item, so the item's settings and the handlers of its events apply,
// with the editor as sender), or is a text editor for a column without one.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Base
{
    internal sealed class InplaceEditor : IDisposable
    {
        private readonly BaseEdit edit;
        private readonly RepositoryItem item;

        private InplaceEditor(BaseEdit edit, RepositoryItem item, bool readOnly)
        {
            this.edit = edit;
            this.item = item;
            ReadOnly = readOnly;
            TextEdit text = edit as TextEdit;
            if (text != null && readOnly) text.MaskBox.ReadOnly = true;
        }

        /// <summary>The editor for a cell of the column; none for a check box, which a click toggles.</summary>
        internal static InplaceEditor Create(RepositoryItem item, bool readOnly)
        {
            if (item is RepositoryItemCheckEdit) return null;
            BaseEdit edit = item != null ? item.CreateEditor() : new TextEdit();
            return new InplaceEditor(edit, item, readOnly);
        }

        public Control Control { get { return edit; } }

        /// <summary>A read-only column's editor shows the value (and its links and buttons) but writes nothing.</summary>
        public bool ReadOnly { get; private set; }

        public object Value
        {
            get { return edit.EditValue; }
            set { edit.EditValue = value is DBNull ? null : value; edit.IsModified = false; }
        }

        /// <summary>Whether a value was entered since the cell's value was shown.</summary>
        public bool Modified { get { return edit.IsModified; } set { edit.IsModified = value; } }

        /// <summary>Whether the editor has a drop-down open (the focus is then in the drop-down).</summary>
        public bool IsPopupOpen
        {
            get { PopupBaseEdit popup = edit as PopupBaseEdit; return popup != null && popup.IsPopupOpen; }
        }

        /// <summary>Passes the click that opened the editor on to it: a link opens.</summary>
        public void Click()
        {
            RepositoryItemHyperLinkEdit link = item as RepositoryItemHyperLinkEdit;
            if (link == null) return;
            link.RaiseClick(edit, EventArgs.Empty);
            link.RaiseOpenLink(edit, new OpenLinkEventArgs(edit.EditValue));
        }

        public void Dispose()
        {
            // The editor shared the column's item; it lets it go before it is disposed.
            if (item != null) edit.SetProperties(edit.CreateRepositoryItem());
            if (item != null && item.OwnerEdit == edit) item.OwnerEdit = null;
            edit.Dispose();
        }
    }
}
