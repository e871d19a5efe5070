/*
 * Shows a statistics sheet for one region, fetched by type, year and period, styles its multi-row
 * header and can export it to Excel. OnLoad copies the control's Text into the group caption,
 * binds the data, then styles the sheet. Styling runs after binding because its border loop walks
 * the sheet's current row count. BindData reshapes the fetched table before binding: it inserts a
 * row-number column and appends a decimal total column. The export button saves the sheet to a
 * file the user picks and reports each failure in a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Plover.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// CtrlReport12   政府采购专家库及信息发布统计表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlReport12 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Query parameters passed unchanged to the data layer; the parameterless constructor
        /// leaves all three at zero.
        /// </summary>
        private int type;
        private int year;
        private int period;
       
      
        public CtrlReport12()
        {
            InitializeComponent();
        }

        public CtrlReport12(int type, int year, int period)
        {

            InitializeComponent();
            this.type = type;
            this.year = year;
            this.period = period;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The caller's Text becomes the caption, and btnExport_Click later reuses it for the
            // export dialog.
            gpcPurSearchCondition.Text = this.Text;
            BindData();
            // Must follow BindData: the border loop covers only as many rows as binding set, so
            // running it first would border the designer's ten placeholder rows instead.
            SetSheetStyle();
            base.OnLoad(e);
        }

        private void BindData()
        {
            StaPurExpandinfoBll sta = new StaPurExpandinfoBll();
            DataTable dt = new DataTable();
            string region = SysParam.CurrentPurchaseUnit.Region;
            // With no region, nothing is fetched or bound, and the sheet keeps the designer's ten
            // rows with zero totals.
            if (region == string.Empty || region == null)
            {
                return;
            }
            // A null table is skipped below, leaving the sheet as the designer built it.
            dt = sta.SelectStaPurExperInfoByCurrentGrade(type, year, period,region);

            if (dt != null)
            {

                DataColumn rows = dt.Columns.Add("行");
                // Moved to ordinal 2 so it sits under the "行" header. Every fetched column from
                // the third onward shifts right by one, and the sum loop's indexes 3 to 6 count
                // that shift. Row index 0 gets 1, index 1 gets 2, and so on.
                rows.SetOrdinal(2);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["行"] = i + 1;
                }
                // Filled with the sum of the four level columns, because binding replaces the
                // designer's SUM formula on column 7, under the "总计" header.
                DataColumn Total = dt.Columns.Add("合计", typeof(decimal));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    decimal sum = 0;
                    // Columns 3 to 6 sit under the four level headers. A DBNull adds nothing, so
                    // values 2, null, 5, 1 give 8. A non-numeric value makes Convert.ToDecimal
                    // throw.
                    for (int c = 3; c <= 6; c++)
                    {
                        if (dt.Rows[i][c] != DBNull.Value)
                        {
                            sum += Convert.ToDecimal(dt.Rows[i][c]);
                        }
                    }
                    dt.Rows[i][Total] = sum;
                }
                // The row count is set to the table's size before DataSource is assigned.
                fpSpread.Sheets[0].Rows.Count = dt.Rows.Count;
                fpSpread.DataSource = dt;
            }
        }
        /// <summary>
        /// 设置
        /// </summary>
        private void SetSheetStyle()
        {
            //设置单元格
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].HorizontalAlignment = CellHorizontalAlignment.Right;
            // The title and the unit note span all eight columns, right-aligned, in header rows 0
            // and 1.
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].ColumnSpan = 8;
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].Text = "采购12表";

            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].ColumnSpan = 8;
            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].Text = "计量单位：位、次、条";
            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].HorizontalAlignment = CellHorizontalAlignment.Right;
            // "项目" covers columns 0 and 1 across header rows 2 and 3, and "行" covers column 2
            // across the same two rows.
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].ColumnSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].RowSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].Text = "项目";

            fpSpread.Sheets[0].ColumnHeader.Cells[2, 2].RowSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 2].Text = "行";

            fpSpread.Sheets[0].ColumnHeader.Cells[2, 3].Text = "中央级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 4].Text = "省级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 5].Text = "地(市)级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 6].Text = "县(区)级";
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 7].Text = "总计";

            // Header row 3 numbers the level and total columns from 1 to 5.
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 3].Text = "1";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 4].Text = "2";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 5].Text = "3";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 6].Text = "4";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 7].Text = "5";
            TextCellType textcell = new TextCellType();
            // Column 0 wraps, so long category text grows in height instead of being cut off.
            textcell.Multiline = true;//单元格换行  
            fpSpread.Sheets[0].Columns[0].CellType = textcell;

            NumberCellType numbercell = new NumberCellType();
            numbercell.DecimalPlaces = 0;
            numbercell.FixedPoint = false;
            fpSpread.Sheets[0].Columns[3].CellType = numbercell;
            fpSpread.Sheets[0].Columns[4].CellType = numbercell;
            fpSpread.Sheets[0].Columns[5].CellType = numbercell;
            fpSpread.Sheets[0].Columns[6].CellType = numbercell;
            fpSpread.Sheets[0].Columns[7].CellType = numbercell;

            fpSpread.Sheets[0].Columns[0].Width = 80;
            fpSpread.Sheets[0].Columns[1].Width = 150;
            fpSpread.Sheets[0].Columns[2].Width = 40;
            fpSpread.Sheets[0].Columns[3].Width = 80;
            fpSpread.Sheets[0].Columns[4].Width = 80;
            fpSpread.Sheets[0].Columns[5].Width = 80;
            fpSpread.Sheets[0].Columns[6].Width = 80;
            fpSpread.Sheets[0].Columns[7].Width = 80;
            //设置表格
            for (int j = 0; j < fpSpread.Sheets[0].ColumnCount; j++)//列
            {
                for (int i = 0; i < fpSpread.Sheets[0].ColumnHeader.RowCount; i++)//行
                {
                    // The arguments after the thickness are left, top, right, bottom. Only the
                    // first column draws a left edge and only header row 0 draws a top. Every cell
                    // draws its right and bottom edges, so shared lines are drawn once.
                    fpSpread.Sheets[0].ColumnHeader.Cells[i, j].Border = new FarPoint.Win.LineBorder(Color.Black, 1, j == 0, i == 0, true, true);
                }
                for (int k = 0; k < fpSpread.Sheets[0].RowCount; k++)//行
                {
                    // Data cells draw no top line; the bottom line of the last header row supplies
                    // it.
                    fpSpread.Sheets[0].Cells[k, j].Border = new FarPoint.Win.LineBorder(Color.Black, 1, j == 0, false, true, true);
                }
            }
        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = GridViewHelper.GetExportFileDialog(gpcPurSearchCondition.Text);

            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // A missing target directory is created first; if that fails, a message is shown and
            // nothing is saved.
            try
            {
                string directoryName = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);

                if (!System.IO.Directory.Exists(directoryName))
                {
                    System.IO.Directory.CreateDirectory(directoryName);
                }
            }
            catch (Exception ex)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "创建目录失败！" + "\n" + ex.Message);
                return;
            }

            try
            {
                // Custom header rows are written, and formulas are saved as plain values.
                fpSpread.SaveExcel(saveFileDialog.FileName, FarPoint.Excel.ExcelSaveFlags.SaveCustomColumnHeaders | FarPoint.Excel.ExcelSaveFlags.NoFormulas);
            }
            catch (Exception ex)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！" + "\n" + ex.Message);
                return;
            }

            // Reached only when both the directory step and the save succeed.
            ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_SUCCESS);
        }
      
     
       
    }
}
