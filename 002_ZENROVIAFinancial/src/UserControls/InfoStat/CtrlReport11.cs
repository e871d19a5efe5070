/*
 * Shows a statistics table for one type, year and period in a spreadsheet and lets the user export
 * it to Excel. On load the control queries the business layer with the current purchase unit's
 * region, adds a row-number column and a per-row total, binds the table to the sheet, then writes
 * the multi-row header, cell types, widths and grid borders over the bound sheet. The export
 * button saves the sheet, with its custom headers, to a file the user picks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using FarPoint.Excel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    [ToolboxItem(false)]
	public partial class CtrlReport11 : UserControl
    {
        /// <summary>
        /// These three are set only by the three-argument constructor and passed unchanged to the
        /// query; with the parameterless constructor they stay 0.
        /// </summary>
        private int type;
        private int year;
        private int period;

        public CtrlReport11()
        {
            InitializeComponent();
        }
        #region  初始化信息
        public CtrlReport11(int type, int year, int period)
        {
            InitializeComponent();
            this.type = type;
            this.year = year;
            this.period = period;
        }
        
        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The group caption takes the control's Text, and btnExport_Click reads that caption
            // to suggest the export file name.
            gpcPurSearchCondition.Text = this.Text;
            BindData();
            // Styling runs after binding, so the header texts and cell types land on the bound
            // sheet and the border loop covers the row count that binding set.
            SetSheetStyle();
            base.OnLoad(e);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            DataTable dt = null;
            String Region = SysParam.CurrentPurchaseUnit.Region;
            // Without a region the method returns before querying, so the sheet keeps its designer
            // layout of 31 rows.
            if (Region == string.Empty || Region == null)
            {
                return;
            }

            StaPurSupplierComplaintsBll StaPurSupplierComplaintsBll = new StaPurSupplierComplaintsBll();
            dt = StaPurSupplierComplaintsBll.SelectStaPurSupplierComplaintsByCurrentGrade(this.type, this.year, this.period, Region);

            // A null table is likewise left unbound.
            if (null != dt)
            {
                DataColumn column = dt.Columns.Add("行");
                // Inserting at ordinal 5 shifts every query column from 5 onward one place right,
                // so the query's columns 5 to 8 become the 6 to 9 that the total below reads.
                column.SetOrdinal(5);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Row numbers start at 1, so the third row gets 3.
                    dt.Rows[i]["行"] = i + 1;

                }
                // Added last so it lands at column 10 under the 总计 header, and filled with the
                // sum of the four level columns 6 to 9 (e.g. 2, 3, 0, 1 gives 6), because binding
                // replaces the designer's SUM formula on column 10.
                DataColumn columnTotal = dt.Columns.Add("合计", typeof(decimal));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    decimal sum = 0;
                    for (int c = 6; c <= 9; c++)
                    {
                        // DBNull values are skipped, so a missing level counts as zero in the
                        // total.
                        if (dt.Rows[i][c] != DBNull.Value)
                        {
                            sum += Convert.ToDecimal(dt.Rows[i][c]);
                        }
                    }
                    dt.Rows[i][columnTotal] = sum;
                }
                // 加载数据
                fpSpread.Sheets[0].Rows.Count = dt.Rows.Count;
                // The sheet's row count is set to the table's row count just before binding, so
                // the sheet has exactly one row per data row.
                fpSpread.DataSource = dt;
            }

        }
        /// <summary>
        /// 设置样式
        /// </summary>
        private void SetSheetStyle()
        {
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].HorizontalAlignment = CellHorizontalAlignment.Right;
            // Header rows 0 and 1 span columns 0 to 9 and are right-aligned, leaving column 10
            // outside the span.
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].ColumnSpan = 10;
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].Text = "采购11表";
            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].ColumnSpan = 10;
            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].Text = "计量单位：次";
            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].HorizontalAlignment = CellHorizontalAlignment.Right;
            // The category header covers columns 0 to 4 over header rows 2 and 3, and column 5
            // spans both rows too; columns 6 to 10 have a name in row 2 and a column number 1 to 5
            // in row 3.
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].ColumnSpan = 5;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].RowSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].Text = "项目分类";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 5].RowSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 5].Text = "行";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 6].Text = "中央级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 7].Text = "省级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 8].Text = "地(市)级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 9].Text = "县(区)级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 10].Text = "总计";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 6].Text = "1";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 7].Text = "2";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 8].Text = "3";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 9].Text = "4";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 10].Text = "5";

            TextCellType textType = new TextCellType();
            textType.Multiline = true;
            fpSpread.Sheets[0].Columns[0].CellType = textType;

            // One instance is shared by columns 6 to 10, so any later change to numType affects
            // all five; zero decimals shows whole counts.
            NumberCellType numType = new NumberCellType();
            numType.DecimalPlaces = 0;
            numType.FixedPoint = false;
            fpSpread.Sheets[0].Columns[6].CellType = numType;
            fpSpread.Sheets[0].Columns[7].CellType = numType;
            fpSpread.Sheets[0].Columns[8].CellType = numType;
            fpSpread.Sheets[0].Columns[9].CellType = numType;
            fpSpread.Sheets[0].Columns[10].CellType = numType;

            fpSpread.Sheets[0].Columns[1].Width = 110f;
            fpSpread.Sheets[0].Columns[2].Width = 60f;
            fpSpread.Sheets[0].Columns[3].Width = 60f;
            fpSpread.Sheets[0].Columns[4].Width = 110f;
            fpSpread.Sheets[0].Columns[5].Width = 40f;
            fpSpread.Sheets[0].Columns[6].Width = 80f;
            fpSpread.Sheets[0].Columns[7].Width = 80f;
            fpSpread.Sheets[0].Columns[8].Width = 80f;
            fpSpread.Sheets[0].Columns[9].Width = 80f;
            fpSpread.Sheets[0].Columns[10].Width = 80f;

            for (int Col = 0; Col < fpSpread.Sheets[0].ColumnCount; Col++)
            {
                for (int Row = 0; Row < fpSpread.Sheets[0].ColumnHeader.RowCount; Row++)
                {
                    // Every cell draws its right and bottom edges, column 0 adds the left edge and
                    // header row 0 the top edge, so the grid is closed with each inner line drawn
                    // once.
                    fpSpread.Sheets[0].ColumnHeader.Cells[Row, Col].Border = new FarPoint.Win.LineBorder(Color.Black, 1, Col == 0, Row == 0, true, true);
                }
                for (int Row = 0; Row < fpSpread.Sheets[0].RowCount; Row++)
                {
                    // Data cells never draw a top edge; the bottom edge of the last header row
                    // closes the boundary.
                    fpSpread.Sheets[0].Cells[Row, Col].Border = new FarPoint.Win.LineBorder(Color.Black, 1, Col == 0, false, true, true);
                }
            }
        }
        #endregion
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // 打开文件保存对话框
            SaveFileDialog saveExcelFileDialog = GridViewHelper.GetExportFileDialog(this.gpcPurSearchCondition.Text);
            // Cancelling the dialog leaves without writing anything.
            if (saveExcelFileDialog.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                string directoryName = Path.GetDirectoryName(saveExcelFileDialog.FileName);
                if (!Directory.Exists(directoryName))
                { Directory.CreateDirectory(directoryName); }
            }
            catch (Exception ex)
            {
                // A directory failure is reported and stops the export before any save is tried.
                SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex.Message);
                return;
            }
            try
            {
                // SaveCustomColumnHeaders writes the four header rows built in SetSheetStyle to
                // the file along with the data.
                this.fpSpread.SaveExcel(saveExcelFileDialog.FileName, FarPoint.Excel.ExcelSaveFlags.SaveCustomColumnHeaders | FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered);
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);
                return;
            }
            // Reached only when both the directory step and the save succeeded.
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }
    }
}
