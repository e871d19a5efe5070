/*
 * Lets the current user approve or reject a batch of purchase budget plans or add/adjust plans,
 * given their ids. The constructor pre-fills the auditor and date boxes. For grade-one manager or
 * Sh users, it also reads the year from the first plan and fills the budget tip labels through
 * InitAuditInfo. The save handler checks the pass choice and builds the shared _auditInfoModel
 * through GetAuditInfo. It then branches on _type: budget plans go through a batch-item quota
 * check and then PLAudit, and add/adjust plans go straight to AddPLAudit. A successful audit
 * closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;
using ZENROVIA.Financial.UserControls.IndicatorManage;
using DevExpress.XtraEditors;
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 审核
    /// </summary>
    public partial class CtrlAudit : UserControl
    {
        #region Fileds

        /// <summary>
        /// Picks the branch taken in btnSave_Click and the Bll used for the year lookup; the
        /// constructor overwrites this default.
        /// </summary>
        private ZENROVIA.Comm.SysEnum.PurPlanTypeEnum _type = ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurPlan;
        //采购预算Bll
        private PurchasePlanBll _purchasePlanBll = null;
        //追加计划Bll
        private AddSubPurPlanBll _addSubPurPlanBll = null;
        //采购预算清单标识ID
        private string _purOrdersId = "";
        //采购预算Id集合
        private List<string> _planIds = null;
        /// <summary>
        /// Null until GetAuditInfo runs in btnSave_Click; the audit calls read it right after.
        /// </summary>
        private AuditInfoModel _auditInfoModel = null;
        /// <summary>
        /// 采购年份
        /// </summary>
        private string _gpmsYear = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// When the user is a grade-one manager or Sh, planIds must hold at least one id, because
        /// _planIds[0] is read here. purOrdersId is passed unchanged to PLAudit or AddPLAudit.
        /// </summary>
        public CtrlAudit(string purOrdersId, List<string> planIds, ZENROVIA.Comm.SysEnum.PurPlanTypeEnum type)
        {
            InitializeComponent();
            _purchasePlanBll = new PurchasePlanBll();
            _addSubPurPlanBll = new AddSubPurPlanBll();
            _purOrdersId = purOrdersId;
            _planIds = planIds;
            _type = type;
            this.txtAuditor.Text = ZENROVIA.Financial.Common.SysParam.CurrentUser.OperatorName;
            // Display only; the stored AuditTime is taken again with DateTime.Now when Save is
            // clicked.
            this.txtAuditDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            this.txtAuditor.Properties.ReadOnly = true;//审核人文本框只读
            this.txtAuditDate.Properties.ReadOnly = true;//审核日期文本框只读
            //通过文本信息
            ImageComboBoxEditHelper.BindData(this.imgcbolblIsPass, "YESNO", 1);
            // Presets the pass choice by list position, so it depends on the item order BindData
            // produces for "YESNO".
            this.imgcbolblIsPass.SelectedIndex = 2;
            // Starts with no opinion, so the empty-opinion checks in btnSave_Click and
            // imgcbolblIsPass_SelectedValueChanged begin from a blank memo.
            this.memoAuditOpinion.Text = null;
            if (ZENROVIA.Financial.Common.UnitGrade.IsGradeOneManagerOrSh())
            {
                if (type == PurPlanTypeEnum.PurPlan)
                {
                    // The year comes from the first plan only; the tips assume every selected plan
                    // shares that year.
                    _gpmsYear = _purchasePlanBll.SelectOneByPrimary(_planIds[0]).GpmsYear;
                }
                else if (type == PurPlanTypeEnum.AddSubPurPlan)
                {
                    // Throws if the first add/adjust plan has no PlanPurchaseTime.
                    _gpmsYear = _addSubPurPlanBll.SelectOneByPrimary(_planIds[0]).PlanPurchaseTime.Value.Year.ToString();
                }

                // Must run after _gpmsYear is set, because InitAuditInfo looks up the budget by
                // that year.
                InitAuditInfo();
            }
        }
        #endregion

        #region 方法  

        /// <summary>
        /// 获得审核信息
        /// </summary>
        private void GetAuditInfo()
        { 
            // Maps the pass value to TransactOperate: No gives "3" and Yes gives "2"; any other
            // value leaves it unset. AuditPerson is the current unit name, a space, then the
            // auditor box text.
            AuditInfoModel model = new AuditInfoModel();
            model.AuditOpinion = memoAuditOpinion.Text.Trim();
            model.AuditPerson = ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.UnitName + " " + this.txtAuditor.EditValue.ToString();
            model.AuditTime = System.DateTime.Now;
            model.IsPass = this.imgcbolblIsPass.EditValue.ToString();
            model.OperatorId = ZENROVIA.Financial.Common.SysParam.CurrentUser.OperatorCode;
            model.OperatorRole = ZENROVIA.Financial.Common.SysParam.CurrentRole.OperatorRoleName.ToString();
            // An enum's GetHashCode returns its underlying integer, so this compares the combo
            // value with the numeric code of No as a string.
            if (model.IsPass == YesNoEnum.No.GetHashCode().ToString())//不通过
            {
                model.TransactOperate = "3";
            }
            else if (model.IsPass == YesNoEnum.Yes.GetHashCode().ToString())//通过                
            {
                model.TransactOperate = "2";
            }
            model.TransactUnit = ZENROVIA.Financial.Common.SysParam.CurrentUser.OrgId;
            this._auditInfoModel = model;
        }
        #endregion

        #region 初始化审核提示信息
        private void InitAuditInfo()
        {
            DeptYearBudgetBll deptYearBudgetBll = new DeptYearBudgetBll();
            // The department's yearly budget record is keyed by the current purchase unit's
            // Orgsign and _gpmsYear; with no record, both tips are hidden.
            DeptYearBudgetModel model = deptYearBudgetBll.SelectOneByDeptAndYear(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign, _gpmsYear);
            if (model != null)
            {
                double totalMoney = ObjectExtra.ConvertToDouble(model.TotalMoney);
                // A missing UsedMoney counts as 0.
                double usedMoney = ObjectExtra.ConvertToDouble(model.UsedMoney.HasValue ? model.UsedMoney.Value.ToString() : "0");

                double supTotalMoney = ObjectExtra.ConvertToDouble(_purchasePlanBll.GetCompanyTotalAmount("1"));
                lblAuditTip1.Text = string.Format(lblAuditTip1.Tag.ToString(), SysFormat.FormatMoneyWithUnit(totalMoney), SysFormat.FormatMoneyWithUnit(usedMoney));
                // The Tag keeps the unformatted template, so Text can be rebuilt from it. For
                // example, total 200000 and supported 50000 give 25, shown as "25.0". A zero total
                // shows "0" instead of dividing.
                lblAuditTip2.Text = string.Format(lblAuditTip2.Tag.ToString(), SysFormat.FormatMoneyWithUnit(totalMoney), SysFormat.FormatMoneyWithUnit(supTotalMoney), (totalMoney==0)?"0":(supTotalMoney / totalMoney * 100).ToString("0.0#"));
            }
            else
            {
                lblAuditTip1.Visible = false;
                lblAuditTip2.Visible = false;
            }
        }
        #endregion

        #region 页面事件处理

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Assumes the control sits inside a form, because ParentForm is dereferenced.
            ParentForm.Close();
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.imgcbolblIsPass.EditValue == null || this.imgcbolblIsPass.EditValue == DBNull.Value)
            {
                SysMessageBox.ShowInformation(this, "请选择是否通过。");
                return;
            }
            // An opinion is required when the combo value is the literal "0".
            if (imgcbolblIsPass.EditValue.ToString() == "0" && string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
            {
                SysMessageBox.ShowInformation(this, "审核意见不能为空。");
                return;
            }

            
            // Must run before either branch, because both audit calls and the quota check read
            // _auditInfoModel.
            this.GetAuditInfo();

            if (_type == ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PurPlan)
            {
                #region 采购预算审核
                double aTotal = 0;
                List<PurchasePlanModel> list = new List<PurchasePlanModel>();
                for (int i = 0; i < _planIds.Count; i++)
                {
                    // Ids that return no plan are skipped without a message.
                    PurchasePlanModel model = _purchasePlanBll.SelectOneByPrimary(_planIds[i]);
                    if (model != null)
                    {
                        list.Add(model);
                        //赋值本次批量审核的总价
                        if (UnitGrade.IsGradeOneManagerOrSh())
                            aTotal += double.Parse(_purchasePlanBll.GetSingleTotalAmount(model.PurchasePlanId));
                    }
                }
                // If none of the ids resolve, Save returns silently and nothing is audited.
                if (list == null || list.Count == 0) return;

                // The quota check runs only when the decision is a pass; rejections go straight to
                // PLAudit.
                if (_auditInfoModel.IsPass == YesNoEnum.Yes.GetHashCode().ToString())//审核操作是通过
                {
                    foreach (var model in list)
                    {
                        //判断是否为批量品目
                        DirectoryTypeBll dirBll = new DirectoryTypeBll();
                        // A plan skips the quota check if it has an empty OrgForm, its item is not
                        // in the batch purchase directory for its Version, it is an add/sub plan,
                        // its PurMet is null or lacks "cgfs006", or its GpmsYear is 2014.
                        // int.Parse throws on a non-numeric year.
                        if (model.OrgForm.Equals("") || !dirBll.IsInBatchPurchDir(model.PurItemCode, model.Version)
                            || model.PurPlanType == PurPlanTypeEnum.AddSubPurPlan.GetHashCode().ToString() || model.PurMet == null || !model.PurMet.ToString().Contains("cgfs006")
                            || int.Parse(model.GpmsYear.ToString()) == 2014)//2014年的政府集中采购目录及标准依然执行
                        {
                            //---------DoNothing--------//
                        }
                        else 
                        {
                            bool flag = true;

                            // For these two item codes, the quota applies only when IsInBeiJing
                            // accepts the unit's region and relation. If the unit is not found,
                            // flag stays true and the check runs.
                            if(model.PurItemCode.Equals("A090101") || model.PurItemCode.Equals("A0206180203"))
                            {
                                ZENROVIA.Financial.Bll.PurchaseUnitBll publl = new ZENROVIA.Financial.Bll.PurchaseUnitBll();
                                ZENROVIA.Financial.Model.PurchaseUnitModel km = publl.SelectOneByPrimary(model.PurUnitId);
                                if (km != null)
                                {
                                    string region = km.Region, relation = km.Relation;
                                    if(!ZENROVIA.Financial.Bll.PurchaseUnitBll.IsInBeiJing(region,relation))
                                    {
                                        flag = false;
                                    }
                                }
                            }

                            if (flag)
                            {
                                // Sums every plan in this batch with the same item code, a
                                // non-empty OrgForm and a "cgfs006" PurMet. Plans sharing an item
                                // therefore repeat the same sum and the same check.
                                List<PurchasePlanModel> currentModel = list.FindAll(n => n.PurItemCode.Equals(model.PurItemCode)
                                    && !n.OrgForm.Equals("") && n.PurMet != null && n.PurMet.ToString().Contains("cgfs006"));
                                double currentlyDemAmount = 0;
                                foreach (PurchasePlanModel nn in currentModel)
                                {
                                    // Throws if a matching plan has no PurchaseAmount.
                                    currentlyDemAmount += (double)nn.PurchaseAmount.Value;
                                }
                                ///同一种品目总批量额度
                                double maxAmount = 0, usedAmount = 0;

                                //--限额数据 增肌品目编码条件判断
                                ZENROVIA.Financial.Bll.LimitConditionResultBll limitResultBll = new ZENROVIA.Financial.Bll.LimitConditionResultBll();
                                ZENROVIA.Financial.Model.LimitConditionResultModel limitResultModel = limitResultBll.SelectOneByDeptYearBatchPurItem(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign,
                                    model.GpmsYear, model.PurItemCode, model.Version);

                                if (limitResultModel != null)//关联批量品目初始化为空处理
                                {
                                    maxAmount = limitResultModel.TotalNumber.Value;
                                    usedAmount = limitResultModel.UsedNumber.Value;
                                }
                                else
                                {
                                    //异常数据，需要运维重试
                                    limitResultBll.CreateAllByYear(model.GpmsYear, ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign);
                                    // The limit rows for the year are regenerated and read again;
                                    // if the row is still missing, the .Value reads below throw.
                                    limitResultModel = limitResultBll.SelectOneByDeptYearBatchPurItem(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign,
                                    model.GpmsYear, model.PurItemCode, model.Version);
                                    maxAmount = limitResultModel.TotalNumber.Value;
                                    usedAmount = limitResultModel.UsedNumber.Value;
                                }
                                // For example, used 8 plus this batch's 3 + 4 gives 15; against a
                                // limit of 12 that exceeds the quota, so the message is shown.
                                if (usedAmount + currentlyDemAmount > maxAmount)
                                {
                                    SysMessageBox.ShowInformation(this, "品目为【" + model.PurItemName + "】的采购申请" + "\n" + "本年度协议供货限额：" + maxAmount + "\n" + "已审批协议供货数量：" + usedAmount +
                                        "\n" + "本次批量审批数量为：" + currentlyDemAmount + "\n" + "超过部门年度批量走协议数量，审核不通过！");
                                    // Returning here aborts the whole batch: no plan in the list
                                    // is audited.
                                    return;
                                }
                            }
                        }
                    }
                }
                // PLAudit gets the grade flag, the order id, the loaded plans, the audit info and
                // the over-budget setting; a false return keeps the form open.
                if (_purchasePlanBll.PLAudit(ZENROVIA.Financial.Common.UnitGrade.IsGradeOneManagerOrSh(), _purOrdersId, list, _auditInfoModel, SysConfig.IsAllowOverBudget))
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_AUDIT_SUCCESS);
                    ParentForm.Close();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_AUDIT_FAILED);
                }
                #endregion
            }
            else if (_type == ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.AddSubPurPlan)
            {
                #region 追加调整计划审核

                List<AddSubPurPlanModel> list = new List<AddSubPurPlanModel>();
                for (int i = 0; i < _planIds.Count; i++)
                {
                    AddSubPurPlanModel model = _addSubPurPlanBll.SelectOneByPrimary(_planIds[i]);
                    // Unlike the budget branch, results go into the list without a null check, and
                    // no quota check runs before AddPLAudit.
                    list.Add(model);
                }
                if (_addSubPurPlanBll.AddPLAudit(ZENROVIA.Financial.Common.UnitGrade.IsGradeOneManagerOrSh(), _purOrdersId, list, _auditInfoModel))
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_AUDIT_SUCCESS);
                    ParentForm.Close();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_AUDIT_FAILED);
                }
                #endregion
            }
        }

        private void imgcbolblIsPass_SelectedValueChanged(object sender, EventArgs e)
        {
            // The red asterisk appears when No is chosen with a blank opinion; it is re-evaluated
            // only when the selection changes, not when the memo text is edited.
            if (this.imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() && string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
            {
                lbMemo.Visible = true;
            }
            else lbMemo.Visible = false;

        }
        #endregion

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Loads the first id through PurchasePlanBll whatever _type is, and uses that
                // plan's PlanPurchaseTime year for the batch dialog.
                PurchasePlanModel model = this._purchasePlanBll.SelectOneByPrimary(this._planIds[0]);
                CtrlBatchAgreeSupPurPlan ctrl = new CtrlBatchAgreeSupPurPlan("", "", model.PlanPurchaseTime.Value.Year.ToString());
                // The dialog opens modally, with this control as owner.
                FrmContainer frm = new FrmContainer(ctrl, "") { Text = "相关采购申请", MaximizeBox = false, MinimizeBox = false };
                frm.ShowDialog(this);
            });
        }
    }
}
