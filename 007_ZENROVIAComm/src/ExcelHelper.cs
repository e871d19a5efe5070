/*
 * Loads a whole workbook with NPOI, takes one named sheet, and returns its cells as text in a
 * DataTable. A first pass over the rows finds the widest row and sets the column count. A second
 * pass copies each row cell by cell through GetCellText, which turns each cell type into text or
 * null.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;

namespace ZENROVIA.Comm
{
    /// <summary>
    /// Excel 读取（xls、xlsx）
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 把工作表读成 DataTable：第一行不作表头，所有行都是数据行；列按位置取名 F1、F2……；
        /// 单元格取其显示的值（文字），空单元格为 DBNull。
        /// </summary>
        /// <param name="pFileName">Excel 文件</param>
        /// <param name="pSheetName">工作表名称</param>
        public static DataTable ReadExcelToTable(string pFileName, string pSheetName)
        {
            IWorkbook workbook;
            // FileShare.ReadWrite lets the file be read while another program has it open.
            // WorkbookFactory picks the xls or xlsx format from the content, and the stream is
            // closed once the workbook is fully loaded.
            using (FileStream stream = new FileStream(pFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheet(pSheetName);
            if (sheet == null)
            {
                throw new ArgumentException(string.Format("Excel 文件中没有工作表“{0}”。", pSheetName));
            }

            int columnCount = 0;
            // LastCellNum is one past the last cell index, so the widest row's value equals the
            // column count. For example, a row with cells in columns A to D gives 4.
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.LastCellNum > columnCount)
                {
                    columnCount = row.LastCellNum;
                }
            }

            DataTable table = new DataTable(pSheetName);
            for (int j = 0; j < columnCount; j++)
            {
                table.Columns.Add("F" + (j + 1), typeof(string));
            }
            // A sheet with no cells gives a table with no columns and no rows.
            if (columnCount == 0)
            {
                return table;
            }

            // Rows start at FirstRowNum, so blank rows above the first used row are left out.
            // Missing rows in between still add an all-DBNull row, which keeps later rows in sheet
            // order.
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                DataRow dataRow = table.NewRow();
                if (row != null)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        string value = GetCellText(row.GetCell(j));
                        dataRow[j] = value == null ? (object)DBNull.Value : value;
                    }
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        private static string GetCellText(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }
            // Formula cells are read from their cached result, so the value is the one the file
            // last saved; nothing is recalculated.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String:
                    string text = cell.StringCellValue;
                    // Empty text becomes null, and therefore DBNull in the table, the same as a
                    // missing cell.
                    return string.IsNullOrEmpty(text) ? null : text;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        // Date-formatted numbers are returned as date text in the current culture,
                        // so the text depends on the machine's regional settings.
                        return cell.DateCellValue.ToString(CultureInfo.CurrentCulture);
                    }
                    return cell.NumericCellValue.ToString(CultureInfo.CurrentCulture);
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();
                default:
                    // Blank cells, error cells and any other type give null.
                    return null;
            }
        }
    }
}
