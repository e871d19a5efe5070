// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Columns): a grid column as this project's
// calls use it: the data field it shows, its caption, place and width, its cell editor, formats,
// options and footer summary.
using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string fieldName = string.Empty;
        private string caption = string.Empty;
        private int visibleIndex = -1;
        private int width = 75;
        private int minWidth = 20;
        private RepositoryItem columnEdit;
        private UnboundColumnType unboundType = UnboundColumnType.Bound;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            SummaryItem = new GridColumnSummaryItem(this);
            FilterMode = ColumnFilterMode.Value;
        }

        /// <summary>The view whose Columns hold this column.</summary>
        [Browsable(false)]
        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(true); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(false); }
        }

        /// <summary>The header text: the caption, or the field name while no caption is set.</summary>
        internal string GetCaption()
        {
            return string.IsNullOrEmpty(caption) ? fieldName : caption;
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (View != null) View.SetColumnVisibleIndex(this, value ? int.MaxValue : -1);
                else visibleIndex = value ? int.MaxValue : -1;
            }
        }

        /// <summary>Place among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (View != null) View.SetColumnVisibleIndex(this, value);
                else visibleIndex = value;
            }
        }

        internal int StoredVisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; }
        }

        /// <summary>Position of the column in the view's Columns collection.</summary>
        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(value, minWidth); Changed(false); }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; if (width < value) width = value; Changed(false); }
        }

        /// <summary>The repository item that shows and edits this column's cells.</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(false); }
        }

        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public ColumnFilterMode FilterMode { get; set; }

        /// <summary>Bound reads the data source field; any other type keeps the values in the view.</summary>
        public UnboundColumnType UnboundType
        {
            get { return unboundType; }
            set { unboundType = value; Changed(true); }
        }

        /// <summary>The type of the column's values: the unbound type, else the bound field's
        /// type in the view's data, else object.</summary>
        public Type ColumnType
        {
            get
            {
                switch (unboundType)
                {
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                }
                return View == null ? typeof(object) : View.GetFieldType(fieldName);
            }
        }

        internal void Changed(bool dataChanged)
        {
            if (View != null) View.OnColumnChanged(this, dataChanged);
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    /// <summary>What the user may do with a column; read by the view when it shows an editor.</summary>
    public class OptionsColumn
    {
        private readonly GridColumn column;
        private bool showCaption = true;

        internal OptionsColumn(GridColumn column)
        {
            this.column = column;
            AllowEdit = true;
            AllowFocus = true;
            AllowMove = true;
            AllowSize = true;
            AllowSort = DefaultBoolean.Default;
            AllowGroup = DefaultBoolean.Default;
            AllowMerge = DefaultBoolean.Default;
        }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; column.Changed(false); }
        }
    }

    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowFilter = true;
            AllowAutoFilter = true;
        }

        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
    }

    /// <summary>A column's footer summary: what to compute (SummaryType) over which field.</summary>
    public class GridColumnSummaryItem
    {
        private readonly GridColumn column;
        private SummaryItemType summaryType = SummaryItemType.None;
        private string fieldName = string.Empty;

        internal GridColumnSummaryItem(GridColumn column)
        {
            this.column = column;
            DisplayFormat = string.Empty;
        }

        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; column.Changed(true); }
        }

        /// <summary>The field summed; the column's own field while empty.</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; column.Changed(true); }
        }

        public string DisplayFormat { get; set; }

        /// <summary>The value computed over the view's rows at the last data change.</summary>
        internal object SummaryValue { get; set; }

    }
}
