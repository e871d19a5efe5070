/*
 * Shows a two-sided report grid. A BLL query returns one flat list of purchase items with a
 * quantity and an amount each, and BindDataMethod folds it into a table. Items before the first
 * code starting with B or C fill the left column group, the rest fill the right group, and the two
 * are paired row by row. Each data-taking constructor runs InitializeComponent, stores the role
 * and binds at once, so the grid already holds rows when OnLoad sets the amount formatter, the
 * unit caption and the title, and then best-fits the columns. The four BindDataMethod overloads
 * share the same reshaping and differ only in the BLL overload they call and the organisation code
 * they pass. btnExport_Click writes the bound view to an Excel file the user picks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll.StateInfoReport;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using static ZENROVIA.Comm.SysEnum;
using System.Data;
using System.IO;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    [ToolboxItem(false)]
    public partial class CtrlReport05 : UserControl
    {
        /// <summary>
        /// One BLL instance per control, used by every BindDataMethod overload to fetch the source
        /// rows.
        /// </summary>
        readonly StateInfoReportBll _stateInfoReportBll = new StateInfoReportBll();

        /// <summary>
        /// Set from the Role argument by each data-taking constructor; the same value is passed to
        /// the BLL as a string.
        /// </summary>
        private int role;

        /// <summary>
        /// Builds only the layout; no query runs, so the grid shows no rows.
        /// </summary>
        public CtrlReport05()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 批量版
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="execType"></param>
        public CtrlReport05(int Role, string pReportIndex, int period, int type, int year, string execType)
        {

            // InitializeComponent must run first because BindDataMethod writes to gdcTemplateList,
            // which is created there.
            InitializeComponent();
            role = Role;
            // Queries under the current purchase unit's org code, not a caller-supplied one.
            BindDataMethod(Role, pReportIndex, period, type, year, execType);
        }


        /// <summary>
        /// 新增级次筛选
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="level"></param>
        public CtrlReport05(string level, int Role, string pReportIndex, int period, int type, int year, string execType)
        {
            InitializeComponent();
            role = Role;
            // Same as the batch constructor, plus a level filter passed through to the BLL.
            BindDataMethod(level, Role, pReportIndex, period, type, year, execType);
        }


        /// <summary>
        /// 新增级次筛选
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="level"></param>
        public CtrlReport05(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string execType)
        {
            InitializeComponent();
            role = Role;
            // Uses the given unitCode instead of the current purchase unit's org code.
            BindDataMethod(unitCode, level, Role, pReportIndex, period, type, year, execType);
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="level"></param>
        public CtrlReport05(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string code, string execType)
        {
            InitializeComponent();
            role = Role;
            // Like the previous overload, with an extra code argument forwarded to the BLL.
            BindDataMethod(unitCode, level, Role, pReportIndex, period, type, year, code, execType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Pumps pending window messages before the grid is reformatted.
            Application.DoEvents();
            // Only the two amount columns (cgje1, cgje2) get the money formatter; quantities
            // display unformatted. The formatter and the caption switch below both read
            // SysParam.MoneyUnit, so the header unit matches the scaled amounts.
            bandedGridColumn5.DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            bandedGridColumn10.DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            switch (SysParam.MoneyUnit)
            {
                case MoneyUnitEnum.Wan:
                    gridBand2.Caption = "金额单位：万元";
                    break;
                case MoneyUnitEnum.Yi:
                    gridBand2.Caption = "金额单位：亿元";
                    break;
                case MoneyUnitEnum.Yuan:
                    gridBand2.Caption = "金额单位：元";
                    break;
                // Any other unit keeps the designer caption, which names 万元.
                default:
                    break;
            }
           // Replaces the designer title with the control's Text, so the creator of the control
           // sets the report title through Text; the export dialog also takes its name from this
           // title.
           gpcPurSearchCondition.Text = this.Text;

            // Runs after binding, which happened in the constructor, so widths fit the loaded
            // data.
            advBandedGridView1.BestFitColumns();
        }

        /// <summary>
        /// 批量版
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        private void BindDataMethod(int Role, string pReportIndex, int period, int type, int year, string execType)
        {
            // Throws a NullReferenceException if CurrentPurchaseUnit or its OrgCode is null.
            string OrgCode = SysParam.CurrentPurchaseUnit.OrgCode.ToString();
            DataTable inpuTable;
            inpuTable = _stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(pReportIndex, period.ToString(), year.ToString(), type, OrgCode,Role.ToString(), execType);

            // Output columns copy their types from the input, so inpuTable must contain
            // PUR_ITEM_NAME, MEASURE_UNIT, cgsl and cgje; a missing one makes Columns[...] null
            // and reading DataType throws. Suffix 1 is the left half and 2 the right; these names
            // match the designer column FieldNames.
            DataTable outpuTable = new DataTable();
            outpuTable.Columns.Add("Item1", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line1", typeof(int));
            outpuTable.Columns.Add("Unit1", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl1", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje1", inpuTable.Columns["cgje"].DataType);
            outpuTable.Columns.Add("Item2", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line2", typeof(int));
            outpuTable.Columns.Add("Unit2", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl2", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje2", inpuTable.Columns["cgje"].DataType);
            // flag turns to 1 at the first row whose PUR_ITEM_CODE begins with B or C and never
            // goes back; at that moment leftCount is fixed at the number of left rows written.
            int flag = 0;
            int leftCount = 0;
            for (int i = 0; i < inpuTable.Rows.Count; i++)
            {
                object item1 = inpuTable.Rows[i]["PUR_ITEM_CODE"];
                // Only the first match counts: after it every later row goes to the right half
                // whatever its code, so the input must list all non-B/C items first. A DBNull code
                // gives an empty string and never triggers the switch.
                if (flag == 0 && (item1.ToString().StartsWith("B") || item1.ToString().StartsWith("C")))
                {
                    flag = 1;
                    // Equals i here, since each earlier input row added exactly one output row.
                    leftCount = outpuTable.Rows.Count;
                }
                object item2 = inpuTable.Rows[i]["PUR_ITEM_NAME"];
                object item3 = inpuTable.Rows[i]["MEASURE_UNIT"];
                object item4 = inpuTable.Rows[i]["cgsl"];
                object item5 = inpuTable.Rows[i]["cgje"];
                DataRow row;
                if (flag == 0)
                {
                    row = outpuTable.NewRow();
                    // Item text is the code and the name joined by a space, e.g. code A1 and name
                    // Desk give "A1 Desk".
                    row["Item1"] = string.Format("{0} {1}", item1, item2);
                    row["Unit1"] = item3;
                    // Left numbering is the input position, starting at 1.
                    row["Line1"] = i + 1;
                    row["cgsl1"] = item4;
                    row["cgje1"] = item5;
                    outpuTable.Rows.Add(row);
                }
                else
                {
                    // Right rows restart at position 0 and pair with the left row at the same
                    // position. Trace with 3 left rows (leftCount 3): i=3,4,5 give index 0,1,2 and
                    // fill existing rows; i=6 gives index 3, past the left rows, so a new row is
                    // appended, and it lands at position 3 because appends happen in order.
                    int index = i - leftCount;
                    // When leftCount is 0 (the first row is already B or C), every right entry
                    // appends a row and the left cells stay DBNull. With no B/C row at all, the
                    // right half stays empty.
                    if (index >= leftCount)
                    {
                        row = outpuTable.NewRow();
                        outpuTable.Rows.Add(row);
                    }
                    else
                    {
                        row = outpuTable.Rows[index];
                    }
                    row["Item2"] = string.Format("{0} {1}", item1, item2);
                    row["Unit2"] = item3;
                    // Right numbering restarts at 1, independent of the left side.
                    row["Line2"] = index + 1;
                    row["cgsl2"] = item4;
                    row["cgje2"] = item5;
                }
            }
            // An empty input still yields the ten typed columns and zero rows.
            gdcTemplateList.DataSource = outpuTable;
        }

        /// <summary>
        /// 新增级次筛选
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        private void BindDataMethod(string level, int Role, string pReportIndex, int period, int type, int year, string execType)
        {
            string OrgCode = SysParam.CurrentPurchaseUnit.OrgCode.ToString();
            DataTable inpuTable;
            // Same reshaping as the first overload; only the BLL call adds level.
            inpuTable = _stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(level, pReportIndex, period.ToString(), year.ToString(), type, OrgCode, Role.ToString(), execType);

            DataTable outpuTable = new DataTable();
            outpuTable.Columns.Add("Item1", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line1", typeof(int));
            outpuTable.Columns.Add("Unit1", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl1", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje1", inpuTable.Columns["cgje"].DataType);
            outpuTable.Columns.Add("Item2", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line2", typeof(int));
            outpuTable.Columns.Add("Unit2", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl2", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje2", inpuTable.Columns["cgje"].DataType);
            int flag = 0;
            int leftCount = 0;
            for (int i = 0; i < inpuTable.Rows.Count; i++)
            {
                object item1 = inpuTable.Rows[i]["PUR_ITEM_CODE"];
                if (flag == 0 && (item1.ToString().StartsWith("B") || item1.ToString().StartsWith("C")))
                {
                    flag = 1;
                    leftCount = outpuTable.Rows.Count;
                }
                object item2 = inpuTable.Rows[i]["PUR_ITEM_NAME"];
                object item3 = inpuTable.Rows[i]["MEASURE_UNIT"];
                object item4 = inpuTable.Rows[i]["cgsl"];
                object item5 = inpuTable.Rows[i]["cgje"];
                DataRow row;
                if (flag == 0)
                {
                    row = outpuTable.NewRow();
                    row["Item1"] = string.Format("{0} {1}", item1, item2);
                    row["Unit1"] = item3;
                    row["Line1"] = i + 1;
                    row["cgsl1"] = item4;
                    row["cgje1"] = item5;
                    outpuTable.Rows.Add(row);
                }
                else
                {
                    int index = i - leftCount;
                    if (index >= leftCount)
                    {
                        row = outpuTable.NewRow();
                        outpuTable.Rows.Add(row);
                    }
                    else
                    {
                        row = outpuTable.Rows[index];
                    }
                    row["Item2"] = string.Format("{0} {1}", item1, item2);
                    row["Unit2"] = item3;
                    row["Line2"] = index + 1;
                    row["cgsl2"] = item4;
                    row["cgje2"] = item5;
                }
            }
            gdcTemplateList.DataSource = outpuTable;
        }
        /// <summary>
        /// 新增级次筛选
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        private void BindDataMethod(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string execType)
        {
            DataTable inpuTable;
            // unitCode takes the place of the current purchase unit's org code; the rest matches
            // the overloads above.
            inpuTable = _stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(level, pReportIndex, period.ToString(), year.ToString(), type, unitCode, Role.ToString(), execType);
            DataTable outpuTable = new DataTable();
            outpuTable.Columns.Add("Item1", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line1", typeof(int));
            outpuTable.Columns.Add("Unit1", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl1", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje1", inpuTable.Columns["cgje"].DataType);
            outpuTable.Columns.Add("Item2", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line2", typeof(int));
            outpuTable.Columns.Add("Unit2", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl2", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje2", inpuTable.Columns["cgje"].DataType);
            int flag = 0;
            int leftCount = 0;
            for (int i = 0; i < inpuTable.Rows.Count; i++)
            {
                object item1 = inpuTable.Rows[i]["PUR_ITEM_CODE"];
                if (flag == 0 && (item1.ToString().StartsWith("B") || item1.ToString().StartsWith("C")))
                {
                    flag = 1;
                    leftCount = outpuTable.Rows.Count;
                }
                object item2 = inpuTable.Rows[i]["PUR_ITEM_NAME"];
                object item3 = inpuTable.Rows[i]["MEASURE_UNIT"];
                object item4 = inpuTable.Rows[i]["cgsl"];
                object item5 = inpuTable.Rows[i]["cgje"];
                DataRow row;
                if (flag == 0)
                {
                    row = outpuTable.NewRow();
                    row["Item1"] = string.Format("{0} {1}", item1, item2);
                    row["Unit1"] = item3;
                    row["Line1"] = i + 1;
                    row["cgsl1"] = item4;
                    row["cgje1"] = item5;
                    outpuTable.Rows.Add(row);
                }
                else
                {
                    int index = i - leftCount;
                    if (index >= leftCount)
                    {
                        row = outpuTable.NewRow();
                        outpuTable.Rows.Add(row);
                    }
                    else
                    {
                        row = outpuTable.Rows[index];
                    }
                    row["Item2"] = string.Format("{0} {1}", item1, item2);
                    row["Unit2"] = item3;
                    row["Line2"] = index + 1;
                    row["cgsl2"] = item4;
                    row["cgje2"] = item5;
                }
            }
            gdcTemplateList.DataSource = outpuTable;
        }
        /// <summary>
        /// 新增级次筛选
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        private void BindDataMethod(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year,string code, string execType)
        {
            DataTable inpuTable;
            // Also forwards code to the BLL. The reshaping is the same in all four overloads, so a
            // layout change has to be made in each of them.
            inpuTable = _stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(level, pReportIndex, period.ToString(), year.ToString(), type, unitCode, Role.ToString(), code, execType);
            DataTable outpuTable = new DataTable();
            outpuTable.Columns.Add("Item1", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line1", typeof(int));
            outpuTable.Columns.Add("Unit1", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl1", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje1", inpuTable.Columns["cgje"].DataType);
            outpuTable.Columns.Add("Item2", inpuTable.Columns["PUR_ITEM_NAME"].DataType);
            outpuTable.Columns.Add("Line2", typeof(int));
            outpuTable.Columns.Add("Unit2", inpuTable.Columns["MEASURE_UNIT"].DataType);
            outpuTable.Columns.Add("cgsl2", inpuTable.Columns["cgsl"].DataType);
            outpuTable.Columns.Add("cgje2", inpuTable.Columns["cgje"].DataType);
            int flag = 0;
            int leftCount = 0;
            for (int i = 0; i < inpuTable.Rows.Count; i++)
            {
                object item1 = inpuTable.Rows[i]["PUR_ITEM_CODE"];
                if (flag == 0 && (item1.ToString().StartsWith("B") || item1.ToString().StartsWith("C")))
                {
                    flag = 1;
                    leftCount = outpuTable.Rows.Count;
                }
                object item2 = inpuTable.Rows[i]["PUR_ITEM_NAME"];
                object item3 = inpuTable.Rows[i]["MEASURE_UNIT"];
                object item4 = inpuTable.Rows[i]["cgsl"];
                object item5 = inpuTable.Rows[i]["cgje"];
                DataRow row;
                if (flag == 0)
                {
                    row = outpuTable.NewRow();
                    row["Item1"] = string.Format("{0} {1}", item1, item2);
                    row["Unit1"] = item3;
                    row["Line1"] = i + 1;
                    row["cgsl1"] = item4;
                    row["cgje1"] = item5;
                    outpuTable.Rows.Add(row);
                }
                else
                {
                    int index = i - leftCount;
                    if (index >= leftCount)
                    {
                        row = outpuTable.NewRow();
                        outpuTable.Rows.Add(row);
                    }
                    else
                    {
                        row = outpuTable.Rows[index];
                    }
                    row["Item2"] = string.Format("{0} {1}", item1, item2);
                    row["Unit2"] = item3;
                    row["Line2"] = index + 1;
                    row["cgsl2"] = item4;
                    row["cgje2"] = item5;
                }
            }
            gdcTemplateList.DataSource = outpuTable;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The dialog is built from the group title, which OnLoad set from Text.
            SaveFileDialog saveFileDialog1 = GridViewHelper.GetExportFileDialog(gpcPurSearchCondition.Text);
            // Cancel or close exits without writing anything.
            if (saveFileDialog1.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string dir;
            try
            {
                // Creates the target folder if it is missing. Any failure here, such as an invalid
                // path, is reported and stops the export.
                dir = Path.GetDirectoryName(saveFileDialog1.FileName);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }
            catch (Exception ex1)
            {
                SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex1.Message);
                return;
            }
            try
            {
                // Passes the grid view, not the DataTable. A failure shows its message and skips
                // the success notice.
                GridViewHelper.ExportToExcel(this.advBandedGridView1, saveFileDialog1.FileName, true);
            }

            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);
                return;
            }
            // Reached only when both the folder step and the export succeeded.
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);

        }
    }
}
