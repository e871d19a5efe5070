// Stand-in for DevExpress (namespace DevExpress.XtraGrid): the part of the grid control that shows
// a grid view, built on a DataGridView in virtual mode, written for this project's calls. It
// paints the cells through the view (display text, editors' look, the drawing events), the band
// headers of banded views and the column summaries, and turns mouse and keys into focus moves,
// check toggles and editors.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    internal sealed class GridSurface : DataGridView
    {
        internal const int BandRowHeight = 22;
        internal const int ColumnHeaderHeight = 24;
        private const int DefaultIndicatorWidth = 30;

        private static readonly Color LineColor = Color.FromArgb(208, 215, 229);
        private static readonly Color HeaderBack = Color.FromArgb(235, 236, 239);
        private static readonly Color FocusedRowBack = Color.FromArgb(214, 227, 247);
        private static readonly Color FocusedCellBack = Color.FromArgb(172, 200, 240);

        private readonly GridControl grid;
        private GridView view;
        private readonly List<GridColumn> shown = new List<GridColumn>();
        private string signature = string.Empty;
        private int bandRows;
        private bool syncing;
        private bool inCurrentCellChanged;
        private bool downOnFocusedCell;
        // The horizontal offset the column headers were last painted at (Mono's
        // HorizontalScrollingOffset runs past it once the last column is scrolled in).
        private int scrollX;

        public GridSurface(GridControl grid)
        {
            this.grid = grid;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            // Users cannot drag a column header to a new place here, while DevExpress lets them
            // move columns by default (OptionsCustomization.AllowColumnMoving).
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            EnableHeadersVisualStyles = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // No tooltip shows the full text of a cell cut off with an ellipsis; DevExpress by
            // default shows such a hint (OptionsHint.ShowCellHints).
            ShowCellToolTips = false;
            StandardTab = true;
            DoubleBuffered = true;
            RowTemplate.Height = 22;
        }

        internal IList<GridColumn> ShownColumns { get { return shown; } }

        #region building from the view

        /// <summary>Shows the view's visible columns and its rows.</summary>
        internal void Build(GridView v)
        {
            view = v;
            syncing = true;
            try
            {
                if (v == null)
                {
                    Columns.Clear();
                    shown.Clear();
                    signature = string.Empty;
                    return;
                }
                List<GridColumn> cols = v.VisibleColumns.ToList();
                BandedGridView bv = v as BandedGridView;
                bandRows = bv != null && bv.OptionsView.ShowBands ? BandDepth(bv.Bands) : 0;
                bool fill = v.OptionsView.ColumnAutoWidth;
                string sig = fill + "|" + string.Join("|", cols.Select(c => c.GetHashCode().ToString()));
                if (sig != signature)
                {
                    CloseEditorQuietly();
                    Columns.Clear();
                    shown.Clear();
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    foreach (GridColumn c in cols)
                    {
                        DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                        dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dc.MinimumWidth = Math.Max(2, c.MinWidth);
                        dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                        dc.Tag = c;
                        Columns.Add(dc);
                        shown.Add(c);
                    }
                    signature = sig;
                }
                int total = Math.Max(1, cols.Sum(c => Math.Max(1, c.Width)));
                float scale = total > 60000 ? 60000f / total : 1f;
                for (int i = 0; i < shown.Count; i++)
                {
                    GridColumn c = shown[i];
                    DataGridViewColumn dc = Columns[i];
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    if (fill) dc.FillWeight = Math.Max(1f, c.Width * scale);
                    else if (dc.Width != c.Width) dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                    dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                }
                AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                RowHeadersVisible = v.OptionsView.ShowIndicator;
                RowHeadersWidth = Math.Max(4, v.IndicatorWidth > 0 ? v.IndicatorWidth : DefaultIndicatorWidth);
                int headerHeight = bandRows * BandRowHeight + (v.OptionsView.ShowColumnHeaders ? ColumnHeaderHeight : 0);
                ColumnHeadersVisible = headerHeight > 0;
                if (headerHeight > 0) ColumnHeadersHeight = headerHeight;
                // Only Never is told apart: Always and Auto both give ScrollBars.Both, and a
                // DataGridView shows a bar only when the rows overflow, so Always does not keep
                // the vertical bar visible as it does in DevExpress.
                ScrollBars = v.VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
                int count = Columns.Count == 0 ? 0 : v.RowCount;
                if (RowCount != count) RowCount = count;
            }
            finally
            {
                syncing = false;
            }
            SyncCurrentCell();
            Invalidate();
        }

        private static int BandDepth(GridBandCollection bands)
        {
            int depth = 0;
            foreach (GridBand b in bands)
            {
                if (b == null || !b.Visible) continue;
                depth = Math.Max(depth, b.RowCount + BandDepth(b.Children));
            }
            return depth;
        }

        /// <summary>Puts the DataGridView's current cell on the view's focused cell.</summary>
        internal void SyncCurrentCell()
        {
            if (view == null || inCurrentCellChanged || Columns.Count == 0) return;
            int r = view.FocusedRowHandle;
            if (r < 0 || r >= RowCount) return;
            int c = view.FocusedColumn == null ? -1 : shown.IndexOf(view.FocusedColumn);
            if (c < 0) c = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
            if (CurrentCell != null && CurrentCell.RowIndex == r && CurrentCell.ColumnIndex == c) return;
            syncing = true;
            try
            {
                CurrentCell = this[c, r];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
            Invalidate();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || view == null || CurrentCell == null || CurrentCell.ColumnIndex >= shown.Count) return;
            inCurrentCellChanged = true;
            try
            {
                int r = CurrentCell.RowIndex;
                if (r != view.FocusedRowHandle && !view.SetFocusedRow(r))
                {
                    BeginInvoke(new MethodInvoker(SyncCurrentCell));
                    return;
                }
                GridColumn col = shown[CurrentCell.ColumnIndex];
                if (col.OptionsColumn.AllowFocus && col != view.FocusedColumn) view.FocusedColumn = col;
            }
            finally
            {
                inCurrentCellChanged = false;
            }
            Invalidate();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Mono's grid moves its current cell to the first cell when its binding context
            // changes (the form makes one as an open editor first adds its drop-down to it); the
            // view's focused cell, and the editor open on it, stay.
            if (view == null || !view.IsEditing)
            {
                base.OnBindingContextChanged(e);
                return;
            }
            syncing = true;
            try { base.OnBindingContextChanged(e); }
            finally { syncing = false; }
            SyncCurrentCell();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            grid.InvalidateFooter();
            if (syncing || view == null || AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null && c.Width != e.Column.Width)
            {
                syncing = true;
                try { c.Width = e.Column.Width; }
                finally { syncing = false; }
            }
        }

        #endregion

        #region geometry

        /// <summary>Left edge of a shown column in this control's coordinates (unclipped).</summary>
        internal int ColumnLeft(int index)
        {
            int x = (RowHeadersVisible ? RowHeadersWidth : 0) - scrollX;
            for (int i = 0; i < index && i < Columns.Count; i++) x += Columns[i].Width;
            return x;
        }

        internal GridColumn ColumnAtX(int x)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                int left = ColumnLeft(i);
                if (x >= left && x < left + Columns[i].Width) return shown[i];
            }
            return null;
        }

        internal void FillHitInfo(GridHitInfo info, Point p)
        {
            if (view == null || !ClientRectangle.Contains(p)) return;
            HitTestInfo h = HitTest(p.X, p.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = h.RowIndex;
                    info.Column = shown[h.ColumnIndex];
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = h.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Column = shown[h.ColumnIndex];
                    info.HitTest = p.Y < bandRows * BandRowHeight ? GridHitTest.Band : GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    if (p.Y >= (ColumnHeadersVisible ? ColumnHeadersHeight : 0)) info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
        }

        /// <summary>Visits the visible bands with their header rectangles.</summary>
        private void VisitBands(GridBandCollection bands, int level, Action<GridBand, Rectangle> visit)
        {
            foreach (GridBand band in bands)
            {
                if (band == null || !band.Visible) continue;
                List<int> idx = BandedGridView.LeafBands(new[] { band })
                    .SelectMany(b => b.Columns.Cast<GridColumn>())
                    .Select(c => shown.IndexOf(c)).Where(i => i >= 0).ToList();
                if (idx.Count == 0) continue;
                int first = idx.Min(), last = idx.Max();
                int left = ColumnLeft(first);
                int right = ColumnLeft(last) + Columns[last].Width;
                int top = level * BandRowHeight;
                bool leaf = band.Children.Count == 0;
                int height = leaf ? bandRows * BandRowHeight - top : band.RowCount * BandRowHeight;
                visit(band, new Rectangle(left, top, right - left, height));
                if (!leaf) VisitBands(band.Children, level + band.RowCount, visit);
            }
        }

        #endregion

        #region painting

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex < 0 && e.ColumnIndex >= 0) scrollX += ColumnLeft(e.ColumnIndex) - e.CellBounds.X;
            if (view == null || e.Handled) return;
            e.Handled = true;
            // A row the view no longer holds (its data source just changed) is not painted.
            if (e.RowIndex >= view.RowCount) return;
            if (e.RowIndex < 0 && e.ColumnIndex < 0) PaintIndicator(e.Graphics, e.CellBounds, GridControl.InvalidRowHandle, false);
            else if (e.ColumnIndex < 0) PaintIndicator(e.Graphics, e.CellBounds, e.RowIndex, true);
            else if (e.RowIndex < 0) PaintHeader(e.Graphics, e.CellBounds, e.ColumnIndex);
            else PaintCell(e.Graphics, e.CellBounds, e.RowIndex, e.ColumnIndex);
        }

        private void PaintIndicator(Graphics g, Rectangle bounds, int rowHandle, bool isRow)
        {
            using (Brush b = new SolidBrush(HeaderBack)) g.FillRectangle(b, bounds);
            using (Pen p = new Pen(LineColor))
            {
                g.DrawLine(p, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(p, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
            bool focused = isRow && rowHandle == view.FocusedRowHandle;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(bounds, isRow, focused ? 0 : -1);
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(g, bounds, rowHandle, info);
            view.RaiseCustomDrawRowIndicator(args);
            if (args.Handled) return;
            Rectangle textRect = bounds;
            if (info.ImageIndex >= 0)
            {
                int cy = bounds.Top + bounds.Height / 2;
                int x = bounds.Left + 3;
                Point[] tri = { new Point(x, cy - 4), new Point(x + 4, cy), new Point(x, cy + 4) };
                g.FillPolygon(Brushes.Black, tri);
                textRect = new Rectangle(bounds.Left + 8, bounds.Top, Math.Max(0, bounds.Width - 8), bounds.Height);
            }
            if (!string.IsNullOrEmpty(info.DisplayText))
                TextRenderer.DrawText(g, info.DisplayText, Font, textRect, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }

        private void PaintHeader(Graphics g, Rectangle bounds, int columnIndex)
        {
            GridColumn column = shown[columnIndex];
            using (Brush b = new SolidBrush(HeaderBack)) g.FillRectangle(b, bounds);
            if (!view.OptionsView.ShowColumnHeaders) return;
            Rectangle r = new Rectangle(bounds.Left, bounds.Bottom - ColumnHeaderHeight, bounds.Width, ColumnHeaderHeight);
            using (Pen p = new Pen(LineColor))
            {
                g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
            }
            Rectangle inGrid = new Rectangle(grid.PointToClient(PointToScreen(r.Location)), r.Size);
            ColumnHeaderCustomDrawEventArgs args = new ColumnHeaderCustomDrawEventArgs(g, inGrid, column);
            view.RaiseCustomDrawColumnHeader(args);
            if (args.Handled) return;
            Rectangle textRect = Rectangle.Inflate(r, -4, 0);
            if (view.SortColumn == column)
            {
                int cx = r.Right - 10, cy = r.Top + r.Height / 2;
                Point[] tri = view.SortDescending
                    ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }
                    : new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) };
                g.FillPolygon(Brushes.DimGray, tri);
                textRect.Width = Math.Max(0, textRect.Width - 12);
            }
            if (!column.OptionsColumn.ShowCaption) return;
            AppearanceObject own = column.AppearanceHeader, panel = view.Appearance.HeaderPanel;
            HorzAlignment align = Alignment(own, Alignment(panel, HorzAlignment.Near));
            Color fore = own.Options.UseForeColor && !own.ForeColor.IsEmpty ? own.ForeColor : panel.Options.UseForeColor && !panel.ForeColor.IsEmpty ? panel.ForeColor : SystemColors.ControlText;
            Font font = own.Options.UseFont ? own.Font : panel.Options.UseFont ? panel.Font : Font;
            DrawText(g, column.GetCaption(), font, textRect, fore, align);
        }

        private static HorzAlignment Alignment(AppearanceObject appearance, HorzAlignment fallback)
        {
            HorzAlignment a = appearance.TextOptions.HAlignment;
            return a == HorzAlignment.Default ? fallback : a;
        }

        private static void DrawText(Graphics g, string text, Font font, Rectangle rect, Color color, HorzAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            if (align == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (align == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(g, text ?? string.Empty, font, rect, color, flags);
        }

        private void PaintCell(Graphics g, Rectangle bounds, int rowHandle, int columnIndex)
        {
            GridColumn column = shown[columnIndex];
            object value = view.GetRowCellValue(rowHandle, column);
            RepositoryItem item = view.GetCellEdit(rowHandle, column);
            string text = view.GetDisplayText(rowHandle, column, value);

            AppearanceObject app = new AppearanceObject();
            AppearanceObject own = column.AppearanceCell;
            if (own.Options.UseBackColor && !own.BackColor.IsEmpty) app.BackColor = own.BackColor;
            if (own.Options.UseForeColor && !own.ForeColor.IsEmpty) app.ForeColor = own.ForeColor;
            if (own.Options.UseFont) app.Font = own.Font;
            HorzAlignment align = Alignment(own, item != null ? Alignment(item.Appearance, HorzAlignment.Default) : HorzAlignment.Default);
            if (align == HorzAlignment.Default)
                align = !(item is RepositoryItemComboBox) && value is decimal || value is double || value is float || value is int || value is long || value is short ? HorzAlignment.Far : HorzAlignment.Near;
            app.TextOptions.HAlignment = align;
            if (view.HasRowStyle) view.RaiseRowStyle(new RowStyleEventArgs(rowHandle, app));

            bool focusedRow = rowHandle == view.FocusedRowHandle;
            bool focusedCell = focusedRow && column == view.FocusedColumn;
            Color back = !app.BackColor.IsEmpty ? app.BackColor : SystemColors.Window;
            // The focused cell and row get these fixed colours; the view's Appearance.FocusedCell
            // and Appearance.FocusedRow, which DevExpress paints them with, are never read here.
            if (focusedCell && view.OptionsSelection.EnableAppearanceFocusedCell && view.FocusRectStyle != DrawFocusRectStyle.RowFocus) back = FocusedCellBack;
            else if (focusedRow && view.OptionsSelection.EnableAppearanceFocusedRow) back = FocusedRowBack;
            app.BackColor = back;
            if (app.ForeColor.IsEmpty) app.ForeColor = SystemColors.WindowText;

            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(g, bounds, app, rowHandle, column, value, text);
            view.RaiseCustomDrawCell(args);
            if (!args.Handled)
            {
                using (Brush b = new SolidBrush(app.BackColor)) g.FillRectangle(b, bounds);
                Rectangle content = Rectangle.Inflate(bounds, -3, 0);
                Font font = app.Options.UseFont ? app.Font : Font;
                if (item is RepositoryItemCheckEdit)
                {
                    Rectangle box = new Rectangle(bounds.Left + (bounds.Width - 13) / 2, bounds.Top + (bounds.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(g, box, (RepositoryItemCheckEdit.IsChecked(value) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                }
                else if (item is RepositoryItemHyperLinkEdit)
                {
                    using (Font link = new Font(font, font.Style | FontStyle.Underline))
                        DrawText(g, args.DisplayText, link, content, ((RepositoryItemHyperLinkEdit)item).LinkColor, app.TextOptions.HAlignment);
                }
                else DrawText(g, args.DisplayText, font, content, app.ForeColor, app.TextOptions.HAlignment);
                // Only the focused row gets the red error mark, since GetColumnError is asked
                // about the column alone; DevExpress also marks cells in other rows whose data
                // source reports errors through IDataErrorInfo.
                if (focusedRow && !string.IsNullOrEmpty(view.GetColumnError(column)))
                {
                    Rectangle mark = new Rectangle(bounds.Right - 12, bounds.Top + (bounds.Height - 9) / 2, 9, 9);
                    g.FillEllipse(Brushes.Red, mark);
                    g.DrawLine(Pens.White, mark.Left + 4, mark.Top + 2, mark.Left + 4, mark.Top + 5);
                    g.DrawLine(Pens.White, mark.Left + 4, mark.Top + 7, mark.Left + 4, mark.Top + 7);
                }
            }
            using (Pen p = new Pen(LineColor))
            {
                if (view.OptionsView.ShowVertLines) g.DrawLine(p, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                if (view.OptionsView.ShowHorzLines) g.DrawLine(p, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (view == null || bandRows == 0 || !ColumnHeadersVisible || Columns.Count == 0) return;
            BandedGridView bv = (BandedGridView)view;
            int x0 = RowHeadersVisible ? RowHeadersWidth : 0;
            Graphics g = e.Graphics;
            g.SetClip(new Rectangle(x0, 0, ClientSize.Width - x0, bandRows * BandRowHeight));
            using (Pen pen = new Pen(LineColor))
            using (Brush back = new SolidBrush(HeaderBack))
            {
                VisitBands(bv.Bands, 0, (band, rect) =>
                {
                    g.FillRectangle(back, rect);
                    g.DrawRectangle(pen, rect.Left, rect.Top, rect.Width - 1, rect.Height - 1);
                    AppearanceObject own = band.AppearanceHeader, panel = bv.Appearance.BandPanel;
                    HorzAlignment align = Alignment(own, Alignment(panel, HorzAlignment.Center));
                    Color fore = own.Options.UseForeColor && !own.ForeColor.IsEmpty ? own.ForeColor : panel.Options.UseForeColor && !panel.ForeColor.IsEmpty ? panel.ForeColor : SystemColors.ControlText;
                    DrawText(g, band.Caption, Font, Rectangle.Inflate(rect, -3, 0), fore, align);
                });
            }
            g.ResetClip();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            CloseEditorQuietly();
            base.OnScroll(e);
            grid.InvalidateFooter();
            Invalidate();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        #endregion

        #region mouse and keys

        private void CloseEditorQuietly()
        {
            if (view != null && view.IsEditing && !view.CloseEditor()) view.HideEditor();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (view != null && view.IsEditing && !view.CloseEditor()) return;
            downOnFocusedCell = false;
            if (view != null && CurrentCell != null)
            {
                HitTestInfo h = HitTest(e.X, e.Y);
                downOnFocusedCell = h.Type == DataGridViewHitTestType.Cell && h.RowIndex == view.FocusedRowHandle
                    && h.ColumnIndex < shown.Count && shown[h.ColumnIndex] == view.FocusedColumn;
            }
            if (!Focused && CanFocus) Focus();
            base.OnMouseDown(e);
            grid.SurfaceMouseDown(this, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            grid.SurfaceMouseUp(this, e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            grid.SurfaceMouseClick(this, e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            grid.SurfaceMouseDoubleClick(this, e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (view == null || e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            GridColumn column = shown[e.ColumnIndex];
            // The cell current since the binding (no CurrentCellChanged) takes the focus it shows.
            if (CurrentCell != null && CurrentCell.ColumnIndex == e.ColumnIndex && view.FocusedColumn == null && column.OptionsColumn.AllowFocus) view.FocusedColumn = column;
            if (view.FocusedRowHandle != e.RowIndex || view.FocusedColumn != column) return;
            // A check box toggles and a link opens at the first click; other editors open on a
            // click in the cell that already had the focus (so a double click stays a double click).
            RepositoryItem item = view.GetCellEdit(e.RowIndex, column);
            // Text-style editors open only on a click in a cell that already had the focus when
            // the button went down; with DevExpress's default EditorShowMode and single selection,
            // the editor opens at the first mouse down in a cell.
            if (!downOnFocusedCell && !(item is RepositoryItemCheckEdit) && !(item is RepositoryItemHyperLinkEdit)) return;
            ActivateCell(e.RowIndex, column);
            view.ClickEditor();
        }

        /// <summary>What a click (or Enter) on the focused cell does: toggles a check box, opens
        /// the cell's editor.</summary>
        private void ActivateCell(int rowHandle, GridColumn column)
        {
            RepositoryItem item = view.GetCellEdit(rowHandle, column);
            if (item is RepositoryItemCheckEdit)
            {
                if (!view.CanEditColumn(column) || column.OptionsColumn.ReadOnly || item.ReadOnly || !view.RaiseShowingEditor()) return;
                object value = !RepositoryItemCheckEdit.IsChecked(view.GetRowCellValue(rowHandle, column));
                view.SetRowCellValue(rowHandle, column, value);
                view.MarkFocusedRowModified();
                return;
            }
            view.ShowEditor();
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (view == null || e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            if (e.Y < bandRows * BandRowHeight) return;
            GridColumn column = shown[e.ColumnIndex];
            // A column whose ColumnEdit is a check box never sorts from its header here, though
            // DevExpress sorts such columns like any other when sorting is allowed.
            if (view.OptionsCustomization.AllowSort && column.OptionsColumn.AllowSort != DefaultBoolean.False && !(column.ColumnEdit is RepositoryItemCheckEdit))
                view.SortBy(column);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (view != null && CurrentCell != null && CurrentCell.ColumnIndex < shown.Count)
            {
                GridColumn column = shown[CurrentCell.ColumnIndex];
                if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Space && column.ColumnEdit is RepositoryItemCheckEdit))
                {
                    ActivateCell(CurrentCell.RowIndex, column);
                    return true;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    if (view.OptionsNavigation.EnterMoveNextColumn) MoveNextCell();
                    else ActivateCell(CurrentCell.RowIndex, column);
                    return true;
                }
            }
            return base.ProcessDataGridViewKey(e);
        }

        private void MoveNextCell()
        {
            if (CurrentCell == null) return;
            int c = CurrentCell.ColumnIndex + 1, r = CurrentCell.RowIndex;
            while (c < shown.Count && !shown[c].OptionsColumn.AllowFocus) c++;
            if (c >= shown.Count)
            {
                c = 0;
                if (r + 1 < RowCount) r++;
            }
            try { CurrentCell = this[c, r]; }
            catch (InvalidOperationException) { }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            grid.SurfaceKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            grid.SurfaceKeyPress(e);
            if (!e.Handled && view != null && !char.IsControl(e.KeyChar) && CurrentCell != null && CurrentCell.ColumnIndex < shown.Count
                && !(shown[CurrentCell.ColumnIndex].ColumnEdit is RepositoryItemCheckEdit))
            {
                view.ShowEditor();
                TextBoxBase box = view.ActiveEditor is TextEdit ? ((TextEdit)view.ActiveEditor).MaskBox : null;
                if (box != null && !box.ReadOnly)
                {
                    box.Text = e.KeyChar.ToString();
                    box.SelectionStart = box.TextLength;
                }
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        #endregion

        #region the cell editor

        internal bool PlaceEditor(Control editor, int rowHandle, GridColumn column)
        {
            int c = shown.IndexOf(column);
            if (c < 0 || rowHandle < 0 || rowHandle >= RowCount) return false;
            Rectangle r = GetCellDisplayRectangle(c, rowHandle, false);
            if (r.Width <= 2 || r.Height <= 2) return false;
            editor.Bounds = new Rectangle(r.Left + 1, r.Top + 1, r.Width - 2, r.Height - 2);
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            Controls.Add(editor);
            editor.Focus();
            return true;
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (view == null) return;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    view.HideEditor();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    if (view.CloseEditor() && view.OptionsNavigation.EnterMoveNextColumn) MoveNextCell();
                    e.Handled = true;
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (sender is TextBoxBase && view.CloseEditor())
                    {
                        view.FocusedRowHandle += e.KeyCode == Keys.Up ? -1 : 1;
                        e.Handled = true;
                    }
                    break;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter and Esc in a one-line cell editor come here as the editor's parent's dialog
            // keys, before (under Mono instead of) its KeyDown.
            if (view != null && view.IsEditing && !view.IsEditorPopupOpen && (keyData == Keys.Enter || keyData == Keys.Escape))
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                OnEditorKeyDown(view.ActiveEditor, e);
                if (e.Handled) return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            Control editor = (Control)sender;
            // The value is posted as the focus leaves (a button's Click, which may read the row,
            // comes next); the editor closes once the focus has settled outside it.
            if (view != null && view.ActiveEditor == editor && !view.IsEditorPopupOpen && !view.PostEditor()) return;
            BeginInvoke(new MethodInvoker(() =>
            {
                if (view != null && view.ActiveEditor == editor && !editor.ContainsFocus && !view.IsEditorPopupOpen)
                    view.CloseEditor();
            }));
        }

        #endregion
    }

    /// <summary>The strip under the rows that shows the columns' summaries.</summary>
    internal sealed class GridFooter : Control
    {
        private readonly GridControl grid;

        public GridFooter(GridControl grid)
        {
            this.grid = grid;
            Height = 24;
            DoubleBuffered = true;
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Brush b = new SolidBrush(Color.FromArgb(235, 236, 239))) g.FillRectangle(b, ClientRectangle);
            g.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            GridView view = grid.MainView as GridView;
            GridSurface surface = grid.Surface;
            if (view == null) return;
            for (int i = 0; i < surface.ShownColumns.Count && i < surface.Columns.Count; i++)
            {
                GridColumn column = surface.ShownColumns[i];
                string text = view.GetSummaryText(column);
                if (string.IsNullOrEmpty(text)) continue;
                Rectangle r = new Rectangle(surface.ColumnLeft(i) + 1, 3, surface.Columns[i].Width - 2, Height - 6);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(r, -3, 0), SystemColors.ControlText,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            grid.SurfaceMouseDown(this, e);
        }
    }
}
