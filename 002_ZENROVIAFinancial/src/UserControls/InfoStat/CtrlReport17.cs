/*
 * Shows one report in a spreadsheet grid and can export it to Excel. On load, BindData queries
 * EntrSpareReportBll with the type, year and period from the constructor and a money scale factor.
 * It replaces the size codes in columns 4 and 6 with labels and binds the table to the sheet.
 * SetSheetStyle then writes the four column-header rows and draws the borders. When the query
 * returns one row or fewer, BindData shows a message and disposes the control, and the Load
 * handler stops before styling.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Excel;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using DialogResult = System.Windows.Forms.DialogResult;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReport17 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Query arguments; year is also printed in the header. They stay 0 when the parameterless
        /// constructor is used.
        /// </summary>
        private int type;
        private int year;
        private int period;
         public CtrlReport17()
        {
            // Leaves type, year and period at 0, and those zeros are what BindData passes to the
            // query.
            this.InitializeComponent();
        }

        public CtrlReport17(int type, int year, int period)
        {
            this.type = type;
            this.year = year;
            this.period = period;
            this.InitializeComponent();
        }

        //窗体加载
        private void CtrlReport17_Load(object sender, EventArgs e)
        {
            // 无数据时本控件已自行释放，Mono 会再次引发 Load
            if (IsDisposed) return;
            // Copies the caption the host set on this control into the group box, which also
            // becomes the default export file name.
            this.gpcPurSearchCondition.Text = this.Text;
           this. BindData();
            // BindData disposes the control when there is no data, so SetSheetStyle must not run
            // on the disposed spread.
            if (IsDisposed) return;

            SetSheetStyle();
        }

        private void BindData()
        {
            // Scale factor handed to the query, e.g. WanYuan gives 10000. Any unit not listed
            // leaves it at 1.
            int moneyUnit = 1;
            switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
            {
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WanYuan:
                    moneyUnit = 10000;
                    break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YiYuan:
                    moneyUnit = 100000000;
                    break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Yuan:
                    moneyUnit = 1;
                    break;
            }
            DataTable dataTable;
            EntrSpareReportBll entrSpareReportBll = new EntrSpareReportBll();
            // The fourth argument is the org code followed directly by the year digits, with no
            // separator.
            dataTable = entrSpareReportBll.SelectEntrSpareByCurrentGrade(type, year, period, SysParam.CurrentPurchaseUnit.OrgCode + year, moneyUnit);
            // A result with exactly one row is treated the same as an empty one.
            if (dataTable.Rows.Count > 1)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Codes "0", "1" and "2" become medium, small and micro labels. Any other
                    // value is left unchanged. Once a label is written, the later checks in the
                    // same column no longer match.
                    if (dataRow[4].ToString().Equals("0"))
                    {
                        dataRow[4] = "中型企业";
                    }
                    if (dataRow[4].ToString().Equals("1"))
                    {
                        dataRow[4] = "小型企业";
                    }
                    if (dataRow[4].ToString().Equals("2"))
                    {
                        dataRow[4] = "微型企业";
                    }

                    if (dataRow[6].ToString().Equals("0"))
                    {
                        dataRow[6] = "中型企业";
                    }
                    if (dataRow[6].ToString().Equals("1"))
                    {
                        dataRow[6] = "小型企业";
                    }
                    if (dataRow[6].ToString().Equals("2"))
                    {
                        dataRow[6] = "微型企业";
                    }
                }
                // Column 2 of the last two rows must parse as a number. Zero becomes "0"; other
                // values use ".##", so 12.345 gives "12.35", 3 gives "3" and 0.5 gives ".5".
                dataTable.Rows[dataTable.Rows.Count - 2][2] =double.Parse(dataTable.Rows[dataTable.Rows.Count - 2][2].ToString())==0?"0":double.Parse(dataTable.Rows[dataTable.Rows.Count - 2][2].ToString()).ToString(".##");
                dataTable.Rows[dataTable.Rows.Count - 1][2] =double.Parse(dataTable.Rows[dataTable.Rows.Count - 1][2].ToString())==0?"0":double.Parse(dataTable.Rows[dataTable.Rows.Count - 1][2].ToString()).ToString(".##");
                // The designer sheet has 6 rows. Extra rows are inserted at index 0, which pushes
                // the designer rows down to the bottom.
                if (dataTable.Rows.Count >= 6)
                {
                    if (dataTable.Rows.Count > 6)
                        this.fpSpread.Sheets[0].AddRows(0, dataTable.Rows.Count - 6);

                    for (int i = 0; i < dataTable.Rows.Count - 6; i++)
                    {
                        // After n = Count - 6 rows are inserted, designer row 1 sits at index n +
                        // 1 = Count - 5. With 9 data rows, 3 rows are added and each copies the
                        // height of row 4.
                        this.fpSpread.Sheets[0].Rows[i].Height = fpSpread.Sheets[0].Rows[dataTable.Rows.Count - 5].Height;
                        // Only the inserted leading rows get a running number 1, 2, 3…; the last
                        // six rows keep column 0 from the query.
                        dataTable.Rows[i][0] = i + 1;
                        for (int j = 0; j < 8; j++)
                        {
                            this.fpSpread.Sheets[0].Cells[i, j].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                        }
                    }
                }
                // Makes the sheet match the data exactly, which also shrinks the designer's 6 rows
                // when 2 to 5 rows come back.
                this.fpSpread.Sheets[0].Rows.Count = dataTable.Rows.Count ;
                this.fpSpread.DataSource = dataTable;
            }
            else
            {
                // The message says there is no data to show and that it must be entered first.
                SysMessageBox.ShowInformation(this, "无可显示数据！请先录入");
                // The control disposes itself after the message; the load handler stops there.
                this.Dispose();
            }
        }

        private void SetSheetStyle()
        {
            // Header row 0: the year spans the left four columns and the money unit spans the
            // right four.
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].ColumnSpan = 4;
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 0].Text = "年度:" + year;

            fpSpread.Sheets[0].ColumnHeader.Cells[0, 4].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 4].ColumnSpan = 4;
            fpSpread.Sheets[0].ColumnHeader.Cells[0, 4].Text = "金额:  万元";
            // Replaces the default label so the unit text matches the factor BindData chose for
            // the same setting.
            switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
            {
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WanYuan:
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[0, 4].Text = "金额:  万元";
                    break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YiYuan:
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[0, 4].Text = "金额:  亿元";
                    break;
                case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Yuan:
                    this.fpSpread.Sheets[0].ColumnHeader.Cells[0, 4].Text = "金额:  元";
                    break;
            }
            //一、预留份额及实际采购情况

            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].ColumnSpan = 10;
            fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].Text = "一、预留份额及实际采购情况";
            this.fpSpread.Sheets[0].ColumnHeader.Cells[1, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;



            // Header rows 2 and 3 form a two-level heading. Serial number and reason span both
            // rows. Each pair of columns gets a group title in row 2, above the subtitles in row
            // 3.
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].RowSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 0].Text = "序号";

            fpSpread.Sheets[0].ColumnHeader.Cells[2, 1].ColumnSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 1].Text = "预留项目";

            fpSpread.Sheets[0].ColumnHeader.Cells[2, 3].ColumnSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 3].Text = "预留情况";

            fpSpread.Sheets[0].ColumnHeader.Cells[2, 5].ColumnSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 5].Text = "预留项目实际采购情况";

            fpSpread.Sheets[0].ColumnHeader.Cells[2, 7].RowSpan = 2;
            fpSpread.Sheets[0].ColumnHeader.Cells[2, 7].Text = "实际未授予预留对象原因";



            fpSpread.Sheets[0].ColumnHeader.Cells[3, 1].Text = "项目名称";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 2].Text = "项目类型";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 3].Text = "预留项目的政府采购预算金额";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 4].Text = "预算对象";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 5].Text = "预留项目实际采购金额";
            fpSpread.Sheets[0].ColumnHeader.Cells[3, 6].Text = "预留项目实际采购对象";
            FarPoint.Win.Spread.CellType.TextCellType cellTypeText = new FarPoint.Win.Spread.CellType.TextCellType() { Multiline = true };
            this.fpSpread.Sheets[0].Columns[0].CellType = cellTypeText;
            FarPoint.Win.Spread.CellType.NumberCellType number = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 0, FixedPoint = false };
            // These widths replace the ones set in the designer, because they are applied after it
            // at load time.
            fpSpread.Sheets[0].Columns[0].Width = 60f;
            fpSpread.Sheets[0].Columns[1].Width = 150f;
            fpSpread.Sheets[0].Columns[2].Width = 100f;
            fpSpread.Sheets[0].Columns[3].Width = 100f;
            fpSpread.Sheets[0].Columns[4].Width = 100f;
            fpSpread.Sheets[0].Columns[5].Width = 100f;
            fpSpread.Sheets[0].Columns[6].Width = 100f;
            fpSpread.Sheets[0].Columns[7].Width = 150f;
            
   //加表格边框
             for (int i = 0; i < fpSpread.Sheets[0].ColumnCount; i++)
        {
            for (int k = 0; k < this.fpSpread.Sheets[0].ColumnHeader.RowCount; k++)
            {
               // LineBorder flags are left, top, right, bottom. Only column 0 draws a left line
               // and only header row 0 draws a top line. Every cell draws right and bottom lines,
               // so neighbouring cells share a single line.
               this.fpSpread.Sheets[0].ColumnHeader.Cells[k, i].Border = new FarPoint.Win.LineBorder(Color.Black, 1, (i == 0), k == 0, true, true);
            }
             for (int j = 0; j < fpSpread.Sheets[0].RowCount; j++)
            {
                 // Data cells never draw a top line; the bottom line of the last header row or of
                 // the row above serves instead.
                 this.fpSpread.Sheets[0].Cells[j, i].Border = new FarPoint.Win.LineBorder(Color.Black, 1, i== 0, false, true, true);
            }
        }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            //获取保存Excel对话框
            SaveFileDialog saveFileDialog = GridViewHelper.GetExportFileDialog(this.gpcPurSearchCondition.Text);
            // Cancelling the dialog exits without writing anything.
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {

                return;
            }

            try
            {
                //创建目录
                string path = Path.GetDirectoryName(saveFileDialog.FileName);
                // Creates a missing target folder first, so SaveExcel does not fail on the path. A
                // failure reports the error and stops the export.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex.Message);

                return;
            }

            // The flags write the custom header rows built in SetSheetStyle and save the sheet as
            // it is shown.
            try
            {
                // 保存 Excel 文件
                this.fpSpread.SaveExcel(saveFileDialog.FileName, ExcelSaveFlags.SaveCustomColumnHeaders | ExcelSaveFlags.SaveAsViewed);
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);

                return;
            }

            // Reached only when both the folder step and the save step succeed.
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }
    }
}
