/*
 * Shows purchase plans in the under-budget-return state for the current purchase unit and lets the
 * user view a plan, re-audit, re-edit, import or export the checked ones. The constructor reads
 * the role and three flags from the parameter dictionary, and these decide which buttons show and
 * which plans the query asks for. On load the control sets column formats and combo items, creates
 * the header-check helper for the checkbox column, and runs the first query.
 * SelectPurPlanListByCondition turns the query panel into a PurchasePlanModel, fetches a
 * DataTable, adds the derived PURCHASE_TIME and color columns, and binds the grid. The action
 * handlers act on the checked rows and reuse the _purchasePlanBll that the query creates, so the
 * query must run before any action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 退回代报采购申请信息查看
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlPlanWaitSendBacked : UserControl
    {
        /// <summary>
        /// Created anew on every query and reused by the export, re-audit and re-edit handlers, so
        /// it is null until the first query has run.
        /// </summary>
        PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Tracks the header checkbox of the check column; the export, re-audit and re-edit
        /// handlers read the checked rows from it, and import and export clear it after a
        /// successful reload.
        /// </summary>
        DevGridHeaderCheck _devGridHeaderCheck = null;
        /// <summary>
        /// Starts true and is set to false only for role 0; it is passed to the import object.
        /// </summary>
        bool isDirector = true;

        /// <summary>
        /// INIT
        /// </summary>
        public CtrlPlanWaitSendBacked()
        {
            InitializeComponent();
        }

        //是否为追加采购
        bool _isAddition = false;

        //是否为已退回状态
        bool _isReturned = false;

        //学校 or 科研院所
        bool _isStuOrReg = false;

        /// <summary>
        /// INIT
        /// </summary>
        /// <param name="pPrams"></param>
        public CtrlPlanWaitSendBacked(Dictionary<string, string> pPrams)
        {
            InitializeComponent();

            // The "Role" entry is required and must parse as an integer; the query later sends
            // role + 1 to the business layer, so role 0 sends "1" and role 1 sends "2".
            role = int.Parse(pPrams["Role"]);

            // Role 0 shows only the re-edit button. Role 1 shows import and re-audit only when
            // UnitGrade.IsGradeOneManagerOrSh() is true, and that branch also hides the row
            // indicator, so the over-budget flag drawn there is not visible.
            if (0 == role)
            {
                btnImport.Visible = false;
                btnExport.Visible = false;
                btnReAudit.Visible = false;
                btnReEdit.Visible = true;

                isDirector = false;
            }
            else if (UnitGrade.IsGradeOneManagerOrSh() && 1 == role)
            {
                btnImport.Visible = true;
                btnReAudit.Visible = true;
                this.gvwPurPlanList.OptionsView.ShowIndicator = false;
            }

            // Each optional flag is true only when its value is exactly "1"; a missing key or any
            // other value leaves the default false.
            if (pPrams != null && pPrams.ContainsKey("isAddition"))
            {
                _isAddition = pPrams["isAddition"] == "1" ? true : false;
            }

            if (pPrams != null && pPrams.ContainsKey("isReturned"))
            {
                _isReturned = pPrams["isReturned"] == "1" ? true : false;
            }

            if (pPrams != null && pPrams.ContainsKey("isStuOrReg"))
            {
                _isStuOrReg = pPrams["isStuOrReg"] == "1" ? true : false;
            }
        }

        /// <summary>
        /// 根据条件获得已申请
        /// </summary>
        private void SelectPurPlanListByCondition()
        {
            // The date-order check runs only when both fill dates are set, so a one-sided range is
            // accepted as it is.
            if (!string.IsNullOrEmpty(detBegin.Text.Trim()) &&!string.IsNullOrEmpty(detEnd.Text.Trim()))           
            {
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_DATEINFO);
                    return;
                }
            }

            PurchasePlanModel purchasePlanModel = new PurchasePlanModel();
            purchasePlanModel.PurchasePlanCode = txtPurchasePlanCode.Text;   
            purchasePlanModel.PurItemName = buttonEditPurItemO.Text;
            // The flag for schools and research institutes goes to the query as "1" or "0".
            purchasePlanModel.IsImpResEqu = _isStuOrReg ? "1" : "0";

            DateTime? reportedDateBegin = null;
            DateTime? reportedDateEnd = null;
            // The month picker gives a half-open span that starts on the first day of the picked
            // month. For a plan month of 11, the span runs from the 1st of month 11 to the 1st of
            // month 12. When the batch option is checked and report type index 0 is chosen, the
            // span is three months instead, so month 10 gives the 1st of month 10 up to the 1st of
            // month 1 of the next year.
            if (!string.IsNullOrEmpty(detPlanPurchaseTime.Text))
            {
                if (!cbIsBatch.Checked)
                {
                    // Formatting with "yyyy/M/1" and parsing the result back moves the date to the
                    // first day of its month.
                    reportedDateBegin = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.ToString("yyyy/M/1"));
                    reportedDateEnd = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    if (imgcboReportType.SelectedIndex == 0)
                    {
                        reportedDateBegin = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.ToString("yyyy/M/1"));
                        reportedDateEnd = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        reportedDateBegin = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.ToString("yyyy/M/1"));
                        reportedDateEnd = DateTime.Parse(detPlanPurchaseTime.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }
                }
            }

            // The report type index is sent as the string "0" or "1". These are the same values
            // given to the combo items and to the REPORT_TYPE display dictionary. Index -1
            // (nothing chosen) sends no filter.
            if (imgcboReportType.SelectedIndex >= 0)
            {
                purchasePlanModel.ReportType = imgcboReportType.SelectedIndex + "";
            }

            // Index 0 of the bound organisation-form and purchase-method combos counts as "no
            // filter"; only later items add their value to the model.
            if (imgcboOrgForm.SelectedIndex > 0)
                purchasePlanModel.OrgForm = ((DevExpress.XtraEditors.Controls.ComboBoxItem)imgcboOrgForm.SelectedItem).Value.ToString();

            string budget = null;

            if (imgcboPurMet.SelectedIndex > 0)
                purchasePlanModel.PurMet = ((DevExpress.XtraEditors.Controls.ComboBoxItem)imgcboPurMet.SelectedItem).Value.ToString();

            DateTime? compileDateBegin = null;
            DateTime? compileDateEnd = null;           

            // The begin bound is the picked day at midnight.
            if (!string.IsNullOrEmpty(detBegin.Text))
            {
                compileDateBegin = DateTime.Parse(detBegin.DateTime.Date.ToString());
            }
            // The end bound is the day after the picked end date.
            if (!string.IsNullOrEmpty(detEnd.Text))
            {
                compileDateEnd = DateTime.Parse(detEnd.DateTime.Date.AddDays(1).ToString());
            }           

            _purchasePlanBll = new PurchasePlanBll();
            DataTable dtbl = new DataTable();

            //查看审核中的退回项
            purchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.UnderBudgetReturn).ToString();
            // Plans of the addition type or the normal type are listed, chosen by the isAddition
            // flag. The order type "0" is added only for normal plans.
            purchasePlanModel.PurPlanType = _isAddition
                ? ((int)ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.Addition).ToString()
                : ((int)ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.Normal).ToString();
            // With the batch option checked, the query asks for the purchase form "ssxs001";
            // otherwise the form is sent as an empty string.
            if (cbIsBatch.Checked)
                purchasePlanModel.PurForm = "ssxs001";
            else
                purchasePlanModel.PurForm = "";
            if (!_isAddition)
                purchasePlanModel.OrderType = "0";

            // The filter uses the state set just above, the planned-purchase span, role + 1, the
            // current purchase unit and the fill-date range.
            dtbl = _purchasePlanBll.GetAllPurchasePlanByCondition(purchasePlanModel, reportedDateBegin, reportedDateEnd, ( role + 1 ).ToString(), SysParam.CurrentPurchaseUnit, compileDateBegin, compileDateEnd);

            // PURCHASE_TIME is not a column of the result. It is added here and filled from
            // PLAN_PURCHASE_TIME for every row.
            if (dtbl != null && dtbl.Rows.Count > 0)
                dtbl.Columns.Add(new DataColumn("PURCHASE_TIME"));
            foreach (DataRow dr in dtbl.Rows)
            {
                // When REPORT_TYPE is "0", the row shows its year and quarter. For month 8, (8 -
                // 1) / 3 + 1 = 3, so it shows the third quarter. Any other report type shows the
                // row as "yyyy-MM".
                if (dr["REPORT_TYPE"].ToString().Equals("0"))
                {
                    DateTime date = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = date.Year + "年第" + ((date.Month - 1) / 3 + 1).ToString() + "季度"; ;
                }
                else
                {
                    DateTime date = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    dr["PURCHASE_TIME"] = date.ToString("yyyy-MM");
                }
            }

            // The color column is always added. Each row starts as "black" and becomes "red" when
            // its PURCHASE_PLAN_ID is in the temp-budget id list, and gvwPurPlanList_RowStyle
            // paints those rows red. When the list is empty, color stays empty and no row turns
            // red.
            dtbl.Columns.Add("color");
            List<string> ids = _purchasePlanBll.SelectAllTempBudgetPurPlanId();
            if (ids != null && ids.Count > 0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    dr["color"] = "black";
                    foreach (string id in ids)
                    {
                        if (id.Equals(dr["PURCHASE_PLAN_ID"].ToString()))
                        {
                            dr["color"] = "red";
                        }
                    }
                }
            }

            if (dtbl != null)
            {
                // The column field names are matched to the table before binding, and
                // BestFitColumns then sizes the columns to the new data.
                GridViewHelper.SetColFildName(gvwPurPlanList, dtbl);
                gdcPurPlanList.DataSource = dtbl;
                gvwPurPlanList.BestFitColumns();

            }
            else
            {
                gdcPurPlanList.DataSource = null;
            }
        }       


        /// <summary>
        /// 查看方法
        /// </summary>
        /// <param name="pHandle"></param>
        private void ViewMethod(int pHandle)
        {
            // Rows with no COMPILE_TYPE are ignored. The apply type decides whether a detail
            // control is built; types "3" and "4" return before the list is hidden.
            DataRow selectDr = gvwPurPlanList.GetDataRow(pHandle);
            if (selectDr == null)
            {
                return;
            }
            if (ObjectExtra.IsNullOrDBNull(selectDr["COMPILE_TYPE"]))
            {
                return;
            }
            string purchasePlanId = selectDr["PURCHASE_PLAN_ID"].ToString();

            string applyType = selectDr["APPLY_TYPE"].ToString();

            Control control = null;
            if (applyType == ((int)SysEnum.PurPlanApplyTypeEnum.GovPur).GetHashCode().ToString())
            {
                //不通过IE浏览器查看政府集中
            }
            else if (applyType == "3" || applyType == "4")
            {
                // 此类申请不打开明细: no detail control exists for these apply types, as on the
                // other plan lists, so the list stays visible.
                return;
            }
            else
            {

                // COMPILE_TYPE "2" opens the decentralized purchasing view in browse mode; any
                // other compile type opens the centralized view.
                if (selectDr["COMPILE_TYPE"].ToString() == "2")
                {
                    control = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.Normal, SysEnum.OperEnum.Browse, selectDr["PURCHASE_PLAN_ID"].ToString(), null, false, false, null);
                }
                else   //采集编制 或 网络编制
                {                  
                    control = new CtrlCentralizedPurchasing(SysEnum.OperEnum.Browse, selectDr["PURCHASE_PLAN_ID"].ToString(), null, false, null);
                }
                // The detail control fills the parent, and its Disposed event makes this list
                // visible again, so closing the detail view returns to the list. The handler is
                // attached before the control is added to the parent's controls.
                control.Dock = DockStyle.Fill;
                control.Disposed += new EventHandler(CtrlPlanWaitSendBacked_Disposed);
                this.Parent.Controls.Add(control);
            }
            // The list is hidden while the detail view is open.
            this.Visible = false;
        }

        private void CtrlPlanWaitSendBacked_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// 设置当前金额单位
        /// </summary>
        private void SetMoneyUnit()
        {
            string jedw;
            jedw = SysEnum.JEDWMethod(SysParam.MoneyUnit);
            // The unit text is appended to the label's existing text, so calling this a second
            // time would repeat it; it runs once, from Load.
            lblJEDW.Text += jedw;
        }

        /// <summary>
        /// 给相应列设置格式显示
        /// </summary>
        private void SetDisplayMode()
        {
            // These formats only change how the bound values are displayed. REPORT_TYPE uses the
            // same "0"/"1" dictionary that the query and the PURCHASE_TIME code use.
            ORG_FORM.DisplayFormat.Format = new SysFormat("007");
            PUR_MET.DisplayFormat.Format = new SysFormat("009");
            IsBatch.DisplayFormat.Format = new SysFormat("YESNO");
            Dictionary<string, string> dirYesNo = new Dictionary<string, string>();
            dirYesNo.Add("0", "季报");
            dirYesNo.Add("1", "月报");
            REPORT_TYPE.DisplayFormat.Format = new SysFormat(dirYesNo);
            SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
            SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);

            BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
            // When no budget years come back, the current year is used, so the year combo always
            // has at least one real year.
            List<DateTime> dtlist = budgetInfoBll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
            if (dtlist == null || dtlist.Count == 0)
            {
                dtlist = new List<DateTime>();
                dtlist.Add(DateTime.Now);
            }
            int count = 0;
            // The first year item is blank. A year-combo index above 0 means a real year has been
            // picked, which imageComboBoxEdit1_SelectedIndexChanged relies on.
            imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", count++));
            foreach (DateTime dttime in dtlist)
            {
                imgcboPurYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dttime.Year + "", dttime.Year + ""));
                count++;
            }

            // The organisation-form and purchase-method combos are bound to code tables "007" and
            // "009", the same codes used for their grid column formats.
            ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
            ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
            //XtraDateEdit, YearMonthDay
            SysFormat.SetFormatYearMonthDay(detBegin);
            SysFormat.SetFormatYearMonthDay(detEnd);
            //XtraDateEdit, YearMonth
            SysFormat.SetFormatYearMonth(detPlanPurchaseTime);

            // For schools and research institutes, the report type and batch controls and columns
            // are hidden. The query then runs with the batch option unchecked and no report type.
            if (_isStuOrReg)        // 科研院所  学校 重点批量采购
            {
                REPORT_TYPE.Visible = false;
                labelControl2.Visible = false;
                imgcboReportType.Visible = false;
                cbIsBatch.Visible = false;
                IsBatch.Visible = false;
            }
        }

        /// <summary>
        /// 显示导入错误
        /// </summary>
        /// <param name="imp"></param>
        private void ShowImportError(PurPlanReturnImp imp)
        {
            string msg = ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_FAILED;
            if (imp != null && !string.IsNullOrEmpty(imp.ErrorMsg))
            {
                msg += Environment.NewLine + imp.ErrorMsg;
            }
            SysMessageBox.ShowInformation(this, msg);
        }

        private void CtrlPlanWaitSendBacked_Load(object sender, EventArgs e)
        {
            // Setup is skipped in the designer. SetDisplayMode must run before the first query
            // because the query reads the combos it fills.
            if (!this.DesignMode)
            {
                this.SetMoneyUnit();
                this.SetDisplayMode();
                // The helper is given the position of the checkbox column within the view's
                // columns.
                _devGridHeaderCheck = new DevGridHeaderCheck(gvwPurPlanList.Columns.IndexOf(gcCheckBox), gdcPurPlanList);
                this.SelectPurPlanListByCondition();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.SelectPurPlanListByCondition();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Unchecking the batch option fires cbIsBatch_CheckedChanged, which also resets the
            // report-type and quarter combos. Setting the year index to 0 fires its handler, which
            // clears the month picker.
            cbIsBatch.Checked = false;
            imgcboPurYear.SelectedIndex = 0;
            imgcboReportType.SelectedIndex = -1;
            imgcboPurdate.SelectedIndex = -1;

            imgcboOrgForm.SelectedIndex = 0;
            imgcboPurMet.SelectedIndex = 0;
            detBegin.Text = null;
            detEnd.Text = null;
            detPlanPurchaseTime.Text = null;
            this.buttonEditPurItemO.Text = null;
            this.txtPurchasePlanCode.Text = null;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Closing the file dialog without OK returns with nothing changed.
            ZENROVIA.Financial.Common.ImportFileDialog impDlg = new ImportFileDialog();
            if (impDlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            PurPlanReturnImp imp = null;
            try
            {
                imp = new PurPlanReturnImp(SysParam.CurrentPurchaseUnit, this.isDirector);
                PurPlanReturnData retImpData;
                // On success the list is reloaded and the header check is cleared. A failure shows
                // no message when the user cancelled inside the importer. Any other failure, and
                // any exception, shows the import error, which ShowImportError can build even when
                // imp is null.
                if (imp.Import(impDlg.FileName, out retImpData))
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_SUCCESS);
                    this.SelectPurPlanListByCondition();
                    _devGridHeaderCheck.Checked = false;
                }
                else
                {
                    if (imp.Canceled) return;
                    ShowImportError(imp);
                }
            }
            catch (Exception)
            {
                ShowImportError(imp);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            List<string> purchaseIds = new List<string>();
            //得到要报送的数据
            List<DataRow> lst = _devGridHeaderCheck.GetGridViewSelectedData();
            if (lst == null || lst.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            // Every checked row must have the same REPORT_UNIT_ID as the first one. A mismatch
            // aborts the export before any file is chosen; otherwise the ids are collected in
            // checked order.
            string unitId = lst[0]["REPORT_UNIT_ID"].ToString();
            for (int i = 0; i < lst.Count; i++)
            {
                if (unitId != lst[i]["REPORT_UNIT_ID"].ToString())
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_WAITSENDBACKEXP_INFO);
                    return;
                }
                purchaseIds.Add(lst[i]["PURCHASE_PLAN_ID"].ToString());
            }

            string unitName = lst[0]["ReportUnitName"].ToString();
            // The export dialog is given the first row's report unit name.
            ExportFileDialog fileDialog = new ExportFileDialog(SysEnum.ImpExpType.JjjHcgjhsbdcq, unitName);
            if (fileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            PurPlanReturnExp exp = null;
            try
            {
                string fileName = fileDialog.FileName;
                exp = new PurPlanReturnExp(purchaseIds, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, unitId, "1");
                // After the file is written, the plans are moved to the sent-back state. If that
                // update fails, the file is deleted so that no exported file is left for plans
                // whose state did not change.
                bool isok = exp.Export(fileName);
                if (isok)
                {
                    bool result = _purchasePlanBll.UpdateWaitSendBackToSendBackPL(purchaseIds);
                    if (!result)
                    {
                        //删除文件
                        File.Delete(fileName);
                        SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_FAILED);
                        return;
                    }
                    this.SelectPurPlanListByCondition();
                    _devGridHeaderCheck.Checked = false;
                }
                else
                {
                    string failMsg = Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(exp.ErrorMsg))
                    {
                        failMsg = string.Format("{0}\n{1}", failMsg, exp.ErrorMsg);
                    }
                    SysMessageBox.ShowInformation(this, failMsg);
                    return;
                }
            }
            catch (Exception)
            {
                // On an exception, the list is reloaded before the message is shown. Any detail
                // from the exporter is appended to the message.
                this.SelectPurPlanListByCondition();
                string msg = Resources.SYS_EXPORT_FAILED;
                if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    msg = string.Format("{0}\n{1}", msg, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, msg);
                return;
            }
            // Only the full success path reaches this point, because every failure branch above
            // returns.
            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }

        /// <summary>
        /// 重新审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReAudit_Click(object sender, EventArgs e)
        {
            // Re-audit needs at least one checked row and a Yes answer to the confirmation
            // question.
            List<DataRow> lst = _devGridHeaderCheck.GetGridViewSelectedData();
            if (lst == null || lst.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            DialogResult selResult = SysMessageBox.ShowQuestion(this, "确定要重新审核选中的项吗？");
            if (selResult != DialogResult.Yes)
            {
                return;
            }

            // The state and operation fields are set here, but RetreatPurPlan is called with only
            // the rows, the current purchase unit id and the grade check.
            _procurePlanStateEnum = ProcurePlanStateEnum.Documents;
            _procurePlanOperEnum = ProcurePlanOperEnum.BudgetReReported;
            //是否是分管领导副(校)长，如果是，则修改  Sh_Sug,否则修改 Manager_Sug 
            bool result = _purchasePlanBll.RetreatPurPlan(lst
                , SysParam.CurrentPurchaseUnit.PurUnitId
                , UnitGrade.IsGradeOneManagerOrSh());
            if (result)
            {
                // On success the rows are deleted from the bound table instead of re-running the
                // query, and RefreshData then redraws the grid without them.
                foreach (DataRow dr in lst)
                {
                    dr.Delete();
                }
                SysMessageBox.ShowInformation(this, "重新审核成功！");
            }
            else
            {
                SysMessageBox.ShowInformation(this, "重新审核失败！");
            }
            gvwPurPlanList.RefreshData();
        }

        /// <summary>
        /// 重新编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReEdit_Click(object sender, EventArgs e)
        {
            List<DataRow> lst = _devGridHeaderCheck.GetGridViewSelectedData();
            if (lst == null || lst.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            DialogResult selResult = SysMessageBox.ShowQuestion(this, "确定要重新编辑选中的项吗？");
            if (selResult != DialogResult.Yes)
            {
                return;
            }

            _procurePlanStateEnum = ProcurePlanStateEnum.Documents;
            // Re-edit sends the rows back to the documents state with the budget re-report
            // operation. The grade check is passed along with them, and the last argument is
            // false.
            _procurePlanOperEnum = ProcurePlanOperEnum.BudgetReReport;
            //是否是分管领导副(校)长，如果是，则修改  Sh_Sug,否则修改 Manager_Sug 
            bool result = _purchasePlanBll.UpdatePurPlanGradeAndState(lst
                , _procurePlanStateEnum
                , _procurePlanOperEnum
                , SysParam.CurrentPurchaseUnit.PurUnitId
                , UnitGrade.IsGradeOneManagerOrSh()
                , false);
            if (result)
            {
                // As with re-audit, successful rows are removed locally and the grid is redrawn;
                // on failure the grid still refreshes with the rows unchanged.
                foreach (DataRow dr in lst)
                {
                    dr.Delete();
                }
                SysMessageBox.ShowInformation(this, "重新编辑成功！");
            }
            else
            {
                SysMessageBox.ShowInformation(this, "重新编辑失败！");
            }
            gvwPurPlanList.RefreshData();   
        }

        /// <summary>
        /// Parsed from the "Role" parameter. It drives button visibility and is sent as role + 1 to
        /// the query.
        /// </summary>
        int role;

        /// <summary>
        /// The state and operation values given to UpdatePurPlanGradeAndState during a re-edit.
        /// </summary>
        ZENROVIA.Comm.ProcurePlanStateEnum _procurePlanStateEnum;

        ZENROVIA.Comm.ProcurePlanOperEnum _procurePlanOperEnum;

        /// <summary>
        /// 点击查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkView_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // The link column has no bound field, so the view uses the focused row, which is
                // the row whose link was clicked.
                ViewMethod(gvwPurPlanList.FocusedRowHandle);
            });
        }
        
        private void gvwPurPlanList_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                EventArgs em = e;
                if (em == null)
                {
                    return;
                }
                // Double-clicks without mouse coordinates are ignored. Only a hit inside a data
                // cell opens the detail view, using the row under the pointer rather than the
                // focused row.
                MouseEventArgs mouseE = em as MouseEventArgs;
                if (mouseE == null)
                {
                    return;
                }
                GridHitInfo info = gvwPurPlanList.CalcHitInfo(mouseE.X, mouseE.Y);
                if (info.InRowCell)
                {
                    ViewMethod(info.RowHandle);
                }
            });
        }

        private void gvwPurPlanList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to rows that are not data rows and are skipped. The
            // row-number column shows the row handle plus one, so handle 0 shows "1".
            if (e.RowHandle < 0)
                return;

            if (e.Column.Name == purlistNum.Name)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void txtPurchasePlanCode_Leave(object sender, EventArgs e)
            {
            // Trims the code when focus leaves the box, so the query receives it without
            // surrounding spaces.
            this.txtPurchasePlanCode.Text = this.txtPurchasePlanCode.Text.Trim();  
        }

        private void gvwPurPlanList_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // A row with IS_OVER_BUDGET "1" gets the first image list icon centred in its
            // indicator cell. With the 20-pixel indicator width and a 16-pixel icon, x is Bounds.X
            // + 2. Both branches set Handled, so the default indicator drawing never runs for data
            // rows.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                if (gvwPurPlanList.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    int x = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    int y = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(x, y));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            
            }
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Opens the return reason for the focused row in a modal container form.
                DataRow drSelect = gvwPurPlanList.GetDataRow(gvwPurPlanList.FocusedRowHandle);
                CtrlSendBackReason ctrl = new CtrlSendBackReason(drSelect["PURCHASE_PLAN_ID"].ToString());
                FrmContainer form = new FrmContainer(ctrl, "");
                form.Text = "退回原因";
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowDialog(this);
            });
        }

        private void gvwPurPlanList_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // The custom total for PURCHASE_TOTAL_AMOUNT starts at 0. It adds each cell value
            // after SysFormat.ConvertUnit, so the footer uses the converted value rather than the
            // raw stored value.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                e.TotalValue = ObjectExtra.ConvertToDouble(e.TotalValue) + 
                    SysFormat.ConvertUnit(ObjectExtra.ConvertToDouble(e.FieldValue));
            }
        }
        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Report type index 0 switches the planned-purchase input to the year and quarter
            // combos. Any other index, including -1, brings back the month picker. The query reads
            // detPlanPurchaseTime in both cases.
            if (imgcboReportType.SelectedIndex == 0)
            {
                lblYear.Visible = true;
                imgcboPurYear.Visible = true;
                imgcboPurdate.Visible = true;
                detPlanPurchaseTime.Visible = false;
            }
            else
            {
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detPlanPurchaseTime.Visible = true;
            }
        }

        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the batch option resets the report type and quarter and disables the
            // report type, which leaves the month picker as the only planned-date input.
            if (cbIsBatch.Checked)
                imgcboReportType.Enabled = true;
            else
            {
                imgcboReportType.SelectedIndex = -1;
                imgcboPurdate.SelectedIndex = -1;
                imgcboReportType.Enabled = false;
                lblYear.Visible = false;
                imgcboPurYear.Visible = false;
                imgcboPurdate.Visible = false;
                detPlanPurchaseTime.Visible = true;
            }
        }

        private void imageComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a real year enables the quarter combo and selects the first quarter. Picking
            // the blank item disables the quarter combo, clears its selection and clears the date.
            if (imgcboPurYear.SelectedIndex > 0)
            {
                imgcboPurdate.Enabled = true;
                imgcboPurdate.SelectedIndex = 0;
            }
            else
            {
                imgcboPurdate.Enabled = false;
                imgcboPurdate.SelectedIndex = -1;
                detPlanPurchaseTime.Text = null;
            }
            // Each quarter index sets the planned date to the first day of that quarter. For
            // example, index 2 with year Y gives Y-07-01, and the query turns that into a
            // three-month span when the report type index is 0.
            switch (imgcboPurdate.SelectedIndex)
            {
                case 0:
                    detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-01-01");
                    break;
                case 1:
                    detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-04-01");
                    break;
                case 2:
                    detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-07-01");
                    break;
                case 3:
                    detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-10-01");
                    break;
                default:
                    detPlanPurchaseTime.Text = null;
                    break;
            }
        }

        private void imageComboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date is set only when both the year and the quarter have non-empty values;
            // otherwise it is cleared. This keeps the date from being built from the blank year
            // item.
            if (imgcboPurYear.EditValue != null && imgcboPurdate.EditValue != null &&
                !imgcboPurYear.EditValue.ToString().Equals("") && !imgcboPurdate.EditValue.ToString().Equals(""))
            {
                switch (imgcboPurdate.SelectedIndex)
                {
                    case 0:
                        detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-01-01");
                        break;
                    case 1:
                        detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-04-01");
                        break;
                    case 2:
                        detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-07-01");
                        break;
                    case 3:
                        detPlanPurchaseTime.DateTime = DateTime.Parse(imgcboPurYear.EditValue.ToString() + "-10-01");
                        break;
                    default:
                        detPlanPurchaseTime.Text = null;
                        break;
                }
            }
            else
            {
                detPlanPurchaseTime.Text = null;
            }
        }

        private void gvwPurPlanList_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                // The row colour comes from the display text of the color column, which the query
                // fills; only the exact value "red" changes the row's fore colour.
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["color"]);
                if (category.Equals("red"))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
    }
}
