// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid): a grid view's export to an
// Excel 97-2003 workbook through NPOI, written for this project's calls: band headers (merged), column
// captions, the shown rows as they are shown, and the footer summaries when the footer is on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Writes the view's visible columns to a one-sheet .xls file. Band captions come first, one
    /// row per band level and merged over their columns. Column captions follow when headers show.
    /// Then each row gets its shown text, with numbers stored as numbers under native format and
    /// check cells as booleans. A summary row ends the sheet when the footer shows and a column has
    /// a summary. CloseEditor runs first, so a pending edit reaches the rows.
    /// </summary>
    internal static class GridExporter
    {
        internal static void Export(GridView view, string filePath, XlsExportOptions options)
        {
            view.CloseEditor();
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            sheet.DisplayGridlines = options.ShowGridLines;

            ICellStyle header = book.CreateCellStyle();
            header.Alignment = HorizontalAlignment.Center;
            header.VerticalAlignment = VerticalAlignment.Center;
            header.BorderBottom = header.BorderTop = header.BorderLeft = header.BorderRight = BorderStyle.Thin;
            header.WrapText = true;
            IFont bold = book.CreateFont();
            bold.Boldweight = (short)FontBoldWeight.Bold;
            header.SetFont(bold);
            ICellStyle body = book.CreateCellStyle();
            body.BorderBottom = body.BorderTop = body.BorderLeft = body.BorderRight = BorderStyle.Thin;

            List<GridColumn> columns = view.VisibleColumns.ToList();
            int row = 0;

            BandedGridView banded = view as BandedGridView;
            if (banded != null && banded.OptionsView.ShowBands && banded.Bands.Count > 0)
            {
                int depth = BandDepth(banded.Bands);
                for (int i = 0; i < depth; i++) CreateRow(sheet, i, columns.Count, header);
                WriteBands(sheet, banded.Bands, columns, 0, depth);
                row = depth;
            }

            if (view.OptionsView.ShowColumnHeaders)
            {
                IRow r = CreateRow(sheet, row, columns.Count, header);
                for (int c = 0; c < columns.Count; c++)
                    r.GetCell(c).SetCellValue(columns[c].OptionsColumn.ShowCaption ? columns[c].GetCaption() : string.Empty);
                row++;
            }

            for (int h = 0; h < view.RowCount; h++, row++)
            {
                IRow r = sheet.CreateRow(row);
                for (int c = 0; c < columns.Count; c++)
                {
                    ICell cell = r.CreateCell(c);
                    cell.CellStyle = body;
                    GridColumn column = columns[c];
                    object value = view.GetRowCellValue(h, column);
                    string text = view.GetRowCellDisplayText(h, column);
                    if (view.GetCellEdit(h, column) is RepositoryItemCheckEdit)
                    {
                        cell.SetCellValue(RepositoryItemCheckEdit.IsChecked(value));
                        continue;
                    }
                    double number;
                    if (options.UseNativeFormat && IsNumber(value)
                        && double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                        cell.SetCellValue(number);
                    else
                        cell.SetCellValue(text);
                }
            }

            if (view.OptionsView.ShowFooter && columns.Any(c => c.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None))
            {
                IRow r = CreateRow(sheet, row, columns.Count, body);
                for (int c = 0; c < columns.Count; c++)
                    r.GetCell(c).SetCellValue(view.GetSummaryText(columns[c]));
            }

            // Widths are in 1/256 of a character, at 7 pixels per character and capped at 255
            // characters; a 75-pixel column gives 75 * 256 / 7 = 2742.
            for (int c = 0; c < columns.Count; c++)
                sheet.SetColumnWidth(c, Math.Min(255 * 256, Math.Max(columns[c].Width, 20) * 256 / 7));

            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        private static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte;
        }

        private static IRow CreateRow(ISheet sheet, int index, int cells, ICellStyle style)
        {
            IRow r = sheet.CreateRow(index);
            for (int c = 0; c < cells; c++) r.CreateCell(c).CellStyle = style;
            return r;
        }

        private static int BandDepth(GridBandCollection bands)
        {
            int depth = 0;
            foreach (GridBand b in bands)
                if (b != null && b.Visible) depth = Math.Max(depth, b.RowCount + BandDepth(b.Children));
            return depth;
        }

        /// <summary>Writes each visible band's caption over the columns under it, merged across them
        /// (and down to the column row for a band without children).</summary>
        private static void WriteBands(ISheet sheet, GridBandCollection bands, List<GridColumn> columns, int level, int depth)
        {
            foreach (GridBand band in bands)
            {
                if (band == null || !band.Visible) continue;
                List<int> idx = BandedGridView.LeafBands(new[] { band })
                    .SelectMany(b => b.Columns.Cast<GridColumn>())
                    .Select(c => columns.IndexOf(c)).Where(i => i >= 0).ToList();
                if (idx.Count == 0) continue;
                int first = idx.Min(), last = idx.Max();
                bool leaf = band.Children.Count == 0;
                int lastRow = leaf ? depth - 1 : level + band.RowCount - 1;
                sheet.GetRow(level).GetCell(first).SetCellValue(band.Caption);
                if (last > first || lastRow > level)
                    sheet.AddMergedRegion(new CellRangeAddress(level, lastRow, first, last));
                if (!leaf) WriteBands(sheet, band.Children, columns, level + band.RowCount, depth);
            }
        }
    }
}
