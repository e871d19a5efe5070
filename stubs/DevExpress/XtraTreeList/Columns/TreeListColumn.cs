// Stand-in for DevExpress (namespace DevExpress.XtraTreeList.Columns): a column of a tree list,
// written for this project's calls. A node keeps one value per column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private string caption = string.Empty;
        private int visibleIndex = -1;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
            AppearanceHeader = new AppearanceObject();
            AppearanceCell = new AppearanceObject();
            Width = 75;
            MinWidth = 20;
            FieldName = string.Empty;
        }

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(caption) ? FieldName : caption;
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (TreeList == null ? 0 : TreeList.Columns.VisibleCount) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        /// <summary>Position of the column in the tree list's Columns.</summary>
        public int AbsoluteIndex
        {
            get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); }
        }

        /// <summary>
        /// Width only holds a value in this stub. No column is drawn at this width, since the tree
        /// list shows one text label per node, unlike DevExpress, which sizes the column's cells by
        /// it.
        /// </summary>
        public int Width { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// ColumnEdit, the appearances and most of OptionsColumn are stored and read nowhere here;
        /// only FixedWidth is read, by BestFitColumns. So, unlike DevExpress, they change neither
        /// editing nor drawing.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }

        private void Changed()
        {
            if (TreeList != null) TreeList.OnColumnsChanged();
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowSort = true;
            AllowMove = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowMove { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> items = new List<TreeListColumn>();
        private readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public int Count { get { return items.Count; } }
        public TreeListColumn this[int index] { get { return index >= 0 && index < items.Count ? items[index] : null; } }

        /// <summary>The column bound to the field (or named so), or null.</summary>
        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in items) if (c.FieldName == fieldName) return c;
                foreach (TreeListColumn c in items) if (c.Name == fieldName) return c;
                return null;
            }
        }

        internal int VisibleCount
        {
            get { int n = 0; foreach (TreeListColumn c in items) if (c.Visible) n++; return n; }
        }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }

        public void Add(TreeListColumn column)
        {
            if (column == null || items.Contains(column)) return;
            items.Add(column);
            column.TreeList = treeList;
            treeList.OnColumnsChanged();
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns) Add(c);
        }

        public int IndexOf(TreeListColumn column) { return items.IndexOf(column); }
        public bool Contains(TreeListColumn column) { return items.Contains(column); }

        public void Clear()
        {
            foreach (TreeListColumn c in items) c.TreeList = null;
            items.Clear();
            treeList.OnColumnsChanged();
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
