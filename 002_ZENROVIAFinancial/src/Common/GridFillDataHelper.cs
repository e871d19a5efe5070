/*
 * Builds DataTables to back DevExpress GridViews. The data is either sample values, typed by each
 * column's editor and alignment, or a sheet read from a workbook under the application's
 * UpLoadFiles folder. A sheet's first column can also fill an ImageComboBoxEdit. Sample columns
 * take each GridColumn's Name, and the column's FieldName is set to match, so the returned table
 * binds straight to the view. GetGridViewSelectedData later reads back rows whose check column
 * holds true, and CopyDataRow appends a copy of a table's first row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// GridView填充数据帮助类
    /// </summary>
    public class GridFillDataHelper
    {
        /// <summary>
        /// 生成随机数据并展示到GridView
        /// </summary>
        /// <param name="pGridView">视图信息</param>
        /// <returns></returns>
        public static DataTable FillData(GridView pGridView)
        {
            string allData = "abcswertuyioplkjhgbcm";
            DataTable returnTable = new DataTable();
            pGridView.OptionsCustomization.AllowRowSizing = false;
            // A check-edit editor gives a bool column and any other editor a string column.
            // Columns with no editor give string when left-aligned and int otherwise, and are made
            // read-only.
            foreach (GridColumn c in pGridView.Columns)
            {
                if (c.ColumnEdit != null)
                {
                    if (c.ColumnEdit is RepositoryItemCheckEdit)
                    {
                        c.OptionsColumn.ShowCaption = false;
                        returnTable.Columns.Add(c.Name, typeof(bool));
                    }
                    else
                    {
                        returnTable.Columns.Add(c.Name, typeof(string));
                    }
                }
                else
                {
                    if (c.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Near)//数字字符靠近单元格左侧显示
                    {
                        returnTable.Columns.Add(c.Name, typeof(string));
                    }
                    else
                    {
                        returnTable.Columns.Add(c.Name, typeof(int));
                    }
                    c.OptionsColumn.AllowEdit = false;
                }
                // FieldName mirrors Name so that binding the returned table maps each table column
                // onto its grid column.
                c.FieldName = c.Name;
            }
            for (int i = 0; i < 6; i++)
            {
                DataRow dr = returnTable.NewRow();
                // Starts at index 1, so the first column is never filled and stays DBNull in every
                // row.
                for (int j = 1; j < returnTable.Columns.Count; j++)
                {
                    if (returnTable.Columns[j].DataType.ToString() == "System.Boolean")
                    {
                        returnTable.Columns[j].Caption = "";
                        dr[j] = false;
                    }
                    else if (returnTable.Columns[j].DataType.ToString() == "System.Int32")
                    {
                        // The seed is i*j*10, so the numbers repeat between runs. For example, row
                        // 2, column 3 seeds 60. In row 0 every int column uses seed 0 and gets the
                        // same number.
                        dr[j] = new System.Random(i * j * 10).Next(0, 1000);
                    }
                    else
                    {
                        // dataLength is 0..20. The substring length is dataLength-5 when
                        // dataLength is above 5, else dataLength+5, and the start is 0..4. For
                        // example, dataLength 12 with start 3 takes 7 letters ending before index
                        // 10. Seeding from DateTime ticks makes the text vary between runs.
                        int dataLength = new Random((int)DateTime.Now.Ticks + j).Next(allData.Length);
                        dr[j] = allData.Substring(new Random((int)DateTime.Now.Ticks + i * j * 5 + 1).Next(5), dataLength > 5 ? dataLength - 5 : dataLength + 5);
                    }
                }
                returnTable.Rows.Add(dr);
            }
            return returnTable;
        }

        /// <summary>
        /// 查询出数据并展示到GridView
        /// </summary>
        /// <param name="pGridView">视图信息</param>
        /// <returns></returns>
        public static DataTable FillData(GridView pGridView, string pDataFileName, string pSheetName)
        {
            // The path is the application base directory, then UpLoadFiles\, then the given file
            // name.
            DataTable returnTable = ZENROVIA.Comm.ExcelHelper.ReadExcelToTable(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "UpLoadFiles\\" + pDataFileName, pSheetName);
            pGridView.OptionsCustomization.AllowRowSizing = false;
            // Matches by position: the i-th table column names the i-th grid column. Any exception
            // is swallowed, for example when the table has more columns than the view, and the
            // loop goes on.
            for (int i = 0; i < returnTable.Columns.Count; i++)
            {
                try
                {
                    pGridView.Columns[i].FieldName = returnTable.Columns[i].ColumnName;
                }
                catch { }
            }
            return returnTable;
        }
        public static void FillData(ImageComboBoxEdit pImgcbo, string pDataFileName, string pSheetName)
        {
            DataTable dataTable = ZENROVIA.Comm.ExcelHelper.ReadExcelToTable(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "UpLoadFiles\\" + pDataFileName, pSheetName);
            // If the control is null or the sheet has no rows, the combo is left untouched.
            if (pImgcbo != null && dataTable != null && dataTable.Rows.Count > 0)
            {
                pImgcbo.Properties.Items.Clear();
                pImgcbo.Properties.NullText = string.Empty;
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    // Only the first cell of each row becomes an item value.
                    ImageComboBoxItem item = new ImageComboBoxItem(dataTable.Rows[j][0]);
                    pImgcbo.Properties.Items.Add(item);
                }
                // Selects the first item, which exists because at least one row was added.
                pImgcbo.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// 根据DevExpress.XtraGrid.Views.Grid.GridView获取选中行的数据集
        /// </summary>
        /// <param name="pGridView"></param>
        /// <returns></returns>
        public static List<DataRow> GetGridViewSelectedData(GridView pGridView)
        {
            List<DataRow> dataRow = new List<DataRow>();
            // Falls back to the first column when no column uses a check-edit editor.
            GridColumn checkColumn = pGridView.Columns[0];
            foreach (GridColumn c in pGridView.Columns)
            {
                if (c.ColumnEdit is RepositoryItemCheckEdit)
                {
                    checkColumn = c;
                    break;
                }
            }
            // PostEditor commits the value of an open cell editor, so a checkbox that was just
            // clicked is counted.
            pGridView.PostEditor();
            for (int j = 0; j < pGridView.RowCount; j++)
            {

                object obj = pGridView.GetRowCellValue(j, checkColumn);

                // Only a boxed true matches, so null, DBNull and false rows are skipped.
                if (true.Equals(obj))
                {
                    DataRow dr = pGridView.GetDataRow(j);
                    dataRow.Add(dr);
                }
            }
            return dataRow;

        }
        /// <summary>
        /// 拷贝复制首行
        /// </summary>
        /// <param name="pSrcTable"></param>
        public static void CopyDataRow(ref DataTable pSrcTable)
        {
            if (pSrcTable != null && pSrcTable.Rows.Count > 0)
            {
                // Copies only while the first row is Unchanged. The copy is added as a new row and
                // the first row keeps its state, so each further call appends another copy.
                if (pSrcTable.Rows[0].RowState == DataRowState.Unchanged)
                {
                    DataRow dr = pSrcTable.NewRow();
                    for (int c = 0; c < pSrcTable.Columns.Count; c++)
                    {
                        dr[c] = pSrcTable.Rows[0][c];
                    }
                    pSrcTable.Rows.Add(dr);
                }
            }
        }
    }
}
