// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Columns): the Columns collection of a
// view, written for this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Keeps a view's columns in order, sets each added column's View to that view and clears it on
    /// removal, and notifies the view after every change (once for a whole AddRange). Nulls and
    /// columns already held are skipped, and a field lookup tries an exact match before one that
    /// ignores case.
    /// </summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> items = new List<GridColumn>();
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public ColumnView View { get { return view; } }

        public int Count { get { return items.Count; } }

        public GridColumn this[int index] { get { return items[index]; } }

        /// <summary>The column bound to the given field, or null.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in items)
                if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in items)
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public void Add(GridColumn column)
        {
            if (column == null || items.Contains(column)) return;
            items.Add(column);
            column.View = view;
            view.OnColumnsChanged();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                if (c == null || items.Contains(c)) continue;
                items.Add(c);
                c.View = view;
            }
            view.OnColumnsChanged();
        }

        /// <summary>Adds a hidden column bound to the field.</summary>
        public GridColumn AddField(string fieldName)
        {
            GridColumn c = view.CreateColumn();
            c.FieldName = fieldName;
            c.Name = "col" + fieldName;
            Add(c);
            return c;
        }

        public bool Contains(GridColumn column) { return items.Contains(column); }

        public int IndexOf(GridColumn column) { return items.IndexOf(column); }

        public void Remove(GridColumn column)
        {
            if (items.Remove(column))
            {
                column.View = null;
                view.OnColumnsChanged();
            }
        }

        public void RemoveAt(int index)
        {
            Remove(items[index]);
        }

        public void Clear()
        {
            foreach (GridColumn c in items) c.View = null;
            items.Clear();
            view.OnColumnsChanged();
        }

        public IEnumerator<GridColumn> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
