// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base): editing a cell of a column
// view through an editor laid over the cell, written for this project's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        private InplaceEditor activeEditor;
        private int editingRowHandle = GridControl.InvalidRowHandle;
        private GridColumn editingColumn;
        private bool posting;

        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;

        /// <summary>The control editing the focused cell, or null.</summary>
        internal Control ActiveEditor
        {
            get { return activeEditor == null ? null : activeEditor.Control; }
        }

        internal bool IsEditing { get { return activeEditor != null; } }

        internal bool IsEditorPopupOpen { get { return activeEditor != null && activeEditor.IsPopupOpen; } }

        /// <summary>Passes the click that opened the editor on to it.</summary>
        internal void ClickEditor()
        {
            if (activeEditor != null) activeEditor.Click();
        }

        /// <summary>Whether a cell of the column opens an editor (a read-only column's shows the
        /// value, its links and buttons).</summary>
        internal virtual bool CanEditColumn(GridColumn column)
        {
            return column != null && column.OptionsColumn.AllowEdit && column.OptionsColumn.AllowFocus;
        }

        /// <summary>The repository item that edits a cell (the column's own, or a handler's choice).</summary>
        internal virtual RepositoryItem GetEditItem(int rowHandle, GridColumn column)
        {
            return GetCellEdit(rowHandle, column);
        }

        /// <summary>Raises ShowingEditor; false when a handler cancels editing.</summary>
        internal bool RaiseShowingEditor()
        {
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, ce);
            return !ce.Cancel;
        }

        /// <summary>Opens an editor over the focused cell.</summary>
        internal void ShowEditor()
        {
            if (activeEditor != null || GridControl == null || !IsValidRowHandle(FocusedRowHandle)) return;
            GridColumn column = FocusedColumn;
            if (!CanEditColumn(column)) return;
            if (!RaiseShowingEditor()) return;
            RepositoryItem item = GetEditItem(FocusedRowHandle, column);
            InplaceEditor editor = InplaceEditor.Create(item, column.OptionsColumn.ReadOnly);
            if (editor == null) return;
            editingRowHandle = FocusedRowHandle;
            editingColumn = column;
            editor.Value = GetRowCellValue(editingRowHandle, column);
            activeEditor = editor;
            if (!GridControl.PlaceEditor(editor.Control, editingRowHandle, column))
            {
                HideEditor();
                return;
            }
        }

        /// <summary>Writes the editor's value to the row after ValidatingEditor accepts it.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null || posting || activeEditor.ReadOnly) return true;
            posting = true;
            try
            {
                object value = activeEditor.Value;
                object old = GetRowCellValue(editingRowHandle, editingColumn);
                // A value entered is posted even where it equals the cell's (its CellValueChanged
                // handlers run: the execution editor copies a product's amount to its deal money).
                if (!activeEditor.Modified && GridCellText.SameValue(old, value)) return true;
                BaseContainerValidateEditorEventArgs ve = new BaseContainerValidateEditorEventArgs(value);
                if (ValidatingEditor != null) ValidatingEditor(this, ve);
                if (!ve.Valid)
                {
                    InvalidValueExceptionEventArgs ie = new InvalidValueExceptionEventArgs(ve.ErrorText);
                    if (InvalidValueException != null) InvalidValueException(this, ie);
                    if (!string.IsNullOrEmpty(ie.ErrorText))
                        MessageBox.Show(GridControl, ie.ErrorText, GridControl.FindForm() == null ? string.Empty : GridControl.FindForm().Text);
                    return false;
                }
                try
                {
                    SetRowCellValue(editingRowHandle, editingColumn, ve.Value);
                }
                catch (Exception ex)
                {
                    if (ex is ArgumentException || ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    {
                        MessageBox.Show(GridControl, ex.Message, GridControl.FindForm() == null ? string.Empty : GridControl.FindForm().Text);
                        return false;
                    }
                    throw;
                }
                if (editingRowHandle == FocusedRowHandle) MarkFocusedRowModified();
                if (activeEditor != null) activeEditor.Modified = false;
                return true;
            }
            finally
            {
                posting = false;
            }
        }

        /// <summary>Posts the editor's value and closes it; false when the value was refused.</summary>
        public bool CloseEditor()
        {
            if (activeEditor == null) return true;
            if (!PostEditor()) return false;
            HideEditor();
            return true;
        }

        /// <summary>Closes the editor without writing its value.</summary>
        internal void HideEditor()
        {
            if (activeEditor == null) return;
            InplaceEditor editor = activeEditor;
            activeEditor = null;
            editingRowHandle = GridControl.InvalidRowHandle;
            editingColumn = null;
            if (GridControl != null) GridControl.RemoveEditor(editor.Control);
            editor.Dispose();
        }

        /// <summary>Shows a value in the open editor of the focused cell.</summary>
        private bool ActiveEditorValueSet(object value)
        {
            if (activeEditor == null || editingRowHandle != FocusedRowHandle || editingColumn != FocusedColumn) return false;
            activeEditor.Value = value;
            if (activeEditor.ReadOnly) SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
            else PostEditor();
            return true;
        }
    }
}
