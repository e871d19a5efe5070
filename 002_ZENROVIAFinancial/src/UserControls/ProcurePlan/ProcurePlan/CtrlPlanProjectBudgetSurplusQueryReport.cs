/*
 * Shows purchase-plan rows that carry verification records (VERIF_UUID) under the query panel's
 * filters, and lets the user export the selected records, import a file, open a plan's detail view
 * or open a budget form for one row. The constructor reads the Role, isAddition and State
 * arguments into flags that decide which buttons show and how they are labelled. Load binds the
 * combo boxes and grid formats, fills the year list, then runs the first query. btnQuery_Click
 * builds a PurchasePlanModel and date bounds, calls PurchasePlanBll, folds rows whose
 * PRE_PURCHASE_PLAN_ID points at another plan into that plan's row, and derives a PURCHASE_TIME
 * text before binding. A detail view replaces this control inside the parent container, and when
 * that view is disposed this control shows again and re-queries.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 项目概算结余采购申请查询上报
    /// </summary>
    public partial class CtrlPlanProjectBudgetSurplusQueryReport : UserControl
    {
        #region 私有变量
        /// <summary>
        /// Created in Load, which ends by running the first query, so every call to btnQuery_Click
        /// happens after it exists.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Taken from SysParam.CurrentPurchaseUnit in Load and passed to every query as the unit
        /// scope.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;
        /// <summary>
        /// Cached detail view for plans that are not of the unplanned apply type. While it is
        /// non-null, further open requests return at once. The Disposed handler clears it, together
        /// with the centralized one below.
        /// </summary>
        CtrlDecentralizedPurchasing ctrlDecentralizedPurchasing = null;
        CtrlCentralizedPurchasing ctrlCentralizedPurchasing = null;
        /// <summary>
        /// Built in Load over the checkbox column, so the grid header can tick every row;
        /// btnQuery_Click unchecks it after each rebind.
        /// </summary>
        DevGridHeaderCheck _devGridHeaderCheck = null;

        /// <summary>
        /// 部门采购管理员是否有编辑权限
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        /// 是否是追加采购申请
        /// </summary>
        private bool _isAddition = false;
        /// <summary>
        /// Defaults to "0" when no State argument is given. "0" shows import, labels export 上报导出
        /// and hides EXPORT_TIME. "1" hides import and labels export 重新导出. The value is also the
        /// first argument of the BLL query.
        /// </summary>
        private string reportState = "0";
        #endregion

        #region 自定义事件和方法
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="args"></param>
        public CtrlPlanProjectBudgetSurplusQueryReport(Dictionary<string, string> args)
        {
            // Must run first, because the lines below set properties on the designer-created
            // buttons.
            this.InitializeComponent();

            if (args != null && args.ContainsKey("Role"))
            {
                // Only the exact string "1" grants manager editing. A missing key or any other
                // value leaves it false.
                _isManagerEdit = (args["Role"] == "1" ? true : false);
            }

            if (args != null && args.ContainsKey("isAddition"))
            {
                _isAddition = (args["isAddition"] == "1" ? true : false);
            }


            if (args != null && args.ContainsKey("State"))
            {
                // A value other than "0" or "1" matches neither branch below, so the buttons keep
                // their designer settings: import visible and the text 导出.
                this.reportState = args["State"].ToString();
            }

            if (this.reportState.Equals("1"))
            {
                simpleButton2.Visible = false;
                simpleButton1.Text = "重新导出";
            }
            if (this.reportState.Equals("0"))
            {
                simpleButton2.Visible = true;
                simpleButton1.Text = "上报导出";
            }
            // Runs after the state checks so it overrides state "0": a non-manager never sees the
            // import button.
            if (!_isManagerEdit)
            {
                simpleButton2.Visible = false;
            }

        }

        /// <summary>
        /// 双击表数据显示
        /// </summary>
        private void ClickViewDetailInfo(int pHandle)
        {
            // GetDataRow returns null when the handle is not backed by a data row. In that case
            // nothing opens and the control stays visible.
            DataRow row = gridView1.GetDataRow(pHandle);
            if (row == null)
            {
                return;
            }
            string purPlanId = row["PURCHASE_PLAN_ID"].ToString();
            string applyType = row["APPLY_TYPE"].ToString();  // 采购申请类型
            // Enum.GetHashCode returns the enum's underlying value, so APPLY_TYPE is compared with
            // the number of UnPlanPur as text.
            if (applyType == SysEnum.PurPlanApplyTypeEnum.UnPlanPur.GetHashCode().ToString())
            {
                Control ctrl = null;

                // With _isAddition set, the detail view opens in the AddWithState plan mode;
                // otherwise it uses Normal.
                SysEnum.PurPlanTypeEnum type = _isAddition ? SysEnum.PurPlanTypeEnum.AddWithState : SysEnum.PurPlanTypeEnum.Normal;
                // COMPILE_TYPE "2" selects the decentralized view. Any other value, including
                // empty, selects the centralized one.
                if (row["COMPILE_TYPE"].ToString() == "2")
                {
                    ctrl = new CtrlDecentralizedPurchasing(type, SysEnum.OperEnum.Detail, purPlanId, null, false, false, null, true);
                }
                else
                {
                    ctrl = new CtrlCentralizedPurchasing(type, SysEnum.OperEnum.Detail, purPlanId, null, false, null, false, false, null, true);
                }

                ctrl.Dock = DockStyle.Fill;
                ctrl.Disposed += new EventHandler(CtrlPlanProjectBudgetSurplusQueryReport_Disposed);
                // This branch does not store the view in the cached fields, so the duplicate guard
                // used below does not apply here. The Disposed hook still brings this control
                // back.
                this.Parent.Controls.Add(ctrl);
            }
            else  if (applyType == "3" || applyType == "4")
            {
                // 此类申请不打开明细
                return;
            }
            else
            {
               
                    // The same "2" rule picks the view type here, but each type is cached so that
                    // a second click while a view is open adds nothing.
                    if (row["COMPILE_TYPE"].ToString() == "2")
                    {
                        if (ctrlDecentralizedPurchasing != null)//此処解决，每按明细一次就增加一条的问题
                        {
                            return;
                        }
                        ctrlDecentralizedPurchasing = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.Normal, SysEnum.OperEnum.Detail, purPlanId, null, false, false, null, true);
                        ctrlDecentralizedPurchasing.Dock = DockStyle.Fill;
                        ctrlDecentralizedPurchasing.Disposed += new EventHandler(CtrlPlanProjectBudgetSurplusQueryReport_Disposed);
                        this.Parent.Controls.Add(ctrlDecentralizedPurchasing);
                    }
                    else
                    {
                        if (ctrlCentralizedPurchasing != null)//此处解决，每按明细一次就增加一条的问题
                        {
                            return;
                        }
                        // The centralized view uses a shorter constructor overload here than in
                        // the unplanned branch, with true as its first argument.
                        ctrlCentralizedPurchasing = new CtrlCentralizedPurchasing(true, SysEnum.OperEnum.Detail, purPlanId, null, false, null);
                        ctrlCentralizedPurchasing.Dock = DockStyle.Fill;
                        ctrlCentralizedPurchasing.Disposed += new EventHandler(CtrlPlanProjectBudgetSurplusQueryReport_Disposed);
                        this.Parent.Controls.Add(ctrlCentralizedPurchasing);
                    }
                
            }
            // Reached only after a view was added. A null row, apply types 3 and 4, and the
            // duplicate guards all return before this line, so the list stays visible in those
            // cases.
            this.Hide();
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPlanProjectBudgetSurplusQueryReport_Load(object sender, EventArgs e)
        {
            // Skips data access and BLL calls while the designer hosts the control.
            if (!this.DesignMode)
            {
                //金额单位显示
                string jedw;
                jedw = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the unit name to the designer text 金额单位：, so running Load twice would
                // append it twice.
                lblJEDW.Text += jedw;
                // Uses the checkbox column's AbsoluteIndex, so the header check follows that
                // column even if visible order changes.
                _devGridHeaderCheck = new DevGridHeaderCheck(PurPlanListCheckBox.AbsoluteIndex, gdcPurPlanList);
                // The code strings bound here are the same ones used for the grid formats below,
                // "009" for PUR_MET, "007" for ORG_FORM and "CGJHZT" for PUR_PLAN_STATE, so filter
                // and column show the same value sets.
                ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
                ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboState, "CGJHZT", 0);
                // Removal is by position, so the bound list must keep its order with at least six
                // items, and it must happen before SelectedIndex is set below.
                if (_isManagerEdit)
                {
                    if (!UnitGrade.IsGradeOneManagerOrSh())
                    {
                        //非一级及省级的查询条件不能选-已上报状态
                        imgcboState.Properties.Items.RemoveAt(5);
                    }
                }
                else
                {
                    imgcboState.Properties.Items.RemoveAt(5);//科室用户，不能选-已上报状态
                }
                // Giving the state combo a selection means btnQuery_Click can call
                // EditValue.ToString() on it during the first query.
                imgcboState.SelectedIndex = 0;
                _purchaseUnitModel = SysParam.CurrentPurchaseUnit;
                _purchasePlanBll = new PurchasePlanBll();
                
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                DATA_SOURCES.DisplayFormat.Format = new SysFormat("SJLY");
                IS_REPAY.DisplayFormat.Format = new SysFormat("YESNO");
                IsBatch.DisplayFormat.Format = new SysFormat("YESNO");

                // Keys match the item order of imgcboReportType (季报 at 0, 月报 at 1), so that
                // combo's SelectedIndex doubles as the REPORT_TYPE code.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("0", "季报");
                dic.Add("1", "月报");

                BudgetInfoBll bll = new BudgetInfoBll();
                List<DateTime> budgetYears = bll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
                // With no budget years on record, the current year is offered so the year picker
                // is never empty.
                if (budgetYears == null || budgetYears.Count == 0)
                {
                    budgetYears = new List<DateTime>() { DateTime.Now };
                }

                // Position 0 is a blank item that imgcboPurYear_SelectedIndexChanged treats as no
                // year. Each budget year follows with its position as the item value; for example,
                // two years give the items "", first year, second year at 0, 1, 2.
                int index = 0;
                imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", index++));
                foreach (var item in budgetYears)
                {
                    imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Year.ToString(), index++));
                }
                REPORT_TYPE.DisplayFormat.Format = new SysFormat(dic);

                SysFormat formatPurplanState = new SysFormat("CGJHZT");
                // Starts from the CGJHZT state names but replaces the text for code "4" with 退回 in
                // the grid only.
                formatPurplanState.SetFormat("4", "退回");
                PUR_PLAN_STATE.DisplayFormat.Format = formatPurplanState;

                // These three columns use a Custom summary type, so their footers come from
                // gridView1_CustomSummaryCalculate rather than the built-in sum.
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                SysFormat.SetFormatMoney(PLAN_EXT_AMOUNT);
                SysFormat.SetFormatMoney(VERIF_EXT_AMOUNT);
                gridView1.BestFitColumns();
                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
                SysFormat.SetFormatYearMonthDay(OPER_TIME);
                SysFormat.SetFormatYearMonthDay(EXPORT_TIME);
                SysFormat.SetFormatYearMonth(detBegin);
                SysFormat.SetFormatYearMonthDay(detReportBegin);
                SysFormat.SetFormatYearMonthDay(detReportEnd);

                // Hiding the indicator for these users also hides the over-budget flag that
                // gridView1_CustomDrawRowIndicator draws there.
                if (UnitGrade.IsGradeOneManagerOrSh())
                {
                    gridView1.OptionsView.ShowIndicator = false;
                }
                //待上报                 //不显示导出时间
                if (this.reportState.Equals("0"))
                {
                    EXPORT_TIME.Visible = false;
                }
                // The grid is filled once on load with the default filters.
                btnQuery_Click(sender, e);
            }
        }
        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbIsBatch.Checked = false;
            checkBox1.Checked = false;
            imgcboPurYear.SelectedIndex = 0;
            detBegin.Text = null;
            buttonEditPurItem1.Text = "";
            txtPurUnitName.Text = "";
            detReportBegin.Text = null;
            detReportEnd.Text = null;

            // Only controls whose exact type is TextEdit or ImageComboBoxEdit match. ButtonEdit,
            // ButtonEditPurItem, DateEdit and DateEditEx are derived types, which is why they are
            // cleared one by one above.
            foreach (var item in gpcPurPlanManage.Controls)
            {
                if (item.GetType().Equals(typeof(DevExpress.XtraEditors.TextEdit)))
                {
                    (item as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
                }
                if (item.GetType().Equals(typeof(DevExpress.XtraEditors.ImageComboBoxEdit)))
                {
                    (item as DevExpress.XtraEditors.ImageComboBoxEdit).SelectedIndex = 0;
                }
            }
            // The loop just set this combo to 0, which fires its handler and shows the quarter
            // pickers. Setting -1 makes the handler show the month picker again, and the quarter
            // picker is cleared the same way.
            imgcboReportType.SelectedIndex = -1;
            imgcboPurdate.SelectedIndex = -1;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            PurchasePlanModel conditionModel = new PurchasePlanModel();

            conditionModel.PurchasePlanCode = SysFormat.ConvertSearchCondition(txtPurPlanCode.Text.Trim());

            conditionModel.PurMet = imgcboPurMet.EditValue.ToString();
            conditionModel.OrgForm = imgcboOrgForm.EditValue.ToString();
            conditionModel.PurItemName = SysFormat.ConvertSearchCondition(buttonEditPurItem1.Text);
            conditionModel.UnitName = SysFormat.ConvertSearchCondition(txtPurUnitName.Text);
            conditionModel.ProjectName = SysFormat.ConvertSearchCondition(txtProjectName.Text);
            conditionModel.PurPlanState = imgcboState.EditValue.ToString();

            // A checked batch box sends a fixed PurForm code; unchecked sends an empty string.
            if (cbIsBatch.Checked)
                conditionModel.PurForm = "ssxs001";
            else
                conditionModel.PurForm = "";
            // IsRepay is assigned only when the box is checked; otherwise it keeps the model's
            // default.
            if (checkBox1.Checked)
                conditionModel.IsRepay = "1";
            DataTable reportList = new DataTable();

            //开始日期和截至日期,开始日期一定需要选择，截至日期的话根据情况来选择

            DateTime? planBeginTime = null;
            DateTime? planEndTime = null;
            // An empty month picker sends no plan-date bounds at all. The format-and-parse round
            // trip cuts the picked date to the first of its month.
            if (!string.IsNullOrEmpty(detBegin.Text))
            {
                // For example, a picked 2024-05-17 gives 2024-05-01 and 2024-06-01. When batch is
                // checked and 季报 is chosen, it gives 2024-05-01 and 2024-08-01 instead, a
                // three-month span.
                if (!cbIsBatch.Checked)
                {
                    planBeginTime = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                    planEndTime = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {

                    if (imgcboReportType.SelectedIndex == 0)
                    {
                        planBeginTime = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        planEndTime = DateTime.Parse(detBegin.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        planBeginTime = DateTime.Parse(detBegin.DateTime.Date.ToString("yyyy/M/1"));
                        planEndTime = DateTime.Parse(detBegin.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));

                    }
                }
            }

            // -1 (nothing chosen) leaves ReportType unset. Otherwise the index becomes "0" or "1".
            if (imgcboReportType.SelectedIndex >= 0)
            {
                conditionModel.ReportType = imgcboReportType.SelectedIndex + "";
            }
            if (detReportBegin.Text.Trim() != string.Empty && detReportEnd.Text.Trim() != string.Empty)
            {
                // A reversed range shows a message and returns before the query, so the grid keeps
                // its previous rows.
                if (detReportBegin.DateTime > detReportEnd.DateTime)
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DATEINFO);
                    return;
                }
            }
            DateTime? reportBegin = null;
            DateTime? reportEnd = null;
            if (detReportBegin.Text.Trim() != string.Empty)
            {
                reportBegin = detReportBegin.DateTime;
            }
            if (detReportEnd.Text.Trim() != string.Empty)
            {
                // Passes the day after the picked end date; for example, an end of 2024-03-31 is
                // sent as 2024-04-01.
                reportEnd = detReportEnd.DateTime.AddDays(1);
            }
            // The role argument is "2" for managers and "1" otherwise.
            reportList = _purchasePlanBll.GetAllProjectBudgetSurplusPurchasePlanByCondition(this.reportState, conditionModel, planBeginTime, planEndTime, _isManagerEdit ? "2" : "1", _purchaseUnitModel, reportBegin, reportEnd);

            // dt and reportList name the same table, so the sums written through dt below change
            // the rows that the outer loop is walking.
            DataTable dt = reportList;

            if (reportList != null)
            {
                // Each row whose PRE_PURCHASE_PLAN_ID differs from its own id is a dependent row.
                // Its purchase amount and quantity are added to every row whose id equals that PRE
                // id and that has the same VERIF_UUID, with empty values counted as 0. For
                // example, a parent with 100 and 2 plus a dependent row with 50 and 1 becomes 150
                // and 3.
                foreach (DataRow item in reportList.Rows)
                {
                    //处理核销任务中同一申请单 预算项申请金额 合格数量显示问题
                    if (!item["PURCHASE_PLAN_ID"].ToString().Equals(item["PRE_PURCHASE_PLAN_ID"].ToString()))
                    {
                        for (int i = 0; i < reportList.Rows.Count; i++)
                        {

                            if (dt.Rows[i]["PURCHASE_PLAN_ID"].ToString().Equals(item["PRE_PURCHASE_PLAN_ID"].ToString()) && dt.Rows[i]["VERIF_UUID"].ToString().Equals(item["VERIF_UUID"].ToString()))
                            {
                                dt.Rows[i]["PURCHASE_TOTAL_AMOUNT"] = double.Parse(dt.Rows[i]["PURCHASE_TOTAL_AMOUNT"].ToString().Equals("") ? "0.0" : dt.Rows[i]["PURCHASE_TOTAL_AMOUNT"].ToString()) + double.Parse(item["PURCHASE_TOTAL_AMOUNT"].ToString().Equals("") ? "0" : item["PURCHASE_TOTAL_AMOUNT"].ToString());
                                dt.Rows[i]["PURCHASE_AMOUNT"] = double.Parse(dt.Rows[i]["PURCHASE_AMOUNT"].ToString().Equals("") ? "0.0" : dt.Rows[i]["PURCHASE_AMOUNT"].ToString()) + double.Parse(item["PURCHASE_AMOUNT"].ToString().Equals("") ? "0" : item["PURCHASE_AMOUNT"].ToString());
                            }
                        }

                    }
                }
                // Walking backwards keeps the indexes of unvisited rows stable while RemoveAt
                // shifts later rows. Only rows with a non-empty PRE id that differs from their own
                // id are dropped, which are the rows just folded in above; rows with an empty PRE
                // id stay.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    if (!dt.Rows[i]["PRE_PURCHASE_PLAN_ID"].ToString().Equals("") && dt.Rows[i]["PURCHASE_PLAN_ID"].ToString() != dt.Rows[i]["PRE_PURCHASE_PLAN_ID"].ToString())
                    {

                        dt.Rows.RemoveAt(i);

                    }
                }

            }
            // The column is added only when rows exist. With no rows, the loop below has nothing
            // to write into it.
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Columns.Add(new DataColumn("PURCHASE_TIME"));
            }

            foreach (var item in dt.Rows)
            {
                DataRow row = (DataRow)item;
                // Report type "0" shows as a quarter: a plan month of 5 gives (5-1)/3+1 = 2, so
                // the text is 2024年第2季度. Any other type shows as yyyy-MM, for example 2024-05.
                if (row["REPORT_TYPE"].ToString().Equals("0"))
                {
                    DateTime dateTime = DateTime.Parse(row["PLAN_PURCHASE_TIME"].ToString());
                    row["PURCHASE_TIME"] = dateTime.Year + "年第" + (((dateTime.Month - 1) / 3) + 1).ToString() + "季度";
                }
                else
                {
                    DateTime dateTime = DateTime.Parse(row["PLAN_PURCHASE_TIME"].ToString());
                    row["PURCHASE_TIME"] = dateTime.ToString("yyyy-MM");
                }
            }
            GridViewHelper.SetColFildName(gridView1, dt);

            gdcPurPlanList.DataSource = dt;
            gridView1.BestFitColumns();
            // Resets the header checkbox so it does not stay ticked over the newly bound rows.
            _devGridHeaderCheck.Checked = false;
        }

        /// <summary>
        /// 序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they get no sequence number.
            if (e.RowHandle < 0) return;
            // The sequence is the row handle plus one, so handle 0 shows 1.
            if (e.Column.Name == gridColumn1.Name)
                e.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// 去掉采购申请编码两边空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPurPlanCode_Leave(object sender, EventArgs e)
        {
            txtPurPlanCode.Text = txtPurPlanCode.Text.Trim();
        }
        /// <summary>
        /// 去掉采购单位名称两边空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPurUnitName_Leave(object sender, EventArgs e)
        {
            txtPurUnitName.Text = txtPurUnitName.Text.Trim();
        }
        /// <summary>
        /// 去掉采购项目名称两边空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProjectName_Leave(object sender, EventArgs e)
        {
            txtProjectName.Text = txtProjectName.Text.Trim();
        }
        /// <summary>
        /// 去掉采购品目名称两边空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditPurItem1_Leave(object sender, EventArgs e)
        {
            buttonEditPurItem1.Text = buttonEditPurItem1.Text.Trim();
        }
        /// <summary>
        /// 查看选中数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_Click(object sender, EventArgs e)
        {
            // Opens the detail view for the focused row, so it depends on the clicked link cell's
            // row being the focused one.
            SingleMethodHelper.DoAction(this, () =>
            {
                ClickViewDetailInfo(gridView1.FocusedRowHandle);
            });
        }
        /// <summary>
        /// 页面返回事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPlanProjectBudgetSurplusQueryReport_Disposed(object sender, EventArgs e)
        {
            // Runs when a detail view opened from this control is disposed. Showing again and
            // clearing both cached views allows the next open, and the re-query shows any changes
            // made in the detail view.
            this.Visible = true;
            ctrlDecentralizedPurchasing = null;
            ctrlCentralizedPurchasing = null;
            btnQuery_Click(sender, e);
        }
        /// <summary>
        /// 双击grid表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Only mouse double-clicks carry coordinates for the hit test; other double-click
                // sources are ignored.
                var me = e as MouseEventArgs;
                if (me == null) //不是鼠标事件
                {
                    return;
                }
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView1.CalcHitInfo(me.X, me.Y);
                // Double-clicks on headers, the indicator, the footer or empty space open nothing.
                if (hitInfo.InRowCell)
                {
                    ClickViewDetailInfo(hitInfo.RowHandle);
                }
            });
        }
        /// <summary>
        /// 采购单位查询窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPurUnitName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Forms.Common.FrmPurUnitTree frmPurUnitTree = new Forms.Common.FrmPurUnitTree();
            DialogResult dr = frmPurUnitTree.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                // Only the unit name is copied into the box, and the query uses it as a text
                // search condition.
                this.txtPurUnitName.Text = frmPurUnitTree.PurUnitModel.UnitName;
            }
        }
        /// <summary>
        /// 序列号标黄绿色旗标注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Rows flagged IS_OVER_BUDGET "1" get image 0 centred in the indicator cell. For
                // example, a 16-pixel image in the 20-pixel indicator starts 2 pixels in.
                if (gridView1.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    int imgxy = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int imgy = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(imgxy, imgy));
                    // Clearing ImageIndex and setting Handled stops the grid from drawing its own
                    // indicator glyph over the flag.
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    // Unflagged data rows are also marked handled, so they get no default
                    // indicator drawing either.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Serves the three Custom-summary money columns; PURCHASE_AMOUNT uses the built-in Sum and
        /// bypasses this handler.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {   //初始化合计值
                // The total starts at zero for each summary pass.
                e.TotalValue = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {   // 计算指定记录的合计值 
                //注：是每行数
                e.TotalValue = e.TotalValue.ConvertToDouble() + SysFormat.ConvertUnit(e.FieldValue.ConvertToDouble());
            }
        }

        #endregion
        /// <summary>
        /// Index 0 (季报) swaps the month picker for the year and quarter pickers. Any other index,
        /// including -1, restores the month picker. The quarter pickers write their start date into
        /// detBegin, which the query still reads while it is hidden.
        /// </summary>
        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (imgcboReportType.SelectedIndex == 0)
            {
                lblYear.Visible = true;
                imgcboPurYear.Visible = true;
                imgcboPurdate.Visible = true;
                detBegin.Visible = false;
            }
            else
            {
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detBegin.Visible = true;

            }
        }

        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            // The report type can be chosen only for batch queries.
            if (cbIsBatch.Checked)
            {
                imgcboReportType.Enabled = true;
            }
            else
            {
                // Clearing the report type and quarter on uncheck means the next query sends no
                // ReportType and uses the one-month plan range.
                imgcboReportType.SelectedIndex = -1;
                imgcboPurdate.SelectedIndex = -1;

                imgcboReportType.Enabled = false;
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detBegin.Visible = true;
            }
        }

        private void imgcboPurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index above 0 is a real year. That enables the quarter picker and preselects the
            // first quarter. Index 0 (blank) disables the quarter picker and clears both the
            // quarter and detBegin.
            if (imgcboPurYear.SelectedIndex > 0)
            {
                imgcboPurdate.Enabled = true;
                imgcboPurdate.SelectedIndex = 0;
            }
            else
            {
                imgcboPurdate.Enabled = false;
                imgcboPurdate.SelectedIndex = -1;
                detBegin.Text = null;
            }

            // Sets detBegin from the quarter picker on every year change. If the quarter index was
            // already 0, assigning 0 above does not raise the quarter handler, so this switch is
            // what updates the date. Quarters 0 to 3 map to the first of January, April, July and
            // October.
            switch (imgcboPurdate.SelectedIndex)
            {
                case 0:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-01-01");
                    break;
                case 1:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-04-01");
                    break;
                case 2:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-07-01");
                    break;
                case 3:
                    detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-10-01");
                    break;
                default:
                    detBegin.Text = null;
                    break;
            }
        }

        private void imgcboPurdate_SelectedIndexChanged(object sender, EventArgs e)
        {    //季度
            // Both the year and the quarter must hold non-empty values before a date is built.
            // Otherwise detBegin is cleared and the query gets no plan range.
            if (imgcboPurYear.EditValue != null && imgcboPurdate.EditValue != null && !imgcboPurYear.EditValue.ToString().Equals("") && !imgcboPurdate.EditValue.ToString().Equals(""))
            {
                switch (imgcboPurdate.SelectedIndex)
                {
                    case 0:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-01-01");
                        break;
                    case 1:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-04-01");
                        break;
                    case 2:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-07-01");
                        break;
                    case 3:
                        detBegin.DateTime = DateTime.Parse(imgcboPurYear.EditValue + "-10-01");
                        break;
                    default:
                        detBegin.Text = null;
                        break;
                }
            }
            else
            {
                detBegin.Text = null;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // With an empty grid, export does nothing and shows no message.
            if (gridView1.RowCount == 0) return;
            List<DataRow> lstDataRow = GridFillDataHelper.GetGridViewSelectedData(gridView1);
            if (lstDataRow.Count == 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            // One VERIF_UUID is collected per selected row. These ids drive both the export and
            // the state updates after it.
            List<string> verifuuids = lstDataRow.ConvertAll((DataRow dr) => { return dr["VERIF_UUID"].ToString(); });
            SysEnum.ImpExpType expType = SysEnum.ImpExpType.ProjectBudgetPurPlan;

            //由于上报状态时不能导出，所以不用判断导出状态
            //判定是 上报本级，还是上报上级的数据
            string exportUnitId = "";
            string exportModelText = "";
            // Managers always export to the parent unit. Other users choose: Yes sends to the
            // parent unit and No to their own unit. The label text is passed to the file dialog.
            if (_isManagerEdit)
            {
                exportUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
                exportModelText = "上级主管";
            }
            else
            {
                //科务人员查询-待上报状态 可以选择上报本级还是上级
                if (MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级还是上报本级", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    exportUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
                    exportModelText = "上级主管";
                }
                else
                {
                    exportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    exportModelText = "本级主管";
                }

            }

            ExportFileDialog expDlg = new ExportFileDialog(expType, exportModelText);
            if (expDlg.ShowDialog(this) != DialogResult.OK) return;

            ProjectBudgetPurPlanExp exp = null;
            try
            {

                exp = new ProjectBudgetPurPlanExp(verifuuids, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, exportUnitId, "1");
                exp.ImpExpType = expType;
                // State updates run only after the file export reports success, one update call
                // per collected VERIF_UUID, and the grid is then re-queried.
                if (exp.Export(expDlg.FileName))
                {
                    ProjExtVerifInfoBll bll = new ProjExtVerifInfoBll();
                    foreach (string purBudgetVerifId in verifuuids)
                    {
                        //更改状态
                        bll.UpdateStateByVerifUuid(purBudgetVerifId);
                    }
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_EXPORT_SUCCESS);
                    btnQuery_Click(sender, e);

                }
                else
                {
                    string message = Properties.Resources.SYS_EXPORT_FAILED;
                    // The exporter's own error text, when present, is appended on a new line after
                    // the generic failure message.
                    if (!string.IsNullOrEmpty(exp.ErrorMsg))
                    {
                        message += Environment.NewLine + exp.ErrorMsg;
                    }
                    SysMessageBox.ShowInformation(this, message);
                }
            }
            catch (Exception)
            {
                // The exception itself is not shown. Only the generic message and any ErrorMsg the
                // exporter set are displayed, and exp is still null if its constructor threw.
                string message = Properties.Resources.SYS_EXPORT_FAILED;
                if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    message = string.Format("{0}\n{1}", message, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, message);
            }
        }

        /// <summary>
        /// Shared by the failed-import path and the exception path. imp can be null there when
        /// construction failed, in which case only the generic message shows.
        /// </summary>
        private void ShowImportError(ProjectBudgetPurPlanImp imp)
        {
            string message = Properties.Resources.SYS_IMPORT_FAILED;

            if (imp != null && !String.IsNullOrEmpty(imp.ErrorMsg))
            {
                message += Environment.NewLine + imp.ErrorMsg;
            }
            SysMessageBox.ShowInformation(this, message);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

            ImportFileDialog impDlg = new ImportFileDialog();
            if (impDlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            ProjectBudgetPurPlanImp imp = null;
            try
            {
                imp = new ProjectBudgetPurPlanImp(SysParam.CurrentPurchaseUnit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.ProjectBudgetPurPlan;

                ProjectBudgetPurPlanData data;
                // A successful import is confirmed and then followed by the re-query at the end of
                // the method.
                if (imp.Import(impDlg.FileName, out data))
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_IMPORT_SUCCESS);

                }
                else
                {
                    // A cancelled import returns silently, with no message and no refresh.
                    if (imp.Canceled) return;
                    ShowImportError(imp);
                    return;
                }
            }
            catch
            {
                ShowImportError(imp);
                return;
            }

            // Reached only after a successful import, because the failure and exception paths
            // return early.
            btnQuery_Click(sender, e);
        }


        private void btnProjBudget_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Exactly one selected row is needed: none or several selected rows show a message
                // and stop.
                if (gridView1.RowCount == 0) return;
                List<DataRow> rows = GridFillDataHelper.GetGridViewSelectedData(gridView1);
                if (rows.Count == 0)
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                    return;
                }
                else if (rows.Count > 1)
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.LIST_JUST_SELECT_ONE);
                    return;
                }

                string verifUuid = rows[0]["VERIF_UUID"].ToString();
                string purchasePlanId = rows[0]["PURCHASE_PLAN_ID"].ToString();

                // Opens the budget form for the row's plan and verification record as a modal
                // dialog without minimize or maximize buttons; the grid is not re-queried
                // afterwards.
                FrmProjectBudgetSurplusReplaceQuery frmProjectBudgetSurplusReplaceQuery = new FrmProjectBudgetSurplusReplaceQuery(purchasePlanId, verifUuid);
                frmProjectBudgetSurplusReplaceQuery.MaximizeBox = false;
                frmProjectBudgetSurplusReplaceQuery.MinimizeBox = false;
                frmProjectBudgetSurplusReplaceQuery.ShowDialog();
            });
        }
    }
}
