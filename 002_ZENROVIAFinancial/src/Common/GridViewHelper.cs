/*
 * Static helpers for DevExpress grids: binding grid columns to DataTable fields, turning off the
 * input method editor while a grid text editor has focus, building a save dialog for Excel files,
 * and exporting a grid to Excel. Export either calls the grid's own xls export or drives Excel
 * through Office interop. On the interop path, band headers are written first by a recursive walk
 * of the band tree, which returns how many sheet rows they use. Cell values are then written below
 * that offset, column by column, merging runs of equal display text where a column allows merging.
 * One shared helper turns zero-based column indices into Excel column letters.
 */
using System;
using System.Data;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace ZENROVIA.Financial.Common
{
    public static class GridViewHelper
    {
        /// <summary>
        /// 设置列字段名称
        /// </summary>
        /// <param name="pGridView">DevExpress.XtraGrid.Views.Grid.GridView</param>
        /// <param name="pTb"></param>
        public static void SetColFildName(GridView pGridView, System.Data.DataTable pTb)
        {
            // Each column's FieldName becomes its control Name, so data binds only when the
            // DataTable has columns with those same names. pTb is changed in place only when a
            // check-edit column needs the _chk field.
            for (int i = 0; i < pGridView.Columns.Count; i++)
            {
                // Every check-edit column is bound to the same field name, so the "_chk" column is
                // added to the table only once.
                if (pGridView.Columns[i].ColumnEdit != null && pGridView.Columns[i].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                {
                    if (!pTb.Columns.Contains("_chk"))
                        pTb.Columns.Add(new System.Data.DataColumn("_chk", typeof(System.Boolean)));
                    pGridView.Columns[i].FieldName = "_chk";
                }
                else
                    pGridView.Columns[i].FieldName = pGridView.Columns[i].Name;
            }
        }

        /// <summary>
        /// Passing true to Obsolete makes any call a compile-time error. The body would bind every
        /// column by Name and would not add a _chk column for check editors.
        /// </summary>
        [Obsolete("禁止使用！", true)]
        public static void SetColFildName(DevExpress.XtraGrid.Views.Grid.GridView pGridView)
        {
            for (int i = 0; i < pGridView.Columns.Count; i++)
            {
                pGridView.Columns[i].FieldName = pGridView.Columns[i].Name;
            }
        }

        /// <summary>
        /// 解决富文本输入框输入中文输入法兼容问题
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="gdc"></param>
        public static void DisableEditingIme(this RepositoryItemTextEdit txt, GridControl gdc)
        {
            // The handlers below act on gdc, so the editor must be registered in that control's
            // repository. Otherwise ArgumentOutOfRangeException is thrown before any handler is
            // attached.
            if (!gdc.RepositoryItems.Contains(txt))
            {
                throw new ArgumentOutOfRangeException("编辑控件不属于指定的 GridControl。");
            }

            // While the editor has focus, the grid control's IME is disabled; on leaving, it is
            // set back to NoControl. Each call adds another pair of handlers.
            txt.Enter += (s, e) => gdc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txt.Leave += (s, e) => gdc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        }

        #region 导出文件对话框

        /// <summary>
        /// Builds the dialog without showing it. The caller shows it and, since SaveFileDialog is
        /// disposable, disposes it. AddExtension with DefaultExt .xls appends .xls when the typed
        /// name has no extension.
        /// </summary>
        public static System.Windows.Forms.SaveFileDialog GetExportFileDialog(string defaultFilename)
        {
            return new System.Windows.Forms.SaveFileDialog
            {
                AddExtension = true,
                DefaultExt = ".xls",
                Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx",
                FilterIndex = 0,
                Title = "导出到 Excel",
                FileName = defaultFilename,
                RestoreDirectory = true
            };
        }
        #endregion

        #region 导出支持多表头格式

        public static void ExportToExcel(this GridView gvw, string filePath, bool custom)
        {
            // The standard DevExpress export is used unless custom is true, which takes the
            // Excel automation path with band headers and merged cells.
            if (!custom)
            {
                gvw.ExportToXls(filePath);
            }
            else
            {
                GridViewExportToXls(gvw, filePath);
            }
        }

        private static void GridViewExportToXls(GridView gvw, string filePath)
        {
            Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            // Excel runs hidden with alerts off, so SaveAs replaces an existing file at filePath
            // without a prompt.
            excel.Visible = false;
            excel.AlertBeforeOverwriting = false;
            excel.DisplayAlerts = false;

            Microsoft.Office.Interop.Excel.Workbooks workBooks = excel.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook workBook = workBooks.Add(System.Reflection.Missing.Value);
            Microsoft.Office.Interop.Excel.Worksheet sheet = workBook.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
            Microsoft.Office.Interop.Excel.Range range = sheet.get_Range("A1", System.Reflection.Missing.Value);

            // Number of sheet rows taken by band headers; cell data starts on the row after it.
            int rowCount = 0;

            // Only a banded view with bands shown gets header rows. A plain GridView is exported
            // as data rows from row 1, with no column captions.
            if (gvw is BandedGridView)
            {
                BandedGridView bdgvw = gvw as BandedGridView;
                if (bdgvw.Bands.Count > 0 && bdgvw.OptionsView.ShowBands)
                {
                    rowCount += ExportGridBands(sheet, bdgvw);
                }
            }

            // ExportGridCells reads row 0 before its loop, so it is called only when the view has
            // rows.
            if (gvw.RowCount > 0)
            {
                ExportGridCells(sheet, gvw, rowCount);
            }

            // Excel column indices are 1-based, so 1 through Columns.Count covers the same columns
            // that the cell export wrote from A onward.
            for (int i = 1; i <= gvw.Columns.Count; i++)
            {
                ((Microsoft.Office.Interop.Excel.Range)sheet.Columns[i, System.Reflection.Missing.Value]).AutoFit();
            }

            // The format is fixed to xlWorkbookNormal; the extension in filePath does not change
            // it.
            workBook.SaveAs(filePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlUserResolution,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value);

            // Excel is closed and quit once the file is saved; its objects here are the Excel
            // stand-in's, not COM objects, so there are no COM references to release.
            workBooks.Close();
            excel.Quit();
            System.GC.Collect();
        }

        private static int ExportGridBands(Microsoft.Office.Interop.Excel.Worksheet sheet, BandedGridView bdgvw)
        {
            // The top-level walk starts at sheet row offset 0 and zero-based band column 0.
            return ExportGridBands(sheet, bdgvw.Bands, 0, 0);
        }

        private static int ExportGridBands(Microsoft.Office.Interop.Excel.Worksheet sheet, GridBandCollection bandCollection, int rowIndex, int colIndex)
        {
            // maxBandRow tracks the tallest band at this level. maxRow tracks the deepest row
            // reached by any child level. lastBandCol is the zero-based sheet column where the
            // next sibling band starts.
            int maxBandRow = 1;
            int maxRow = rowIndex;
            int lastBandCol = colIndex;

            foreach (GridBand band in bandCollection)
            {
                // Hidden bands are skipped and take no columns, so the next visible sibling starts
                // where the hidden one would have.
                if (band == null || !band.Visible)
                {
                    continue;
                }

                // A band spans as many sheet columns as its leaf columns, and RowCount rows
                // starting just below rowIndex.
                int bandWidth = GetBandWidth(band);

                // Example: at rowIndex 0 and lastBandCol 2, a band with RowCount 1 and width 3
                // merges C1:E1 and writes its caption there.
                Microsoft.Office.Interop.Excel.Range currentRange = sheet.get_Range(sheet.Cells[rowIndex + 1, GetExcelColumnIndex(lastBandCol)],
                    sheet.Cells[rowIndex + band.RowCount, GetExcelColumnIndex(lastBandCol + bandWidth - 1)]);
                currentRange.Merge(System.Reflection.Missing.Value);
                SetBandRangeStyle(band, currentRange);
                currentRange.Value2 = band.Caption;
                maxBandRow = Math.Max(maxBandRow, band.RowCount);

                if (band.Children != null && band.Children.Count > 0)
                {
                    // Children are laid out from the row below this band, starting at this band's
                    // first column. Example: a top band with RowCount 1 over leaf children with
                    // RowCount 1 gets 2 back from the child level, so maxRow becomes 2 and data
                    // starts on row 3.
                    maxRow = Math.Max(maxRow, Math.Max(ExportGridBands(sheet, band.Children, rowIndex + band.RowCount, lastBandCol),
                        rowIndex + maxBandRow));
                }

                lastBandCol += bandWidth;
            }

            // Returns the number of sheet rows used by the headers, which becomes the first data
            // row offset. A level with no children returns the row below its tallest band.
            return Math.Max(maxRow, rowIndex + maxBandRow);
        }

        private static void SetBandRangeStyle(GridBand band, Microsoft.Office.Interop.Excel.Range currentRange)
        {
            // A band's own header alignment takes precedence. Default falls back to the view's
            // band panel alignment, and if that is also Default the switches choose left and top.
            HorzAlignment hAlign = band.AppearanceHeader.TextOptions.HAlignment;
            if (hAlign == HorzAlignment.Default)
            {
                hAlign = band.View.Appearance.BandPanel.TextOptions.HAlignment;
            }

            switch (hAlign)
            {
                case HorzAlignment.Center:
                    currentRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    break;
                case HorzAlignment.Far:
                    currentRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    break;
                default:
                    currentRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    break;
            }

            VertAlignment vAlign = band.AppearanceHeader.TextOptions.VAlignment;
            if (vAlign == VertAlignment.Default)
            {
                vAlign = band.View.Appearance.BandPanel.TextOptions.VAlignment;
            }

            switch (vAlign)
            {
                case VertAlignment.Bottom:
                    currentRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignBottom;
                    break;
                case VertAlignment.Center:
                    currentRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    break;
                default:
                    currentRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;
                    break;
            }
            // Line style 1 is the continuous style, which borders the merged header.
            currentRange.Borders.LineStyle = 1;
        }

        private static int GetBandWidth(GridBand band)
        {
            int width = 0;

            // A leaf band counts its columns, or 1 when it has none so that it still takes a cell.
            // A parent sums its children's widths; children with 2 and 3 columns give 5.
            if (band.Children == null || band.Children.Count == 0)
            {
                if (band.Columns.Count > 0)
                {
                    width = band.Columns.Count;
                }
                else
                {
                    width = 1;
                }
            }
            else
            {
                foreach (GridBand child in band.Children)
                {
                    width += GetBandWidth(child);
                }
            }

            return width;
        }

        private static void ExportGridCells(Microsoft.Office.Interop.Excel.Worksheet sheet, GridView bdgvw, int firstRow)
        {
            // Columns are written in the order of the view's Columns collection, column i into
            // sheet column letter i.
            for (int i = 0; i < bdgvw.Columns.Count; i++)
            {
                GridColumn column = bdgvw.Columns[i];

                string columnIndex = GetExcelColumnIndex(i);

                // Display text is used, so values are written and compared as formatted strings.
                // oldValue holds the value still waiting to be written, and lastRow the last sheet
                // row already filled.
                string oldValue = bdgvw.GetRowCellDisplayText(0, column);

                int lastRow = firstRow;

                for (int j = 1; j < bdgvw.RowCount; j++)
                {
                    string newValue = bdgvw.GetRowCellDisplayText(j, column);

                    if (bdgvw.Columns[i].OptionsColumn.AllowMerge == DefaultBoolean.True)
                    {
                        #region 合并
                        // A run of equal text is written only when the text changes. Example: with
                        // firstRow 2 and values A, A, B, the step j = 2 merges rows 3 to 4 with A
                        // and leaves B pending for the final write.
                        if (newValue != oldValue)
                        {
                            Microsoft.Office.Interop.Excel.Range currentRange = sheet.get_Range(sheet.Cells[lastRow + 1, columnIndex],
                                sheet.Cells[firstRow + j, columnIndex]);
                            currentRange.Merge(System.Reflection.Missing.Value);
                            currentRange.Borders.LineStyle = 1;
                            currentRange.Value2 = oldValue;
                            oldValue = newValue;
                            lastRow = firstRow + j;
                        }
                        #endregion
                    }
                    else
                    {
                        #region 不合并
                        // Without merging, each row is written one step late: at step j, the
                        // previous row's value goes to row lastRow + 1, which equals firstRow + j.
                        Microsoft.Office.Interop.Excel.Range currentRange = sheet.get_Range(sheet.Cells[lastRow + 1, columnIndex],
                                sheet.Cells[lastRow + 1, columnIndex]);
                        currentRange.Borders.LineStyle = 1;
                        currentRange.Value2 = oldValue;
                        oldValue = newValue;
                        lastRow = firstRow + j;
                        #endregion
                    }
                }

                // Writes the value of the last pending run, covering rows lastRow + 1 through
                // firstRow + RowCount. When RowCount is 1, this is the only write.
                Microsoft.Office.Interop.Excel.Range range = sheet.get_Range(sheet.Cells[lastRow + 1, GetExcelColumnIndex(i)],
                    sheet.Cells[firstRow + bdgvw.RowCount, GetExcelColumnIndex(i)]);
                range.Merge(System.Reflection.Missing.Value);
                range.Borders.LineStyle = 1;
                range.Value2 = oldValue;
            }
        }

        /// <summary>
        /// 获取指定索引值对应到 Excel 中的列索引（字母）。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private static string GetExcelColumnIndex(int index)
        {
            // Zero-based index to letters: 0 gives A, 25 gives Z, 26 gives AA and 52 gives BA.
            // count picks the first letter once the index passes Z.
            int offset = 26;
            int realIndex = index % offset;
            int count = index / offset;
            string word = ((char)(65 + realIndex)).ToString();
            if (count > 0)
            {
                word = ((char)(65 + count - 1)).ToString() + ((char)(65 + realIndex)).ToString();
            }
            return word;
        }

        /// <summary>
        /// Both arguments are zero-based: row 0 and col 0 give A1.
        /// </summary>
        private static string GetExcelCellIndex(int row, int col)
        {
            string colIndex = GetExcelColumnIndex(col);
            return string.Format("{0}{1}", colIndex, row + 1);
        }

        #endregion
    }
}
