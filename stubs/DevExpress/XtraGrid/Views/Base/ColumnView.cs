// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base): a view made of columns over
// the rows of the grid control's DataSource (DataTable, DataView, DataSet, BindingSource, IList),
// written for this project's calls. Row handles are positions in the shown row order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private IList list;
        private IBindingList bindingList;
        private List<object> rows = new List<object>();
        private readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private GridColumn sortColumn;
        private bool sortDescending;
        private int dataLock;
        private object newRow;
        private bool focusedRowModified;

        protected ColumnView()
        {
            columns = CreateColumnCollection();
        }

        protected virtual GridColumnCollection CreateColumnCollection()
        {
            return new GridColumnCollection(this);
        }

        internal virtual GridColumn CreateColumn()
        {
            return new GridColumn();
        }

        public GridColumnCollection Columns { get { return columns; } }

        /// <summary>The shown columns in the order they are shown.</summary>
        public virtual IList<GridColumn> VisibleColumns
        {
            get
            {
                return columns.Where(c => c.Visible)
                    .OrderBy(c => c.StoredVisibleIndex)
                    .ThenBy(c => columns.IndexOf(c))
                    .ToList();
            }
        }

        /// <summary>Moves a column among the visible ones (index &lt; 0 hides it, int.MaxValue appends).</summary>
        internal void SetColumnVisibleIndex(GridColumn column, int index)
        {
            if (IsInitializing || !columns.Contains(column))
            {
                column.StoredVisibleIndex = index == int.MaxValue ? VisibleColumns.Count : index;
                OnColumnChanged(column, false);
                return;
            }
            List<GridColumn> order = VisibleColumns.ToList();
            order.Remove(column);
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            else column.StoredVisibleIndex = -1;
            for (int i = 0; i < order.Count; i++) order[i].StoredVisibleIndex = i;
            OnColumnsChanged();
        }

        internal override void OnEndInit()
        {
            // The designer sets VisibleIndex values column by column; number them without gaps.
            List<GridColumn> order = VisibleColumns.ToList();
            for (int i = 0; i < order.Count; i++) order[i].StoredVisibleIndex = i;
            base.OnEndInit();
        }

        internal void OnColumnsChanged()
        {
            if (focusedColumn != null && !columns.Contains(focusedColumn)) focusedColumn = null;
            LayoutChanged();
            RaiseLayout();
        }

        internal void OnColumnChanged(GridColumn column, bool dataChanged)
        {
            if (dataChanged) UpdateSummaries();
            LayoutChanged();
            if (!dataChanged) RaiseLayout();
        }

        #region data source

        internal override void OnGridControlChanged()
        {
            OnDataSourceChanged();
        }

        /// <summary>Reads the grid control's DataSource again, as when it is assigned.</summary>
        internal override void OnDataSourceChanged()
        {
            CloseEditor();
            CommitNewRow();
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            list = ResolveList(DataSource);
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            unboundValues.Clear();
            columnErrors.Clear();
            focusedRowModified = false;
            int oldCount = rows.Count;
            BuildRows();
            int prev = focusedRowHandle;
            focusedRowHandle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            LayoutChanged();
            if (rows.Count != oldCount) RaiseRowCountChanged();
            RaiseDataSourceChanged();
            // DevExpress takes a grid's data once the grid is shown: a grid hidden on a shown parent
            // (a view the screen hides) raises no focused-row change.
            GridControl grid = GridControl;
            bool hidden = grid != null && !grid.Visible && grid.Parent != null && grid.Parent.Visible;
            if ((rows.Count > 0 || prev != focusedRowHandle) && !hidden) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        private static IList ResolveList(object source)
        {
            if (source == null) return null;
            DataSet ds = source as DataSet;
            if (ds != null) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            DataTable table = source as DataTable;
            if (table != null) return table.DefaultView;
            IListSource listSource = source as IListSource;
            if (listSource != null) return listSource.GetList();
            IList l = source as IList;
            if (l != null) return l;
            IEnumerable e = source as IEnumerable;
            if (e != null && !(source is string)) return new ArrayList(e.Cast<object>().ToList());
            return new ArrayList { source };
        }

        private void BuildRows()
        {
            List<object> items = new List<object>();
            if (list != null)
                foreach (object o in list) items.Add(o);
            if (sortColumn != null)
            {
                GridColumn sc = sortColumn;
                List<KeyValuePair<object, object>> keyed = items.Select(o => new KeyValuePair<object, object>(o, GetItemValue(o, sc))).ToList();
                IComparer<object> cmp = new ValueComparer();
                keyed = (sortDescending ? keyed.OrderByDescending(k => k.Value, cmp) : keyed.OrderBy(k => k.Value, cmp)).ToList();
                items = keyed.Select(k => k.Key).ToList();
            }
            rows = items;
            UpdateSummaries();
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                bool xn = x == null || x is DBNull, yn = y == null || y is DBNull;
                if (xn || yn) return xn == yn ? 0 : (xn ? -1 : 1);
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                double dx, dy;
                if (double.TryParse(Convert.ToString(x, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dx)
                    && double.TryParse(Convert.ToString(y, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dy))
                    return dx.CompareTo(dy);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (dataLock > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                UpdateSummaries();
                InvalidateView();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
            {
                InvalidateView();
                return;
            }
            ReloadRows();
        }

        /// <summary>Reads the rows again and keeps the focused handle within them.</summary>
        private void ReloadRows()
        {
            int oldCount = rows.Count;
            BuildRows();
            int prev = focusedRowHandle;
            if (rows.Count == 0) focusedRowHandle = GridControl.InvalidRowHandle;
            else if (focusedRowHandle < 0) focusedRowHandle = 0;
            else if (focusedRowHandle >= rows.Count) focusedRowHandle = rows.Count - 1;
            LayoutChanged();
            if (rows.Count != oldCount) RaiseRowCountChanged();
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Reads the data source again and shows it.</summary>
        public void RefreshData()
        {
            CloseEditor();
            ReloadRows();
        }

        /// <summary>
        /// The rowHandle is ignored here. Every column's summary is computed again and the whole
        /// view is repainted, where DevExpress refreshes only the given row.
        /// </summary>
        public void RefreshRow(int rowHandle)
        {
            UpdateSummaries();
            InvalidateView();
        }

        internal void SortBy(GridColumn column)
        {
            CloseEditor();
            if (sortColumn == column) sortDescending = !sortDescending;
            else { sortColumn = column; sortDescending = false; }
            object focused = GetRow(focusedRowHandle);
            BuildRows();
            int h = focused == null ? focusedRowHandle : rows.IndexOf(focused);
            int prev = focusedRowHandle;
            focusedRowHandle = h;
            LayoutChanged();
            if (prev != h) RaiseFocusedRowChanged(prev, h);
        }

        internal GridColumn SortColumn { get { return sortColumn; } }
        internal bool SortDescending { get { return sortDescending; } }

        /// <summary>The type of a field of the data source, or object where it is not known.</summary>
        internal Type GetFieldType(string fieldName)
        {
            DataView dv = list as DataView;
            if (dv != null && dv.Table.Columns.Contains(fieldName)) return dv.Table.Columns[fieldName].DataType;
            ITypedList typed = list as ITypedList;
            PropertyDescriptor pd = typed != null ? typed.GetItemProperties(null).Find(fieldName, true)
                : rows.Count > 0 ? FindProperty(rows[0], fieldName) : null;
            return pd != null ? pd.PropertyType : typeof(object);
        }

        /// <summary>The filter applied to the rows; this view applies none.</summary>
        public string RowFilter
        {
            get { return string.Empty; }
        }

        #endregion

        #region rows and values

        /// <summary>Number of rows shown.</summary>
        public int RowCount { get { return rows.Count; } }

        /// <summary>Number of data rows shown.</summary>
        public int DataRowCount { get { return rows.Count; } }

        internal bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle || (newRow != null && IsValidRowHandle(rowHandle) && rows[rowHandle] == newRow);
        }

        public bool IsFirstRow { get { return focusedRowHandle == 0; } }

        /// <summary>The row object (DataRowView for tables, the list item otherwise).</summary>
        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return AsDataRow(GetRow(rowHandle));
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }

        private static DataRow AsDataRow(object item)
        {
            DataRowView drv = item as DataRowView;
            if (drv != null) return drv.Row;
            return item as DataRow;
        }

        private static object RowKey(object item)
        {
            DataRowView drv = item as DataRowView;
            return drv != null ? drv.Row : item;
        }

        internal IEnumerable<object> Rows { get { return rows; } }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object item = GetRow(rowHandle);
            if (item == null || column == null) return null;
            return GetItemValue(item, column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            if (item == null) return null;
            GridColumn column = columns.ColumnByFieldName(fieldName);
            if (column != null) return GetItemValue(item, column);
            object value;
            return TryGetFieldValue(item, fieldName, out value) ? value : null;
        }

        /// <summary>The handle of the first row whose field holds the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++)
                if (Equals(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }

        internal object GetItemValue(object item, GridColumn column)
        {
            object value;
            // A column is bound to the field of its FieldName wherever the data source has one,
            // whatever its UnboundType; only a name the source lacks holds the column's own values.
            if (TryGetFieldValue(item, column.FieldName, out value))
                return value;
            Dictionary<GridColumn, object> stored;
            if (unboundValues.TryGetValue(RowKey(item), out stored) && stored.TryGetValue(column, out value))
                return value;
            return null;
        }

        private static bool TryGetFieldValue(object item, string fieldName, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(fieldName)) return false;
            DataRowView drv = item as DataRowView;
            DataRow row = drv != null ? drv.Row : item as DataRow;
            if (row != null)
            {
                int index = row.Table.Columns.IndexOf(fieldName);
                if (index < 0) return false;
                if (drv != null && row.RowState != DataRowState.Deleted) value = drv[index];
                else if (row.RowState == DataRowState.Deleted) value = row[index, DataRowVersion.Original];
                else value = row[index];
                return true;
            }
            PropertyDescriptor pd = FindProperty(item, fieldName);
            if (pd == null) return false;
            value = pd.GetValue(item);
            return true;
        }

        private static PropertyDescriptor FindProperty(object item, string fieldName)
        {
            if (item == null) return null;
            return TypeDescriptor.GetProperties(item).Find(fieldName, true);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            object item = rows[rowHandle];
            dataLock++;
            try
            {
                if (!TrySetFieldValue(item, column.FieldName, value))
                {
                    Dictionary<GridColumn, object> stored;
                    object key = RowKey(item);
                    if (!unboundValues.TryGetValue(key, out stored)) unboundValues[key] = stored = new Dictionary<GridColumn, object>();
                    stored[column] = value;
                }
            }
            finally
            {
                dataLock--;
            }
            UpdateSummaries();
            InvalidateView();
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                SetRowCellValue(rowHandle, column, value);
                return;
            }
            if (!IsValidRowHandle(rowHandle)) return;
            dataLock++;
            try { TrySetFieldValue(rows[rowHandle], fieldName, value); }
            finally { dataLock--; }
            UpdateSummaries();
            InvalidateView();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }

        private bool TrySetFieldValue(object item, string fieldName, object value)
        {
            if (string.IsNullOrEmpty(fieldName)) return false;
            DataRowView drv = item as DataRowView;
            DataRow row = drv != null ? drv.Row : item as DataRow;
            if (row != null)
            {
                DataColumn dc = row.Table.Columns[fieldName];
                if (dc == null) return false;
                object v = ConvertValue(value, dc.DataType);
                // A row added through AddNewRow is written through its view until it is committed;
                // any other row is written directly, so that its RowState becomes Modified.
                if (drv != null && drv.IsNew) drv[dc.Ordinal] = v;
                else row[dc] = v;
                return true;
            }
            PropertyDescriptor pd = FindProperty(item, fieldName);
            if (pd == null) return false;
            if (!pd.IsReadOnly)
            {
                object v = ConvertValue(value, pd.PropertyType);
                pd.SetValue(item, v is DBNull ? null : v);
            }
            return true;
        }

        /// <summary>Converts a value (often the text of an editor) to the type of the field it goes to.</summary>
        internal static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(object) || target.IsInstanceOfType(value)) return value;
            string s = value as string;
            if (s != null && s.Trim().Length == 0 && target != typeof(string)) return DBNull.Value;
            if (target.IsEnum) return Enum.Parse(target, value.ToString());
            if (target == typeof(Guid)) return new Guid(value.ToString());
            if (target == typeof(bool) && s != null)
            {
                if (s == "1") return true;
                if (s == "0") return false;
            }
            if (value is IConvertible) return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            return value;
        }

        #endregion

        #region display text

        /// <summary>The text a cell shows: through the column's editor, display format and the
        /// CustomColumnDisplayText handlers.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle, column, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = columns.ColumnByFieldName(fieldName);
            if (column != null) return GetRowCellDisplayText(rowHandle, column);
            object value = GetRowCellValue(rowHandle, fieldName);
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }

        /// <summary>The repository item that shows a cell.</summary>
        internal RepositoryItem GetCellEdit(int rowHandle, GridColumn column)
        {
            // The rowHandle is ignored here, so every cell of a column shows the column's
            // ColumnEdit. No per-cell editor is chosen, as DevExpress's CustomRowCellEdit event
            // would allow.
            return column.ColumnEdit;
        }

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = GridCellText.Format(column, GetCellEdit(rowHandle, column), value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        #endregion

        #region focus

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(value); }
        }

        /// <summary>Moves the focus to a row; refused while the row being left does not validate.</summary>
        internal bool SetFocusedRow(int rowHandle)
        {
            if (rows.Count == 0) rowHandle = GridControl.InvalidRowHandle;
            else if (rowHandle != GridControl.InvalidRowHandle)
                rowHandle = Math.Max(0, Math.Min(rowHandle, rows.Count - 1));
            if (rowHandle == focusedRowHandle) return true;
            if (!CloseEditor()) return false;
            if (!ValidateFocusedRow()) return false;
            if (newRow != null && !IsNewItemRow(rowHandle)) CommitNewRow();
            int prev = focusedRowHandle;
            focusedRowHandle = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(rowHandle, rows.Count - 1);
            OnFocusedCellMoved();
            RaiseFocusedRowChanged(prev, focusedRowHandle);
            return true;
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                OnFocusedCellMoved();
                if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        /// <summary>The value of the focused cell.</summary>
        public object FocusedValue
        {
            get { return GetRowCellValue(focusedRowHandle, focusedColumn); }
        }

        /// <summary>Gives the focused cell a value; an open editor shows it and keeps editing.</summary>
        public void SetFocusedValue(object value)
        {
            if (ActiveEditorValueSet(value)) return;
            SetRowCellValue(focusedRowHandle, focusedColumn, value);
        }

        internal virtual void OnFocusedCellMoved()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.OnFocusedCellMoved();
        }

        /// <summary>Raises ValidateRow for a row the user changed; an invalid row keeps the focus.</summary>
        private bool ValidateFocusedRow()
        {
            if (!focusedRowModified || !IsValidRowHandle(focusedRowHandle)) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(focusedRowHandle, GetRow(focusedRowHandle));
            if (ValidateRow != null) ValidateRow(this, e);
            if (!e.Valid)
            {
                // This stub shows a plain message box with ErrorText and always keeps the focus on
                // the row. DevExpress by default asks whether to correct the row and, on No,
                // cancels the row's changes.
                System.Windows.Forms.MessageBox.Show(GridControl, e.ErrorText, GridControl == null ? string.Empty : GridControl.FindForm() == null ? string.Empty : GridControl.FindForm().Text);
                return false;
            }
            focusedRowModified = false;
            return true;
        }

        internal void MarkFocusedRowModified() { focusedRowModified = true; }

        #endregion

        #region adding and deleting

        /// <summary>Adds a row to the data source, focuses it and raises InitNewRow; the row is
        /// committed by UpdateCurrentRow or when the focus leaves it.</summary>
        public void AddNewRow()
        {
            if (!CloseEditor() || !ValidateFocusedRow()) return;
            CommitNewRow();
            if (list == null) return;
            object item;
            dataLock++;
            try
            {
                if (bindingList != null && bindingList.AllowNew) item = bindingList.AddNew();
                else
                {
                    Type type = ListItemType();
                    if (type == null) return;
                    item = Activator.CreateInstance(type);
                    list.Add(item);
                }
            }
            finally
            {
                dataLock--;
            }
            newRow = item;
            int oldCount = rows.Count;
            BuildRows();
            int prev = focusedRowHandle;
            // The new row's handle here is its position among the rows, not
            // GridControl.NewItemRowHandle as in DevExpress. IsNewItemRow still tells it apart,
            // because it compares the item with newRow.
            focusedRowHandle = rows.IndexOf(item);
            LayoutChanged();
            if (rows.Count != oldCount) RaiseRowCountChanged();
            RaiseInitNewRow(focusedRowHandle);
            RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        private Type ListItemType()
        {
            if (list == null) return null;
            Type lt = list.GetType();
            foreach (Type i in lt.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            return list.Count > 0 && list[0] != null ? list[0].GetType() : null;
        }

        internal virtual void RaiseInitNewRow(int rowHandle) { }

        private void CommitNewRow()
        {
            if (newRow == null) return;
            object item = newRow;
            newRow = null;
            dataLock++;
            try
            {
                DataRowView drv = item as DataRowView;
                if (drv != null) { if (drv.IsNew || drv.IsEdit) drv.EndEdit(); }
                else
                {
                    ICancelAddNew can = list as ICancelAddNew;
                    if (can != null && list.Contains(item)) can.EndNew(list.IndexOf(item));
                }
            }
            finally
            {
                dataLock--;
            }
            object focused = GetRow(focusedRowHandle);
            BuildRows();
            int h = rows.IndexOf(focused);
            if (h >= 0) focusedRowHandle = h;
            LayoutChanged();
        }

        /// <summary>Ends the edit of the focused row: posts the editor, validates and commits it.</summary>
        public bool UpdateCurrentRow()
        {
            if (!CloseEditor()) return false;
            if (!ValidateFocusedRow()) return false;
            CommitNewRow();
            return true;
        }

        public void DeleteRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null) return;
            CloseEditor();
            if (item == newRow) newRow = null;
            dataLock++;
            try
            {
                DataRowView drv = item as DataRowView;
                if (drv != null) drv.Delete();
                else if (list != null && !list.IsFixedSize && !list.IsReadOnly) list.Remove(item);
            }
            finally
            {
                dataLock--;
            }
            unboundValues.Remove(RowKey(item));
            if (rowHandle == focusedRowHandle) focusedRowModified = false;
            ReloadRowsAfterDelete(rowHandle);
        }

        private void ReloadRowsAfterDelete(int rowHandle)
        {
            int oldCount = rows.Count;
            BuildRows();
            int prev = focusedRowHandle;
            if (rows.Count == 0) focusedRowHandle = GridControl.InvalidRowHandle;
            else if (focusedRowHandle >= rows.Count) focusedRowHandle = rows.Count - 1;
            else if (focusedRowHandle < 0) focusedRowHandle = 0;
            LayoutChanged();
            if (rows.Count != oldCount) RaiseRowCountChanged();
            // The row under the focus changed even when its handle did not.
            if (prev != focusedRowHandle || rowHandle == prev) RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Deletes the focused row, which is the selection of this view.</summary>
        public void DeleteSelectedRows()
        {
            // Only the focused row is deleted here. DevExpress, with MultiSelect on, deletes every
            // selected row.
            if (IsValidRowHandle(focusedRowHandle)) DeleteRow(focusedRowHandle);
        }

        public void ClearSelection()
        {
            // This stub keeps no row selection, so this call only repaints the view. DevExpress
            // unselects the selected rows.
            InvalidateView();
        }

        #endregion

        #region column errors

        /// <summary>Marks a cell of the focused row as wrong; an empty text clears the mark.</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column);
            else columnErrors[column] = errorText;
            InvalidateView();
        }

        public void SetColumnError(GridColumn column, string errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            // The errorType is dropped here, so every kind of error is marked alike. DevExpress
            // picks the icon shown beside the cell from it.
            SetColumnError(column, errorText);
        }

        internal string GetColumnError(GridColumn column)
        {
            string text;
            return column != null && columnErrors.TryGetValue(column, out text) ? text : string.Empty;
        }

        public void ClearColumnErrors()
        {
            columnErrors.Clear();
            InvalidateView();
        }

        #endregion

        #region summaries

        /// <summary>Computes every column's footer summary over the shown rows.</summary>
        internal void UpdateSummaries()
        {
            foreach (GridColumn column in columns)
            {
                GridColumnSummaryItem item = column.SummaryItem;
                if (item.SummaryType == SummaryItemType.None) { item.SummaryValue = null; continue; }
                GridColumn source = string.IsNullOrEmpty(item.FieldName) ? column : (columns.ColumnByFieldName(item.FieldName) ?? column);
                string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
                Func<object, object> read = o =>
                {
                    if (source.FieldName == field) return GetItemValue(o, source);
                    object v;
                    return TryGetFieldValue(o, field, out v) ? v : null;
                };
                item.SummaryValue = ComputeSummary(item, rows, read);
            }
            InvalidateFooter();
        }

        private object ComputeSummary(GridColumnSummaryItem item, List<object> items, Func<object, object> read)
        {
            if (item.SummaryType == SummaryItemType.Custom)
            {
                CustomSummaryEventArgs e = new CustomSummaryEventArgs(null, CustomSummaryProcess.Start, null);
                RaiseCustomSummary(e);
                object total = e.TotalValue;
                foreach (object o in items)
                {
                    e = new CustomSummaryEventArgs(read(o), CustomSummaryProcess.Calculate, total);
                    RaiseCustomSummary(e);
                    total = e.TotalValue;
                }
                e = new CustomSummaryEventArgs(null, CustomSummaryProcess.Finalize, total);
                RaiseCustomSummary(e);
                return e.TotalValue;
            }
            // Every summary type other than Custom yields this sum here, so Count, Average, Min
            // and Max show the sum too, unlike DevExpress, which computes each type. Values that
            // do not parse as numbers are skipped, and no rows give 0. For example, Count over the
            // values 2, 3 and null gives 5 here rather than 3.
            decimal sum = 0;
            foreach (object o in items)
            {
                object v = read(o);
                decimal d;
                if (v != null && !(v is DBNull) && v is IConvertible
                    && decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    sum += d;
            }
            return sum;
        }

        internal virtual void RaiseCustomSummary(CustomSummaryEventArgs e) { }

        /// <summary>The footer text of a column's summary.</summary>
        internal string GetSummaryText(GridColumn column)
        {
            GridColumnSummaryItem item = column.SummaryItem;
            if (item.SummaryType == SummaryItemType.None) return string.Empty;
            object value = item.SummaryValue;
            if (!string.IsNullOrEmpty(item.DisplayFormat))
                return string.Format(CultureInfo.CurrentCulture, item.DisplayFormat, value);
            if (value == null || value is DBNull) return string.Empty;
            return column.DisplayFormat.IsEmpty ? Convert.ToString(value, CultureInfo.CurrentCulture) : column.DisplayFormat.GetDisplayText(value);
        }

        #endregion

        #region layout

        /// <summary>Writes the columns' order, visibility and widths.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // The layout is written as one tab-separated line per column (name or field name,
            // visible index, width), not as the XML that DevExpress writes. So a layout saved by
            // DevExpress does not restore here, and the reverse holds too.
            StreamWriter w = new StreamWriter(stream);
            foreach (GridColumn c in columns)
                w.WriteLine("{0}\t{1}\t{2}", c.Name ?? c.FieldName, c.StoredVisibleIndex, c.Width);
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            StreamReader r = new StreamReader(stream);
            string line;
            // Lines with fewer than three fields, or naming no column of this view, are skipped.
            // The index and width must be integers, or int.Parse throws.
            while ((line = r.ReadLine()) != null)
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 3) continue;
                GridColumn c = columns.FirstOrDefault(x => (x.Name ?? x.FieldName) == parts[0]);
                if (c == null) continue;
                c.StoredVisibleIndex = int.Parse(parts[1], CultureInfo.InvariantCulture);
                c.Width = int.Parse(parts[2], CultureInfo.InvariantCulture);
            }
            OnColumnsChanged();
        }

        internal void InvalidateView()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.InvalidateSurface();
        }

        internal void InvalidateFooter()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.InvalidateFooter();
        }

        #endregion

        #region events

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ValidateRowEventHandler ValidateRow;
        public event EventHandler RowCountChanged;

        internal void RaiseFocusedRowChanged(int prev, int current)
        {
            InvalidateView();
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, current));
        }

        internal void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            if (CellValueChanged != null) CellValueChanged(this, e);
        }

        internal void RaiseRowCountChanged()
        {
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        #endregion
    }
}
