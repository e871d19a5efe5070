/*
 * Cross-checks the goods, works and services totals of table 1 against the breakdowns in tables 2
 * to 5 and the row count of table 9, exports selected report rows to a submission file, opens the
 * receive view for review opinions, switches the selected purchase unit and writes a focused
 * report into an Excel template. CheckReport and the export paths read fields shared across the
 * partial class: role, execType and _purchaseUnitModel. txtSignUnit_ButtonClick replaces
 * _purchaseUnitModel when a new unit is picked. Report asks the user first and then hands off to
 * Export, which builds a file name, lets the user pick a location and leaves the writing to
 * ReportExp. The link handlers turn the focused grid row into a period model and then either swap
 * in a child control or fill a template copied from the EXCEL folder under the startup path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.IO;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Bll.Report;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FarPoint.Excel;
using ZENROVIA.Plover.Forms.Progress;
using ZENROVIA.Financial.Bll.StateInfoReport;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
using ImpExpType = ZENROVIA.Comm.SysEnum.ImpExpType;


namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 报表上报管理
    /// </summary>
    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// 验证表数据是否可上报
        /// </summary>
        /// <returns></returns>
        private bool CheckReport(StaStatisticsCodeModel staModel)
        {
            //表1（总计）
            double total1GValue = 0;
            double total1BValue = 0;
            double total1FValue = 0;
            //表2
            double total2GValue = 0;
            double total2BValue = 0;
            double total2FValue = 0;
            //表3
            double total3GValue = 0;
            double total3BValue = 0;
            double total3FValue = 0;
            
            // Table 1 is read through the 2016 business class and tables 2 to 5 through the older
            // one. Every query gets the same arguments, and the first of them is role parsed as an
            // integer and raised by one. A non-numeric role therefore makes int.Parse throw before
            // any check runs.
            StateInfoReportBll2016 bll2016 = new StateInfoReportBll2016();
            StateInfoReportBll bll = new StateInfoReportBll();
            //表1与表2、表3、表4、表5数据验证
            DataTable dtForm1 = bll2016.SelectGovPurFunsInfo((int.Parse(role) + 1).ToString(),
                    "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                    staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
            
            // A row supplies a category's 总计2 value when its trimmed 项目 label is 货物, 工程 or 服务. An
            // empty cell counts as 0, a later row with the same label overwrites an earlier one,
            // and a category with no row keeps 0.
            if (dtForm1.Rows.Count > 0)
            {
                foreach (DataRow dr in dtForm1.Rows)
                {
                    if (dr["项目"].ToString().Trim().Equals("货物"))
                    {
                        total1GValue = dr["总计2"].ToString().Equals("") ? 0 : double.Parse(dr["总计2"].ToString());
                    }
                    if (dr["项目"].ToString().Trim().Equals("工程"))
                    {
                        total1BValue = dr["总计2"].ToString().Equals("") ? 0 : double.Parse(dr["总计2"].ToString());
                    }
                    if (dr["项目"].ToString().Trim().Equals("服务"))
                    {
                        total1FValue = dr["总计2"].ToString().Equals("") ? 0 : double.Parse(dr["总计2"].ToString());
                    }
                }
            }
            //表2
            DataTable dtForm2 = bll.SelectGovOrgFormInfo((int.Parse(role) + 1).ToString(),
                    "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                    staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
            // When table 2 is missing or empty its totals are zero, so the three checks below pass
            // only if the table 1 totals are also within 0.000001 of zero.
            if (dtForm2 == null || dtForm2.Rows.Count == 0)
            {
                total2GValue = 0;
                total2BValue = 0;
                total2FValue = 0;
                //表1货物合计校验表2按组织形式划分
                if (Math.Abs(total1GValue - total2GValue) > 0.000001)
                {
                    // Each message names the two tables and the breakdown whose category totals
                    // differ. Returning false here stops at the first mismatch, so the later
                    // tables are never queried.
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表2按组织形式划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表2按组织形式划分
                if (Math.Abs(total1BValue - total2BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表2按组织形式划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表2按组织形式划分
                if (Math.Abs(total1FValue - total2FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表2按组织形式划分中的服务类金额不一致，请检查;");
                    return false;
                }
            }
            else
            {                
                // ColumnSum adds up the named amount column over the 按组织形式划分 section of table 2.
                // Each category total must match table 1 to within 0.000001, checked in the order
                // goods, works, services.
                total2GValue = ReportMethod.ColumnSum("按组织形式划分", dtForm2, "货物金额");
                total2BValue = ReportMethod.ColumnSum("按组织形式划分", dtForm2, "工程金额");
                total2FValue = ReportMethod.ColumnSum("按组织形式划分", dtForm2, "服务金额");
                //表1货物合计校验表2按组织形式划分
                if (Math.Abs(total1GValue - total2GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表2按组织形式划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表2按组织形式划分
                if (Math.Abs(total1BValue - total2BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表2按组织形式划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表2按组织形式划分
                if (Math.Abs(total1FValue - total2FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表2按组织形式划分中的服务类金额不一致，请检查;");
                    return false;
                }
                // The same table 2 is summed again over its 按采购机构划分 section, reusing the same
                // three variables, and checked against table 1 in the same order.
                total2GValue = ReportMethod.ColumnSum("按采购机构划分", dtForm2, "货物金额");
                total2BValue = ReportMethod.ColumnSum("按采购机构划分", dtForm2, "工程金额");
                total2FValue = ReportMethod.ColumnSum("按采购机构划分", dtForm2, "服务金额");
                //表1货物合计校验表2按采购机构划分
                if (Math.Abs(total1GValue - total2GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表2按采购机构划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表2按采购机构划分
                if (Math.Abs(total1BValue - total2BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表2按采购机构划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表2按采购机构划分
                if (Math.Abs(total1FValue - total2FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表2按采购机构划分中的服务类金额不一致，请检查;");
                    return false;
                }
                // For the 按采购方式划分 section, the section sums are reduced by two fixed rows before
                // the comparison.
                total2GValue = ReportMethod.ColumnSum("按采购方式划分", dtForm2, "货物金额");
                total2BValue = ReportMethod.ColumnSum("按采购方式划分", dtForm2, "工程金额");
                total2FValue = ReportMethod.ColumnSum("按采购方式划分", dtForm2, "服务金额");
                // The loop runs for i = 13 and i = 15 only and subtracts columns 6, 8 and 10 of
                // those rows from the goods, works and services sums. For example, a goods sum of
                // 100 with 20 and 5 in those cells becomes 75. The table needs at least 16 rows
                // for these indexes.
                for (int i = 13; i < 16; i += 2)
                {
                    total2GValue = total2GValue - double.Parse(dtForm2.Rows[i][6].ToString());
                    total2BValue = total2BValue - double.Parse(dtForm2.Rows[i][8].ToString());
                    total2FValue = total2FValue - double.Parse(dtForm2.Rows[i][10].ToString());
                }
                //表1货物合计校验表2按采购方式划分
                if (Math.Abs(total1GValue - total2GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表2按采购方式划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表2按采购方式划分
                if (Math.Abs(total1BValue - total2BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表2按采购方式划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表2按采购方式划分
                if (Math.Abs(total1FValue - total2FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表2按采购方式划分中的服务类金额不一致，请检查;");
                    return false;
                }
            }
            //表3
            DataTable dtForm3 = bll.SelectGovMainInfo((int.Parse(role) + 1).ToString(),
                    "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                     staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
            // An empty or missing table 3 follows the same zero rule as table 2: the checks pass
            // only when the table 1 totals are zero.
            if (dtForm3 == null || dtForm3.Rows.Count == 0)
            {
                total3GValue = 0;
                total3BValue = 0;
                total3FValue = 0;
                //表1货物合计校验表3按单位性质划分
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表3按单位性质划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表3按单位性质划分
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表3按单位性质划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表3按单位性质划分
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表3按单位性质划分中的服务类金额不一致，请检查;");
                    return false;
                }
            }
            else
            {
                // ColumnSum1 sums the 货物, 工程 and 服务 columns over the 按单位性质划分 section of table 3
                // and then over the 按政府级次划分 section. Each breakdown on its own must equal table 1.
                total3GValue = ReportMethod.ColumnSum1("按单位性质划分", dtForm3, "货物");
                total3BValue = ReportMethod.ColumnSum1("按单位性质划分", dtForm3, "工程");
                total3FValue = ReportMethod.ColumnSum1("按单位性质划分", dtForm3, "服务");
                //表1货物合计校验表3按单位性质划分
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表3按单位性质划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表3按单位性质划分
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表3按单位性质划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表3按单位性质划分
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表3按单位性质划分中的服务类金额不一致，请检查;");
                    return false;
                }
                total3GValue = ReportMethod.ColumnSum1("按政府级次划分", dtForm3, "货物");
                total3BValue = ReportMethod.ColumnSum1("按政府级次划分", dtForm3, "工程");
                total3FValue = ReportMethod.ColumnSum1("按政府级次划分", dtForm3, "服务");
                //表1货物合计校验表3按政府级次划分
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表3按政府级次划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表3按政府级次划分
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表3按政府级次划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表3按政府级次划分
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表3按政府级次划分中的服务类金额不一致，请检查;");
                    return false;
                }
            }
            //表4
            DataTable dtForm4 = bll.SelectGovPurContract((int.Parse(role) + 1).ToString(),
                   "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                    staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
            // Tables 4 and 5 reuse the total3 variables for their own sums. An empty table 4 again
            // passes only against zero table 1 totals.
            if (dtForm4 == null || dtForm4.Rows.Count == 0)
            {
                total3GValue = 0;
                total3BValue = 0;
                total3FValue = 0;
                //表1货物合计校验表4按性质划分
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表4按性质划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表4按性质划分
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表4按性质划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表4按性质划分
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表4按性质划分中的服务类金额不一致，请检查;");
                    return false;
                }
            }
            else
            {
                // Table 4 is checked first through its 按性质划分 section, summed with ColumnSum1 like
                // table 3.
                total3GValue = ReportMethod.ColumnSum1("按性质划分", dtForm4, "货物");
                total3BValue = ReportMethod.ColumnSum1("按性质划分", dtForm4, "工程");
                total3FValue = ReportMethod.ColumnSum1("按性质划分", dtForm4, "服务");
                //表1货物合计校验表4按性质划分
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表4按性质划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表4按性质划分
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表4按性质划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表4按性质划分
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表4按性质划分中的服务类金额不一致，请检查;");
                    return false;
                }
                // The 按规模划分 section sum has the value in row 3, columns 3 to 5, taken off, with an
                // empty cell counting as 0. For example, a goods sum of 500 with 40 in row 3
                // column 3 gives 460 to compare with table 1.
                total3GValue = ReportMethod.ColumnSum1("按规模划分", dtForm4, "货物") 
                    - (dtForm4.Rows[3][3].ToString().Equals("")?0:double.Parse(dtForm4.Rows[3][3].ToString()));
                total3BValue = ReportMethod.ColumnSum1("按规模划分", dtForm4, "工程")
                    - (dtForm4.Rows[3][4].ToString().Equals("") ? 0 : double.Parse(dtForm4.Rows[3][4].ToString()));
                total3FValue = ReportMethod.ColumnSum1("按规模划分", dtForm4, "服务")
                    - (dtForm4.Rows[3][5].ToString().Equals("") ? 0 : double.Parse(dtForm4.Rows[3][5].ToString()));
                //表1货物合计校验表4按规模划分
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表4按规模划分中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表4按规模划分
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表4按规模划分中的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表4按规模划分
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表4按规模划分中的服务类金额不一致，请检查;");
                    return false;
                }
            }
            //表5
            DataTable dtForm5 = bll.SelectAllGovernmentPurchaseImportantItemsData((int.Parse(role) + 1).ToString(),
                   "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                    staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
            // When table 5 is empty or missing, its totals are set to zero and checked the same
            // way as the other empty tables.
            if (dtForm5 == null || dtForm5.Rows.Count == 0)
            {
                total3GValue = 0;
                total3BValue = 0;
                total3FValue = 0;
                //表1货物合计校验表5
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表5中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表5
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表5的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表5
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表5的服务类金额不一致，请检查;");
                    return false;
                }
            }
            else
            {
                // Table 5 provides a category amount through the row whose trimmed PUR_ITEM_NAME
                // is A货物, B工程 or C服务. Its cgje value is used directly rather than summed. An empty
                // amount counts as 0, and a later row with the same name overwrites an earlier
                // one.
                foreach (DataRow dr in dtForm5.Rows)
                {
                    if (dr["PUR_ITEM_NAME"].ToString().Trim().Equals("A货物"))
                    {
                        total3GValue = dr["cgje"].ToString().Equals("") ? 0 : double.Parse(dr["cgje"].ToString());
                    }
                    if (dr["PUR_ITEM_NAME"].ToString().Trim().Equals("B工程"))
                    {
                        total3BValue = dr["cgje"].ToString().Equals("") ? 0 : double.Parse(dr["cgje"].ToString());
                    }
                    if (dr["PUR_ITEM_NAME"].ToString().Trim().Equals("C服务"))
                    {
                        total3FValue = dr["cgje"].ToString().Equals("") ? 0 : double.Parse(dr["cgje"].ToString());
                    }
                }
                //表1货物合计校验表5
                if (Math.Abs(total1GValue - total3GValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的货物类合计与表5中的货物类金额不一致，请检查;");
                    return false;
                }
                //表1工程合计校验表5
                if (Math.Abs(total1BValue - total3BValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的工程类合计与表5的工程类金额不一致，请检查;");
                    return false;
                }
                //表1服务合计校验表5
                if (Math.Abs(total1FValue - total3FValue) > 0.000001)
                {
                    MessageBox.SysMessageBox.ShowInformation("表1的服务类合计与表5的服务类金额不一致，请检查;");
                    return false;
                }
            }
            //表9
            if (int.Parse(staModel.ExecutesitYear.ToString()) >= 2017)
            {
                GovernmentPurchaseSpecialCountBll governmentPurchaseSpecialCountBll = new GovernmentPurchaseSpecialCountBll();
                DataTable dtForm9 = governmentPurchaseSpecialCountBll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(
                    (int.Parse(role) + 1).ToString(),
                    "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                    staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                if (dtForm9.Rows.Count != 25)
                {
                    MessageBox.SysMessageBox.ShowInformation("表9数据有误，请检查生成或汇总的报表是否含有1.6.4及之前版本的旧数据");
                    return false;
                }

            }          
            // True is reached only when every comparison above has passed.
            return true;
        }

        /// <summary>
        /// Submits the selected rows. With no rows it only informs the user. Otherwise it takes the
        /// receiving unit id from the current unit's parent when isToParentUnit is set, or from the
        /// current unit itself, and then asks whether to export.
        /// </summary>
        private void Report(bool isToParentUnit, DataRowCollection selList)
        {
            if (selList.IsNullOrDBNull() || selList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, "没有可上报的数据！");
                return;
            }
            string unitId;
            if (isToParentUnit)
            {
                unitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
            }
            else
            {
                unitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
            // The question shows the success resource and the export prompt on two lines. Only a
            // Yes answer leads to Export; No ends here without a file.
            DialogResult res = MessageBox.SysMessageBox.ShowQuestion(this, string.Format("{0}\n{1}", Resources.SYS_REPORT_SUCCESS, Resources.SYS_ISEXPORTFIELD));
            if (res == DialogResult.Yes)
            {
                // The receiver label is 上级主管 for the parent unit and 本级主管 otherwise, and it is
                // used only in the file name.
                Export(unitId, isToParentUnit ? "上级主管" : "本级主管", selList);
            }
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        private void Export(string ReceiveUnitId, string UnitName, DataRowCollection selList)
        {
            if (selList.IsNullOrDBNull() || selList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            //信息上报，上报账号内容标识
            ImpExpType impExpType = ImpExpType.上报;
            // Only the first selected row shapes the name. TYPE 3 adds the year and 年年报. TYPE 0
            // adds the year, the period and 月份月报. Any other TYPE adds the year, the period and
            // 季度季报.
            DataRow firstRow = selList[0];
            string fileName = SysParam.CurrentPurchaseUnit.UnitName + "_上报" + UnitName + "_";
            if (firstRow["TYPE"].ToString() != "3")
                fileName += firstRow["EXECUTESIT_YEAR"].ToString() + "年" + firstRow["EXECUTESIT_PERIOD"].ToString() + (firstRow["TYPE"].ToString() == "0" ? "月份月报" : "季度季报");
            else
                fileName += firstRow["EXECUTESIT_YEAR"].ToString() + "年年报";
            // execType zxqkfl001 and zxqkfl002 each add their own execution-kind suffix; any other
            // value adds none.
            if (execType == "zxqkfl001")
            {
                fileName += "信息统计数据(普通执行情况)";
            }
            else if (execType == "zxqkfl002")
            {
                fileName += "信息统计数据(纯自收自支执行情况)";
            }
            // A yyyyMMddHHmmss timestamp is appended after an underscore. With TYPE 0, period 3
            // and zxqkfl001, the name is the unit name, _上报上级主管_, the year, 年3月份月报信息统计数据(普通执行情况)_,
            // and then 14 digits.
            fileName = string.Format("{0}_{1:yyyyMMddHHmmss}", fileName, DateTime.Now);
            ExportFileDialog Exportdialog = new ExportFileDialog();
            // Cancelling the file dialog ends the export silently.
            if (Exportdialog.ShowDialog(this, fileName) != DialogResult.OK)
                return;
            // reportExp is declared outside the try so the catch can read its ErrorMsg. It is
            // still null in the catch when the constructor itself throws, which is why the null
            // check is there.
            var reportExp = default(ZENROVIA.Financial.Bll.ImpExp.ReportExp);
            try
            {
                // ReportExp receives the rows, the current user, the selected purchase unit and
                // the receiving unit id. It is marked as a 上报 export before it writes to the
                // chosen file.
                reportExp = new ZENROVIA.Financial.Bll.ImpExp.ReportExp(selList, SysParam.CurrentUser, _purchaseUnitModel,
                    ReceiveUnitId, "1");
                reportExp.ImpExpType = impExpType;
                // A false result shows the failure resource, with ErrorMsg added on a new line
                // when it is not empty.
                if (reportExp.Export(Exportdialog.FileName))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    var message = Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(reportExp.ErrorMsg))
                    {
                        message += Environment.NewLine + reportExp.ErrorMsg;
                    }
                    MessageBox.SysMessageBox.ShowInformation(this, message);
                }
            }
            catch (Exception e)
            {
                // An exception is reported like a false result. The exception text is not shown;
                // only ErrorMsg is added when reportExp exists and has one.
                var message = Resources.SYS_EXPORT_FAILED;
                if (reportExp != null && !string.IsNullOrEmpty(reportExp.ErrorMsg))
                {
                    message = string.Format("{0}\n{1}", message, reportExp.ErrorMsg);
                }
                MessageBox.SysMessageBox.ShowInformation(this, message);
            }
        }

        /// <summary>
        /// 接收上级审核意见
        /// </summary>     
        private void linkRecieve_Click(object sender, EventArgs e)
        {
            // With no focused row nothing happens. Otherwise the row's type, year and period,
            // together with execType and the selected unit id, form the query model, which is
            // passed to CtrlReportReceive with mode 0.
            DataRow dr = gvwReport.GetFocusedDataRow();
            if (dr.IsNullOrDBNull()) return;
            StaticInfoStateModel model = _staticInfoStateBll.DataRowToModel(dr);
            UserControl control = new CtrlReportReceive(new StaStatisticsCodeModel()
            {
                Type = model.Type,
                ExecutesitYear = model.Year,
                ExecutesitPeriod = model.Period,
                ExecType=execType,
                ReportUnitId=_purchaseUnitModel.PurUnitId
            }, 0);
            if (control != null)
            {
                // The child fills the parent and this control is hidden. When the child is
                // disposed, the handler shows this control again and puts the year picker back to
                // the value captured here.
                DateTime dt = dtYear.Value;
                control.Dock = DockStyle.Fill;
                control.Disposed += (s1, e1) => { Visible = true; dtYear.Value = dt; };
                Parent.Controls.Add(control);
                Visible = false;
            }
            // Search runs right after the child is added, not when the child closes.
            Search();
        }

        /// <summary>
        /// 查看下级审核意见
        /// </summary>
      
        private void linkSum_Click(object sender, EventArgs e)
        {
            // Same flow as linkRecieve_Click but with mode 1, run through
            // SingleMethodHelper.DoAction, and with no Search afterwards.
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = gvwReport.GetFocusedDataRow();
                if (dr.IsNullOrDBNull()) return;
                StaticInfoStateModel model = _staticInfoStateBll.DataRowToModel(dr);
                UserControl control = new CtrlReportReceive(new StaStatisticsCodeModel()
                {
                    Type = model.Type,
                    ExecutesitYear = model.Year,
                    ExecutesitPeriod = model.Period,
                    ReportUnitId = _purchaseUnitModel.PurUnitId,
                    ExecType = execType
                }, 1);
                if (control != null)
                {
                    DateTime dt = dtYear.Value;
                    control.Dock = DockStyle.Fill;
                    control.Disposed += (s1, e1) => { Visible = true; dtYear.Value = dt; };
                    Parent.Controls.Add(control);
                    Visible = false;
                }
            });
        }

        private void txtSignUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only an OK result changes anything. The text box shows the unit name and its Tag
            // keeps the unit id. _purchaseUnitModel becomes the picked unit for later checks and
            // exports. The filter model takes its org code, execType and the current user and role
            // before Search reloads the grid.
            FrmPurUnitTree frm = new FrmPurUnitTree();
            DialogResult result = frm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                txtSignUnit.Text = frm.PurUnitModel.UnitName;
                txtSignUnit.Tag = frm.PurUnitModel.PurUnitId;
                _purchaseUnitModel = frm.PurUnitModel;
                _staticInfoStateModel.OrgCode = _purchaseUnitModel.OrgCode;
                _staticInfoStateModel.ExecType = execType;
                _staticInfoStateModel.OperatorCode = SysParam.CurrentUser.OperatorCode;
                _staticInfoStateModel.RoleCode = SysParam.CurrentRole.OperatorRoleCode;
                Search();
            }
        }
      
        /// <summary>
        /// 导出报表
        /// </summary>     
        private void linkExcel_Click(object sender, EventArgs e)
        {
            DataRow dr = gvwReport.GetFocusedDataRow();
            if (dr.IsNullOrDBNull()) return;
            StaticInfoStateModel model = _staticInfoStateBll.DataRowToModel(dr);
            // The period model carries only the type, year, period and execType; the template
            // fillers receive it to select the report data.
            StaStatisticsCodeModel paramModel = new StaStatisticsCodeModel();
            paramModel.Type = model.Type;
            paramModel.ExecutesitYear = model.Year;
            paramModel.ExecutesitPeriod = model.Period;
            paramModel.ExecType = execType;
            // The header starts with the year and 年, and the type decides what follows.
            var head = model.Year + "年";
            switch (model.Type)
            {
                // Monthly periods are padded to two digits, so period 3 gives 03月 while 11 stays
                // 11月.
                case 0:
                    if (model.Period.Length > 1)
                        head += model.Period;
                    else
                        head += "0" + model.Period;
                    head += "月";
                    break;
                // Quarters always get a leading 0, so quarter 2 gives 02季.
                case 1:
                    head += "0" + model.Period;
                    head += "季";
                    break;
                // Half-years map period 1 to 上半年 and any other number to 下半年. A non-numeric period
                // makes int.Parse throw.
                case 2:
                    head += int.Parse(model.Period) == 1 ? "上半年" : "下半年";
                    break;
                // Annual reports add nothing, so the header goes straight from 年 to 政府采购信息统计报表.
                case 3:
                    break;
            }
            head += "政府采购信息统计报表";
            var fileNameStr = string.Format(head);
            // The save dialog from GridViewHelper only sets the target path, with the header as
            // the suggested name. Cancelling ends the export before the progress window opens.
            SaveFileDialog sfd = GridViewHelper.GetExportFileDialog(fileNameStr);
            if (sfd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The progress window is hidden on each exit path below, including the catch.
            StaticProgress.Show("正在生成报表数据，请稍后......");
            try
            {
                string path = Path.GetDirectoryName(sfd.FileName);
                // The year is compared as a number here and as text in the switch, so years after
                // 2014 take the newer templates.
                if (int.Parse(model.Year) > 2014)
                {
                    bool isExp = true;
                    //2016年暂用2015的
                    switch (model.Year)
                    {
                        // 2015 reports of every type use the 2015 template filled by Exp2015Excel.
                        case "2015":
                            {
                                // Each branch copies a template from the EXCEL folder under the
                                // startup path over the chosen file, overwriting it, and then
                                // fills that copy in place.
                                FileInfo info = new FileInfo(Application.StartupPath + "/EXCEL/信息统计模板2015央版.xls");
                                File.Copy(info.FullName, sfd.FileName, true);
                                isExp = Exp2015Excel(sfd.FileName, paramModel);
                            }
                            break;
                        // In 2016, monthly reports (Type 0) reuse the 2015 template and filler,
                        // and other types use the 2016 quarterly template with
                        // Exp2016ExcelQuarter.
                        case "2016":
                            if (model.Type == 0)
                            {
                                FileInfo info = new FileInfo(Application.StartupPath + "/EXCEL/信息统计模板2015央版.xls");
                                File.Copy(info.FullName, sfd.FileName, true);
                                isExp = Exp2015Excel(sfd.FileName, paramModel);
                            }
                            else
                            {
                                FileInfo info = new FileInfo(Application.StartupPath + "/EXCEL/信息统计模板2016 - 13.xls");
                                File.Copy(info.FullName, sfd.FileName, true);
                                isExp = Exp2016ExcelQuarter(sfd.FileName, paramModel);
                            }
                            break;
                        // 2017 and every later year not listed land here. Monthly reports use the
                        // 2015 template, and other types use the 2017 template with
                        // Exp2017ExcelQuarter.
                        case "2017":
                        default:
                            if (model.Type == 0)
                            {
                                FileInfo info = new FileInfo(Application.StartupPath + "/EXCEL/信息统计模板2015央版.xls");
                                File.Copy(info.FullName, sfd.FileName, true);
                                isExp = Exp2015Excel(sfd.FileName, paramModel);
                            }
                            else
                            {

                                FileInfo info = new FileInfo(Application.StartupPath + "/EXCEL/信息统计模板2017 - 13.xls");
                                File.Copy(info.FullName, sfd.FileName, true);
                                isExp = Exp2017ExcelQuarter(sfd.FileName, paramModel);
                            }
                          
                            break;
                    }
                    StaticProgress.Hide();
                    // Success is announced only when the filler returns true, but Search reloads
                    // the grid either way.
                    if (isExp)
                        MessageBox.SysMessageBox.ShowInformation(this, "导出成功");
                    Search();
                }
                else
                {
                    // Years up to 2014 use the single older template, filled by ExpExcel.
                    FileInfo info = new FileInfo(Application.StartupPath + "/EXCEL/政府采购信息统计报表.xls");
                    File.Copy(info.FullName, sfd.FileName, true);
                    bool isExp = ExpExcel(sfd.FileName, paramModel);
                    StaticProgress.Hide();
                    if (isExp)
                        MessageBox.SysMessageBox.ShowInformation(this, "导出成功");
                    Search();
                }
            }
            catch (Exception ex)
            {
                // Any exception from copying or filling hides the progress window and shows its
                // message. It then logs the message, inner message, source, stack trace and target
                // site, with null parts written as empty strings.
                StaticProgress.Hide();
                MessageBox.SysMessageBox.ShowInformation(this, ex.Message);
                var logger = LogHelper.Createinstance("CtrlReportInfo.cs");
                logger.Error(string.Format("{0}->linkExcel_Click:{1}\n导致异常的实例:{2}\n导致异常发生的应用程序或对象名称:{3}\n当前异常发生时调用堆栈上的帧:{4}\n引发异常的方法:{5}"
                    , this.GetType().Name, ex.Message, ex.InnerException == null ? "" : (ex.InnerException.Message == null ? "" : ex.InnerException.Message), ex.Source == null ? "" : ex.Source, ex.StackTrace == null ? "" : ex.StackTrace, ex.TargetSite == null ? "" : ex.TargetSite.ToString()));
            }
        }
    }
}
