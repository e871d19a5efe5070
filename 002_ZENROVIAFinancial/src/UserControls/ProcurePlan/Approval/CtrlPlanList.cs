/*
 * Lists procurement approval applications for one workflow stage, picked by the dictionary
 * constructor's ListType, role and isStuOrReg keys. SetCaption turns the stage into a caption and
 * a state filter, and SetCtrlVisible shows that stage's button panel and columns. Load sets up
 * formats, lookup lists, the business object and the header-check helper, then runs
 * btnSearch_Click, which queries rows, marks temporary-budget rows in an added color column and
 * binds the grid. Batch buttons take the selected rows from the helper and pass them to the
 * UpdateApplyState overloads; on success they delete those rows from the bound table instead of
 * querying again. Detail, add and edit screens are added to the parent container while this
 * control hides, and Ctrl_Disposed either shows it again or chains to the next screen, reading the
 * shared ApprovalType field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll.ImpExp;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcurePlan;
using ZENROVIA.Financial.Forms.ProcurePlan.Approval;

using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.UserControls.BaseDataManage.Common;
using ZENROVIA.Plover.Forms.MessageBox;

using ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    [ToolboxItem(false)]
    public partial class CtrlPlanList : UserControl
    {
        //是否是管理员操作, 默认值为false，表示为使用人操作. true表示管理员操作。
        private bool _isManagerEdit = false;

        /// <summary>
        /// Set only by the "isStuOrReg" key. It picks the student variants of the import and export
        /// types, and every search sends it as IsImpResEqu "1" or "0".
        /// </summary>
        private bool _isStuOrReg = false;
        /// <summary>
        /// Stays Edit unless the dictionary constructor supplies ListType. It decides the caption,
        /// the state filter, which button panel and columns are shown, the OperEnum for the detail
        /// screen and the import or export type.
        /// </summary>
        private TListType ListType = TListType.Edit; //0, 采购单位编制审批申请审批申请, 1采购单位待审核审批申请，2采购单位待上报审批申请，3采购单位已上报审批申请，退回,4采购单位已批复审批申请

        //Grid CheckBox Helper
        private DevGridHeaderCheck _devGridHeaderCheck = null;
        //当前单位Model

        private PurchaseUnitModel _purchaseUnitModel = null;

        //审批申请 业务层
        private T2ApplyMainBll _t2ApplyMainBll = null;

        /// <summary>
        /// Builds the controls only. It skips SetCaption and SetCtrlVisible, so the panels keep
        /// their designer visibility and _procurePlanStateEnum stays null.
        /// </summary>
        public CtrlPlanList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every key is optional, and a null dictionary keeps all defaults. The keys are parsed
        /// before SetCaption and SetCtrlVisible run, because those two read ListType and the role
        /// flag.
        /// </summary>
        public CtrlPlanList(Dictionary<string, string> pPrams)
            : this()
        {
            //pRole
            if (pPrams != null && pPrams.ContainsKey("Role"))
            {
                //0使用人
                _isManagerEdit = pPrams["Role"] == "1";
            }
            //ListType
            if (pPrams != null && pPrams.ContainsKey("ListType"))
            {
                int tpid;
                // TryParse leaves tpid at 0 on text that is not a number, so "abc" becomes
                // (TListType)0. The cast does not check that the number names a defined member.
                int.TryParse(pPrams["ListType"], out tpid);
                ListType = (TListType)tpid;
            }

            if (pPrams != null && pPrams.ContainsKey("isStuOrReg"))
            {
                // Only the exact text "1" sets the flag. "0", "true" or any other text leaves it
                // false, the same rule as for Role above.
                _isStuOrReg = pPrams["isStuOrReg"] == "1";
            }
            // Revoke sits in the Approved panel and is offered to units that are not grade one. It
            // stays hidden along with its panel whenever ListType is not Approved.
            if (!UnitGrade.IsGradeOne())
            {
                btnRevoke.Visible = true;
            }
            SetCaption();
            SetCtrlVisible();
        }

        private ApplyTypeEnum ApprovalType;

        /// <summary>
        /// 计划状态
        /// </summary>
        private ProcurePlanStateEnum? _procurePlanStateEnum = default(ProcurePlanStateEnum?);

        /// <summary>
        /// Maps ListType to the group caption and to the state used by both the search filter and
        /// the batch state updates. A value outside these cases keeps the generic caption and
        /// leaves the state as it was.
        /// </summary>
        private void SetCaption()
        {
            string strText = "审批申请";
            switch (ListType)
            {
                case TListType.Edit:
                    strText = "审批申请管理-编制";
                    this._procurePlanStateEnum = ProcurePlanStateEnum.Addnew;
                    break;
                case TListType.Review:
                    strText = "审批申请管理-审核";
                    this._procurePlanStateEnum = ProcurePlanStateEnum.Edited;
                    break;
                case TListType.Report:
                    strText = "审批申请管理-待上报";
                    this._procurePlanStateEnum = ProcurePlanStateEnum.Audit;
                    break;
                case TListType.Reported:
                    strText = "审批申请管理-已上报";
                    // The same Reported screen filters on different stored states depending on
                    // unit grade. Batch actions on that screen pass the chosen state on to
                    // UpdateApplyState.
                    if (UnitGrade.IsGradeOneManagerOrSh())
                    {
                        this._procurePlanStateEnum = ProcurePlanStateEnum.Approved;
                    }
                    else
                        this._procurePlanStateEnum = ProcurePlanStateEnum.Edited;//下级上报的的数据管理员查看
                    break;
                case TListType.Approved:
                    strText = "审批申请管理-已批复";
                    this._procurePlanStateEnum = ProcurePlanStateEnum.Import;
                    break;
                case TListType.Refund:
                    strText = "审批申请管理-退回";
                    this._procurePlanStateEnum = ProcurePlanStateEnum.Sendbacked;
                    break;
                case TListType.Query:
                    strText = "审批申请管理-查询";
                    // Null here. btnSearch_Click takes the state from imgcboState in this mode,
                    // and every batch panel is hidden in Query mode, so UpdateApplyState, whose
                    // cast needs a value, is not reached from this list.
                    this._procurePlanStateEnum = null;
                    break;
            }

            // gpMain has ShowCaption off in the designer, so this text is stored but not drawn.
            gpMain.Text = strText;
        }

        /// <summary>
        /// Shows one button panel per stage and none for Refund or Query, then adjusts columns and
        /// captions. It reads _isManagerEdit, so the role must already be parsed.
        /// </summary>
        private void SetCtrlVisible()
        {
            flpEdit.Visible = (ListType == TListType.Edit);
            flpRequest.Visible = (ListType == TListType.Review);
            flpWaitReported.Visible = (ListType == TListType.Report);
            // The second import button lives inside the Report panel, so it shows only for
            // managers in Report mode.
            btnImprot2.Visible = _isManagerEdit;
            flpReported.Visible = (ListType == TListType.Reported);
            // The approval button needs both the Reported panel and AppMode "3". This method only
            // ever shows it and never hides it again.
            if (flpReported.Visible && SysConfig.AppMode.Equals("3"))
            {
                btnTest.Visible = true;
            }
            flpApproved.Visible = (ListType == TListType.Approved);
            // Managers send rows back for review, while users re-open them for editing. Only the
            // captions change; the click handlers are the same for both roles.
            if (_isManagerEdit)
            {
                btnReEditOrAudit.Text = "退回审核";
                btnReAuditOrEdit.Text = "退回审核";
            }
            else
            {
                btnReEditOrAudit.Text = "重新编辑";
                btnReAuditOrEdit.Text = "退回编辑";
            }
            // The state combo and its label show only in Query. The repay checkbox also shows only
            // there, but btnSearch_Click reads it in every mode; elsewhere it stays unchecked
            // because it is hidden.
            lalState.Visible = (ListType == TListType.Query);
            imgcboState.Visible = (ListType == TListType.Query);
            checkBox1.Visible = (ListType == TListType.Query);
            // The checkbox column used by the header-check helper is hidden in Query and Refund,
            // where there is no batch panel.
            gcCheck.Visible = !(ListType == TListType.Query || ListType == TListType.Refund);
            // In Approved the type column gives way to reply time, import date, approval document
            // number and serial number.
            TYPE.Visible = !(ListType == TListType.Approved);
            REPLY_TIME.Visible = (ListType == TListType.Approved);
            IMPORT_DATE.Visible = (ListType == TListType.Approved);
            BUDGET_INDEX_FILE_CODE.Visible = (ListType == TListType.Approved);

            SERIAL_NUMBER.Visible = (ListType == TListType.Approved);
            // Moves the serial number to position 2, ahead of the plan code, which the designer
            // placed there.
            if (SERIAL_NUMBER.Visible) SERIAL_NUMBER.VisibleIndex = 2;

            // In Edit mode the row link opens the editor, so its caption reads edit.
            // ClickViewDetailInfo derives the matching OperEnum from the same ListType.
            linkView.Caption = ListType == TListType.Edit ? "编辑" : "查看";
            // Review swaps the view link for the audit link. Both call ClickViewDetailInfo, which
            // opens Review rows in audit mode.
            gcview.Visible = !(ListType == TListType.Review);
            gcAudit.Visible = (ListType == TListType.Review);
            // The approval-file link shows only in Approved, and the send-back reason link only in
            // Refund.
            gcViewAppFile.Visible = (ListType == TListType.Approved);
            gcViewReason.Visible = (ListType == TListType.Refund);
            //批复列表，如果当前用户是业务管理员，而且还不是同级单位，就弹出单位框，否则不弹出。
            spliter.PanelVisibility = ((ListType == TListType.Approved && !UnitGrade.IsLeaf() && _isManagerEdit)) ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel2;
            // btnListExp_Click does not check the role itself, so non-managers are blocked by
            // disabling the button here.
            if (!_isManagerEdit)
            {
                btnListExp.Enabled = false;
            }
        }

        #region  单位选中
        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="pPurchaseUnitModel"></param>
        private void SelectUnit(PurchaseUnitModel pPurchaseUnitModel)
        {
            // Callback from the unit tree. A null model is ignored. Otherwise the right-hand
            // panel's controls are cleared before the unit is stored; btnSearch_Click passes that
            // unit to the query and btnListExp_Click exports to it.
            if (pPurchaseUnitModel == null) return;

            ResetFormControls.ClearAllContent(spliter.Panel2);
            _purchaseUnitModel = pPurchaseUnitModel;

            // Passing this and null is enough, because btnSearch_Click reads neither sender nor e.
            this.btnSearch_Click(this, null);
        }
        #endregion

        #region 查看详细信息
        /// <summary>
        /// 查看具体信息
        /// </summary>
        /// <param name="dr"></param>
        private void ClickViewDetailInfo(DataRow dr)
        {
            // A null row, for example when no row is focused, does nothing.
            if (dr == null) return;
            string id = dr["ID"].ToString();
            // Edit lists open the editor in edit mode, Review lists open it in audit mode, and
            // every other stage opens it read-only.
            OperEnum operType;
            if (ListType == TListType.Edit) operType = OperEnum.Edit;
            else if (ListType == TListType.Review) operType = OperEnum.Audit;
            else operType = OperEnum.View;

            // TYPE must hold an integer text that names an ApplyTypeEnum, since int.Parse throws
            // on empty text such as DBNull's. The result is kept in the shared ApprovalType field.
            ApprovalType = (ApplyTypeEnum)(int.Parse(dr["TYPE"].ToString()));
            // IS_REPAY is read through its table-qualified column name. Only "1" counts as a repay
            // application.
            bool isRepay = dr["T_2_APPLY_MAIN.IS_REPAY"].ToString().Equals("1");
            //根据审批申请类型决定窗口显示
            UserControl ctrl = new CtrlApplyEdit(ApprovalType, operType, id, "", _isManagerEdit, isRepay);
            if (ctrl != null)
            {
                ctrl.Dock = DockStyle.Fill;
                ctrl.Disposed += new EventHandler(Ctrl_Disposed);
                // The editor is added to this control's parent, and this control hides.
                // Ctrl_Disposed, hooked just above, shows the list again when the editor is
                // disposed.
                this.Parent.Controls.Add(ctrl);
                this.Visible = false;

            }
        }
        #endregion

        /// <summary>
        /// Runs when a screen opened from this list is disposed. A centralized or decentralized
        /// purchasing screen that was not cancelled and returns a plan chains into a new
        /// CtrlApplyEdit for that plan, using the ApprovalType stored by btnAdd_Click. Any other
        /// sender, or a cancel, resets the header check, queries again and shows the list.
        /// </summary>
        private void Ctrl_Disposed(object sender, EventArgs e)
        {
            // Defaults to OK. For senders that are neither purchasing type, ctrl stays null, so
            // they go to the refresh branch.
            DialogResult result = DialogResult.OK;
            UserControl ctrl = null;
            PurchasePlanModel purchasePlanModel = null;

            //判断来自哪个页面
            if (sender is CtrlCentralizedPurchasing)
            {//来自集中采购的点上一步
                ctrl = sender as CtrlCentralizedPurchasing;
                result = (sender as CtrlCentralizedPurchasing).DialogResult;
                purchasePlanModel = (sender as CtrlCentralizedPurchasing).PurchasePlan;
            }
            else if (sender is CtrlDecentralizedPurchasing)
            {//来自分散采购的点上一步
                ctrl = sender as CtrlDecentralizedPurchasing;
                result = (sender as CtrlDecentralizedPurchasing).DialogResult;
                purchasePlanModel = (sender as CtrlDecentralizedPurchasing).PurchasePlan;
            }

            // Cancel on a purchasing screen returns to the list instead of going on to the
            // application editor.
            bool flagSelectCancel = (result == DialogResult.Cancel);
            if (ctrl != null && !flagSelectCancel)
            {
                if (purchasePlanModel != null)
                {
                    string PurchasePlanId = purchasePlanModel.PurchasePlanId;
                    // Any IsRepay other than "0", including null, is treated as a repay
                    // application.
                    bool isRepay = purchasePlanModel.IsRepay != "0";
                    // The new editor also hooks this handler. Closing it comes back here, and
                    // because it is neither purchasing type it takes the refresh branch.
                    UserControl ctrlApplyEdit = new CtrlApplyEdit(ApprovalType, OperEnum.Add, "NEW", PurchasePlanId, _isManagerEdit, isRepay);

                    ctrlApplyEdit.Disposed += new EventHandler(Ctrl_Disposed);
                    ctrlApplyEdit.Dock = DockStyle.Fill;
                    this.Parent.Controls.Add(ctrlApplyEdit);
                    this.Visible = false;
                }
            }
            else
            {
                _devGridHeaderCheck.Checked = false;
                // Queries the whole list again, so it shows whatever the closed screen saved.
                this.btnSearch_Click(null, null);
                this.Visible = true;
            }

        }

        #region 列表块 相关事件
        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            //审批申请审批申请列表,编辑审批申请审批申请
            SingleMethodHelper.DoAction(this, () =>
            {
                // The selection comes from the header-check helper, not from the focused row.
                // Exactly one row must be selected before the editor opens.
                List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

                //1/2有选中

                if (lsList == null || lsList.Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                    return;
                }

                //1/2单选
                if (lsList.Count > 1)
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_JUST_SELECT_ONE);
                    return;
                }
                //3.2 双击调用(父控件的弹出控件-增加操作)
                ClickViewDetailInfo(lsList[0]);
            });
        }




        //2.删除，
        private void btnListDelete_Click(object sender, EventArgs e)
        {
            //审批申请审批申请列表,删除审批申请审批申请
            List<DataRow> lsList = GridFillDataHelper.GetGridViewSelectedData(gridView1);

            //1/2有选中
            if (lsList == null || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            // Asks before deleting; any answer other than Yes stops.
            DialogResult result = SysMessageBox.ShowQuestion(this, "确认要删除数据吗？");
            if (result != DialogResult.Yes) return;

            //业务层处理逻辑. 删除数据库，以及文件.
            bool success = _t2ApplyMainBll.DeleteApplys(lsList, UnitGrade.IsGradeOneManagerOrSh());
            // Rows leave the grid only after the business call succeeds. On failure the grid is
            // left as it was.
            if (!success)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                return;
            }
            foreach (DataRow row in lsList)
            {
                // Delete marks the row in the bound DataTable, so the grid drops it without
                // another database query. Every successful batch action below follows the same
                // pattern.
                row.Delete();
            }
            // Resets the header checkbox; RefreshData then redraws the view from the changed
            // table.
            _devGridHeaderCheck.Checked = false;
            gridView1.RefreshData();
            SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
        }

        ///     参数1 更新至（采购计划经办步骤）的状态
        ///     参数2 当一级用户操作时采购单位为下级采购单位
        private bool UpdateApplyState(ProcurePlanOperEnum PlanOper, string AccUnitId)
        {
            // Shorthand for the four-argument overload with no audit records.
            return UpdateApplyState(PlanOper, AccUnitId, null);
        }

        /// <summary>
        /// Same, with an explicit direction flag and no audit records. Report and btnReSend_Click
        /// call it.
        /// </summary>
        private bool UpdateApplyState(bool isToParentUnit, ProcurePlanOperEnum PlanOper, string AccUnitId)
        {
            return UpdateApplyState(isToParentUnit, PlanOper, AccUnitId, null);
        }

        /// <summary>
        /// 批量上报，批量审核（通过、不通过），批量批复，批量撤回
        /// </summary>
        /// <param name="PlanOper">经办状态（上报、退回审核、批复）</param>
        /// <param name="AccUnitId">经办状态下对应的单位，批量上报、退回时为本级采购单位，批量批复时为下级采购单位</param>
        /// <param name="auditInfoList">审核信息</param>
        /// <returns></returns>
        private bool UpdateApplyState(ProcurePlanOperEnum PlanOper, string AccUnitId, List<AuditInfoModel> auditInfoList)
        {
            // For EditingProcurePlans and RetrialForEdit, rows split by EDIT_OR_IMPORT: manually
            // edited rows ("0") go back with EditingProcurePlans and an empty unit id, and
            // imported rows go with RetrialForEdit and the current unit, whatever PlanOper was.
            // Any other operation sends all rows in one call. For example, three rows with 0, 1, 0
            // under RetrialForEdit make two calls, one with two ids and one with one. The state
            // cast needs _procurePlanStateEnum to have a value.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return false;
            }
            List<string> lsApplyMainId = new List<string>();
            //判断录入方式
            List<string> lsEditApplyId = new List<string>();
            List<string> lsImportApplyId = new List<string>();
            foreach (DataRow row in lsList)
            {
                if (ProcurePlanOperEnum.EditingProcurePlans == PlanOper || PlanOper == ProcurePlanOperEnum.RetrialForEdit)
                {
                    if (row["T_2_APPLY_MAIN.EDIT_OR_IMPORT"].ToString() == "0")
                    {
                        lsEditApplyId.Add(row["ID"].ToString());
                    }
                    else
                    {
                        lsImportApplyId.Add(row["ID"].ToString());
                    }
                }
                else
                    lsApplyMainId.Add(row["ID"].ToString());
            }
            // The empty check above ensures each row lands in one list, so at least one call is
            // made.
            bool success = false;
            if (lsApplyMainId.Count > 0)
            {
                // _isManagerEdit goes into the flag slot that the twin overload fills with the
                // reporting direction.
                success = _t2ApplyMainBll.UpdateApplyState(lsApplyMainId, (ProcurePlanStateEnum)_procurePlanStateEnum, PlanOper, AccUnitId, UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit, DateTime.Now, auditInfoList, SysConfig.IsAllowOverBudget);
            }

            if (lsEditApplyId.Count > 0)
            {
                success = _t2ApplyMainBll.UpdateApplyState(lsEditApplyId, (ProcurePlanStateEnum)_procurePlanStateEnum, ProcurePlanOperEnum.EditingProcurePlans, "", UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit, DateTime.Now, auditInfoList, SysConfig.IsAllowOverBudget);
            }
            if (lsImportApplyId.Count > 0)
            {
                success = _t2ApplyMainBll.UpdateApplyState(lsImportApplyId, (ProcurePlanStateEnum)_procurePlanStateEnum, ProcurePlanOperEnum.RetrialForEdit, SysParam.CurrentPurchaseUnit.PurUnitId, UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit, DateTime.Now, auditInfoList, SysConfig.IsAllowOverBudget);
            }

            // When two batches are sent, the returned value is the result of the last call made.
            return success;
        }

        /// <summary>
        /// Twin of the overload above. It forwards isToParentUnit in place of _isManagerEdit and
        /// reads EDIT_OR_IMPORT without the table prefix. Its callers pass DeclareProcurePlans, so
        /// every row goes into lsApplyMainId and one business call is made.
        /// </summary>
        private bool UpdateApplyState(bool isToParentUnit, ProcurePlanOperEnum PlanOper, string AccUnitId, List<AuditInfoModel> auditInfoList)
        {

            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return false;
            }
            List<string> lsApplyMainId = new List<string>();
            //判断录入方式
            List<string> lsEditApplyId = new List<string>();
            List<string> lsImportApplyId = new List<string>();
            foreach (DataRow row in lsList)
            {
                if (ProcurePlanOperEnum.EditingProcurePlans == PlanOper || PlanOper == ProcurePlanOperEnum.RetrialForEdit)
                {
                    if (row["EDIT_OR_IMPORT"].ToString() == "0")
                    {
                        lsEditApplyId.Add(row["ID"].ToString());
                    }
                    else
                    {
                        lsImportApplyId.Add(row["ID"].ToString());
                    }
                }
                else
                    lsApplyMainId.Add(row["ID"].ToString());
            }
            bool success = false;
            if (lsApplyMainId.Count > 0)
            {
                success = _t2ApplyMainBll.UpdateApplyState(lsApplyMainId, (ProcurePlanStateEnum)_procurePlanStateEnum, PlanOper, AccUnitId, UnitGrade.IsGradeOneManagerOrSh(), isToParentUnit, DateTime.Now, auditInfoList, SysConfig.IsAllowOverBudget);
            }

            if (lsEditApplyId.Count > 0)
            {
                success = _t2ApplyMainBll.UpdateApplyState(lsEditApplyId, (ProcurePlanStateEnum)_procurePlanStateEnum, ProcurePlanOperEnum.EditingProcurePlans, "", UnitGrade.IsGradeOneManagerOrSh(), isToParentUnit, DateTime.Now, auditInfoList, SysConfig.IsAllowOverBudget);
            }
            if (lsImportApplyId.Count > 0)
            {
                success = _t2ApplyMainBll.UpdateApplyState(lsImportApplyId, (ProcurePlanStateEnum)_procurePlanStateEnum, ProcurePlanOperEnum.RetrialForEdit, SysParam.CurrentPurchaseUnit.PurUnitId, UnitGrade.IsGradeOneManagerOrSh(), isToParentUnit, DateTime.Now, auditInfoList, SysConfig.IsAllowOverBudget);
            }

            return success;
        }
        #endregion

        //需求变了：可以多条数据上报（2013-03-18）
        //3, 待上报 list中的审批申请审批申请
        private void btnListWaitReport_Click(object sender, EventArgs e)
        {
            // Moves the selected Edit-stage rows on to wait for reporting. Two checks run first,
            // and the first failing row stops the whole batch before any state changes.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            // Rows that btnSearch_Click marked "red" use a temporary budget. A DBNull color, which
            // occurs when no temporary budgets existed at search time, never matches.
            foreach (DataRow item in lsList)
            {
                //如果为红色（临时已算预算），提示不得上报
                if (item["color"].Equals("red"))
                {
                    SysMessageBox.ShowInformation(this, "编码为【" + item["PURCHASE_PLAN_CODE"].ToString() + "】的申请中使用了临时预算，请替换后再上报");
                    return;
                }
            }

            T2ApplyGroupsBll apgb = new T2ApplyGroupsBll();
            List<T2ApplyGroupsModel> tmpApplyGroupslist = null;

            foreach (DataRow item in lsList)
            {
                // Each application needs at least one package-group record unless it is a repay
                // application. The database is queried once per row.
                tmpApplyGroupslist = apgb.SelectAllByApplyMainId(item["ID"].ToString());
                if ((tmpApplyGroupslist == null || tmpApplyGroupslist.Count == 0) && item["T_2_APPLY_MAIN.IS_REPAY"].ToString().Equals("0"))
                {
                    // Scans the visible rows to find the failing one, focuses it and reports its
                    // position counting from 1; row handle 2 is reported as row 3.
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        if (gridView1.GetDataRow(i)["ID"].ToString() == item["ID"].ToString())
                        {
                            gridView1.FocusedRowHandle = i;
                            SysMessageBox.ShowInformation(this, "第【" + (i + 1).ToString() + "】条申请未录入包组信息，不能上报，请录入该申请的包组信息！");
                            return;
                        }
                    }
                }
            }
            DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            // Only No cancels.
            if (result == DialogResult.No) return;

            bool success;
            // The current unit is the accepting unit. WaitApprovedForDeclare is not a split
            // operation, so all ids go in one call.
            success = UpdateApplyState(ProcurePlanOperEnum.WaitApprovedForDeclare, SysParam.CurrentPurchaseUnit.PurUnitId);
            if (success)
            {
                foreach (DataRow row in lsList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                gridView1.RefreshData();
                SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
        }

        private void btnlinkView_Click(object sender, EventArgs e)
        {
            // Acts on the focused row, not on the rows ticked for batch actions.
            SingleMethodHelper.DoAction(this, () =>
            {
                //双击调用(父控件的弹出控件-增加操作)
                ClickViewDetailInfo(gridView1.GetFocusedDataRow());
            });
        }


        //查询审批申请审批申请列表    
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //日期控件不为空，检查
            if (!string.IsNullOrEmpty(this.detBegin.Text) && !string.IsNullOrEmpty(this.detEnd.Text))
            {
                // Dates are compared only when both pickers have text. An empty side leaves that
                // bound open.
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    return;
                }
            }
            // Filter model: only the properties set below are sent, and the rest keep their
            // defaults.
            T2ApplyMainModel purModel = new T2ApplyMainModel();

            //采购单位标题
            string prjName = btnSelectUnit.Text.Trim();

            //起止日期
            DateTime? beginDate = null;
            // prjName above carries the unit text from btnSelectUnit, and prjTitle below carries
            // the project name. Both are passed in that order.
            if (detBegin.Text != "")
                beginDate = detBegin.DateTime;

            DateTime? endDate = null;
            // One day is added to the chosen end. With a date-only picker the bound falls at the
            // start of the next day, so any time on the chosen day lies below it.
            if (detEnd.Text != "")
                endDate = detEnd.DateTime.AddDays(1);

            //项目名称
            string prjTitle = edProjName.Text.Trim();

            //状态          
            if (ListType == TListType.Query)
            {
                // A negative state value means no state filter. A non-numeric EditValue would make
                // int.Parse throw.
                if (!ObjectExtra.IsNullOrDBNull(imgcboState.EditValue) && int.Parse(imgcboState.EditValue.ToString()) >= 0)
                    purModel.State = imgcboState.EditValue.ToString();
            }
            else
            {
                // For a fixed stage, GetHashCode of the int-based enum gives its numeric value, so
                // a member whose value is 2 is sent as "2".
                purModel.State = _procurePlanStateEnum.GetHashCode().ToString();

            }
            // Same rule for the application type: a negative value means all types.
            if (cbApplyType.Visible && !ObjectExtra.IsNullOrDBNull(cbApplyType.EditValue) && int.Parse(cbApplyType.EditValue.ToString()) >= 0)
                purModel.Type = cbApplyType.EditValue.ToString();


            // Review lists what waits at the current unit. Reported, for managers, lists what was
            // sent to the parent unit.
            if (ListType == TListType.Review)
            {
                purModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
            else if (ListType == TListType.Reported)
            {
                if (_isManagerEdit)
                    purModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
            }

            // Ordinary users see only their own unit's applications.
            if (!_isManagerEdit)//使用人
            {
                purModel.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            }

            // Checked narrows the search to repay applications; unchecked sends no repay filter at
            // all.
            if (checkBox1.Checked)
            {
                purModel.IsRepay = "1";
            }
            // Always sent, as "1" or "0".
            purModel.IsImpResEqu = _isStuOrReg ? "1" : "0";
            // The last argument tells the query whether this is the Approved list.
            DataTable dtTable = _t2ApplyMainBll.SelectApplyMainByModel(purModel, prjTitle, prjName, this._isManagerEdit,
                this._purchaseUnitModel, beginDate, endDate, ListType == TListType.Approved);
            if (ListType == TListType.Approved)
            {
                // Non-managers keep only rows of their own unit. The loop reads a copy and removes
                // from the original at the same index, walking backwards so earlier indices stay
                // valid. With five rows where rows 3 and 1 belong to other units, index 3 is
                // removed first, then index 1.
                DataTable dtTb = dtTable.Copy();
                string pudid = SysParam.CurrentPurchaseUnit.PurUnitId.ToString();
                if (dtTb != null && !_isManagerEdit)
                {
                    for (int i = dtTb.Rows.Count - 1; i >= 0; i--)
                    {
                        if (!dtTb.Rows[i]["T_2_APPLY_MAIN.PUR_UNIT_ID"].ToString().Equals(pudid))
                        {
                            dtTable.Rows.Remove(dtTable.Rows[i]);
                        }
                    }
                }
            }
            foreach (DataRow item in dtTable.Rows)
            {
                // For types "1" and "4" the compile time shown is the creation date. The table
                // must already hold a COMPILE_TIME column, or the assignment throws.
                if (item["TYPE"].ToString().Equals("1") || item["TYPE"].ToString().Equals("4"))
                {
                    item["COMPILE_TIME"] = item["CREATE_DATE"];
                }
            }

            PurchasePlanBll ppb = new PurchasePlanBll();
            // Added to the table returned by this search. The red-row checks and
            // gridView1_RowStyle read it.
            dtTable.Columns.Add("color");

            #region 临时进预算-替换前未上报的采购项目标记为红色
            // Ids of purchase plans that use a temporary budget.
            List<string> tmp = ppb.SelectAllTempBudgetPurPlanId();

            // When the list is null or empty, no row gets a color and the column stays DBNull.
            if (tmp != null && tmp.Count > 0)
            {
                foreach (DataRow item in dtTable.Rows)
                {
                    item["color"] = "black";
                    foreach (string str in tmp)
                    {
                        // A row turns red when its plan id is in the list and its type is neither
                        // "1" nor "4". All other rows keep "black".
                        if (str.Equals(item["PURCHASE_PLAN.PURCHASE_PLAN_ID"].ToString()) && (!item["TYPE"].Equals("1")) && (!item["TYPE"].Equals("4")))
                            item["color"] = "red";
                    }
                }
            }
            #endregion

            // An empty result unbinds the grid instead of binding an empty table.
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                // GridViewHelper adjusts the view's columns for this table before DataSource is
                // set.
                GridViewHelper.SetColFildName(gridView1, dtTable);
                gdcPurPlanList.DataSource = dtTable; //审批申请审批申请数据集合
            }
            else
            {
                gdcPurPlanList.DataSource = null; //审批申请审批申请数据集合
            }
            // Clears the header checkbox after every search, so no earlier select-all state
            // carries over.
            _devGridHeaderCheck.Checked = false;

            gridView1.BestFitColumns();
        }

        #region 重置
        /// <summary>
        /// Resets the filter controls only. Nothing is queried until the next search.
        /// </summary>
        private void btnReset1_Click(object sender, EventArgs e)
        {
            this.btnSelectUnit.Text = null;
            this.checkBox1.Checked = false;
            this.edProjName.Text = null;

            this.detBegin.Text = null;
            this.detEnd.Text = null;

            this.cbApplyType.SelectedIndex = 0;
            this.imgcboState.SelectedIndex = 0;
        }
        #endregion

        void CtrlPlanList_Load(object sender, EventArgs e)
        {
            // Setup that needs runtime data runs only outside the designer. _t2ApplyMainBll and
            // _devGridHeaderCheck are created only here, so every handler that uses them depends
            // on Load having run.
            if (!this.DesignMode)
            {
                string MoneyDW = string.Empty;
                MoneyDW = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the money unit name to the label text set in the designer.
                lblJEDW.Text += MoneyDW;

                SysFormat planStateEnumFormat = new SysFormat("CGJHZT");
                this.STATE.DisplayFormat.Format = planStateEnumFormat;
                // SysFormat instances turn stored codes into display text for state, type, repay
                // flag, organization form and purchase method.
                this.TYPE.DisplayFormat.Format = new SysFormat("SPSQLX");

                IS_REPAY.DisplayFormat.Format = new SysFormat("YESNO");
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);
                //设创建日期格式为yyyy-MM
                SysFormat.SetFormatYearMonth(this.CREATE_DATE);
                // The later call sets the final format, so CREATE_DATE shows year, month and day.
                SysFormat.SetFormatYearMonthDay(this.CREATE_DATE);
                //detBegin detEnd设为yyyy-MM-dd
                SysFormat.SetFormatYearMonthDay(detBegin);
                SysFormat.SetFormatYearMonthDay(detEnd);
                SysFormat.SetFormatMoney(this.PURCHASE_TOTAL_AMOUNT);
                //采购计划状态查询设置
                ImageComboBoxEditHelper.BindData(imgcboState, "CGJHZT", 0);
                // The state combo drops the item at index 5 for everyone except grade-one
                // managers. RemoveAt throws if fewer than six items were bound.
                if (this._isManagerEdit)
                {
                    if (!UnitGrade.IsGradeOneManagerOrSh())
                    {
                        imgcboState.Properties.Items.RemoveAt(5);
                    }

                }
                else
                {
                    imgcboState.Properties.Items.RemoveAt(5);
                }
                //申请类型下拉控件设置
                ImageComboBoxEditHelper.BindData(cbApplyType, "SPSQLX", 0);
                cbApplyType.Properties.Items.RemoveAt(1);

                //初始化业务类
                _t2ApplyMainBll = new T2ApplyMainBll();


                // Both batch actions and btnSearch_Click use this helper to read and reset the
                // selection.
                _devGridHeaderCheck = new DevGridHeaderCheck(gdcPurPlanList);

                // Starts with the current unit. The unit tree can replace it through SelectUnit.
                _purchaseUnitModel = SysParam.CurrentPurchaseUnit;

                // Tree clicks call SelectUnit, which runs the query again. The tree panel shows
                // only for managers on the Approved list of a unit that is not a leaf.
                ctrlBudgetUnitTree1.PurchaseUnitNodeClick += new DelPurchaseUnitNodeClick(SelectUnit);
            }

            // First query for the stage chosen in the constructor.
            btnSearch_Click(sender, e);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the focused row, the same as the row link.
            SingleMethodHelper.DoAction(this, () =>
            {
                //双击调用(父控件的弹出控件-增加操作)
                ClickViewDetailInfo(gridView1.GetFocusedDataRow());
            });
        }

        //新增，弹出7/1选择窗口
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // FrmSelApprovalType sets the shared ApprovalType. FrmSelPlanListToModeChage then
            // returns OK with a saved plan, which opens CtrlApplyEdit directly, or Retry, which
            // first opens a centralized or decentralized purchasing screen. Ctrl_Disposed later
            // turns that screen's plan into an application editor using the stored ApprovalType.
            // Any other result opens nothing.
            SingleMethodHelper.DoAction(this, () =>
            {
                //根据审批申请类型决定窗口显示
                FrmSelApprovalType FSAT = new FrmSelApprovalType();
                DialogResult result = FSAT.ShowDialog();
                if (DialogResult.OK == result)//选择审批申请类型
                {
                    ApprovalType = FSAT.Type;

                    FrmSelPlanListToModeChage FSPL = new FrmSelPlanListToModeChage();
                    result = FSPL.ShowDialog();
                    if (DialogResult.OK == result)
                    {//选择已存的采购计划

                        string PurchasePlanId = FSPL.SelDataRow["PURCHASE_PLAN_ID"].ToString();
                        // Any IS_REPAY other than "0" marks a repay application.
                        bool isRepay = FSPL.SelDataRow["IS_REPAY"].ToString() != "0";
                        // "NEW" is the id for a new application, passed together with the chosen
                        // plan id.
                        UserControl ctrlApplyEdit = new CtrlApplyEdit(ApprovalType, OperEnum.Add, "NEW", PurchasePlanId, _isManagerEdit, isRepay);

                        ctrlApplyEdit.Disposed += new EventHandler(Ctrl_Disposed);
                        ctrlApplyEdit.Dock = DockStyle.Fill;
                        this.Parent.Controls.Add(ctrlApplyEdit);
                        this.Visible = false;
                    }
                    else if (DialogResult.Retry == result)
                    {//选择直接编制

                        #region 选择采购单位类型
                        UserControl ctrl = null;
                        FrmChoosePurchasing choosePurchasing = new FrmChoosePurchasing(true, true, false);
                        // A cancel in the purchasing-type dialog ends the add.
                        if (choosePurchasing.ShowDialog(this) != DialogResult.OK) return;
                        if (choosePurchasing.PlanType == PurPlanApplyEditTypeEnum.Centralized)
                        {//集中采购
                            ctrl = new CtrlCentralizedPurchasing(OperEnum.Add, "NEW", null, false, choosePurchasing.PurUnit, _isManagerEdit, true);
                        }
                        else if (choosePurchasing.PlanType == PurPlanApplyEditTypeEnum.Decentralized)
                        {//分散采购
                            ctrl = new CtrlDecentralizedPurchasing(PurPlanTypeEnum.Budgets, OperEnum.Add, "NEW", choosePurchasing.PurUnit, _isManagerEdit, true, null);
                        }

                        // A plan type that is neither centralized nor decentralized leaves ctrl
                        // null, and nothing opens.
                        if (ctrl != null)
                        {
                            ctrl.Dock = DockStyle.Fill;
                            ctrl.Disposed += new EventHandler(Ctrl_Disposed);
                            this.Parent.Controls.Add(ctrl);
                            this.Visible = false;
                        }
                        #endregion
                    }
                }
            });

        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        //已批复提交审核的审批申请审批申请
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Batch review of Review-stage rows. It runs the same red-row check as reporting, then
            // applies one pass or fail decision from frmAudit to every selected row. A pass also
            // requires package groups for non-repay rows and an approval file for repay rows. The
            // state moves to WaitApprovedForDeclare on pass and Sendback on fail.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            foreach (DataRow item in lsList)
            {
                //如果为红色（临时已算预算），提示不得上报
                if (item["color"].Equals("red"))
                {
                    SysMessageBox.ShowInformation(this, "编码为【" + item["PURCHASE_PLAN_CODE"].ToString() + "】的申请中使用了临时预算，请替换后再上报");
                    return;
                }
            }

            T2ApplyGroupsBll apgb = new T2ApplyGroupsBll();
            List<T2ApplyGroupsModel> tmpApplyGroupslist = null;

            //启用通过不通过审核窗口
            frmAudit frmaudit = new frmAudit();
            DialogResult result = frmaudit.ShowDialog(this);
            // Only Cancel stops the review, and the form is disposed on that path.
            if (result == DialogResult.Cancel)
            {
                frmaudit.Dispose();
                return;
            }

            List<AuditInfoModel> auditInfoList = new List<AuditInfoModel>();
            foreach (DataRow row in lsList)
            {
                // Each read of frmaudit.AuditInfoModel builds a new record with a new id, so each
                // row gets its own entry.
                AuditInfoModel auditInfoModel = frmaudit.AuditInfoModel;
                // Each audit record is tied to one application id. PurPlanType "1" is stored as
                // given.
                auditInfoModel.PurchasePlanId = row["ID"].ToString();
                auditInfoModel.PurPlanType = "1";
                auditInfoList.Add(auditInfoModel);

            }
            // Pass means IsPass equals the Yes value as text. int.GetHashCode returns the int
            // itself, so a Yes value of 1 gives "1".
            bool PassOrNot = frmaudit.AuditInfoModel.IsPass == ((int)YesNoEnum.Yes).GetHashCode().ToString();

            if (PassOrNot)
            {
                foreach (DataRow item in lsList)
                {
                    tmpApplyGroupslist = apgb.SelectAllByApplyMainId(item["ID"].ToString());
                    if ((tmpApplyGroupslist == null || tmpApplyGroupslist.Count == 0) && item["T_2_APPLY_MAIN.IS_REPAY"].ToString().Equals("0"))
                    {
                        for (int i = 0; i < gridView1.RowCount; i++)
                        {
                            if (gridView1.GetDataRow(i)["ID"].ToString() == item["ID"].ToString())
                            {
                                // Same row-locating rule as in btnListWaitReport_Click, with a
                                // message about approving instead of reporting.
                                gridView1.FocusedRowHandle = i;
                                SysMessageBox.ShowInformation(this, "第【" + (i + 1).ToString() + "】条申请未录入包组信息，不能审批通过，请录入该申请的包组信息！");
                                return;
                            }
                        }
                    }


                    // Repay rows need at least one approval file, and the lookup runs twice per
                    // row. The message names the row by the plan code read from the purchase plan.
                    if (item["T_2_APPLY_MAIN.IS_REPAY"].ToString().Equals("1"))
                    {
                        ApprovalFileBll afb = new ApprovalFileBll();
                        if (afb.SelectAllByApplyMainId(item["ID"].ToString()) == null || afb.SelectAllByApplyMainId(item["ID"].ToString()).Count <= 0)
                        {
                            PurchasePlanBll ppb = new PurchasePlanBll();
                            PurchasePlanModel model = ppb.SelectOneByPrimary(item["PURCHASE_PLAN.PURCHASE_PLAN_ID"].ToString());
                            SysMessageBox.ShowInformation(this, "采购申请编码为【" + model.PurchasePlanCode.ToString() + "】的补报申请,未上传批复函文件，不能上报，请录入该申请的批复函文件！");
                            return;
                        }
                    }
                }
            }

            // All checks run before this call, so one failing row leaves every selected row
            // unchanged.
            bool success = UpdateApplyState(PassOrNot ? ProcurePlanOperEnum.WaitApprovedForDeclare : ProcurePlanOperEnum.Sendback, SysParam.CurrentPurchaseUnit.PurUnitId, auditInfoList);
            if (success)
            {
                foreach (DataRow row in lsList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                gridView1.RefreshData();
                SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
            }
        }

        //已批复退回已上报审批申请审批申请
        private void btnReAudit_Click(object sender, EventArgs e)
        {
            // Sends reported rows back. RetrialForEdit makes UpdateApplyState split the rows:
            // edited ones return as EditingProcurePlans and imported ones as RetrialForEdit to the
            // current unit.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            // Only No cancels. The question text follows the role, like the button caption.
            DialogResult result = SysMessageBox.ShowQuestion(this, _isManagerEdit ? "确定要退回审核吗？" : "确定要重新编辑吗？");
            if (result == DialogResult.No) return;

            //重新编辑或者退回时要把审批信息删除，重新编辑删除二级单位核查信息，退回删除三级单位核查信息
            if (UnitGrade.IsGradeOneManagerOrSh())
            {
                // For grade-one managers, the audit records of each row's purchase plan are
                // deleted before the state change, so they are gone even if the update then fails.
                AuditInfoBll aib = new AuditInfoBll();
                List<string> lsPurchasePlanId = new List<string>();
                foreach (DataRow row in lsList)
                {
                    aib.DeleteByByPurPlanId(row["PURCHASE_PLAN.PURCHASE_PLAN_ID"].ToString());
                }
            }

            bool success = UpdateApplyState(ProcurePlanOperEnum.RetrialForEdit, SysParam.CurrentPurchaseUnit.PurUnitId);
            if (success)
            {
                foreach (DataRow row in lsList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                gridView1.RefreshData();
                SysMessageBox.ShowInformation(this, _isManagerEdit ? Resources.SYS_REVIEW_SUCCESS : Resources.SYS_RESTARTEDIT_SUCCESS);
            }
        }

        //选择
        private void linkAudit_Click(object sender, EventArgs e)
        {
            // Review-mode link. ClickViewDetailInfo opens the focused row in audit mode.
            SingleMethodHelper.DoAction(this, () =>
            {
                //双击调用(父控件的弹出控件-增加操作)
                ClickViewDetailInfo(gridView1.GetFocusedDataRow());
            });
        }

        //选择
        private void linkViewAppFile_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Uses the focused row. Repay applications list their approval files in a dialog.
                // Other applications open the first stored PDF, taking its file name from the
                // stored path and looking it up under the local attachment folder for that
                // application id.
                DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                string id = row["ID"].ToString();
                if (row["T_2_APPLY_MAIN.IS_REPAY"].ToString().Equals("1"))
                {
                    CtrlApprovalFileList crtl = new CtrlApprovalFileList(id) { Text = "批复函列表", MaximizeBox = false, MinimizeBox = false };
                    crtl.FormBorderStyle = FormBorderStyle.Sizable;
                    crtl.ShowDialog(this);

                }
                else
                {
                    ApprovalFileBll afb = new ApprovalFileBll();
                    // Only the first approval file record is used.
                    List<ApprovalFileModel> afmlist = afb.SelectAllByApplyMainId(id);

                    if (afmlist == null || afmlist.Count == 0)
                    {
                        SysMessageBox.ShowInformation(this, "该申请没有批复函。");
                        return;
                    }

                    //遍历上传的文件
                    string fileNames = afmlist[0].AppPathPdf;

                    // Keeps the text after the last separator, trying '/' first and '\\' second,
                    // so "x/y/reply.pdf" becomes "reply.pdf". A separator at index 0 does not
                    // count, so "/reply.pdf" is kept whole.
                    int lo = fileNames.LastIndexOf('/');
                    if (lo > 0)
                    {
                        String[] tmparr = fileNames.Split('/');
                        fileNames = tmparr[tmparr.Length - 1];
                    }
                    else if (fileNames.LastIndexOf('\\') > 0)
                    {
                        String[] tmparr = fileNames.Split('\\');
                        fileNames = tmparr[tmparr.Length - 1];
                    }

                    // An empty name after stripping, such as from "x/y/", is treated as no
                    // approval file.
                    if (string.IsNullOrEmpty(fileNames))
                    {
                        SysMessageBox.ShowInformation(this, "该申请没有批复函。");
                        return;
                    }

                    string entId = row["ID"].ToString();
                    // Path order is attachment root, then application id, then the PDF subfolder,
                    // then the file name.
                    string fileNameFullPath = Path.Combine(Path.Combine(Path.Combine(SysConfig.GetPurPlanAttachFilePath(), entId), SysConfig.PurPlanPDF()), fileNames);

                    if (File.Exists(fileNameFullPath))
                    {
                        // Explorer opens the file with its associated program. The path is quoted
                        // so that spaces in it are kept.
                        System.Diagnostics.Process.Start("explorer.exe", "\"" + fileNameFullPath + "\"");
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "该文件不存在，请检查。");
                    }
                }
            });
        }


        //选择
        private void linkViewReason_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // The reason view gets the focused row's application id and is hosted in a modal
                // container form.
                CtrlSendBackReason sb = new CtrlSendBackReason(row["ID"].ToString());
                Form fm = new FrmContainer(sb, "") { Text = "退回原因", MaximizeBox = false, MinimizeBox = false };
                fm.ShowDialog(this);
            });
        }

        /// <summary>
        /// 自动编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows and keep their own text.
            if (e.RowHandle < 0)
                return;
            if (e.Column.Name == this.colIndex.Name)
            {
                // Row handles start at 0, so handle 0 shows 1 and handle 9 shows 10.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Adds the importer's own message when there is one. A null importer, as when its
        /// constructor threw, gives only the generic text.
        /// </summary>
        private void ShowImportError(T2ApplyMainImp imp)
        {
            string errMsg = Resources.SYS_IMPORT_FAILED;
            if ((null != imp) && (!string.IsNullOrEmpty(imp.ErrorMsg)))
            {
                errMsg += Environment.NewLine + imp.ErrorMsg;
            }
            SysMessageBox.ShowInformation(this, errMsg);
        }

        /// <summary>
        /// 导入批复清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprot_Click(object sender, EventArgs e)
        {
            //list 导入了的审批申请审批申请[批复清单].
            ImportFileDialog importFileDialog = new ImportFileDialog();
            // Wired to the import buttons of the Review and Approved panels. From those panels
            // ListType is neither Report nor Reported, so the type becomes PurPlanApply or
            // ApprovedPurchasePlan. A cancelled import returns silently; other failures and any
            // exception go to ShowImportError.
            if (importFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            T2ApplyMainImp t2ApplyMainImp = null;
            ApprovedGatPurPlanImp apgpImp = null;
            try
            {
                t2ApplyMainImp = new T2ApplyMainImp(SysParam.CurrentPurchaseUnit);
                apgpImp = new ApprovedGatPurPlanImp(SysParam.CurrentPurchaseUnit);

                // Report or Reported picks the application types, and any other stage picks the
                // plain application or approved-plan type; each choice also depends on
                // _isStuOrReg.
                t2ApplyMainImp.ImpExpTypeEnum = ((ListType == TListType.Report) || (ListType == TListType.Reported)) ? (_isStuOrReg ? ImpExpType.PurPlanApplyForAuxiliary : ImpExpType.PurPlanApplyExport) : (_isStuOrReg ? ImpExpType.PurPlanApply : ImpExpType.ApprovedPurchasePlan);
                if (t2ApplyMainImp.ImpExpTypeEnum == ImpExpType.ApprovedPurchasePlan || t2ApplyMainImp.ImpExpTypeEnum == ImpExpType.ApprovedPurchasePlanOfStu)
                {
                    if (t2ApplyMainImp.ImpExpTypeEnum == ImpExpType.ApprovedPurchasePlan)
                        apgpImp.ImpExpTypeEnum = ImpExpType.ApprovedGatPurPlan;
                    if (t2ApplyMainImp.ImpExpTypeEnum == ImpExpType.ApprovedPurchasePlanOfStu)
                        apgpImp.ImpExpTypeEnum = ImpExpType.ApprovedGatPurPlanOfStu;
                    if (t2ApplyMainImp.Import(importFileDialog.FileName, out _))
                    {
                        // A second importer reads the same file, only after the main import has
                        // succeeded.
                        apgpImp.Import(0, importFileDialog.FileName, out _);
                        SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                        // Queries again so that the imported rows appear.
                        btnSearch_Click(sender, e);
                    }
                    else if (t2ApplyMainImp.Canceled)
                    {
                        return;
                    }
                    else
                    {
                        ShowImportError(t2ApplyMainImp);
                    }
                    // The approved branch always returns here, so the block below handles only the
                    // other types.
                    return;
                }
                else
                {
                    if (t2ApplyMainImp.Import(importFileDialog.FileName, out _))
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                        btnSearch_Click(sender, e);
                    }
                    else if (t2ApplyMainImp.Canceled)
                    {
                        return;
                    }
                    else
                    {
                        ShowImportError(t2ApplyMainImp);
                    }
                }


            }
            catch (Exception) { ShowImportError(t2ApplyMainImp); }
        }
        /// <summary>
        /// Re-opens Report-stage rows for editing, or for managers returns them for review, with
        /// EditingProcurePlans, which UpdateApplyState splits by entry mode. For grade-one managers
        /// the audit records of each row's plan are deleted first.
        /// </summary>
        private void btnReEditOrAudit_Click(object sender, EventArgs e)
        {
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult result = SysMessageBox.ShowQuestion(this, _isManagerEdit ? "确定要退回审核吗？" : "确定要重新编辑吗？");
            if (result == DialogResult.No) return;

            //重新编辑或者退回时要把审批信息删除，重新编辑删除二级单位核查信息，退回删除三级单位核查信息
            if (UnitGrade.IsGradeOneManagerOrSh())
            {
                AuditInfoBll aib = new AuditInfoBll();
                List<string> lsPurchasePlanId = new List<string>();
                foreach (DataRow row in lsList)
                {
                    aib.DeleteByByPurPlanId(row["PURCHASE_PLAN.PURCHASE_PLAN_ID"].ToString());
                }
            }

            bool success = UpdateApplyState(ProcurePlanOperEnum.EditingProcurePlans, SysParam.CurrentPurchaseUnit.PurUnitId);
            if (success)
            {
                foreach (DataRow row in lsList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                gridView1.RefreshData();
                SysMessageBox.ShowInformation(this, _isManagerEdit ? Resources.SYS_REVIEW_SUCCESS : Resources.SYS_RESTARTEDIT_SUCCESS);
            }
        }

        private void btnListReportO_Click(object sender, EventArgs e)
        {
            // Managers always report to the parent unit. Other users on a unit that is not grade
            // one choose Yes for the parent or No for their own unit. Grade-one users report to
            // their own unit.
            if (_isManagerEdit)
            {
                this.Report(true);
            }
            else
            {
                if (!UnitGrade.IsGradeOne())
                {
                    if (MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级还是上报本级", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.Report(true);
                    }
                    else
                    {
                        this.Report(false);
                    }
                }
                else
                {
                    this.Report(false);
                }
            }
        }


        /// <summary>
        /// 根据上报情况获取父节点ID
        /// </summary>
        /// <param name="isToParentUnit"></param>
        private void Report(bool isToParentUnit)
        {
            // Reports the selected rows with DeclareProcurePlans to accUnitId after the red-row
            // check, then offers an export. Export reads the selection again, so it must run
            // before the rows are deleted from the table below.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            foreach (DataRow item in lsList)
            {
                //如果为红色（临时已算预算），提示不得上报
                if (item["color"].Equals("red"))
                {
                    SysMessageBox.ShowInformation(this, "编码为【" + item["PURCHASE_PLAN_CODE"].ToString() + "】的申请中使用了临时预算，请替换后再上报");
                    return;
                }
            }

            // The parent unit when reporting upward, otherwise the current unit.
            String accUnitId;
            if (isToParentUnit)
            {
                accUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
            }
            else
            {
                accUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            }
            bool success = UpdateApplyState(isToParentUnit, ProcurePlanOperEnum.DeclareProcurePlans, accUnitId);
            if (!success)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_REPORT_FAILED);
            }
            else
            {
                // One question both reports success and asks whether to export.
                DialogResult result = SysMessageBox.ShowQuestion(this, string.Format("{0}\n{1}", Resources.SYS_REPORT_SUCCESS, Resources.SYS_ISEXPORTFIELD));
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The name hint is the unit name plus a suffix that tells upward reporting
                    // from same-level reporting.
                    Export(accUnitId, SysParam.CurrentPurchaseUnit.UnitName + (isToParentUnit ? "_上报上级主管" : "_上报本级主管"));
                }

                // Always true here, so the rows are removed whether or not an export was made.
                if (success)
                {
                    foreach (DataRow row in lsList)
                    {
                        row.Delete();
                    }
                    _devGridHeaderCheck.Checked = false;
                    gridView1.RefreshData();
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void Export(string ReceiveUnitId, string UnitName)
        {
            // Exports the selected rows for ReceiveUnitId. Approved lists use the approved-plan
            // types and other lists the application types, each with a student variant when
            // _isStuOrReg is set. UnitName goes to the file dialog.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            ImpExpType ImpExpTypeEnum = (ListType == TListType.Approved) ? (_isStuOrReg ? ImpExpType.ApprovedPurchasePlanOfStu : ImpExpType.ApprovedPurchasePlan) : (_isStuOrReg ? ImpExpType.PurPlanApplyOfStu : ImpExpType.PurPlanApplyExport);
            ExportFileDialog exportFileDialog = new ExportFileDialog(ImpExpTypeEnum, UnitName);
            if (exportFileDialog.ShowDialog(this) != DialogResult.OK) return;

            T2ApplyMainExp t2ApplyMainExp = null;

            try
            {
                t2ApplyMainExp = new T2ApplyMainExp(lsList, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit,
                    ReceiveUnitId, "1");
                t2ApplyMainExp.ImpExpType = ImpExpTypeEnum;
                // A false result and an exception both show the failure text plus the exporter's
                // message when it has one. On the exception path the exporter is null if its
                // constructor threw, so no message is added.
                if (t2ApplyMainExp.Export(exportFileDialog.FileName))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
                }
                else
                {
                    var errMsg = Resources.SYS_EXPORT_FAILED;
                    if (!string.IsNullOrEmpty(t2ApplyMainExp.ErrorMsg))
                    {
                        errMsg += Environment.NewLine + t2ApplyMainExp.ErrorMsg;
                    }
                    SysMessageBox.ShowInformation(this, errMsg);
                }
            }
            catch (Exception)
            {
                var errMsg = Resources.SYS_EXPORT_FAILED;
                if (null != t2ApplyMainExp && !string.IsNullOrEmpty(t2ApplyMainExp.ErrorMsg))
                {
                    errMsg = String.Format("{0}\n{1}", errMsg, t2ApplyMainExp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, errMsg);
            }
        }

        private void btnListExp_Click(object sender, EventArgs e)
        {
            // Exports to the unit in _purchaseUnitModel, which is the current unit unless the tree
            // selected another.
            Export(_purchaseUnitModel.PurUnitId, _purchaseUnitModel.UnitName);

        }


        /// <summary>
        /// Re-reports the selected rows. The target is chosen as in btnListReportO_Click, the
        /// confirmation comes after that, and on success the export dialog opens without asking.
        /// Unlike Report, the rows stay in the grid.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            String accUnitId = "";
            String uName = "";
            bool isParentUnit = true;
            if (_isManagerEdit)
            {
                accUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
                uName = SysParam.CurrentPurchaseUnit.UnitName + "_上报上级主管";
                isParentUnit = true;
            }
            else
            {
                if (!UnitGrade.IsGradeOne())
                {
                    if (MessageBox.Show("上报上级选择是,上报本级选择否", "请选择上报上级还是上报本级", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        accUnitId = SysParam.CurrentPurchaseUnit.ParentUnitId;
                        uName = SysParam.CurrentPurchaseUnit.UnitName + "_上报上级主管";
                        isParentUnit = true;
                    }
                    else
                    {
                        accUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                        uName = SysParam.CurrentPurchaseUnit.UnitName + "_上报本级主管";
                        isParentUnit = false;
                    }
                }
                else
                {
                    accUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    uName = SysParam.CurrentPurchaseUnit.UnitName + "_上报本级主管";
                    isParentUnit = false;
                }
            }
            //提示重新上报
            DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_REREPORT_CONFIRM);
            if (result == System.Windows.Forms.DialogResult.No)
                return;

            // One business call with DeclareProcurePlans; see the isToParentUnit overload.
            bool ifSuccess = UpdateApplyState(isParentUnit, ProcurePlanOperEnum.DeclareProcurePlans, accUnitId);
            if (!ifSuccess)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_REPORT_FAILED);
                return;
            }
            Export(accUnitId, uName);
        }


        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // Only the Approved list gets the approved label; every other stage is labelled as
            // pending review.
            string status = ListType == TListType.Approved ? "已批复" : "待审核";
            // The file name is the unit name, the label, the list title and the current time as
            // yyyyMMddHHmmss.
            string caption = String.Format("{0}{1}审批申请列表-{2:yyyyMMddHHmmss}", _purchaseUnitModel.UnitName, status, DateTime.Now);
            SaveFileDialog dlg = GridViewHelper.GetExportFileDialog(caption);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            //1/2 创建目录
            string pathFile;
            try
            {
                // Creates the target folder if it is missing. A failure stops before the grid is
                // touched.
                pathFile = Path.GetDirectoryName(dlg.FileName);
                if (!Directory.Exists(pathFile))
                {
                    Directory.CreateDirectory(pathFile);
                }
            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "创建目录失败！" + "\n" + ex.Message);
                return;
            }

            try
            {
                //布局保存至流
                MemoryStream ms = new MemoryStream();
                // Saves the layout, then rewinds the stream so that RestoreLayoutFromStream reads
                // it from the start.
                gridView1.SaveLayoutToStream(ms);
                ms.Seek(0, SeekOrigin.Begin);
                gridView1.OptionsView.ShowFooter = false;
                // The checkbox column, the row-number column and the footer are left out of the
                // file and shown again afterwards.
                gcCheck.Visible = false;
                colIndex.Visible = false;
                gridView1.BestFitColumns();

                XlsExportOptions xlsExportOptions = new XlsExportOptions(false, true);
                gridView1.ExportToXls(dlg.FileName, xlsExportOptions);

                //从流恢复布局
                gridView1.RestoreLayoutFromStream(ms);
                gridView1.OptionsView.ShowFooter = true;
                gcCheck.Visible = true;
                colIndex.Visible = true;
                // Puts the checkbox column back in first position after the restore.
                gcCheck.VisibleIndex = 0;
                gridView1.BestFitColumns();

            }
            catch (Exception ex)
            {
                SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！" + "\n" + ex.Message);
                return;
            }

            SysMessageBox.ShowInformation(this, Resources.SYS_EXPORT_SUCCESS);
        }


        /// <summary>
        /// 选择采购单位单机事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectUnit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmPurUnitTree frmPurUnitTree = new FrmPurUnitTree();
            DialogResult result = frmPurUnitTree.ShowDialog(this);
            // Only the chosen unit's name is kept, as text that btnSearch_Click sends as a filter.
            // The model itself is not stored.
            if (result == DialogResult.OK)
            {
                PurchaseUnitModel purchaseUnitModel = frmPurUnitTree.PurUnitModel;
                btnSelectUnit.Text = purchaseUnitModel.UnitName;
            }

        }



        /// <summary>
        /// 测试用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // Shown only in Reported mode with AppMode "3". It moves the selected rows with
            // ProcurePlanOperEnum.Import, and because Import is not a split operation this is one
            // business call.
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult result = SysMessageBox.ShowQuestion(this, "确定要修改数据为已审批状态吗？");
            if (result == DialogResult.No) return;

            bool success = UpdateApplyState(ProcurePlanOperEnum.Import, SysParam.CurrentPurchaseUnit.PurUnitId);
            if (success)
            {
                foreach (DataRow row in lsList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                gridView1.RefreshData();
                SysMessageBox.ShowInformation(this, "审批完成！");
            }

        }

        /// <summary>
        /// Approved-panel button shown for units that are not grade one. It sends the selected rows
        /// back with RetrialForEdit, so UpdateApplyState splits them by entry mode.
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            List<DataRow> lsList = _devGridHeaderCheck.GetGridViewSelectedData();

            //1/2有选中
            if (ObjectExtra.IsNullOrDBNull(lsList) || lsList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult result = SysMessageBox.ShowQuestion(this, "确定要撤回选中的项吗？");
            if (result == DialogResult.No) return;

            bool success = UpdateApplyState(ProcurePlanOperEnum.RetrialForEdit, SysParam.CurrentPurchaseUnit.PurUnitId);

            if (success)
            {
                foreach (DataRow row in lsList)
                {
                    row.Delete();
                }
                _devGridHeaderCheck.Checked = false;
                gridView1.RefreshData();
                SysMessageBox.ShowInformation("操作成功 ！");
            }

        }

        /// <summary>
        /// Manager-only import in the Report panel. Its type rule tests Report or Review, so from
        /// this panel it becomes PurPlanApplyForAuxiliary or PurPlanApplyExport and the second
        /// block runs. The ApprovedPurchasePlan branch would also import through
        /// ApprovedGatPurPlanImp.
        /// </summary>
        private void btnImprot2_Click(object sender, EventArgs e)
        {
            //list 导入了的审批申请审批申请[批复清单].
            ImportFileDialog importFileDialog = new ImportFileDialog();
            if (importFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            T2ApplyMainImp t2ApplyMainImp = null;
            ApprovedGatPurPlanImp apgpImp = null;
            try
            {
                t2ApplyMainImp = new T2ApplyMainImp(SysParam.CurrentPurchaseUnit);
                apgpImp = new ApprovedGatPurPlanImp(SysParam.CurrentPurchaseUnit);

                t2ApplyMainImp.ImpExpTypeEnum = (ListType == TListType.Report || ListType == TListType.Review) ? (_isStuOrReg ? ImpExpType.PurPlanApplyForAuxiliary : ImpExpType.PurPlanApplyExport) : (_isStuOrReg ? ImpExpType.PurPlanApply : ImpExpType.ApprovedPurchasePlan);
                if (t2ApplyMainImp.ImpExpTypeEnum == ImpExpType.ApprovedPurchasePlan)
                {
                    apgpImp.ImpExpTypeEnum = ImpExpType.ApprovedGatPurPlan;
                    if (t2ApplyMainImp.Import(importFileDialog.FileName, out _))
                    {
                        apgpImp.Import(0, importFileDialog.FileName, out _);
                        SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                        btnSearch_Click(sender, e);
                    }
                    else if (t2ApplyMainImp.Canceled)
                    {
                        return;
                    }
                    else
                    {
                        ShowImportError(t2ApplyMainImp);
                    }
                    return;
                }

                {
                    // Reached only when the approved branch above did not return.
                    if (t2ApplyMainImp.Import(importFileDialog.FileName, out _))
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);
                        btnSearch_Click(sender, e);
                    }
                    else if (t2ApplyMainImp.Canceled)
                    {
                        return;
                    }
                    else
                    {
                        ShowImportError(t2ApplyMainImp);
                    }
                }


            }
            catch (Exception) { ShowImportError(t2ApplyMainImp); }
        }

        /// <summary>
        /// Reads the display text of the color column. Only "red" changes the look; rows whose
        /// color is "black" or DBNull keep the default fore color.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Skips rows with negative handles, which are not data rows.
            if (e.RowHandle >= 0)
            {
                string Fno = View.GetRowCellDisplayText(e.RowHandle, View.Columns["color"]);

                if (Fno.Equals("red"))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
    }
}
