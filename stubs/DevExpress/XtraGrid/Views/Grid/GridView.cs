// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid): the table view of a grid
// control, written for this project's calls: options, drawing events, hit tests, best fit and
// export of the shown rows and columns.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private int indicatorWidth = -1;

        public GridView()
        {
            OptionsView = CreateOptionsView();
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsCustomization = new GridOptionsCustomization();
            OptionsSelection = new GridOptionsSelection();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsMenu = new GridOptionsMenu();
            OptionsFilter = new GridOptionsFilter();
            OptionsPrint = new GridOptionsPrint();
            BestFitMaxRowCount = -1;
            GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            FocusRectStyle = DrawFocusRectStyle.CellFocus;
            VertScrollVisibility = ScrollVisibility.Auto;
        }

        public GridView(GridControl ownerGrid) : this()
        {
            GridControl = ownerGrid;
        }

        protected virtual GridOptionsView CreateOptionsView()
        {
            return new GridOptionsView(this);
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }

        private GridViewAppearances appearance;
        public GridViewAppearances Appearance
        {
            get { return appearance ?? (appearance = CreateAppearances()); }
        }

        internal virtual GridViewAppearances CreateAppearances()
        {
            return new GridViewAppearances();
        }

        /// <summary>Width of the row indicator; -1 takes the default.</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; LayoutChanged(); }
        }

        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>How many rows BestFitColumns measures; -1 measures all.</summary>
        public int BestFitMaxRowCount { get; set; }

        internal override bool CanEditColumn(GridColumn column)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && base.CanEditColumn(column);
        }

        internal override RepositoryItem GetEditItem(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            if (CustomRowCellEditForEditing != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEditForEditing(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        /// <summary>Sizes each shown column to its widest header or cell text.</summary>
        public void BestFitColumns()
        {
            GridControl grid = GridControl;
            Font font = grid != null ? grid.Font : Control.DefaultFont;
            int count = BestFitMaxRowCount < 0 ? RowCount : Math.Min(RowCount, BestFitMaxRowCount);
            foreach (GridColumn column in VisibleColumns)
            {
                if (column.OptionsColumn.FixedWidth) continue;
                int width = TextRenderer.MeasureText(column.GetCaption(), font).Width + 16;
                for (int i = 0; i < count; i++)
                    width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(i, column), font).Width + 12);
                column.Width = Math.Max(width, column.MinWidth);
            }
            LayoutChanged();
        }

        /// <summary>Focuses a cell (selection follows the focus in this view).</summary>
        public void SelectCell(int rowHandle, GridColumn column)
        {
            FocusedRowHandle = rowHandle;
            FocusedColumn = column;
        }

        /// <summary>What lies under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo(pt);
            // In this stub the hit info is filled only when this view is the grid's main view and
            // otherwise stays empty, unlike DevExpress, which computes hit info for any view from
            // that view's own layout.
            if (GridControl != null && GridControl.MainView == this) GridControl.FillHitInfo(info);
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        #region export

        /// <summary>Writes the shown rows and columns (band headers above them) to an Excel 97-2003 workbook.</summary>
        public void ExportToXls(string filePath)
        {
            GridExporter.Export(this, filePath, new XlsExportOptions());
        }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            GridExporter.Export(this, filePath, options ?? new XlsExportOptions());
        }

        #endregion

        #region events

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowStyleEventHandler RowStyle;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        internal override void RaiseInitNewRow(int rowHandle)
        {
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(rowHandle));
        }

        internal override void RaiseCustomSummary(CustomSummaryEventArgs e)
        {
            if (CustomSummaryCalculate != null) CustomSummaryCalculate(this, e);
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            if (CustomDrawCell != null) CustomDrawCell(this, e);
        }

        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e)
        {
            if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, e);
        }

        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e)
        {
            if (CustomDrawColumnHeader != null) CustomDrawColumnHeader(this, e);
        }

        internal void RaiseRowStyle(RowStyleEventArgs e)
        {
            if (RowStyle != null) RowStyle(this, e);
        }

        internal bool HasRowStyle { get { return RowStyle != null; } }

        #endregion
    }
}
