/*
 * Lists budget adjustment records in a DevExpress grid and moves them through one workflow stage,
 * chosen by the ListType entry of the constructor's dictionary. The constructor fixes the stage,
 * the record state to filter on and which button panel shows. Load then prepares column formats,
 * filter combos and the header check box, and runs the query in simpleButton1_Click. That query
 * reads the filter boxes, the selected unit and the stage state, and most actions end by running
 * it again or by deleting the affected rows from the bound table. Actions pass checked rows or
 * their BUDGET_ADJUST_ID values to BudgetAdjustBll or to import and export classes, and report
 * outcomes through SysMessageBox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    /// <summary>
    /// Shared state is the stage, the manager flag, the state filter and the listed unit. Each
    /// query binds a new DataTable, so DataRow objects taken from the selection belong to the table
    /// of the last query.
    /// </summary>
    public class CtrlAdjustBudgetList : DevExpress.XtraEditors.XtraUserControl
    {
        #region field

        /// <summary>
        /// GirdView复选框列全选
        /// </summary>
        private DevGridHeaderCheck _devGridHeaderCheck;
        /// <summary>
        /// True only when the constructor gets Role "1". It switches confirmation texts, button
        /// captions and success messages, fixes the report target to the parent unit, and is passed
        /// to the query and to UpdateBudgetAdjustGradeAndState.
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        ///intListType: 0:预算调剂编制,1:预算调剂审核（上级） ,2:预算调剂待申报（申报到上级） ,3:预算调剂汇总（审核通过） ,4:已备案汇总
        /// </summary>
        private SysEnum.TListType ListType = SysEnum.TListType.PreAdjust;
        /// <summary>
        /// Null means no state filter. The All stage sets it to null, and it also stays null when
        /// the parameterless constructor is used. SetCaption fills it, and the query passes it
        /// through unchanged.
        /// </summary>
        private ProcurePlanStateEnum? _procurePlanStateEnum = null;

        /// <summary>
        /// Unit whose records are listed. Load sets it to the current purchase unit, and SelectUnit
        /// replaces it with the clicked tree node. btnListExp uses its name and id as the export
        /// target.
        /// </summary>
        private PurchaseUnitModel _purchaseUnitModel = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Maps the stage to the record state the query filters on; for example, WaitReported lists
        /// WaitReport records. For Reported the state depends on the unit: Approved where
        /// UnitGrade.IsGradeOneManagerOrSh is true, Check otherwise. A stage value with no case
        /// leaves the filter as it was.
        /// </summary>
        private void SetCaption()
        {
            string caption = "预算调剂";
            switch (ListType)
            {
                case SysEnum.TListType.PreAdjust:
                    caption = "预算调剂编制管理";
                    _procurePlanStateEnum = ProcurePlanStateEnum.Edit;
                    break;
                case SysEnum.TListType.Request:
                    caption = "待审核预算调剂信息";
                    _procurePlanStateEnum = ProcurePlanStateEnum.Check;
                    break;
                case SysEnum.TListType.WaitReported:
                    caption = "待上报预算调剂信息";
                    _procurePlanStateEnum = ProcurePlanStateEnum.WaitReport;
                    break;
                case SysEnum.TListType.Reported:
                    caption = "已上报预算调剂信息";
                    if (UnitGrade.IsGradeOneManagerOrSh())
                    {
                        _procurePlanStateEnum = ProcurePlanStateEnum.Approved;
                    }
                    else
                        _procurePlanStateEnum = ProcurePlanStateEnum.Check;
                    break;
                case SysEnum.TListType.Approved:
                    caption = "已备案预算调剂信息";
                    _procurePlanStateEnum = ProcurePlanStateEnum.Recorded;
                    break;
                case SysEnum.TListType.Back:
                    caption = "退回预算调剂信息";
                    _procurePlanStateEnum = ProcurePlanStateEnum.Returned;
                    break;
                case SysEnum.TListType.All:
                    caption = "预算调剂信息综合查询";
                    _procurePlanStateEnum = null;
                    break;
            }
        }

        /// <summary>
        /// 函数名称:CtrlAdjustBudgetList构造函数
        /// 功能:对该类进行必要的初始化
        /// 参数:无
        /// 返回值:无
        /// </summary>
        public CtrlAdjustBudgetList()
        {
            // Only builds the controls; the stage setup happens in the dictionary overload.
            InitializeComponent();
        }

        /// <summary>
        /// Only this overload runs SetCaption and SetCtrlVisible. With the parameterless
        /// constructor the filter stays null and the panels keep their designer visibility.
        /// </summary>
        public CtrlAdjustBudgetList(Dictionary<string, string> pPrams)
            : this()
        {

            if (pPrams != null && pPrams.ContainsKey("Role"))
            {
                // Any Role value other than "1", or no Role key, leaves manager mode off.
                _isManagerEdit = pPrams["Role"] == "1" ? true : false;
            }

            if (pPrams != null && pPrams.ContainsKey("ListType"))
            {
                int parseType;
                // A missing or non-numeric value leaves parseType at 0, and the number is cast
                // without a range check. A number outside the enum's members matches no case in
                // SetCaption and no panel in SetCtrlVisible.
                int.TryParse(pPrams["ListType"], out parseType);
                ListType = (SysEnum.TListType)parseType;
            }

            // Both run before Load fires, so the first query already sees the state filter and the
            // panels for this stage.
            SetCaption();
            SetCtrlVisible();
        }

        #endregion

        /// <summary>
        /// 查看事件
        /// </summary>
        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            // Opens exactly one record; zero or several checked rows only show a hint.
            SingleMethodHelper.DoAction(this, () =>
           {
               // The selection comes from the header check helper, which Load creates.
               List<DataRow> dataRowList = _devGridHeaderCheck.GetGridViewSelectedData();
               if (dataRowList == null || dataRowList.Count <= 0)
               {
                   MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
               }
               else if (dataRowList.Count > 1)
               {
                   MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_JUST_SELECT_ONE);
               }
               else
               {
                   ClickViewDetailInfo(dataRowList[0]);
               }
           });
        }

        /// <summary>
        /// 页面查看信息
        /// </summary>
        private void ClickViewDetailInfo(DataRow dr)
        {

            // Null rows are ignored.
            if (dr == null)
                return;
            string budgetAdjustId = dr["BUDGET_ADJUST_ID"].ToString();
            // Open mode by stage: PreAdjust edits, Request opens CheckView, and every other stage
            // opens read-only.
            SysEnum.OperEnum operType = SysEnum.OperEnum.View;
            if (ListType == SysEnum.TListType.PreAdjust)
                operType = SysEnum.OperEnum.Edit;
            else if (ListType == SysEnum.TListType.Request)
                operType = SysEnum.OperEnum.CheckView;
            else
                operType = SysEnum.OperEnum.View;
            BudgetAdjustBll bll = new BudgetAdjustBll();
            // The record is reloaded by its id, so the dialog works on stored values rather than
            // on the grid row.
            BudgetAdjustModel budgetAdjustModel = bll.SelectOneByPrimary(budgetAdjustId);
            // Records of type "2" open in the indicator form, filled from budget info found by
            // PreBudgetCode. Every other type opens the adjustment form with the loaded model.
            if (budgetAdjustModel.BudgetAdjustType.Equals("2"))
            {
                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                DataTable datas = budgetInfoBll.GetAllBudgetInfosByBudgetInfo(budgetAdjustModel.PreBudgetCode);

                CtrlIndicatorBaseInfo ctrl = new CtrlIndicatorBaseInfo(operType);
               
                ZENROVIA.Financial.Forms.Common.FrmContainer frm = new FrmContainer(ctrl, "预算调剂编制");
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.AutoScroll = true;
                // Copies each column of the first returned row, in column order, into the form's
                // ValueList before the dialog opens. The lookup is expected to return at least one
                // row.
                foreach (var item in datas.Rows[0].ItemArray)
                {
                    ctrl.ValueList.Add(item.ToString());
                }

                // The result is not used; the list is requeried below whatever the user chose.
                DialogResult openResult = frm.ShowDialog(this);
            }
            else
            {
                CtrlAdjustBudgetInfo ctrl = new CtrlAdjustBudgetInfo(budgetAdjustModel, operType);

                ZENROVIA.Financial.Forms.Common.FrmContainer frm = new FrmContainer(ctrl, "预算调剂编制");
                DialogResult openResult = frm.ShowDialog(this);
            }


            // Reruns the query so the grid reflects changes made in the dialog; this also clears
            // the header check.
            this.simpleButton1_Click(null, null);
        }


        /// <summary>
        /// 重置事件
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Clears only the filter inputs; the grid keeps its rows until the next query.
            textEdit1.Text = string.Empty;
            textEdit2.Text = string.Empty;
            textEdit3.Text = string.Empty;
            imgCboFundType.Text = string.Empty;
            imgCboExpensesType.Text = string.Empty;
            detBegin.Text = string.Empty;
            detEnd.Text = string.Empty;
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            //判断开始时间与结束时间逻辑关系
            if (!string.IsNullOrEmpty(detBegin.Text) && !string.IsNullOrEmpty(detEnd.Text))
            {
                // Compares dates without their time part. A start after the end stops the query
                // with a notice; equal days pass.
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    return;
                }
            }

            BudgetAdjustBll bll = new BudgetAdjustBll();

            BudgetAdjustModel budgetAdjustModel = new BudgetAdjustModel();
            budgetAdjustModel.ProjectCode = textEdit1.Text.ToString(); //项目编码
            budgetAdjustModel.ProjectName = textEdit2.Text.ToString(); // 项目名称
            budgetAdjustModel.FunctionSubjectName = textEdit3.Text.ToString();  //功能科目名称
            budgetAdjustModel.FundType = imgCboFundType.Value.ToString();   //资金性质
            budgetAdjustModel.PayKind = imgCboExpensesType.Value.ToString(); //支出类型

            DateTime? startDate = null;
            DateTime? endDate = null;

            if (detBegin.Text != "") startDate = detBegin.DateTime;
            // One day is added so the upper bound is midnight after the chosen end day, leaving
            // the whole end day inside the range.
            if (detEnd.Text != "") endDate = detEnd.DateTime.AddDays(1);

            DataTable resultTable;

            // The filters combine the field values, the dates, the listed unit, the stage state
            // and the manager flag.
            resultTable = bll.SelectBudgetAdjustByModel(budgetAdjustModel, startDate, endDate, _purchaseUnitModel, _procurePlanStateEnum, _isManagerEdit);

            // Column field names are set from the result table before it is bound.
            GridViewHelper.SetColFildName(gridView1, resultTable);

            gcBuget.DataSource = resultTable;
            // Resets the header check box for the newly bound rows.
            _devGridHeaderCheck.Checked = false;

            gridView1.BestFitColumns();
        }

        #region 按钮可见

        /// <summary>
        /// Each panel's visibility is a test against one stage, so at most one of the five panels
        /// shows. The Reported panel is also hidden wherever UnitGrade.IsGradeOneManagerOrSh is
        /// true.
        /// </summary>
        private void SetCtrlVisible()
        {
            flpEdit.Visible = ListType == SysEnum.TListType.PreAdjust;
            flpRequest.Visible = ListType == SysEnum.TListType.Request;
            flpWaitReported.Visible = ListType == SysEnum.TListType.WaitReported;
            if (!UnitGrade.IsGradeOneManagerOrSh())
            {
                flpReported.Visible = ListType == SysEnum.TListType.Reported;
            }
            else
            {
                flpReported.Visible = false;
            }
            flpApproved.Visible = ListType == SysEnum.TListType.Approved;
            if (_isManagerEdit)
            {
                // In manager mode both return buttons read as return-to-audit. Otherwise the
                // wait-reported one reads re-edit and the reported one return-to-edit. Both call
                // RetreatPurchasePlan either way.
                this.btnReEditOrAudit.Text = "退回审核";
                this.btnReAuditOrEdit.Text = "退回审核";
            }
            else
            {
                this.btnReEditOrAudit.Text = "重新编辑";
                this.btnReAuditOrEdit.Text = "退回编辑";
            }

            // The unit tree panel shows only for the Approved stage, in manager mode, at a
            // non-leaf unit; in every other case only the list panel is visible.
            this.spliter.PanelVisibility = ((this.ListType == SysEnum.TListType.Approved && !UnitGrade.IsLeaf() && this._isManagerEdit) ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2);
            // Role code jccgr loses the export button.
            if (SysParam.CurrentRole.OperatorRoleCode.Equals("jccgr"))
            {
                this.btnListExp.Visible = false;
            }
        }
        #endregion

        #region 树操作

        private void btnSelectUnit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        #endregion

        #region 方法

        /// <summary>
        /// Setup runs only outside design mode, while the closing query runs in both.
        /// </summary>
        private void CtrlAdjustBudgetList_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                //显示金额单位
                string jedw = string.Empty;
                jedw = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the money unit text to the label's fixed caption.
                lblJEDW.Text += jedw;

                // Each code column gets a SysFormat built from a code list key, which handles its
                // display text.
                SysFormat sysFormat = new SysFormat("CGJHZT");
                this.ADJUST_REC_STATE.DisplayFormat.Format = sysFormat;

                SysFormat v_sysFormatFundSource = new SysFormat("003");
                this.BUDGET_SOURDE.DisplayFormat.Format = v_sysFormatFundSource;

                SysFormat v_sysFormatFundType = new SysFormat("005");
                this.FUND_TYPE.DisplayFormat.Format = v_sysFormatFundType;

                SysFormat v_sysFormatExpensesType = new SysFormat("002");
                this.PAY_KIND.DisplayFormat.Format = v_sysFormatExpensesType;
                // Money formatting for the four amount columns.
                SysFormat.SetFormatMoney(ADJUST_BUDGET_TOTAL_AMOUNT);
                SysFormat.SetFormatMoney(ADJUST_PROJECT_TYPE);
                SysFormat.SetFormatMoney(ADJUST_GOODS_TYPE);
                SysFormat.SetFormatMoney(ADJUST_SERVICE_TYPE);

                // Both combos are bound to code lists. Three values are then removed from the fund
                // type list, so they cannot be chosen as filters.
                ImageComboBoxEditHelper.BindData(imgCboFundType, "005", 0);
                ImageComboBoxEditHelper.BindData(imgCboExpensesType, "002", 0);
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboFundType, "zjxz006");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboFundType, "zjxz005");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboFundType, "zjxz004");

                // Must exist before the query below, which resets its Checked state, and before
                // any selection-based button is used.
                _devGridHeaderCheck = new DevGridHeaderCheck(gcBuget);
                // The current purchase unit is the first filter; tree clicks replace it through
                // SelectUnit.
                _purchaseUnitModel = SysParam.CurrentPurchaseUnit;

                // The handler is attached here, so tree clicks only refresh the list after Load.
                this.ctrlBudgetUnitTree1.PurchaseUnitNodeClick += SelectUnit;
            }

            // 加载预算调剂信息
            this.simpleButton1_Click(sender, e);
        }

        /// <summary>
        /// 单位选择触发，刷新列表
        /// </summary>
        /// <param name="pPurchaseUnitModel">单位model</param>
        private void SelectUnit(PurchaseUnitModel pPurchaseUnitModel)
        {
            // A null node is ignored and keeps the previous unit. Otherwise the right panel's
            // controls are cleared through ResetFormControls, then the unit changes and the query
            // reruns.
            if (pPurchaseUnitModel == null)
                return;
            ResetFormControls.ClearAllContent(this.spliter.Panel2);
            _purchaseUnitModel = pPurchaseUnitModel;

            // 加载预算调剂信息
            simpleButton1_Click(this, null);
        }

        #region 列表方法
        /// <summary>
        /// 列表删除
        /// </summary>
        private void btnListDelete_Click(object sender, EventArgs e)
        {
            #region 得到选择的记录
            // Reads the checked rows through GridFillDataHelper on the view.
            List<DataRow> dataRowList = GridFillDataHelper.GetGridViewSelectedData(gridView1);
            if (dataRowList == null || dataRowList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            #endregion

            DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, "确认要删除数据吗？");
            // Only Yes proceeds.
            if (dialogResult != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            #region 执行删除工作
            BudgetAdjustBll budgetAdjustBll = new BudgetAdjustBll();
            // The bll deletes all selected records in one call and returns a single flag.
            bool flag = budgetAdjustBll.DeleteByList(dataRowList);
            #endregion

            #region 删除记录
            if (!flag)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
            }
            else
            {
                foreach (DataRow row in dataRowList)
                {
                    // On success the rows are removed from the bound table locally instead of
                    // requerying; on failure the grid is left unchanged.
                    row.Delete();
                }

                _devGridHeaderCheck.Checked = false;
                this.gridView1.RefreshData();
                MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
            }
            #endregion
        }
        #endregion

        #region 待上报预算调剂

        /// <summary>
        /// 待上报预算调剂
        /// </summary>
        private void btnWaitReport_Click(object sender, EventArgs e)
        {
            #region 得到选择的记录
            List<DataRow> dataRowList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (dataRowList == null || dataRowList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            #endregion

            #region 刷新界面
            DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            // Only an explicit No cancels; any other answer continues.
            if (dialogResult == DialogResult.No)
            {
                return;
            }

            #region 执行待上报操作
            //构建参数
            List<string> budgetAdjustIds = new List<string>();
            foreach (DataRow row in dataRowList)
            {
                budgetAdjustIds.Add(row["BUDGET_ADJUST_ID"].ToString());
            }

            BudgetAdjustBll bll = new BudgetAdjustBll();
            // Moves the records out of the Edit state by the WaitReport operation for the current
            // unit. It passes the grade flag, the manager flag, the current time and the
            // operator's role code.
            bool flag = bll.UpdateBudgetAdjustGradeAndState(budgetAdjustIds, ProcurePlanStateEnum.Edit,
                ProcurePlanOperEnum.WaitReport, SysParam.CurrentPurchaseUnit.PurUnitId, UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit, DateTime.Now, SysParam.CurrentRole.OperatorRoleCode);

            #endregion

            #region 删除记录
            // A false result shows nothing and leaves the rows in place.
            if (flag)
            {
                foreach (DataRow row in dataRowList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                this.gridView1.RefreshData();
                MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
            
            
            #endregion
            #endregion
        }

        #endregion

        #region 退回审核
        /// <summary>
        /// 重新编辑-退回审核
        /// </summary>
        private void btnReAuditOrEdit_Click(object sender, EventArgs e)
        {
            #region 得到选择的记录
            List<DataRow> dataRowList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (dataRowList == null || dataRowList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            #endregion

            #region 刷新界面
            // Prompt text follows the manager flag, matching the caption set in SetCtrlVisible.
            DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, _isManagerEdit ? "确定要退回审核吗？" : "确定要重新编辑吗？");
            if (dialogResult == DialogResult.No)
            {
                return;
            }

            // RetreatPurchasePlan deletes the rows locally on success, and the query then reloads
            // the list anyway.
            RetreatPurchasePlan(dataRowList);
            this.simpleButton1_Click(sender, e);
            #endregion
        }
        #endregion

        #region 重新编辑
        /// <summary>
        /// 重新编辑
        /// </summary>
        private void btnReEditOrAudit_Click(object sender, EventArgs e)
        {
            #region 得到选择的记录
            List<DataRow> dataRowList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (dataRowList == null || dataRowList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            #endregion

            #region 刷新界面
            DialogResult dialogResult = MessageBox.SysMessageBox.ShowQuestion(this, _isManagerEdit ? "确定要退回审核吗？" : "确定要重新编辑吗？");
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            // Same path as btnReAuditOrEdit_Click; the two handlers differ only in which panel
            // holds their button.
            RetreatPurchasePlan(dataRowList);
            this.simpleButton1_Click(sender, e);
            #endregion
        }
        #endregion

        /// <summary>
        /// Sends the rows back through RetreatAdjust for the current unit. Rows leave the table
        /// only on success, and the message pair shown is chosen by the manager flag. Callers
        /// requery afterwards.
        /// </summary>
        private void RetreatPurchasePlan(List<DataRow> rowList)
        {
            BudgetAdjustBll budgetAdjustBll = new BudgetAdjustBll();
            bool isGradeOneManagerOrSh = UnitGrade.IsGradeOneManagerOrSh();
            bool flag = budgetAdjustBll.RetreatAdjust(rowList, SysParam.CurrentPurchaseUnit.PurUnitId, isGradeOneManagerOrSh);
            #region 提示相关信息。
            if (flag)
            {
                foreach (DataRow row in rowList)
                {
                    row.Delete();
                }
                if (_isManagerEdit)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_REVIEW_SUCCESS);
                }
                else
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_RESTARTEDIT_SUCCESS);
                }
            }
            else
            {
                if (_isManagerEdit)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_REVIEW_FAILED);
                }
                else
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_RESTARTEDIT_FAILED);
                }
            }
            #endregion
        }


        #region 填报预算调剂

        /// <summary>
        /// 填报预算调剂
        /// </summary>
        private void btnListReportO_Click(object sender, EventArgs e)
        {
            #region 得到选择的记录
            // This selection is only used for the empty check; Report reads the checked rows again
            // from the view.
            List<DataRow> dataRows = _devGridHeaderCheck.GetGridViewSelectedData();
            if (dataRows == null || dataRows.Count == 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }
            #endregion
            else
            {
                #region 判断是上报给下级还是上级
                // Manager mode always reports to the parent unit. Non-grade-one units choose with
                // Yes for the parent unit and No for their own unit, and grade-one units report to
                // their own unit.
                if (_isManagerEdit)
                {
                    Report(true);
                }
                else
                {
                    if (!UnitGrade.IsGradeOne())
                    {
                        if (System.Windows.Forms.MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级主管还是上报本级主管", MessageBoxButtons.YesNo)
                             == DialogResult.Yes)
                        {
                            Report(true);
                        }
                        else
                        {
                            Report(false);
                        }
                    }
                    else
                    {
                        Report(false);
                    }
                }
                #endregion

                #region 刷新
                // Runs after Report returns, including after any export dialog.
                this.simpleButton1_Click(sender, e);
                #endregion
            }
        }

        /// <summary>
        /// isToParentUnit picks the target: the parent unit id or the current unit id.
        /// </summary>
        private void Report(bool isToParentUnit)
        {
            #region var
            BudgetAdjustBll bll = new BudgetAdjustBll();
            string unitID;
            if (isToParentUnit)
            {
                unitID = SysParam.CurrentPurchaseUnit.ParentUnitId;
            }
            else
            {
                unitID = SysParam.CurrentPurchaseUnit.PurUnitId;
            }

            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(gridView1);

            List<string> budgetIds = new List<string>();
            foreach (DataRow row in dataRows)
            {
                budgetIds.Add(row["BUDGET_ADJUST_ID"].ToString());
            }
            string author = "";
            // The author code follows OrgGrade and direction. Grade "1" to parent gives czb. Grade
            // "1" to own unit, or grade "2" to parent, gives bwzgbm. Anything else, for example
            // grade "2" to own unit, gives jczgbm.
            if ((SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1") && isToParentUnit)) author = "czb";
            else if ((SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1") && isToParentUnit == false)
                    || (SysParam.CurrentPurchaseUnit.OrgGrade.Equals("2") && isToParentUnit == true)) author = "bwzgbm";
            else author = "jczgbm";
            // Moves the records out of WaitReport by the Check operation to the target unit. The
            // author code takes the place of the role code used in btnWaitReport_Click.
            bool isSuccess = bll.UpdateBudgetAdjustGradeAndState(budgetIds, ProcurePlanStateEnum.WaitReport, ProcurePlanOperEnum.Check,
                            unitID, UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit, DateTime.Now, author);
            #endregion

            #region isSucess
            if (!isSuccess)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_REPORT_FAILED);
            }
            else
            {
                #region 上报成功后导出

                // Where IsGradeOneManagerOrSh is false, the success prompt offers an export of the
                // reported rows; elsewhere a plain success notice shows.
                if (!UnitGrade.IsGradeOneManagerOrSh())
                {
                    DialogResult result = MessageBox.SysMessageBox.ShowQuestion(this, Resources.SYS_REPORT_SUCCESS + "\n" + Resources.SYS_ISEXPORTFIELD);
                    if (result == DialogResult.Yes)
                    {
                        #region 导出文件

                        var impExpTypeEnum = SysEnum.ImpExpType.AdjustBudgetExp;
                        // The dialog label names the target as parent or own supervisor.
                        ExportFileDialog fileDialog = new ExportFileDialog(impExpTypeEnum, isToParentUnit ? "上级主管" : "本级主管");
                        if (fileDialog.ShowDialog(this) != DialogResult.OK)
                            return;

                        AdjustBudgetExp impObj = null;
                        try
                        {
                            //执行导出
                            string exportFileName = fileDialog.FileName;
                            // Exports the same rows sent to the bll, addressed to the target unit.
                            impObj = new AdjustBudgetExp(dataRows, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, unitID, "1", UnitGrade.IsGradeOneManagerOrSh());
                            impObj.ImpExpType = impExpTypeEnum;
                            impObj.Export(exportFileName);
                        }
                        catch (Exception)
                        {
                            // ErrorMsg, when the exporter set it before throwing, is added under
                            // the failure text. If construction itself threw, impObj is null and
                            // only the base text shows.
                            string s = Resources.SYS_EXPORT_FAILED;
                            if (impObj != null && !string.IsNullOrEmpty(impObj.ErrorMsg))
                            {
                                s = string.Format("{0}\n{1}", s, impObj.ErrorMsg);
                            }

                            MessageBox.SysMessageBox.ShowInformation(this, s);
                            // Leaves Report; the calling handler still requeries.
                            return;
                        }

                        MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                        #endregion
                    }
                }
                #endregion
                else
                {
                    MessageBox.SysMessageBox.ShowInformation(Resources.SYS_REPORT_SUCCESS);
                }
            }
            #endregion
        }

        #endregion

        #region 重新上报
        /// <summary>
        /// 重新上报
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            // Same target choice as btnListReportO_Click, but with no selection check here; Report
            // reads the checked rows itself.
            if (!_isManagerEdit)
            {
                if (!UnitGrade.IsGradeOne())
                {
                    if (System.Windows.Forms.MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级主管还是上报本级主管", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        Report(true);
                    }
                    else
                    {
                        Report(false);
                    }
                }
                else
                {
                    Report(false);
                }
            }
            else
            {
                Report(true);
            }

            this.simpleButton1_Click(sender, e);
        }
        #endregion

        #region 列表双击单元格查看预算调剂
        /// <summary>
        ///  列表双击单元格查看预算调剂
        /// </summary>
        private void gcBuget_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            SingleMethodHelper.DoAction(this, () =>
        {
            MouseEventArgs mouseE = e;
            if (mouseE == null)
                return;
            // Hit test at the double-click point; only cells inside data rows open a record, not
            // headers or empty space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridView1.CalcHitInfo(mouseE.X, mouseE.Y);
            if (info.InRowCell)
            {
                // The record is taken from the focused row handle, not from the hit info.
                DataRowView dataRow = (DataRowView)this.gridView1.GetRow(this.gridView1.FocusedRowHandle);
                // Only the left button opens the record.
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    ClickViewDetailInfo(dataRow.Row);
                }
            }
        });
        }
        #endregion

        #region 批量审核
        /// <summary>
        /// 批量审核
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // 获取选择的记录
            List<DataRow> dataRowList = GridFillDataHelper.GetGridViewSelectedData(gridView1); ;
            // An empty selection stops with a hint before the dialog opens.
            if (dataRowList == null || dataRowList.Count <= 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            // 获取选择的编号
            List<string> buIds = new List<string>();
            foreach (DataRow row in dataRowList)
            {
                buIds.Add(row["BUDGET_ADJUST_ID"].ToString());
            }

            // 弹出批量审批窗体
            CtrlAdjustAudit ctrlAdjustAudit = new CtrlAdjustAudit(buIds);
            // Modal batch approval over the selected ids. Whatever it returns, the header check is
            // cleared and the list is requeried.
            FrmContainer frmAdjustAudit = new FrmContainer(ctrlAdjustAudit, "预算调剂批量审批");
            DialogResult dialogResult = frmAdjustAudit.ShowDialog();
            _devGridHeaderCheck.Checked = false;
            this.gridView1.RefreshData();
            this.simpleButton1_Click(sender, e);
        }
        #endregion

        #region 导入上级预算调剂
        /// <summary>
        /// 导入
        /// </summary>
        private void btnImprot_Click(object sender, EventArgs e)
        {
            ImportFileDialog importFileDialog = new ImportFileDialog();
            // Cancelling the file dialog ends without a message.
            if (importFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            AdjustBudgetImp impObj = null;
            AdjustBudgetData adjustBudgetData;
            try
            {
                // The importer is tied to the current purchase unit.
                impObj = new AdjustBudgetImp(SysParam.CurrentPurchaseUnit);
                impObj.ImpExpTypeEnum = SysEnum.ImpExpType.AdjustBudgetImp;
                if (impObj.Import(importFileDialog.FileName, out adjustBudgetData))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                    this.simpleButton1_Click(sender, e);
                }
                else
                {

                    // A canceled import ends silently; any other false result shows the importer's
                    // error.
                    if (impObj.Canceled)
                        return;
                    ShowImportError(impObj);
                }
            }
            catch (Exception)
            {
                // impObj is still null if its constructor threw; ShowImportError allows for that.
                ShowImportError(impObj);
            }
        }

        /// <summary>
        /// Builds the failure text and adds ErrorMsg on a new line when it is present.
        /// </summary>
        private void ShowImportError(AdjustBudgetImp impObj)
        {
            string s = Resources.SYS_IMPORT_FAILED;
            if (impObj != null && !string.IsNullOrEmpty(impObj.ErrorMsg))
            {
                s += Environment.NewLine + impObj.ErrorMsg;
            }

            MessageBox.SysMessageBox.ShowInformation(this, s);
        }

        /// <summary>
        /// Same as the other overload, for the approved importer type.
        /// </summary>
        private void ShowImportError(AdjustBudgetApprovedImp impObj)
        {
            string s = Resources.SYS_IMPORT_FAILED;
            if (impObj != null && !string.IsNullOrEmpty(impObj.ErrorMsg))
            {
                s += Environment.NewLine + impObj.ErrorMsg;
            }

            MessageBox.SysMessageBox.ShowInformation(this, s);
        }
        #endregion

        #region 导入下级预算调剂
        /// <summary>
        /// 导入
        /// </summary>
        private void btnImp_Click(object sender, EventArgs e)
        {
            ImportFileDialog importFileDialog = new ImportFileDialog();
            if (importFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            AdjustBudgetApprovedImp impObj = null;
            AdjustBudgetData adjustBudgetData = null;
            try
            {
                // Uses the approved importer and its type; otherwise the flow matches
                // btnImprot_Click.
                impObj = new AdjustBudgetApprovedImp(SysParam.CurrentPurchaseUnit);
                impObj.ImpExpTypeEnum = SysEnum.ImpExpType.AdjustBudgetApprovedImp;
                if (impObj.Import(importFileDialog.FileName, out adjustBudgetData))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                    this.simpleButton1_Click(sender, e);
                }
                else
                {
                    if (impObj.Canceled)
                        return;
                    ShowImportError(impObj);
                }
            }
            catch (Exception ex)
            {
                ShowImportError(impObj);
            }
        }
        #endregion

        #region 导出本级预算调剂

        /// <summary>
        /// 导出
        /// </summary>
        private void btnListExp_Click(object sender, EventArgs e)
        {
            // An empty grid exits without a notice.
            if (this.gridView1.RowCount == 0)
                return;
            List<DataRow> dataRows = GridFillDataHelper.GetGridViewSelectedData(gridView1);
            if (dataRows.Count == 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            SysEnum.ImpExpType impExpTypeEnum = SysEnum.ImpExpType.AdjustBudgetApprovedExp;
            // The file dialog and the exporter target the unit listed now: the tree selection, or
            // the current unit until a node is clicked.
            ExportFileDialog fileDialog = new ExportFileDialog(impExpTypeEnum, _purchaseUnitModel.UnitName);
            if (fileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            AdjustBudgetApprovedExp impObj = null;
            try
            {
                //执行导出
                string exportFileName = fileDialog.FileName;
                impObj = new AdjustBudgetApprovedExp(dataRows, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, _purchaseUnitModel.PurUnitId, "1");
                impObj.ImpExpType = impExpTypeEnum;
                // Export's bool result picks the success or failure text; an exception goes to the
                // catch with the same text.
                if (impObj.Export(exportFileName))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    string s = Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(impObj.ErrorMsg))
                    {
                        s += Environment.NewLine + impObj.ErrorMsg;
                    }

                    MessageBox.SysMessageBox.ShowInformation(this, s);
                }
            }
            catch (Exception ex)
            {
                string s = Resources.SYS_EXPORT_FAILED;
                if (impObj != null && !string.IsNullOrEmpty(impObj.ErrorMsg))
                {
                    s = string.Format("{0}\n{1}", s, impObj.ErrorMsg);
                }

                MessageBox.SysMessageBox.ShowInformation(this, s);
            }
        }
        #endregion

        /// <summary>
        /// Bound to simpleButton3, which the designer keeps hidden.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
          
        }
        #endregion

        #region 组件设计器生成的代码

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// textEdit1, textEdit2 and textEdit3 feed project code, project name and function subject
        /// name into the query model.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Fund type and expense type filters; their Value goes into FundType and PayKind.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboFundType;
        private DevExpress.XtraEditors.LabelControl labFundType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboExpensesType;
        private DevExpress.XtraEditors.LabelControl labExpensesType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// detBegin and detEnd bound the creation date range; empty text means no bound.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.DateEdit detBegin;
        /// <summary>
        /// simpleButton2 clears the filters and simpleButton1 runs the query, which also serves as
        /// the refresh after actions.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Holds the five stage panels; SetCtrlVisible shows at most one of them.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel fLpButtonCtrl;
        private System.Windows.Forms.FlowLayoutPanel flpEdit;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnListDelete;
        private DevExpress.XtraEditors.SimpleButton btnWaitReport;
        private System.Windows.Forms.FlowLayoutPanel flpRequest;
        private DevExpress.XtraEditors.SimpleButton btnImprot;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private System.Windows.Forms.FlowLayoutPanel flpWaitReported;
        private DevExpress.XtraEditors.SimpleButton btnReEditOrAudit;
        private DevExpress.XtraEditors.SimpleButton btnListReportO;
        private System.Windows.Forms.FlowLayoutPanel flpReported;
        private DevExpress.XtraEditors.SimpleButton btnReAuditOrEdit;
        private DevExpress.XtraEditors.SimpleButton btnReSend;
        private System.Windows.Forms.FlowLayoutPanel flpApproved;
        private DevExpress.XtraEditors.SimpleButton btnImp;
        private DevExpress.XtraEditors.SimpleButton btnListExp;
        /// <summary>
        /// Grid whose DataSource is replaced by each query.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBuget;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Id column with no Visible setting; actions read its field BUDGET_ADJUST_ID from the
        /// selected rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_ADJUST_ID;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FUNCTION_SUBJECT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_SOURDE;
        private DevExpress.XtraGrid.Columns.GridColumn FUND_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PAY_KIND;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_BUDGET_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_PROJECT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_SERVICE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_REC_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_CREATE_DATE;
        /// <summary>
        /// Caption-less, fixed-width check box column placed first in the view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gdvPurPlanList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// The left panel holds the unit tree and the right panel holds the filters and list;
        /// SetCtrlVisible decides whether the left one shows.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl spliter;
        /// <summary>
        /// Raises PurchaseUnitNodeClick, handled by SelectUnit once Load has attached it.
        /// </summary>
        private ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree ctrlBudgetUnitTree1;
        /// <summary>
        /// Load appends the money unit to this caption.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing; base disposal handles the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the split layout: the unit tree on the left, and on the right the filter group
        /// docked at the top over the list group. The list group holds the grid and the five stage
        /// button panels. It also wires the query, reset, grid double-click, action buttons and
        /// Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.imgCboExpensesType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labExpensesType = new DevExpress.XtraEditors.LabelControl();
            this.imgCboFundType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labFundType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gcBuget = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BUDGET_ADJUST_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUNCTION_SUBJECT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_SOURDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUND_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAY_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_BUDGET_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_PROJECT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_SERVICE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_REC_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fLpButtonCtrl = new System.Windows.Forms.FlowLayoutPanel();
            this.flpEdit = new System.Windows.Forms.FlowLayoutPanel();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitReport = new DevExpress.XtraEditors.SimpleButton();
            this.flpRequest = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImprot = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.flpWaitReported = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReEditOrAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnListReportO = new DevExpress.XtraEditors.SimpleButton();
            this.flpReported = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReAuditOrEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReSend = new DevExpress.XtraEditors.SimpleButton();
            this.flpApproved = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImp = new DevExpress.XtraEditors.SimpleButton();
            this.btnListExp = new DevExpress.XtraEditors.SimpleButton();
            this.spliter = new DevExpress.XtraEditors.SplitContainerControl();
            this.ctrlBudgetUnitTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboExpensesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.fLpButtonCtrl.SuspendLayout();
            this.flpEdit.SuspendLayout();
            this.flpRequest.SuspendLayout();
            this.flpWaitReported.SuspendLayout();
            this.flpReported.SuspendLayout();
            this.flpApproved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).BeginInit();
            this.spliter.SuspendLayout();
            this.SuspendLayout();

            // groupControl1
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.detEnd);
            this.groupControl1.Controls.Add(this.detBegin);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.imgCboExpensesType);
            this.groupControl1.Controls.Add(this.labExpensesType);
            this.groupControl1.Controls.Add(this.imgCboFundType);
            this.groupControl1.Controls.Add(this.labFundType);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1098, 143);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";

            // simpleButton2
            this.simpleButton2.Location = new System.Drawing.Point(900, 99);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 17;
            this.simpleButton2.Text = "重置";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

            // simpleButton1
            this.simpleButton1.Location = new System.Drawing.Point(805, 99);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 16;
            this.simpleButton1.Text = "查询";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);

            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(886, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(8, 14);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "--";

            // detEnd
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(900, 62);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(100, 21);
            this.detEnd.TabIndex = 15;

            // detBegin
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(775, 62);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(105, 21);
            this.detBegin.TabIndex = 13;

            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(709, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "调剂时间：";

            // imgCboExpensesType
            this.imgCboExpensesType.Location = new System.Drawing.Point(416, 62);
            this.imgCboExpensesType.Name = "imgCboExpensesType";
            this.imgCboExpensesType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboExpensesType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("选择", 2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基本支出", 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("项目支出", 1, -1)});
            this.imgCboExpensesType.Size = new System.Drawing.Size(225, 21);
            this.imgCboExpensesType.TabIndex = 11;

            // labExpensesType
            this.labExpensesType.Location = new System.Drawing.Point(350, 65);
            this.labExpensesType.Name = "labExpensesType";
            this.labExpensesType.Size = new System.Drawing.Size(60, 14);
            this.labExpensesType.TabIndex = 10;
            this.labExpensesType.Text = "支出类型：";

            // imgCboFundType
            this.imgCboFundType.Location = new System.Drawing.Point(84, 62);
            this.imgCboFundType.Name = "imgCboFundType";
            this.imgCboFundType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboFundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一般预算", 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("基金", 2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("预算外", 3, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("国有资本经营预算", 4, -1)});
            this.imgCboFundType.Size = new System.Drawing.Size(225, 21);
            this.imgCboFundType.TabIndex = 8;

            // labFundType
            this.labFundType.Location = new System.Drawing.Point(18, 65);
            this.labFundType.Name = "labFundType";
            this.labFundType.Size = new System.Drawing.Size(60, 14);
            this.labFundType.TabIndex = 9;
            this.labFundType.Text = "资金性质：";

            // textEdit3
            this.textEdit3.Location = new System.Drawing.Point(775, 30);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(225, 21);
            this.textEdit3.TabIndex = 5;

            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(685, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "功能科目名称：";

            // textEdit2
            this.textEdit2.Location = new System.Drawing.Point(416, 30);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(225, 21);
            this.textEdit2.TabIndex = 3;

            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(350, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "项目名称：";

            // textEdit1
            this.textEdit1.Location = new System.Drawing.Point(84, 30);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(225, 21);
            this.textEdit1.TabIndex = 1;

            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(18, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "项目编码：";

            // groupControl2
            this.groupControl2.Controls.Add(this.lblJEDW);
            this.groupControl2.Controls.Add(this.gcBuget);
            this.groupControl2.Controls.Add(this.fLpButtonCtrl);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 143);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1098, 415);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "预算调剂记录列表";

            // lblJEDW
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(967, 4);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 4;
            this.lblJEDW.Text = "金额单位：";

            // gcBuget
            this.gcBuget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBuget.EmbeddedNavigator.Name = "";
            this.gcBuget.Location = new System.Drawing.Point(2, 56);
            this.gcBuget.MainView = this.gridView1;
            this.gcBuget.Name = "gcBuget";
            this.gcBuget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemCheckEdit1});
            this.gcBuget.Size = new System.Drawing.Size(1094, 357);
            this.gcBuget.TabIndex = 35;
            this.gcBuget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
            this.gcBuget.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcBuget_MouseDoubleClick);

            // gridView1
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gdvPurPlanList,
                this.BUDGET_ADJUST_ID,
                this.UNIT_NAME,
                this.PUR_PRO_NAME,
                this.FUNCTION_SUBJECT_NAME,
                this.BUDGET_SOURDE,
                this.FUND_TYPE,
                this.PAY_KIND,
                this.ADJUST_BUDGET_TOTAL_AMOUNT,
                this.ADJUST_GOODS_TYPE,
                this.ADJUST_PROJECT_TYPE,
                this.ADJUST_SERVICE_TYPE,
                this.ADJUST_REC_STATE,
                this.ADJUST_CREATE_DATE});
            this.gridView1.GridControl = this.gcBuget;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;

            // gdvPurPlanList
            this.gdvPurPlanList.AppearanceHeader.Options.UseTextOptions = true;
            this.gdvPurPlanList.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdvPurPlanList.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsColumn.AllowSize = false;
            this.gdvPurPlanList.OptionsColumn.FixedWidth = true;
            this.gdvPurPlanList.OptionsColumn.ShowCaption = false;
            this.gdvPurPlanList.Visible = true;
            this.gdvPurPlanList.VisibleIndex = 0;

            // repositoryItemCheckEdit1
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;

            // BUDGET_ADJUST_ID
            this.BUDGET_ADJUST_ID.Caption = "gridColumn1";
            this.BUDGET_ADJUST_ID.FieldName = "BUDGET_ADJUST_ID";
            this.BUDGET_ADJUST_ID.Name = "BUDGET_ADJUST_ID";
            this.BUDGET_ADJUST_ID.OptionsColumn.AllowFocus = false;
            this.BUDGET_ADJUST_ID.Width = 100;

            // UNIT_NAME
            this.UNIT_NAME.Caption = "单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 1;
            this.UNIT_NAME.Width = 100;

            // PUR_PRO_NAME
            this.PUR_PRO_NAME.Caption = "预算项目";
            this.PUR_PRO_NAME.FieldName = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.Name = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_NAME.Visible = true;
            this.PUR_PRO_NAME.VisibleIndex = 2;
            this.PUR_PRO_NAME.Width = 100;

            // FUNCTION_SUBJECT_NAME
            this.FUNCTION_SUBJECT_NAME.Caption = "功能科目名称";
            this.FUNCTION_SUBJECT_NAME.FieldName = "FUNCTION_SUBJECT_NAME";
            this.FUNCTION_SUBJECT_NAME.Name = "FUNCTION_SUBJECT_NAME";
            this.FUNCTION_SUBJECT_NAME.OptionsColumn.AllowFocus = false;
            this.FUNCTION_SUBJECT_NAME.Visible = true;
            this.FUNCTION_SUBJECT_NAME.VisibleIndex = 3;
            this.FUNCTION_SUBJECT_NAME.Width = 100;

            // BUDGET_SOURDE
            this.BUDGET_SOURDE.Caption = "预算来源";
            this.BUDGET_SOURDE.FieldName = "BUDGET_SOURDE";
            this.BUDGET_SOURDE.Name = "BUDGET_SOURDE";
            this.BUDGET_SOURDE.OptionsColumn.AllowFocus = false;
            this.BUDGET_SOURDE.Visible = true;
            this.BUDGET_SOURDE.VisibleIndex = 4;
            this.BUDGET_SOURDE.Width = 100;

            // FUND_TYPE
            this.FUND_TYPE.Caption = "资金性质";
            this.FUND_TYPE.FieldName = "FUND_TYPE";
            this.FUND_TYPE.Name = "FUND_TYPE";
            this.FUND_TYPE.OptionsColumn.AllowFocus = false;
            this.FUND_TYPE.Visible = true;
            this.FUND_TYPE.VisibleIndex = 5;
            this.FUND_TYPE.Width = 100;

            // PAY_KIND
            this.PAY_KIND.Caption = "支出类型";
            this.PAY_KIND.FieldName = "PAY_KIND";
            this.PAY_KIND.Name = "PAY_KIND";
            this.PAY_KIND.OptionsColumn.AllowFocus = false;
            this.PAY_KIND.Visible = true;
            this.PAY_KIND.VisibleIndex = 6;
            this.PAY_KIND.Width = 100;

            // ADJUST_BUDGET_TOTAL_AMOUNT
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Caption = "调剂后总金额";
            this.ADJUST_BUDGET_TOTAL_AMOUNT.FieldName = "ADJUST_BUDGET_TOTAL_AMOUNT";
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Name = "ADJUST_BUDGET_TOTAL_AMOUNT";
            this.ADJUST_BUDGET_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Visible = true;
            this.ADJUST_BUDGET_TOTAL_AMOUNT.VisibleIndex = 7;
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Width = 100;

            // ADJUST_GOODS_TYPE
            this.ADJUST_GOODS_TYPE.Caption = "调剂后货物金额";
            this.ADJUST_GOODS_TYPE.FieldName = "ADJUST_GOODS_TYPE";
            this.ADJUST_GOODS_TYPE.Name = "ADJUST_GOODS_TYPE";
            this.ADJUST_GOODS_TYPE.OptionsColumn.AllowFocus = false;
            this.ADJUST_GOODS_TYPE.Visible = true;
            this.ADJUST_GOODS_TYPE.VisibleIndex = 8;
            this.ADJUST_GOODS_TYPE.Width = 100;

            // ADJUST_PROJECT_TYPE
            this.ADJUST_PROJECT_TYPE.Caption = "调剂后工程金额";
            this.ADJUST_PROJECT_TYPE.FieldName = "ADJUST_PROJECT_TYPE";
            this.ADJUST_PROJECT_TYPE.Name = "ADJUST_PROJECT_TYPE";
            this.ADJUST_PROJECT_TYPE.OptionsColumn.AllowFocus = false;
            this.ADJUST_PROJECT_TYPE.Visible = true;
            this.ADJUST_PROJECT_TYPE.VisibleIndex = 9;
            this.ADJUST_PROJECT_TYPE.Width = 100;

            // ADJUST_SERVICE_TYPE
            this.ADJUST_SERVICE_TYPE.Caption = "调剂后服务金额";
            this.ADJUST_SERVICE_TYPE.FieldName = "ADJUST_SERVICE_TYPE";
            this.ADJUST_SERVICE_TYPE.Name = "ADJUST_SERVICE_TYPE";
            this.ADJUST_SERVICE_TYPE.OptionsColumn.AllowFocus = false;
            this.ADJUST_SERVICE_TYPE.Visible = true;
            this.ADJUST_SERVICE_TYPE.VisibleIndex = 10;
            this.ADJUST_SERVICE_TYPE.Width = 100;

            // ADJUST_REC_STATE
            this.ADJUST_REC_STATE.Caption = "当前状态";
            this.ADJUST_REC_STATE.FieldName = "ADJUST_REC_STATE";
            this.ADJUST_REC_STATE.Name = "ADJUST_REC_STATE";
            this.ADJUST_REC_STATE.OptionsColumn.AllowFocus = false;
            this.ADJUST_REC_STATE.Visible = true;
            this.ADJUST_REC_STATE.VisibleIndex = 11;
            this.ADJUST_REC_STATE.Width = 100;

            // ADJUST_CREATE_DATE
            this.ADJUST_CREATE_DATE.Caption = "调剂时间";
            this.ADJUST_CREATE_DATE.FieldName = "ADJUST_CREATE_DATE";
            this.ADJUST_CREATE_DATE.Name = "ADJUST_CREATE_DATE";
            this.ADJUST_CREATE_DATE.OptionsColumn.AllowFocus = false;
            this.ADJUST_CREATE_DATE.Visible = true;
            this.ADJUST_CREATE_DATE.VisibleIndex = 12;
            this.ADJUST_CREATE_DATE.Width = 100;

            // fLpButtonCtrl
            this.fLpButtonCtrl.AutoSize = true;
            this.fLpButtonCtrl.Controls.Add(this.flpEdit);
            this.fLpButtonCtrl.Controls.Add(this.flpRequest);
            this.fLpButtonCtrl.Controls.Add(this.flpWaitReported);
            this.fLpButtonCtrl.Controls.Add(this.flpReported);
            this.fLpButtonCtrl.Controls.Add(this.flpApproved);
            this.fLpButtonCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fLpButtonCtrl.Location = new System.Drawing.Point(2, 21);
            this.fLpButtonCtrl.Name = "fLpButtonCtrl";
            this.fLpButtonCtrl.Size = new System.Drawing.Size(1094, 35);
            this.fLpButtonCtrl.TabIndex = 2;

            // flpEdit
            this.flpEdit.AutoSize = true;
            this.flpEdit.Controls.Add(this.btnListUpdate);
            this.flpEdit.Controls.Add(this.btnListDelete);
            this.flpEdit.Controls.Add(this.btnWaitReport);
            this.flpEdit.Location = new System.Drawing.Point(3, 3);
            this.flpEdit.Name = "flpEdit";
            this.flpEdit.Size = new System.Drawing.Size(243, 29);
            this.flpEdit.TabIndex = 123;

            // btnListUpdate
            this.btnListUpdate.Location = new System.Drawing.Point(3, 3);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 1;
            this.btnListUpdate.Text = "编辑";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);

            // btnListDelete
            this.btnListDelete.Location = new System.Drawing.Point(84, 3);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(75, 23);
            this.btnListDelete.TabIndex = 2;
            this.btnListDelete.Text = "删除";
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);

            // btnWaitReport
            this.btnWaitReport.Location = new System.Drawing.Point(165, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 3;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnWaitReport_Click);

            // flpRequest
            this.flpRequest.AutoSize = true;
            this.flpRequest.Controls.Add(this.btnImprot);
            this.flpRequest.Controls.Add(this.btnAudit);
            this.flpRequest.Location = new System.Drawing.Point(252, 3);
            this.flpRequest.Name = "flpRequest";
            this.flpRequest.Size = new System.Drawing.Size(162, 29);
            this.flpRequest.TabIndex = 122;

            // btnImprot
            this.btnImprot.Location = new System.Drawing.Point(3, 3);
            this.btnImprot.Name = "btnImprot";
            this.btnImprot.Size = new System.Drawing.Size(75, 23);
            this.btnImprot.TabIndex = 9;
            this.btnImprot.Text = "导入";
            this.btnImprot.Click += new System.EventHandler(this.btnImprot_Click);

            // btnAudit
            this.btnAudit.Location = new System.Drawing.Point(84, 3);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 8;
            this.btnAudit.Text = "批量审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);

            // flpWaitReported
            this.flpWaitReported.AutoSize = true;
            this.flpWaitReported.Controls.Add(this.btnReEditOrAudit);
            this.flpWaitReported.Controls.Add(this.btnListReportO);
            this.flpWaitReported.Location = new System.Drawing.Point(420, 3);
            this.flpWaitReported.Name = "flpWaitReported";
            this.flpWaitReported.Size = new System.Drawing.Size(177, 29);
            this.flpWaitReported.TabIndex = 121;

            // btnReEditOrAudit
            this.btnReEditOrAudit.Location = new System.Drawing.Point(3, 3);
            this.btnReEditOrAudit.Name = "btnReEditOrAudit";
            this.btnReEditOrAudit.Size = new System.Drawing.Size(75, 23);
            this.btnReEditOrAudit.TabIndex = 5;
            this.btnReEditOrAudit.Text = "重新编辑";
            this.btnReEditOrAudit.Click += new System.EventHandler(this.btnReEditOrAudit_Click);

            // btnListReportO
            this.btnListReportO.Location = new System.Drawing.Point(84, 3);
            this.btnListReportO.Name = "btnListReportO";
            this.btnListReportO.Size = new System.Drawing.Size(90, 23);
            this.btnListReportO.TabIndex = 6;
            this.btnListReportO.Text = "上报预算调剂";
            this.btnListReportO.Click += new System.EventHandler(this.btnListReportO_Click);

            // flpReported
            this.flpReported.AutoSize = true;
            this.flpReported.Controls.Add(this.simpleButton3);
            this.flpReported.Controls.Add(this.btnReAuditOrEdit);
            this.flpReported.Controls.Add(this.btnReSend);
            this.flpReported.Location = new System.Drawing.Point(603, 3);
            this.flpReported.Name = "flpReported";
            this.flpReported.Size = new System.Drawing.Size(257, 29);
            this.flpReported.TabIndex = 120;

            // simpleButton3
            this.simpleButton3.Location = new System.Drawing.Point(3, 3);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(110, 23);
            this.simpleButton3.TabIndex = 20;
            this.simpleButton3.Text = "已上报预算汇总";
            this.simpleButton3.Visible = false;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);

            // btnReAuditOrEdit
            this.btnReAuditOrEdit.Location = new System.Drawing.Point(119, 3);
            this.btnReAuditOrEdit.Name = "btnReAuditOrEdit";
            this.btnReAuditOrEdit.Size = new System.Drawing.Size(64, 23);
            this.btnReAuditOrEdit.TabIndex = 17;
            this.btnReAuditOrEdit.Text = "退回审核";
            this.btnReAuditOrEdit.Click += new System.EventHandler(this.btnReAuditOrEdit_Click);

            // btnReSend
            this.btnReSend.Location = new System.Drawing.Point(189, 3);
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.Size = new System.Drawing.Size(65, 23);
            this.btnReSend.TabIndex = 19;
            this.btnReSend.Text = "重新上报";
            this.btnReSend.Click += new System.EventHandler(this.btnReSend_Click);

            // flpApproved
            this.flpApproved.AutoSize = true;
            this.flpApproved.Controls.Add(this.btnImp);
            this.flpApproved.Controls.Add(this.btnListExp);
            this.flpApproved.Location = new System.Drawing.Point(866, 3);
            this.flpApproved.Name = "flpApproved";
            this.flpApproved.Size = new System.Drawing.Size(152, 29);
            this.flpApproved.TabIndex = 119;

            // btnImp
            this.btnImp.Location = new System.Drawing.Point(3, 3);
            this.btnImp.Name = "btnImp";
            this.btnImp.Size = new System.Drawing.Size(70, 23);
            this.btnImp.TabIndex = 115;
            this.btnImp.Text = "导入";
            this.btnImp.ToolTip = "导入已经批复的采购申请";
            this.btnImp.Click += new System.EventHandler(this.btnImp_Click);

            // btnListExp
            this.btnListExp.Location = new System.Drawing.Point(79, 3);
            this.btnListExp.Name = "btnListExp";
            this.btnListExp.Size = new System.Drawing.Size(70, 23);
            this.btnListExp.TabIndex = 116;
            this.btnListExp.Text = "导出";
            this.btnListExp.ToolTip = "导出已经批复的采购申请给下级";
            this.btnListExp.Click += new System.EventHandler(this.btnListExp_Click);

            // spliter
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.spliter.Location = new System.Drawing.Point(0, 0);
            this.spliter.Name = "spliter";
            this.spliter.Panel1.Controls.Add(this.ctrlBudgetUnitTree1);
            this.spliter.Panel1.MinSize = 30;
            this.spliter.Panel1.ShowCaption = true;
            this.spliter.Panel1.Text = "组织机构";
            this.spliter.Panel2.Controls.Add(this.groupControl2);
            this.spliter.Panel2.Controls.Add(this.groupControl1);
            this.spliter.Panel2.Text = "Panel2";
            this.spliter.Size = new System.Drawing.Size(1366, 562);
            this.spliter.SplitterPosition = 258;
            this.spliter.TabIndex = 3;
            this.spliter.Text = "splitContainerControl1";

            // ctrlBudgetUnitTree1
            this.ctrlBudgetUnitTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBudgetUnitTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBudgetUnitTree1.Name = "ctrlBudgetUnitTree1";
            this.ctrlBudgetUnitTree1.Size = new System.Drawing.Size(254, 539);
            this.ctrlBudgetUnitTree1.TabIndex = 1;

            // CtrlAdjustBudgetList
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spliter);
            this.Name = "CtrlAdjustBudgetList";
            this.Size = new System.Drawing.Size(1366, 562);
            this.Load += new System.EventHandler(this.CtrlAdjustBudgetList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboExpensesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboFundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.fLpButtonCtrl.ResumeLayout(false);
            this.fLpButtonCtrl.PerformLayout();
            this.flpEdit.ResumeLayout(false);
            this.flpRequest.ResumeLayout(false);
            this.flpWaitReported.ResumeLayout(false);
            this.flpReported.ResumeLayout(false);
            this.flpApproved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).EndInit();
            this.spliter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
