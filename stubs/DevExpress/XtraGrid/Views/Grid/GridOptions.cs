// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid): the option groups of a grid
// view, written for this project's calls. The ones that change what is shown (footer, indicator,
// headers, lines, auto width, editing) are read by the control; the rest are kept as set.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class GridOptionsView
    {
        private readonly ColumnView view;
        private bool showIndicator = true, showFooter, showColumnHeaders = true, columnAutoWidth = true;
        private bool showHorzLines = true, showVertLines = true;

        public GridOptionsView(ColumnView view)
        {
            this.view = view;
            ShowGroupPanel = true;
        }

        protected void Changed()
        {
            if (view != null) view.LayoutChanged();
        }

        /// <summary>
        /// In this stub these three are only stored and never trigger a relayout, unlike
        /// DevExpress, where showing the group panel, auto row height or cell merging changes how
        /// the view is laid out.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }

        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed(); } }
        public bool ShowHorzLines { get { return showHorzLines; } set { showHorzLines = value; Changed(); } }
        public bool ShowVertLines { get { return showVertLines; } set { showVertLines = value; Changed(); } }
    }

    public class GridOptionsBehavior
    {
        private readonly ColumnView view;
        private bool editable = true;

        public GridOptionsBehavior(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>Whether cells may be edited at all; false closes an open editor.</summary>
        public bool Editable
        {
            get { return editable; }
            set
            {
                editable = value;
                if (!value && view != null) view.HideEditor();
            }
        }

        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization()
        {
            AllowColumnMoving = true;
            AllowColumnResizing = true;
            AllowFilter = true;
            AllowGroup = true;
            AllowSort = true;
        }

        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; }
    }

    public class GridOptionsSelection
    {
        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
            EnableAppearanceFocusedRow = true;
            EnableAppearanceHideSelection = true;
            UseIndicatorForSelection = true;
        }

        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class GridOptionsNavigation
    {
        public GridOptionsNavigation()
        {
            AutoFocusNewRow = false;
            AutoMoveRowFocus = true;
        }

        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; }
    }

    public class GridOptionsMenu
    {
        public GridOptionsMenu()
        {
            EnableColumnMenu = true;
            EnableFooterMenu = true;
            EnableGroupPanelMenu = true;
        }

        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }

    public class GridOptionsFilter
    {
        public GridOptionsFilter()
        {
            AllowFilterEditor = true;
            AllowMRUFilterList = true;
            AllowColumnMRUFilterList = true;
        }

        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
    }

    public class GridOptionsPrint
    {
        public GridOptionsPrint()
        {
            AutoWidth = true;
        }

        public bool AutoWidth { get; set; }
    }

    /// <summary>Appearances of a grid view's parts; the column header panel's is read when headers are drawn.</summary>
    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HeaderPanel = new AppearanceObject();
        }

        public AppearanceObject HeaderPanel { get; private set; }
    }
}
