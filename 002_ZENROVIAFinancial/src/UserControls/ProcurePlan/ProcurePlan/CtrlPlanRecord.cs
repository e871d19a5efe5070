/*
 * Lists the current purchasing unit's purchase plans and applications that are waiting to be
 * reported, and routes the add, edit, view, delete, report and change actions for them. The
 * constructor reads role and mode flags. Load sets display formats, creates the shared
 * PurchasePlanBll and header checkbox helper, then runs the first search; most handlers depend on
 * those two objects, so they must not run before Load. btnSearch_Click builds a filter model,
 * fetches rows, drops application rows whose stored state is not "1", derives the ORDER_TYPE,
 * COMPILE_TIME, PURCHASE_TIME and color columns, and binds the grid. Each editor is docked into
 * this control's Parent while the list is hidden, and Ctrl_Disposed chooses what to show when an
 * editor closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox;
using ZENROVIA.Financial.Forms.ProcurePlan;
using ZENROVIA.Financial.Forms.ProcurePlan.ProcPlanAddition;
using ZENROVIA.Financial.Model;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    [ToolboxItem(false)]
    public partial class CtrlPlanRecord : UserControl
    {
        /// <summary>
        /// Plan state used both as the search filter and as the state passed when reporting; Load
        /// sets it to 待上报.
        /// </summary>
        private ProcurePlanStateEnum _procurePlanStateEnum;
        /// <summary>
        /// Operation passed to the state-update calls; btnListWaitReport_Click sets it to 上报 before
        /// updating.
        /// </summary>
        private ProcurePlanOperEnum _procurePlanOperEnum;
        private double _moneySum = 0;
        /// <summary>
        /// Shared query and delete object; first created in Load, so btnSearch_Click fails if it
        /// runs before Load.
        /// </summary>
        private PurchasePlanBll _purchasePlanBll = null;
        /// <summary>
        /// Tracks the grid's header checkbox column; its selection drives edit and report, and it
        /// is unchecked after every search.
        /// </summary>
        private DevGridHeaderCheck _devGridHeaderCheck = null;
        /// <summary>
        /// True when opened for additional (追加) purchases: changes the plan type used in queries
        /// and editors, and turns off the hand-over to the approval editor in Ctrl_Disposed.
        /// </summary>
        private bool _isAddition = false;
        /// <summary>
        /// True in supplement mode; hides the report button and is passed on to new plan editors.
        /// </summary>
        private bool _IsSupplement = false;
        /// <summary>
        /// Set from the "Role" parameter and passed to every editor and selection form it opens.
        /// </summary>
        private bool _isManagerEdit = false;
        /// <summary>
        /// True for imported research-equipment applications; it gates adding and mode change by
        /// unit type and sets IsImpResEqu in searches.
        /// </summary>
        private bool _isStuOrReg = false;

        public CtrlPlanRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each recognised key in pPrams turns on a flag only when its value is exactly "1"; a null
        /// dictionary or a missing key leaves that flag false.
        /// </summary>
        public CtrlPlanRecord(Dictionary<string, string> pPrams)
        {
            InitializeComponent();
            if (pPrams != null && pPrams.ContainsKey("Role"))
            {
                _isManagerEdit = pPrams["Role"] == "1";
            }

            if (pPrams != null && pPrams.ContainsKey("IsSupplement"))
            {
                _IsSupplement = pPrams["IsSupplement"] == "1";
            }

            if (pPrams != null && pPrams.ContainsKey("isAddition"))
            {
                _isAddition = pPrams["isAddition"] == "1";
            }

            if (pPrams != null && pPrams.ContainsKey("isStuOrReg"))
            {
                _isStuOrReg = pPrams["isStuOrReg"] == "1";
            }

            // An additional-purchase list offers no mode change, so its button is hidden here
            // before the control is shown.
            if (_isAddition)
            {
                // 追加申请没有采购方式变更
                this.btnModeChange.Visible = false;
            }
            // Supplement lists cannot be reported from this screen.
            this.btnWaitReport.Visible = !_IsSupplement;  
        }

        //查看明细
        private void ClickViewDetailInfo(DataRow dr)
        {
            // Nothing happens for a null row, for example when no row has focus.
            if (dr == null)
            {
                return;
            }

            // Rows without COMPILE_TYPE are skipped, so they cannot be opened from the list.
            if (dr["COMPILE_TYPE"].IsNullOrDBNull())
            {
                return;
            }

            string purchasePlanId = dr["PURCHASE_PLAN_ID"].ToString();
            string applyType = dr["APPLY_TYPE"].ToString();
            string orderType = dr["ORDER_TYPE"].ToString();
            UserControl ctrl = null;
            // ORDER_TYPE holds the enum's integer as text (GetHashCode of an enum gives its
            // underlying value), so rows whose TYPE was copied into ORDER_TYPE by the search open
            // in the approval editor.
            if (orderType == SysEnum.ApplyTypeEnum.常规申请.GetHashCode().ToString())
            {
                var bll = new T2ApplyMainBll();
                ctrl = new Approval.CtrlApplyEdit(SysEnum.ApplyTypeEnum.常规申请,
                                                                       SysEnum.OperEnum.编辑,
                                                                       dr["ID"].ToString(),
                                                                       purchasePlanId, _isManagerEdit, false);
                ctrl.Dock = DockStyle.Fill;
                ctrl.Disposed += Ctrl_Disposed;
                this.Parent.Controls.Add(ctrl);

            }
            else if (orderType == SysEnum.ApplyTypeEnum.变更申请.GetHashCode().ToString())
            {
                var bll = new T2ApplyMainBll();
                ctrl = new Approval.CtrlApplyEdit(SysEnum.ApplyTypeEnum.变更申请,
                                                                       SysEnum.OperEnum.编辑,
                                                                       dr["ID"].ToString(),
                                                                       purchasePlanId, _isManagerEdit, false);
                ctrl.Dock = DockStyle.Fill;
                ctrl.Disposed += Ctrl_Disposed;
                this.Parent.Controls.Add(ctrl);

            }
            else if (applyType != "3" && applyType != "4")
            {
                // For other rows, COMPILE_TYPE "2" opens the decentralised editor and any other
                // value opens the centralised one; APPLY_TYPE "3" or "4" leaves ctrl null, so
                // nothing opens.
                if (dr["COMPILE_TYPE"].ToString() == "2")
                {
                    var type = _isAddition
                                   ? SysEnum.PurPlanTypeEnum.追加采购
                                   : SysEnum.PurPlanTypeEnum.常规采购;
                    ctrl = new CtrlDecentralizedPurchasing(type, SysEnum.OperEnum.编辑, purchasePlanId,
                                                           null, _isManagerEdit, false, null);
                }
                else
                {
                    var type = _isAddition
                                   ? SysEnum.PurPlanTypeEnum.追加采购
                                   : SysEnum.PurPlanTypeEnum.常规采购;
                    ctrl = new CtrlCentralizedPurchasing(type, SysEnum.OperEnum.编辑,
                                                         purchasePlanId, null, false, null, _isManagerEdit, false, null);
                }

            }

            // The editor fills the parent in place of this list; this list is hidden, and
            // Ctrl_Disposed decides what to show when the editor closes.
            if (ctrl != null)
            {
                ctrl.Dock = DockStyle.Fill;
                ctrl.Disposed += Ctrl_Disposed;
                this.Parent.Controls.Add(ctrl);
                this.Visible = false;
            }
        }

        //增加按钮
        private void btnListAdd_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, (() =>
                {
                    UserControl ctrl = null;
                    // Additional purchases start from an existing plan chosen in FrmSelPlanList;
                    // that plan's id is passed to the new editor as its last argument.
                    if (_isAddition)
                    {
                        var form = new FrmSelPlanList(_isManagerEdit);
                        DialogResult res = form.ShowDialog();
                        if (DialogResult.OK == res)
                        {
                            string planId = form.SelDataRow["PURCHASE_PLAN_ID"].ToString();
                            var planBll = new PurchasePlanBll();
                            var planModel = planBll.SelectOneByPrimary(planId);
                            // The chosen plan's COMPILE_TYPE decides the editor: "2" is
                            // decentralised, otherwise centralised, which also receives whether
                            // the plan's IsTreatySupply is "1".
                            if (form.SelDataRow["COMPILE_TYPE"].ToString() == "2")
                            {
                                ctrl = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.追加采购, SysEnum.OperEnum.新增,
                                                                       planId, SysParam.CurrentPurchaseUnit,
                                                                       _isManagerEdit, false, planId);
                            }
                            else
                            {
                                ctrl = new CtrlCentralizedPurchasing(SysEnum.PurPlanTypeEnum.追加采购, SysEnum.OperEnum.新增,
                                                                     null, null, (planModel.IsTreatySupply.Equals("1")), SysParam.CurrentPurchaseUnit, _isManagerEdit, false, planId);
                            }
                        }
                    }
                    else
                    {
                        //  进口科研设备申请仅限中央高校或科研院所编制
                        if (_isStuOrReg && !SysParam.CurrentPurchaseUnit.IsStuOrRes.Equals("1") && !SysParam.CurrentPurchaseUnit.IsStuOrRes.Equals("2"))
                        {
                            MessageBox.ShowInformation("该单位非中央高校或科研院所，无法编制进口科研设备申请");
                            return;
                        }
                        // Grade-one units get the same choice as managers; cancelling the form
                        // ends the add without opening an editor.
                        var form = new FrmChoosePurchasing(_isManagerEdit || UnitGrade.IsGradeOne(), false, _isStuOrReg);
                        if (form.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                        // 常规采购 集中 or分散
                        if (form.PlanType == SysEnum.PurPlanApplyEditTypeEnum.集中采购)
                        {
                            ctrl = new CtrlCentralizedPurchasing(form.isStuOrReg, form.IsThreeYearServ, form.ThreeYearType, form.IsGov, SysEnum.OperEnum.新增, "NEW", null,
                                                                             form.IsBluk, form.PurUnit, _isManagerEdit,
                                                                             _IsSupplement);
                        }
                        else if (form.PlanType == SysEnum.PurPlanApplyEditTypeEnum.分散采购)
                        {
                            ctrl = new CtrlDecentralizedPurchasing(form.isStuOrReg,form.IsThreeYearServ, form.ThreeYearType, form.IsGov, SysEnum.PurPlanTypeEnum.常规采购,
                                                                    SysEnum.OperEnum.新增, "NEW",
                                                                   form.PurUnit, _isManagerEdit, _IsSupplement, null);
                            }
                    }

                    // If no editor was built (the dialog was cancelled or the plan type matched
                    // neither branch) the list stays visible.
                    if (ctrl != null)
                    {
                        ctrl.Dock = DockStyle.Fill;
                        ctrl.Disposed += Ctrl_Disposed;
                        this.Parent.Controls.Add(ctrl);
                        this.Visible = false;
                    }
                }));
        }

        /// <summary>
        /// Runs when any editor opened from this list is disposed. A plan editor closed with OK
        /// under a known apply type, outside additional mode, hands over to the approval editor for
        /// the same plan. That editor is also hooked here, so when it closes the sender is neither
        /// plan editor and the else branch unchecks the header box, searches again and shows the
        /// list.
        /// </summary>
        void Ctrl_Disposed(object sender, EventArgs e)
        {
            DialogResult dlgResult = DialogResult.OK;
            UserControl ctrlView = null;
            PurchasePlanModel planModel = null;
            SysEnum.ApplyTypeEnum applyType = SysEnum.ApplyTypeEnum.不属于;
            if (sender is CtrlCentralizedPurchasing)
            {
                ctrlView = sender as CtrlCentralizedPurchasing;
                dlgResult = (sender as CtrlCentralizedPurchasing).DialogResult;
                planModel = (sender as CtrlCentralizedPurchasing).PurchasePlan;
                applyType = (sender as CtrlCentralizedPurchasing).ApplyType;
            }
            else if (sender is CtrlDecentralizedPurchasing)
            {
                ctrlView = sender as CtrlDecentralizedPurchasing;
                dlgResult = (sender as CtrlDecentralizedPurchasing).DialogResult;
                planModel = (sender as CtrlDecentralizedPurchasing).PurchasePlan;
                applyType = (sender as CtrlDecentralizedPurchasing).ApplyType;
            }

            // Cancelled plan editors, apply type 不属于 and additional mode all fall to the refresh
            // branch.
            if (ctrlView != null && dlgResult == DialogResult.OK && applyType != SysEnum.ApplyTypeEnum.不属于 &&
                !_isAddition)
            {
                if (planModel != null)
                {
                    string planId = planModel.PurchasePlanId;
                    // Any IsRepay other than "0" marks the plan as a repay (补报) case for the
                    // approval editor.
                    bool isRepay = planModel.IsRepay != "0";
                    UserControl ctrlEdit = null;
                    var bll = new T2ApplyMainBll();
                    var model = new T2ApplyMainModel();
                    model.PurchasePlanId = planId;
                    DataTable dt = bll.SelectByModel(model);
                    // An existing approval record for the plan is opened for editing by the first
                    // row's ID; without one a new record is created under the id "NEW".
                    if (!dt.IsNullOrDBNull() && dt.Rows.Count > 0)
                    {
                        ctrlEdit = new Approval.CtrlApplyEdit(applyType,
                                                        SysEnum.OperEnum.编辑,
                                                        dt.Rows[0]["ID"].ToString(),
                                                        planId, _isManagerEdit, isRepay);
                    }
                    else
                    {
                        ctrlEdit = new Approval.CtrlApplyEdit(applyType,
                                                SysEnum.OperEnum.新增,
                                                "NEW",
                                                planId, _isManagerEdit, isRepay);
                    }
                    ctrlEdit.Disposed += Ctrl_Disposed;
                    ctrlEdit.Dock = DockStyle.Fill;
                    this.Parent.Controls.Add(ctrlEdit);
                    this.Visible = false;
                }
            }
            else
            {
                // Clearing the header check before the search resets the selection state shown in
                // the grid.
                _devGridHeaderCheck.Checked = false;
                btnSearch_Click(null, null);
                this.Visible = true;
            }

        }


        //修改按钮
        private void btnListUpdate_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, (() =>
                {
                    // Editing needs exactly one checked row: none or two or more rows each show a
                    // message and stop.
                    var selectedList = _devGridHeaderCheck.GetGridViewSelectedData();
                    if (selectedList == null || selectedList.Count <= 0)
                    {
                        MessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                        return;
                    }

                    if (selectedList.Count > 1)
                    {
                        MessageBox.ShowInformation(this, Resources.LIST_JUST_SELECT_ONE);
                        return;
                    }

                    ClickViewDetailInfo(selectedList[0]);
                }));

        }


        //删除按钮
        private void btnListDelete_Click(object sender, EventArgs e)
        {

            // Deletion reads the checked rows through GridFillDataHelper rather than the header
            // check helper used by edit and report.
            List<DataRow> selectedList = GridFillDataHelper.GetGridViewSelectedData(this.gridView1);
            if (selectedList == null || selectedList.Count <= 0)
            {
                MessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            #region 删除
            List<DataRow> applyList = new List<DataRow>();
            List<DataRow> planList = new List<DataRow>();
            foreach (DataRow dr in selectedList)
            {
                // TYPE "1" and "4" rows are applications and go to DeleteApplys; every other TYPE
                // is treated as a purchase plan.
                if (!dr["TYPE"].ToString().Equals("1")
                    && !dr["TYPE"].ToString().Equals("4"))
                {
                    planList.Add(dr); //采购申请
                }
                else
                {
                    applyList.Add(dr); //申请
                }
            }

            var result = MessageBox.ShowQuestion(this, "确认要删除数据吗？");
            if (result != DialogResult.Yes)
            {
                return;
            }

            // Plans are deleted before applications; the grid is searched again only when res is
            // true.
            _purchasePlanBll = new PurchasePlanBll();
            bool res = _purchasePlanBll.DeletePurPlan(planList, UnitGrade.IsGradeOneManagerOrSh());

            var bllApply = new T2ApplyMainBll();
            res = bllApply.DeleteApplys(applyList, UnitGrade.IsGradeOneManagerOrSh());

            if (!res)
            {
                MessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
            }
            else
            {
                btnSearch_Click(sender, e);
                MessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
            }

            #endregion
        }


        //上报按钮
        private void btnListWaitReport_Click(object sender, EventArgs e)
        {
            // Reporting starts from the rows checked in the header column.
            var selectedList = _devGridHeaderCheck.GetGridViewSelectedData();
            if (!(selectedList.Count > 0))
            {
                MessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            DialogResult result = MessageBox.ShowQuestion(this, Resources.SYS_WAITREPORT_CONFIRM);
            
            // Only an explicit No stops the report.
            if (result == DialogResult.No)
            {
                return;
            }

            foreach (DataRow dr in selectedList)
            {
                // A row the search marked red uses a temporary budget; the first one found stops
                // the whole report before anything is updated.
                if (dr["color"].Equals("red"))
                {
                    MessageBox.ShowInformation(this, "编码为【"+dr["PURCHASE_PLAN_CODE"].ToString()+"】的申请中使用了临时预算，请替换后再上报");
                    return;
                }
            }

            bool res = false;
            PurchasePlanBll bll = new PurchasePlanBll();
            // The operation is set before the split so both update calls below receive 上报.
            _procurePlanOperEnum = ProcurePlanOperEnum.上报;

            T2ApplyMainBll resApply = new T2ApplyMainBll();
            List<DataRow> applyList = new List<DataRow>();
            List<DataRow> planList = new List<DataRow>();
            List<string> listApply = new List<string>();
            foreach (DataRow dr in selectedList)
            {
                // A row is an application when ORDER_TYPE is not "0" and PUR_PLAN_TYPE is not "3";
                // all others go to the plan update.
                if (dr["ORDER_TYPE"].ToString() != "0" && !dr["PUR_PLAN_TYPE"].ToString().Equals("3"))
                {
                    applyList.Add(dr); //申请
                }
                else
                {
                    planList.Add(dr); //采购申请
                }
            }

            //申请上报
            T2ApplyGroupsBll groupBll = new T2ApplyGroupsBll();
            List<T2ApplyGroupsModel> groupList = null;
            foreach (DataRow dr in applyList)
            {
                T2ApplyMainModel modelApply = new T2ApplyMainModel();
                modelApply.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString();
                modelApply.Id = dr["ID"].ToString();
                DataTable tempDt = resApply.SelectByModel(modelApply);
                // Each application must already have an approval record matched by plan id and row
                // id; the first row without one shows its plan code and stops.
                if (tempDt.Rows.Count > 0)
                {
                    listApply.Add(tempDt.Rows[0]["ID"].ToString());
                }
                else
                {
                   MessageBox.ShowInformation(this, "采购申请编码为【" + dr["PURCHASE_PLAN_CODE"].ToString() + "】的申请,没有填写审批信息，不能上报。");
                    return;
                }

                groupList = groupBll.SelectAllByApplyMainId(tempDt.Rows[0]["ID"].ToString());
                //当申请为合同存档时，则没有包组，当进口科研需要备案函时也无需包组
                if ((groupList == null || groupList.Count == 0) &&
                    (tempDt.Rows[0]["IS_REPAY"].ToString().Equals("0") && !(!tempDt.Rows[0]["IS_IMP_RES_EQU"].ToString().Equals("0") && tempDt.Rows[0]["TYPE"].ToString().Equals("3"))))
                {
                    // Scans every grid row to find the one whose approval record matches, focuses
                    // it and stops with a message naming the plan code.
                    for (int j = 0; j < this.gridView1.RowCount; j++)
                    {
                        T2ApplyMainModel model = new T2ApplyMainModel();
                        model.Id = this.gridView1.GetDataRow(j)["ID"].ToString();
                        DataTable dt1 = resApply.SelectByModel(model);
                        if (dt1.Rows.Count > 0)
                        {
                            if (dt1.Rows[0]["ID"].ToString().Equals(tempDt.Rows[0]["ID"].ToString()))
                            {
                                this.gridView1.FocusedRowHandle = j;
                                MessageBox.ShowInformation(this, "采购申请编码为【" + dr["PURCHASE_PLAN_CODE"].ToString() + "】的申请,未录入包组信息，不能上报，请录入该申请的包组信息！");
                                return;
                            }

                        }
                    }
                }

                //补报申请需要填写批复函文件
                if (tempDt.Rows[0]["IS_REPAY"].ToString().Equals("1"))
                {
                    var bllApproval = new ApprovalFileBll();
                    if (bllApproval.SelectAllByApplyMainId(tempDt.Rows[0]["ID"].ToString()) == null || bllApproval.SelectAllByApplyMainId(tempDt.Rows[0]["ID"].ToString()).Count <= 0)
                    {
                        var bllPlan = new PurchasePlanBll();
                        var planModel = bllPlan.SelectOneByPrimary(tempDt.Rows[0]["PURCHASE_PLAN_ID"].ToString());
                        MessageBox.ShowInformation(this, "采购申请编码为【" + planModel.PurchasePlanCode.ToString() + "】的补报申请,未上传批复函文件，不能上报，请录入该申请的批复函文件！");
                        return;
                    }
                }
            }

            if (listApply.Count > 0)
            {
                // Only approval ids collected above are updated, using the current unit, grade,
                // manager flag, the current time and the over-budget setting.
                res = resApply.UpdateApplyState(listApply, _procurePlanStateEnum, _procurePlanOperEnum, SysParam.CurrentPurchaseUnit.PurUnitId,
                                            UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit, DateTime.Now, null, ZENROVIA.Comm.SysConfig.IsAllowOverBudget);
            }
            if (planList.Count > 0)
            {
                // The plan update receives the whole checked selection, not planList, and is only
                // called when at least one plan row was found.
                res = bll.UpdatePurPlanGradeAndState(selectedList, _procurePlanStateEnum, _procurePlanOperEnum, SysParam.CurrentPurchaseUnit.PurUnitId,
                                            UnitGrade.IsGradeOneManagerOrSh(), _isManagerEdit);
            }
            // res holds the result of the last update that ran; only true refreshes the grid and
            // shows success.
            if (res)
            {
                btnSearch_Click(sender, e);
                MessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
            }
        }

        /// <summary>
        /// The view link acts on the grid's focused row, which is the row whose link was clicked.
        /// </summary>
        private void btnlinkView_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, (() =>
                {
                    ClickViewDetailInfo(gridView1.GetFocusedDataRow());
                }));
            
        }


        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dates are compared only when both the start and end are filled; a start later than
            // the end stops the search.
            if (!(string.IsNullOrEmpty(detBegin.Text) || string.IsNullOrEmpty(detEnd.Text)))
            {
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    MessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    return;
                }
            }
            PurchasePlanModel model = new PurchasePlanModel();

            // Both combos must have a selected item, which Load sets through BindData with index
            // 0; with no selection the cast gives null and reading Value fails.
            string OrgForm = ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)imgcboOrgForms.SelectedItem).Value.ToString(); //组织形式
            model.OrgForm = OrgForm;

            string PurForm = ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)imgcboSuggestPurForms.SelectedItem).Value.ToString(); //采购形式
            model.PurMet = PurForm;

            // A checked batch box filters on the form code "ssxs001"; unchecked sends an empty
            // form.
            if (cbIsBatch.Checked)
                model.PurForm = "ssxs001";
            else
                model.PurForm = "";
            DateTime? date1 = new DateTime?();
            if (detBegin.Text != "")
                date1 = detBegin.DateTime;

            DateTime? date2 = new DateTime?();
            // One day is added to the end date so the whole last day is included, for example an
            // end on the 10th gives the 11th.
            if (detEnd.Text != "")
                date2 = detEnd.DateTime.AddDays(1);

            DateTime? dateS1 = null;
            DateTime? dateS2 = null;
            if (!string.IsNullOrEmpty(detPlanPurdate.Text))
            {
                // The planned date is turned into a first-of-month window: a May pick gives May 1
                // to June 1.
                if (cbIsBatch.Checked == false)
                {
                    dateS1 = DateTime.Parse(detPlanPurdate.DateTime.Date.ToString("yyyy/M/1"));
                    dateS2 = DateTime.Parse(detPlanPurdate.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                }
                else
                {
                    // A batch search with quarterly reports (index 0) widens the window to three
                    // months, so an April start gives April 1 to July 1.
                    if (imgcboReportType.SelectedIndex == 0)
                    {
                        dateS1 = DateTime.Parse(detPlanPurdate.DateTime.Date.ToString("yyyy/M/1"));
                        dateS2 = DateTime.Parse(detPlanPurdate.DateTime.Date.AddMonths(3).ToString("yyyy/M/1"));
                    }
                    else
                    {
                        dateS1 = DateTime.Parse(detPlanPurdate.DateTime.Date.ToString("yyyy/M/1"));
                        dateS2 = DateTime.Parse(detPlanPurdate.DateTime.Date.AddMonths(1).ToString("yyyy/M/1"));
                    }
                }
            }

            if (imgcboReportType.SelectedIndex >= 0)
            {
                // ReportType is sent as the selected index, "0" for 季报 and "1" for 月报; no
                // selection leaves it unset.
                model.ReportType = imgcboReportType.SelectedIndex + "";
            }

            model.PurItemName = txtPurItemName.Text.Trim();
            // The enum's integer value is sent as text, as is the plan type chosen by additional
            // mode.
            model.PurPlanState = _procurePlanStateEnum.GetHashCode().ToString();
            model.PurPlanType = (_isAddition ? SysEnum.PurPlanTypeEnum.追加采购 : SysEnum.PurPlanTypeEnum.常规采购).GetHashCode().ToString();

            model.IsImpResEqu = _isStuOrReg?"1":"0";

            DataTable res = _purchasePlanBll.GetAllPurchasePlanByCondition(model, dateS1, dateS2, "1", SysParam.CurrentPurchaseUnit, date1, date2,
                                                                           true);
            //  判断审批表中是否有该采购申请计划  如果有   必须判断入库状态
            DataTable copyRes = res.Copy();
            T2ApplyMainBll testAppliBll = new T2ApplyMainBll();
            // The loop runs backwards over a copy so that removing row i from res leaves the rows
            // still to be checked at the same indexes; application rows (TYPE "1" or "4") stay
            // only if their stored State is "1".
            for (int i = copyRes.Rows.Count - 1; i >= 0; i--)
            {
                if (copyRes.Rows[i]["TYPE"].ToString().Equals("1") || copyRes.Rows[i]["TYPE"].ToString().Equals("4"))
                {
                    T2ApplyMainModel testAppliModel = testAppliBll.SelectOneByPrimary(copyRes.Rows[i]["ID"].ToString());
                    if (!testAppliModel.State.Equals("1"))
                    {
                        res.Rows.Remove(res.Rows[i]);
                    }
                }
            }

            if (res != null && res.Rows.Count > 0)
            {
                // PURCHASE_TIME is added only when rows remain; it holds display text for the grid
                // column of the same name.
                res.Columns.Add(new DataColumn("PURCHASE_TIME"));
            }

            foreach (DataRow dr in res.Rows)
            {
                if (dr["TYPE"].ToString().Equals("1") || dr["TYPE"].ToString().Equals("2") || dr["TYPE"].ToString().Equals("3") || dr["TYPE"].ToString().Equals("4")|| dr["TYPE"].ToString().Equals("5"))
                {
                    // TYPE "1" to "5" become the row's ORDER_TYPE, which ClickViewDetailInfo and
                    // reporting read.
                    dr["ORDER_TYPE"] = dr["TYPE"];
                }

                // Application rows show their creation date as the fill date.
                if (dr["TYPE"].ToString().Equals("1") || dr["TYPE"].ToString().Equals("4"))
                {
                    dr["COMPILE_TIME"] = dr["CREATE_DATE"];
                }

                if (dr["REPORT_TYPE"].ToString().Equals("0"))
                {
                    DateTime dateperiod = new DateTime();
                    dateperiod = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    // Quarterly rows show the year and quarter number: month 8 gives (8 - 1) / 3 +
                    // 1 = 3, the third quarter.
                    dr["PURCHASE_TIME"] = dateperiod.Year + "年第" + (((dateperiod.Month - 1) / 3 + 1).ToString()) + "季度";
                }
                else
                {
                    DateTime dateperiod = new DateTime();
                    dateperiod = DateTime.Parse(dr["PLAN_PURCHASE_TIME"].ToString());
                    // Every other report type shows year and month, for example 2 as "-02".
                    dr["PURCHASE_TIME"] = dateperiod.ToString("yyyy-MM");
                }
            }

            // color is filled only when the temporary-budget list has ids; otherwise it stays
            // empty and no row is red or blocked at report.
            res.Columns.Add("color");
            //查询采购申请编码是否使用了临时预算
            List<string> tempPlanIDList = _purchasePlanBll.SelectAllTempBudgetPurPlanId();
            if (tempPlanIDList!=null&&tempPlanIDList.Count>0)
            {
                 foreach (DataRow dr in res.Rows)
                {
                    // Every row starts black; a plan row (TYPE neither "1" nor "4") whose plan id
                    // is in the temporary-budget list becomes red.
                    dr["color"] = "black";
                    foreach (string tempId in tempPlanIDList)
                    {
                        if (tempId.Equals(dr["PURCHASE_PLAN_ID"].ToString())&& !dr["TYPE"].Equals("1") && !dr["TYPE"].Equals("4"))
                        {
                            dr["color"] = "red";
                        }
                    }
                }
            }
            
            if (res != null && res.Rows.Count > 0)
            {
                // _state is added only to a non-empty table before the grid columns are mapped and
                // the table is bound; an empty result clears the grid.
                res.Columns.Add(new DataColumn("_state"));

                GridViewHelper.SetColFildName(gridView1, res);
                this.gdcPurPlanList.DataSource = res;
            }
            else
                this.gdcPurPlanList.DataSource = null;
            // Unchecking after each rebind means no old selection carries over to new rows.
            _devGridHeaderCheck.Checked = false;

            gridView1.BestFitColumns();
        }

            
        //重置按钮
        private void btnReset1_Click(object sender, EventArgs e)
        {
            // Unchecking the batch box also runs cbIsBatch_CheckedChanged, which disables the
            // report type and shows the month picker again.
            cbIsBatch.Checked = false;
            txtPurItemName.Text = null;
            detPlanPurdate.Text = null;
            detBegin.Text = null;
            detEnd.Text = null;

            imgcboOrgForms.SelectedIndex = 0;
            imgcboSuggestPurForms.SelectedIndex = 0;
            // Index 0 is the blank year item added in Load; -1 clears the report type and quarter.
            imgcboPurYear.SelectedIndex = 0;
            imgcboReportType.SelectedIndex = -1;
            imgcboPurdate.SelectedIndex = -1;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void CtrlPlanRecord_Load(object sender, EventArgs e)
        {
            // Setup is skipped in the designer, but the first search below still runs.
            if (!this.DesignMode)
            {
                string moneyUnit;
                moneyUnit = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the money unit text to the "金额单位：" label.
                this.lblJEDW.Text += moneyUnit;

                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                IS_LOCAL.DisplayFormat.Format = new SysFormat("YESNO");
                IS_IMPORT.DisplayFormat.Format = new SysFormat("YESNO");
                IsBatch.DisplayFormat.Format = new SysFormat("YESNO");
                ORDER_TYPE.DisplayFormat.Format = new SysFormat("SPSQLX");  // 申请类型
                // REPORT_TYPE codes are shown as 季报 for "0" and 月报 for "1", matching the report
                // type combo order.
                var dicFormatReportType = new Dictionary<string, string>();
                dicFormatReportType.Add("0", "季报");
                dicFormatReportType.Add("1", "月报");
                REPORT_TYPE.DisplayFormat.Format = new SysFormat(dicFormatReportType);
                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                List<DateTime> list = budgetInfoBll.SelectBudgetYears(SysParam.CurrentPurchaseUnit);
                // Without budget years the current year is offered, so the year combo always has
                // at least one year.
                if (list == null || list.Count == 0)
                {
                    list = new List<DateTime>();
                    list.Add(DateTime.Now);
                }
                int i = 0;
                // The first item is blank so index 0 means no year;
                // imgcboPurYear_SelectedIndexChanged treats only indexes above 0 as a chosen year,
                // and its text is later joined with a month-day suffix.
                imgcboPurYear.Properties.Items.Add(new ImageComboBoxItem("", i++));
                foreach (DateTime dt in list)
                {
                   imgcboPurYear.Properties.Items.Add(new ImageComboBoxItem(dt.Year.ToString(),i++));
                }
                    
                SysFormat.SetFormatYearMonth(detPlanPurdate);  //计划采购日期
                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);  //填报日期
                SysFormat.SetFormatYearMonthDay(detBegin);  //开始日期
                SysFormat.SetFormatYearMonthDay(detEnd);  //结束日期
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);  //采购预算金额

                ImageComboBoxEditHelper.BindData(imgcboOrgForms, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboSuggestPurForms, "009", 0);

                // These two objects are created before the first search, which reads both.
                _purchasePlanBll = new PurchasePlanBll();
                _devGridHeaderCheck = new DevGridHeaderCheck(gdcPurPlanList);

                detPlanPurdate.Text = null;

                // This list always shows and reports 待上报 records.
                _procurePlanStateEnum = ProcurePlanStateEnum.待上报;

                // Imported research-equipment lists have no report type or batch filter, so those
                // controls are hidden and the buttons are moved into the freed space.
                if (_isStuOrReg == true)
                {
                    //  设置显示不显示
                    REPORT_TYPE.Visible = false;
                    labelControl1.Visible = false;
                    imgcboReportType.Visible = false;
                    cbIsBatch.Visible = false;
                    IsBatch.Visible = false;
                    //  设置位置
                    btnReset1.Location = new System.Drawing.Point(594, 59);
                    btnSearch.Location = new System.Drawing.Point(685, 58);
                }
            }

            // Loads the grid with the default filters as soon as the control loads.
            btnSearch_Click(sender, e);

        }

        //双击数据项
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, (() =>
            {
                // Only mouse double-clicks are handled; other event args end the handler.
                MouseEventArgs mouseE = e as MouseEventArgs;
                if (mouseE == null)
                {
                    return;
                }

                var result = gridView1.CalcHitInfo(mouseE.X, mouseE.Y);
                // Double-clicks on headers, the indicator or empty space open nothing.
                if (result.InRowCell)
                {
                    ClickViewDetailInfo(gridView1.GetDataRow(result.RowHandle));
                }
            }));
            
        }

        private void btnModeChange_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, (() =>
                {
                    // Mode change accepts only units whose IsStuOrRes is "1", narrower than the
                    // add button's "1" or "2".
                    if (_isStuOrReg && !SysParam.CurrentPurchaseUnit.IsStuOrRes.Equals("1") )
                    {
                        MessageBox.ShowInformation("该单位非中央高校或科研院所，无法编制进口科研设备申请");
                        return;
                    }
                    var form = new FrmSelPlanListToModeChage(_isStuOrReg);
                    DialogResult res = form.ShowDialog();
                    if (DialogResult.OK == res)
                    {
                        string planId = form.SelDataRow["PURCHASE_PLAN_ID"].ToString();
                        // Any IS_REPAY other than "0" opens the new application as a repay case.
                        bool isRepay = form.SelDataRow["IS_REPAY"].ToString() != "0";
                        var bll = new PurchasePlanBll();
                        // Opens a new regular application for the chosen plan; Ctrl_Disposed later
                        // refreshes and shows the list.
                        UserControl ctrl = new Approval.CtrlApplyEdit(SysEnum.ApplyTypeEnum.常规申请,
                                                                   SysEnum.OperEnum.新增,
                                                                   "NEW",
                                                                    planId, _isManagerEdit, isRepay);
                        ctrl.Disposed += Ctrl_Disposed;
                        ctrl.Dock = DockStyle.Fill;
                        this.Parent.Controls.Add(ctrl);
                        this.Visible = false;
                    }
                }));
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get drawing; negative handles such as the header indicator keep the
            // default.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {

                // Over-budget rows (IS_OVER_BUDGET "1") get the first image list flag centred in
                // the indicator: width 40 with a 16-pixel image gives left = X + 12.
                if (gridView1.GetDataRow(e.RowHandle)["IS_OVER_BUDGET"].ToString().Equals("1"))
                {
                    int iLeft, iTop;
                    iLeft = e.Bounds.X + (e.Bounds.Width - ilstImage.Images[0].Width) / 2;
                    iTop = e.Bounds.Y + (e.Bounds.Height - ilstImage.Images[0].Height) / 2;
                    e.Graphics.DrawImageUnscaled(ilstImage.Images[0], new Point(iLeft, iTop));
                    e.Info.ImageIndex = -1;
                    e.Handled = true;
                }
                else
                {
                    // Handled is set for every data row, so the default indicator drawing is
                    // skipped and rows that are not over budget show a blank indicator.
                    e.Handled = true;
                }
            }
        }

        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Start resets the running total for each recalculation of the amount footer.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                e.TotalValue = 0;
            }

            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                // Each row's amount is converted with ConvertUnit before being added, so the
                // footer total sums converted values.
                e.TotalValue = (e.TotalValue.ConvertToDouble()) + (e.FieldValue.ConvertToDouble().ConvertUnit());
            }
        }

        /// <summary>
        /// Opens a change application for a plan chosen in FrmSelPlanListToImportChange; the
        /// designer hides this button.
        /// </summary>
        private void btnImportChange_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, (() =>
                {
                    var form = new FrmSelPlanListToImportChange();
                    if (DialogResult.OK == form.ShowDialog())
                    {
                        string planId = form.SelDataRow["PURCHASE_PLAN_ID"].ToString();
                        bool isRepay = form.SelDataRow["IS_REPAY"].ToString() != "0";
                        // Like mode change but with 变更申请; IS_REPAY other than "0" marks a repay
                        // case.
                        UserControl ctrl = new Approval.CtrlApplyEdit(SysEnum.ApplyTypeEnum.变更申请,
                                                                   SysEnum.OperEnum.新增,
                                                                   "NEW",
                                                                    planId, _isManagerEdit, isRepay);
                        ctrl.Disposed += Ctrl_Disposed;
                        ctrl.Dock = DockStyle.Fill;
                        this.Parent.Controls.Add(ctrl);
                        this.Visible = false;
                    }
                }));
        }

        //  当在批量申请中取消批量条件时，相关的属性
        private void cbIsBatch_CheckedChanged(object sender, EventArgs e)
        {
            // The report type can be chosen only while the batch box is checked.
            if (cbIsBatch.Checked)
            {
                imgcboReportType.Enabled = true;
            }
            else
            {
                // Unchecking clears report type and quarter, hides the year and quarter pickers
                // and shows the month picker again, so the search falls back to a one-month
                // window.
                imgcboReportType.SelectedIndex = -1;
                imgcboPurdate.SelectedIndex = -1;
                imgcboReportType.Enabled = false;

                this.lblYear.Visible = false;
                this.imgcboPurYear.Visible = false;
                this.imgcboPurdate.Visible = false;
                this.detPlanPurdate.Visible = true;
            }
        }

        private void imgcboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Quarterly (index 0) swaps the month picker for the year and quarter combos; monthly
            // or no selection shows the month picker.
            if (imgcboReportType.SelectedIndex == 0)
            {
                this.lblYear.Visible = true;
                this.imgcboPurYear.Visible = true;
                this.imgcboPurdate.Visible = true;
                this.detPlanPurdate.Visible = false;
            }
            else
            {
                this.lblYear.Visible = false;
                this.imgcboPurYear.Visible = false;
                this.imgcboPurdate.Visible = false;
                this.detPlanPurdate.Visible = true;
            }
           
        }

        private void imgcboPurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the blank year, so only a real year enables the quarter combo and starts
            // at the first quarter; the blank year disables it and clears the planned date.
            if ((this.imgcboPurYear.SelectedIndex) > 0)
            {
                this.imgcboPurdate.Enabled = true;
                this.imgcboPurdate.SelectedIndex = 0;
            }
            else
            {
                this.imgcboPurdate.Enabled = false;
                this.imgcboPurdate.SelectedIndex = -1;
                this.detPlanPurdate.Text = null;
            }

            // The quarter index sets the planned date to that quarter's first day: 0 January, 1
            // April, 2 July, 3 October; for example year N with index 2 gives N-07-01.
            switch (this.imgcboPurdate.SelectedIndex)
            {
                case (0):
                    detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-01-01");
                    break;
                case (1):
                    detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-04-01");
                    break;
                case (2):
                    detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-07-01");
                    break;
                case (3):
                    detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-10-01");
                    break;
                default:
                    this.detPlanPurdate.Text = null;
                    break;
            }
            
        }

        private void imgcboPurdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A date is set only when both year and quarter have non-empty values; otherwise the
            // planned date is cleared.
            if ((this.imgcboPurYear.EditValue != null && this.imgcboPurdate.EditValue != null) && (!(this.imgcboPurYear.EditValue.ToString().Equals("") || this.imgcboPurdate.EditValue.ToString().Equals(""))))
            {
                // Same mapping as the year handler, so picking either combo leaves the planned
                // date on the first day of the chosen quarter.
                switch (this.imgcboPurdate.SelectedIndex)
                {
                    case (0):
                        detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-01-01");
                        break;
                    case (1):
                        detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-04-01");
                        break;
                    case (2):
                        detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-07-01");
                        break;
                    case (3):
                        detPlanPurdate.DateTime = DateTime.Parse(this.imgcboPurYear.EditValue.ToString() + "-10-01");
                        break;
                    default:
                        this.detPlanPurdate.Text = null;
                        break;
                }
            }
            else
            {
                this.detPlanPurdate.Text = null; 
            }

        }

        private void gridView1_RowStyle_1(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only data rows are coloured; negative handles are group and special rows.
            if (e.RowHandle >= 0)
            {
                // Reads the hidden color column set by btnSearch_Click; red marks plans that use a
                // temporary budget.
                string str = view.GetRowCellDisplayText(e.RowHandle, view.Columns["color"]);
                if (str.Equals("red"))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
 

    }
}
