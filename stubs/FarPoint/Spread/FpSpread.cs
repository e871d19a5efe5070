// Stand-in for FarPoint Spread's FpSpread control and its settings objects (scroll bars, skins,
// focus renderer), written here for this project's calls. It shows its first sheet in a
// DataGridView: the column header rows stay at the top, spans are drawn as one cell with their
// text, borders and alignment, unlocked cells can be edited, and SaveExcel writes a real .xls file
// through NPOI.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using FarPoint.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FarPoint.Win.Spread
{
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SpreadGrid grid = new SpreadGrid();
        private readonly SheetViewCollection sheets;
        private readonly NamedStyleCollection namedStyles = new NamedStyleCollection();
        private int initializing;
        private bool layoutPending;
        private int topRow = -1;

        public FpSpread()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.sheets = new SheetViewCollection(this);
            this.HorizontalScrollBar = new SpreadScrollBar();
            this.VerticalScrollBar = new SpreadScrollBar();
            this.grid.Dock = DockStyle.Fill;
            this.grid.VirtualMode = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.ColumnHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid.CellValueNeeded += this.OnCellValueNeeded;
            this.grid.CellValuePushed += this.OnCellValuePushed;
            this.grid.CellBeginEdit += this.OnCellBeginEdit;
            this.grid.CellPainting += this.OnCellPainting;
            this.grid.CurrentCellChanged += (sender, e) => this.grid.Invalidate();
            this.grid.HandleCreated += (sender, e) => this.LayOutGrid();
            this.Controls.Add(this.grid);
        }

        public SheetViewCollection Sheets
        {
            get { return this.sheets; }
        }

        public NamedStyleCollection NamedStyles
        {
            get { return this.namedStyles; }
        }

        /// <summary>The sheet shown: the first.</summary>
        internal SheetView ActiveSheet
        {
            // Always the first sheet in this stub; FarPoint's FpSpread has a settable
            // ActiveSheetIndex and shows whichever sheet that selects.
            get { return this.sheets.Count > 0 ? this.sheets[0] : null; }
        }

        /// <summary>The DataTable the shown sheet is bound to.</summary>
        public object DataSource
        {
            get { return this.ActiveSheet.DataSource; }
            set { this.ActiveSheet.DataSource = value; }
        }

        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return this.grid.BorderStyle; }
            set { this.grid.BorderStyle = value; }
        }

        /// <summary>
        /// FocusRenderer, the scroll bar settings and policies, Skin and VisualStyles are kept but
        /// never read here. Unlike FarPoint, they change neither the look nor the scroll bars.
        /// </summary>
        public DefaultFocusIndicatorRenderer FocusRenderer { get; set; }

        public SpreadScrollBar HorizontalScrollBar { get; private set; }

        public SpreadScrollBar VerticalScrollBar { get; private set; }

        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }

        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }

        public SpreadSkin Skin { get; set; }

        public VisualStyles VisualStyles { get; set; }

        /// <summary>Scrolls the given sheet so that row value is the top data row shown.</summary>
        public void SetViewportTopRow(int sheetIndex, int rowViewportIndex, int value)
        {
            // rowViewportIndex is ignored, since this stub has a single viewport. A call for any
            // sheet but the first changes nothing.
            if (this.sheets[sheetIndex] == this.ActiveSheet)
            {
                this.topRow = value;
                this.RequestLayout();
            }
        }

        /// <summary>
        /// Writes every sheet into an Excel 97-2003 workbook (.xls) at fileName, replacing a file of
        /// that name: values, formulas (unless NoFormulas or SaveAsViewed), spans as merged cells,
        /// widths, heights, alignment, borders and fonts, with the column header rows above the
        /// data where SaveCustomColumnHeaders is given.
        /// </summary>
        public bool SaveExcel(string fileName, ExcelSaveFlags flags)
        {
            bool headers = (flags & ExcelSaveFlags.SaveCustomColumnHeaders) != 0;
            bool formulas = (flags & ExcelSaveFlags.NoFormulas) == 0 && (flags & ExcelSaveFlags.SaveAsViewed) != ExcelSaveFlags.SaveAsViewed;
            HSSFWorkbook book = new HSSFWorkbook();
            for (int i = 0; i < this.sheets.Count; i++)
            {
                SheetView sheet = this.sheets[i];
                ISheet target = book.CreateSheet(string.IsNullOrEmpty(sheet.SheetName) ? "Sheet" + (i + 1) : sheet.SheetName);
                SheetWriter.Write(sheet, book, target, headers, formulas);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
            return true;
        }

        public void BeginInit()
        {
            this.initializing++;
        }

        public void EndInit()
        {
            this.initializing--;
            this.RequestLayout();
        }

        internal void SheetChanged(SheetView sheet, bool structure)
        {
            if (sheet != this.ActiveSheet)
            {
                return;
            }
            if (structure)
            {
                this.RequestLayout();
            }
            else
            {
                this.grid.Invalidate();
            }
        }

        /// <summary>Lays the grid out again once the current run of changes is over.</summary>
        private void RequestLayout()
        {
            if (this.initializing > 0 || !this.grid.IsHandleCreated || this.layoutPending)
            {
                return;
            }
            this.layoutPending = true;
            this.BeginInvoke((MethodInvoker)this.LayOutGrid);
        }

        /// <summary>
        /// Gives the grid one column per sheet column and one row per header and data row, with the
        /// sheet's widths and heights; the header rows are frozen at the top.
        /// </summary>
        private void LayOutGrid()
        {
            this.layoutPending = false;
            SheetView sheet = this.ActiveSheet;
            if (sheet == null || this.grid.IsDisposed)
            {
                return;
            }
            int headerRows = sheet.HeaderArea.RowCount;
            int rows = sheet.ColumnCount > 0 ? headerRows + sheet.DataArea.RowCount : 0;
            this.grid.RowHeadersVisible = sheet.RowHeader.Visible;
            this.grid.RowHeadersWidth = Math.Max(4, (int)sheet.RowHeader.Columns.Get(0).Width);
            if (!sheet.GrayAreaBackColor.IsEmpty)
            {
                this.grid.BackgroundColor = sheet.GrayAreaBackColor;
            }
            if (this.grid.ColumnCount != sheet.ColumnCount)
            {
                this.grid.RowCount = 0;
                this.grid.ColumnCount = sheet.ColumnCount;
            }
            for (int column = 0; column < sheet.ColumnCount; column++)
            {
                DataGridViewColumn gridColumn = this.grid.Columns[column];
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.Width = Math.Max(2, (int)sheet.ColumnWidth(column));
                gridColumn.Resizable = sheet.Columns.ResizableOf(column) ? DataGridViewTriState.True : DataGridViewTriState.False;
            }
            this.grid.RowCount = rows;
            if (rows > 0)
            {
                this.grid.Rows[0].Frozen = false;
            }
            for (int row = 0; row < rows; row++)
            {
                DataGridViewRow gridRow = this.grid.Rows[row];
                bool header = row < headerRows;
                gridRow.Height = Math.Max(2, (int)(header ? sheet.HeaderArea.RowHeight(row) : sheet.DataArea.RowHeight(row - headerRows)));
                gridRow.HeaderCell.Value = header ? string.Empty : (row - headerRows + 1).ToString();
            }
            if (headerRows > 0 && rows > headerRows)
            {
                this.grid.Rows[headerRows - 1].Frozen = true;
            }
            if (this.topRow >= 0 && headerRows + this.topRow < rows)
            {
                this.grid.FirstDisplayedScrollingRowIndex = headerRows + this.topRow;
                this.topRow = -1;
            }
            this.grid.Invalidate();
        }

        /// <summary>The area and its row that a grid row shows, or false where the grid is not laid out yet.</summary>
        private bool Locate(int gridRow, int gridColumn, out SheetArea area, out int row)
        {
            SheetView sheet = this.ActiveSheet;
            area = null;
            row = -1;
            if (sheet == null || gridRow < 0 || gridColumn < 0 || gridColumn >= sheet.ColumnCount)
            {
                return false;
            }
            int headerRows = sheet.HeaderArea.RowCount;
            area = gridRow < headerRows ? sheet.HeaderArea : sheet.DataArea;
            row = gridRow < headerRows ? gridRow : gridRow - headerRows;
            return row < area.RowCount;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            SheetArea area;
            int row;
            if (this.Locate(e.RowIndex, e.ColumnIndex, out area, out row))
            {
                e.Value = area.Sheet.DisplayText(area, row, e.ColumnIndex);
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            SheetArea area;
            int row;
            if (this.Locate(e.RowIndex, e.ColumnIndex, out area, out row))
            {
                area.GetCell(row, e.ColumnIndex).Text = e.Value == null ? string.Empty : e.Value.ToString();
            }
        }

        /// <summary>Header cells, locked cells and cells hidden under a span are not edited.</summary>
        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            SheetArea area;
            int row;
            if (!this.Locate(e.RowIndex, e.ColumnIndex, out area, out row) || area.IsHeader)
            {
                e.Cancel = true;
                return;
            }
            int anchorRow, anchorColumn, rowSpan, columnSpan;
            area.Cover.Find(row, e.ColumnIndex, out anchorRow, out anchorColumn, out rowSpan, out columnSpan);
            e.Cancel = anchorRow != row || anchorColumn != e.ColumnIndex || area.Sheet.LookOf(area, row, e.ColumnIndex).Locked;
        }

        /// <summary>
        /// Draws the part of a span that falls in this grid cell: the span's whole rectangle is
        /// painted, clipped to the cell, so the parts join into one cell.
        /// </summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            SheetArea area;
            int row;
            if (!this.Locate(e.RowIndex, e.ColumnIndex, out area, out row))
            {
                return;
            }
            SheetView sheet = area.Sheet;
            int firstGridRow = e.RowIndex - row;
            int anchorRow, anchorColumn, rowSpan, columnSpan;
            area.Cover.Find(row, e.ColumnIndex, out anchorRow, out anchorColumn, out rowSpan, out columnSpan);
            Rectangle bounds = e.CellBounds;
            for (int column = anchorColumn; column < e.ColumnIndex; column++)
            {
                bounds.X -= this.grid.Columns[column].Width;
            }
            for (int r = anchorRow; r < row; r++)
            {
                bounds.Y -= this.grid.Rows[firstGridRow + r].Height;
            }
            bounds.Width = 0;
            for (int column = anchorColumn; column < anchorColumn + columnSpan && column < this.grid.ColumnCount; column++)
            {
                bounds.Width += this.grid.Columns[column].Width;
            }
            bounds.Height = 0;
            for (int r = anchorRow; r < anchorRow + rowSpan && firstGridRow + r < this.grid.RowCount; r++)
            {
                bounds.Height += this.grid.Rows[firstGridRow + r].Height;
            }

            Look look = sheet.LookOf(area, anchorRow, anchorColumn);
            object value = sheet.GetValue(area, anchorRow, anchorColumn);
            string text = look.Type.Format(value);
            bool selected;
            if (rowSpan == 1 && columnSpan == 1)
            {
                selected = (e.State & DataGridViewElementStates.Selected) != 0;
            }
            else
            {
                DataGridViewCell current = this.grid.CurrentCell;
                SheetArea currentArea;
                int currentRow = 0, currentAnchorRow, currentAnchorColumn, spanRows, spanColumns;
                selected = current != null && this.Locate(current.RowIndex, current.ColumnIndex, out currentArea, out currentRow) && currentArea == area;
                if (selected)
                {
                    area.Cover.Find(currentRow, current.ColumnIndex, out currentAnchorRow, out currentAnchorColumn, out spanRows, out spanColumns);
                    selected = currentAnchorRow == anchorRow && currentAnchorColumn == anchorColumn;
                }
            }
            selected = selected && !area.IsHeader;

            Graphics graphics = e.Graphics;
            GraphicsState state = graphics.Save();
            graphics.SetClip(e.CellBounds, CombineMode.Intersect);
            using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : look.Back))
            {
                graphics.FillRectangle(back, bounds);
            }
            using (Pen line = new Pen(area.IsHeader ? SystemColors.ControlDark : this.grid.GridColor))
            {
                graphics.DrawLine(line, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                graphics.DrawLine(line, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
            using (StringFormat format = new StringFormat())
            using (Brush fore = new SolidBrush(selected ? SystemColors.HighlightText : look.Fore))
            {
                switch (look.Horizontal)
                {
                    case CellHorizontalAlignment.Center: format.Alignment = StringAlignment.Center; break;
                    case CellHorizontalAlignment.Right: format.Alignment = StringAlignment.Far; break;
                    case CellHorizontalAlignment.General:
                        format.Alignment = CellType.BaseCellType.AsNumber(value) != null ? StringAlignment.Far : StringAlignment.Near;
                        break;
                    default: format.Alignment = StringAlignment.Near; break;
                }
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                if (!look.Type.WordWrap)
                {
                    format.FormatFlags = StringFormatFlags.NoWrap;
                }
                Rectangle textBounds = Rectangle.Inflate(bounds, -2, -1);
                graphics.DrawString(text, look.TextFont ?? this.grid.Font, fore, textBounds, format);
            }
            if (look.CellBorder != null)
            {
                look.CellBorder.Draw(graphics, bounds);
            }
            graphics.Restore(state);
            e.Handled = true;
        }

        /// <summary>A DataGridView drawn off screen first, so that spans drawn in parts do not flicker.</summary>
        private class SpreadGrid : DataGridView
        {
            public SpreadGrid()
            {
                this.DoubleBuffered = true;
            }
        }
    }

    /// <summary>The settings of a scroll bar of the spread.</summary>
    public class SpreadScrollBar
    {
        public FpScrollBarButtonCollection Buttons { get; set; }

        public string Name { get; set; }

        public DefaultScrollBarRenderer Renderer { get; set; }

        public int TabIndex { get; set; }
    }

    /// <summary>The buttons a scroll bar shows, named in a comma-separated list.</summary>
    public class FpScrollBarButtonCollection
    {
        public FpScrollBarButtonCollection(string buttons)
        {
            // The names are only kept. The grid's own scroll bars show their usual buttons
            // whatever the list says, unlike FarPoint, where the list picks the buttons shown.
            this.Names = buttons.Split(',');
        }

        internal string[] Names { get; private set; }
    }

    public class DefaultScrollBarRenderer
    {
    }

    public class DefaultFocusIndicatorRenderer
    {
    }

    /// <summary>A look of the whole spread.</summary>
    public class SpreadSkin
    {
        internal SpreadSkin(string name)
        {
            this.Name = name;
        }

        internal string Name { get; private set; }
    }

    public static class DefaultSpreadSkins
    {
        private static readonly SpreadSkin classic = new SpreadSkin("Classic");

        public static SpreadSkin Classic
        {
            get { return classic; }
        }
    }
}
