/*
 * Sets up the centralized purchasing plan form when it loads, and keeps the purchase-method fields
 * in step with the organization form and implementation form the user picks. OnLoad builds a
 * CtrlBudgetList for the plan type and operation, wires its two callbacks, calls InitUiData, and
 * then enables or hides controls for Add, Edit, Detail or Audit. The two selection handlers
 * rebuild or lock the method combos from the control points and from the _isBatch, _isStuOrReg and
 * ssxs flags, and both call CheckIsDisplayIsLocal. SetTotalAmount, btnWaitReport_Click and the
 * organization-form handler all refresh the shared _ApplyType through GetApplyType.
 * btnWaitReport_Click saves through btnSave_Click and disposes the control when isHasError stays
 * false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using FarPoint.Win.Spread.CellType;
using ZENROVIA.Plover;
using static ZENROVIA.Comm.SysEnum;
 
// ReSharper disable once CheckNamespace
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {
        /// <summary>
        /// Runs when the organization form changes. It rebuilds the method combos from the control
        /// points, makes everything editable, then locks whatever the chosen form, ssxs and
        /// _isBatch call for. The order matters: each later block overrides the read-only state set
        /// by an earlier one, so the batch block at the end decides the final state of the
        /// suggested-method and import combos.
        /// </summary>
        private void imgcboOrgForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            //组织形式变化，集采机构选择变化，控制集采控制点。
            _controlPointBaseDataList = new List<BaseDataModel>();
            // _controlPointBaseDataList has just been replaced by a new empty list. The control
            // points are then rebuilt from the current purchase item's code and version, or from
            // two empty strings when no item is selected.
            if (_currentPurchaseItem != null)
            {
                InitControlPoint(_currentPurchaseItem.PurItemCode, _currentPurchaseItem.Version);
            }
            else
            {
                InitControlPoint("", "");
            }


                     
            // Both combos are refilled from the control points built above. The agency-valid label
            // is hidden here and shown again below only in the IsZZXS001 branch.
            RegisterControlByControlPoint(imgcboSuggestPurForms, "009", -1);
            RegisterControlByControlPoint(imgcboPurImpForms, "008", -1);
            lblAgencyValid.Visible = false;

            // If the control-point filter left a combo with no items, the same registration runs a
            // second time and the first entry is selected.
            if (imgcboSuggestPurForms.Properties.Items.Count == 0) //目录权限范围内采购无采购方式
            {
                RegisterControlByControlPoint(imgcboSuggestPurForms, "009", -1);
                imgcboSuggestPurForms.SelectedIndex = 0;
            }
            if (imgcboPurImpForms.Properties.Items.Count == 0) //目录权限范围内采购无采购方式
            {
                RegisterControlByControlPoint(imgcboPurImpForms, "008", -1);
                imgcboPurImpForms.SelectedIndex = 0;
            }

            // When no organization form is selected, item1 is null and the whole rule block below
            // is skipped. The combos and the policy group then stay in the unlocked state set just
            // after this.
            ImageComboBoxItem item1 = imgcboOrgForms.SelectedItem as ImageComboBoxItem;
            ImageComboBoxItem item2 = imgcboPurImpForms.SelectedItem as ImageComboBoxItem;

            // Everything is made editable first, including the policy group through
            // SetControlEnabledOrVisible. Each rule below then only has to lock what it needs;
            // without this reset, locks left by the previous selection would remain.
            imgcboSuggestPurForms.Properties.ReadOnly = false;
            imgcboSuggestPurForms.Properties.Buttons[0].Enabled = true;
            imgcboPurImpForms.Properties.ReadOnly = false;
            imgcboPurImpForms.Properties.Buttons[0].Enabled = true;
            ZENROVIA.Financial.Common.ResetFormControls.SetControlEnabledOrVisible(gpcPolicyProperty, true, true);

            if (item1 != null)
            {
                // For a form recognised by IsZZXS001, the agency label is shown and
                // CheckIsDisplayIsLocal runs. Unless _isStuOrReg is set, the import combo is also
                // unlocked. Both branches then select index mrcgfs in the suggested-method combo.
                if (BaseDataBll.IsZZXS001(item1.Value.ToString()))//委托代理采购
                {
                    lblAgencyValid.Visible = true;
                    CheckIsDisplayIsLocal();

                    if (!_isStuOrReg)
                    {
                        imgcboIsImport.Properties.ReadOnly = false;
                        imgcboIsImport.Properties.Buttons[0].Enabled = true;
                    }
                    imgcboSuggestPurForms.SelectedIndex = mrcgfs;
                }
                else
                {
                    imgcboSuggestPurForms.SelectedIndex = mrcgfs;
                }

                // Outside the student/registration case, import is reset to Yes. The combo holds
                // string values, so the enum's integer value is converted to text before it is
                // assigned.
                if (!_isStuOrReg) imgcboIsImport.EditValue = ((int)YesNoEnum.Yes).ToString();
                // For a form recognised by IsZZXS003, the implementation combo is emptied, cleared
                // and locked together with its drop-down button. The three listed method values
                // are removed from the suggested list only when it holds more than seven items.
                // The first remaining item is then selected, which replaces the mrcgfs choice made
                // above.
                if (BaseDataBll.IsZZXS003(item1.Value.ToString()))//自行采购
                {
                    imgcboPurImpForms.Properties.Items.Clear();
                    imgcboPurImpForms.EditValue = null;
                    imgcboPurImpForms.Properties.ReadOnly = true;
                    imgcboPurImpForms.Properties.Buttons[0].Enabled = false;

                    if (imgcboSuggestPurForms.Properties.Items.Count > 7)
                    {
                        ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs006");
                        ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs006001");
                        ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs007");
                    }
                    imgcboSuggestPurForms.SelectedIndex = 0;
                }

                // When ssxs is set, the implementation combo is emptied and locked in the same
                // way, whatever organization form was chosen.
                if (ssxs)
                {
                    imgcboPurImpForms.Properties.Items.Clear();
                    imgcboPurImpForms.EditValue = null;
                    imgcboPurImpForms.Properties.ReadOnly = true;
                    imgcboPurImpForms.Properties.Buttons[0].Enabled = false;
                }


                // In batch mode, the suggested-method combo is emptied and made read-only, and so
                // is the import combo outside the student/registration case. Otherwise both are
                // made editable again.
                if (_isBatch)
                {
                    imgcboSuggestPurForms.Properties.Items.Clear();
                    imgcboSuggestPurForms.Properties.ReadOnly = true;
                    if (!_isStuOrReg)
                    {
                        imgcboIsImport.Properties.Items.Clear();
                        imgcboIsImport.Properties.ReadOnly = true;
                    }
                    
                }
                else
                {
                    imgcboSuggestPurForms.Properties.ReadOnly = false;
                    if (!_isStuOrReg) imgcboIsImport.Properties.ReadOnly = false;
                }
            }

            // After focus moves away, _ApplyType is recomputed so that later save logic sees the
            // type that fits the new selection.
            gpcOtherInfo.Focus();
            _ApplyType = GetApplyType();
        }

        /// <summary>
        /// Any plan type other than project purchase or aggregated purchase throws before any
        /// control is added, so _purPlanTypeEnum must be one of these two by the time the control
        /// loads. The later steps run in this order: budget list, InitUiData, per-operation
        /// enabling, then the batch and student/registration layout.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Dock = DockStyle.Fill;
            base.OnLoad(e);
            // DoEvents lets pending window messages run after base.OnLoad. The money-unit text
            // from JEDWMethod is appended rather than assigned, so the designer text of each label
            // stays in front of it.
            Application.DoEvents();
            lblUnitBudget.Text += SysEnum.JEDWMethod(ZENROVIA.Financial.Common.SysParam.MoneyUnit);
            lblSerialNumber.Text += SysEnum.JEDWMethod(ZENROVIA.Financial.Common.SysParam.MoneyUnit);

            // Project purchase passes both the current and the previous plan ids to
            // CtrlBudgetList. When adding, the text of OperEnum.Add goes where an edit passes
            // _purchasePlanModel.PurchasePlanId, and the item code comes from
            // _prePurchasePlanModel.
            if (_purPlanTypeEnum == PurPlanTypeEnum.ProjectPur)
            {
                gpcPolicyProperty.Visible = true;
                if (_operEnum == OperEnum.Add)
                {
                    _ctrlBudgetInfo = new CtrlBudgetList(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(),
                        _prePurchasePlanModel.PurchasePlanId, _purUnit, _prePurchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    _ctrlBudgetInfo = new CtrlBudgetList(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId, _prePurchasePlanModel.PurchasePlanId, _purUnit, _purchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else if (_purPlanTypeEnum == PurPlanTypeEnum.AggregatedPur)
            {
                // Aggregated purchase initialises the policy attributes and passes null for the
                // previous plan id. When adding, it also passes null for the item code.
                InitPolicyAttribute();
                if (_operEnum == OperEnum.Add)
                {
                    _ctrlBudgetInfo = new CtrlBudgetList(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(), null, _purUnit,null, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                   _ctrlBudgetInfo = new CtrlBudgetList(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId, null, _purUnit, _purchasePlanModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else
            {
                throw new Exception("采购申请类型不正确。");
            }
            // The budget list reports back through two callbacks: a chosen budget year goes to
            // SelectBudget, and total changes go to SetTotalAmount. This keeps the total amount
            // fields on this form in step with the budget rows.
            _ctrlBudgetInfo.SelectBudgetYear = SelectBudget;
            _ctrlBudgetInfo.TotalNumChange = SetTotalAmount;
            _ctrlBudgetInfo.Dock = DockStyle.Fill;

            this.gpBudgetList.Controls.Add(_ctrlBudgetInfo);

            InitUiData();

            // The audit group starts hidden, and only the Audit case below shows it again.
            gpcAudit.Visible = false;

            switch (_operEnum)
            {
                case OperEnum.Add://新增
                    

                    // A project purchase in Add mode loads the previous plan and disables the
                    // whole form. It then re-enables only the budget list, the wait-report and
                    // save buttons, and either the item quantity (non-batch) or the item
                    // configuration control and its grid (batch).
                    if (_purPlanTypeEnum == PurPlanTypeEnum.ProjectPur)
                    {
                        InitPurchasePlan(_prePurchasePlanModel.PurchasePlanId);
                        Common.ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                        _ctrlBudgetInfo.Enabled = true;
                        btnWaitReport.Enabled = true;
                        btnSave.Enabled = true;
                        checkBox1.Enabled = false;
                        if (!_isBatch)
                        {
                            txtPurItemNumAudit.Enabled = true;
                            txtPurItemNumAudit.Properties.ReadOnly = false;
                        }
                        else
                        {
                            Common.ResetFormControls.SetControlEnabledOrVisible(_ctrlPurItemConfigInfo, true, true);
                            _ctrlPurItemConfigInfo.gdcPurPlanList_Enable(true);
                        }

                        #region 收回之后控制

                        // btnSubAll starts visible and enabled. It is disabled when the previous
                        // plan has any used-budget row or a used amount above zero. For example,
                        // an empty table with 0.0 keeps it enabled, while a single row, or 0.01
                        // with no rows, disables it.
                        ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
                        DataTable dtTempBudget = itemProcinfoBll.SelectUsedBudget(_prePurchasePlanModel.PurchasePlanId, "");
                        ProjExtVerifInfoBll projectVerifBll = new ProjExtVerifInfoBll();
                        double usedAmount = projectVerifBll.SelectUsedAmountByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId);
                        btnSubAll.Visible = true;
                        btnSubAll.Enabled = true;
                        if ((dtTempBudget != null && dtTempBudget.Rows.Count > 0) || usedAmount > 0.0)
                        {
                            btnSubAll.Enabled = false;
                        }

                        #endregion

                        btnPrePurPlan.Enabled = true;
                        btnPrePurPlan.Visible = true;
                    }
                    else//集中采购
                    {
                        // For centralized purchase, the plan-date combo is bound to the purchase
                        // times returned by ReportTimeConfigBll. Batch mode selects the first
                        // entry.
                        ReportTimeConfigBll reportPurchaseTimeBll = new ReportTimeConfigBll();
                        if (_isBatch)
                        {
                            ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, reportPurchaseTimeBll.GetPlanPurchaseTime(_purUnit,_isRepay,_isBatch,checkBox1.Checked));
                            detPlanPurDateAudit.SelectedIndex = 0;
                        }
                        else
                        {
                            
                            // The non-batch path fetches the same list a second time and selects
                            // the entry whose year and month match today. If several entries
                            // match, the loop keeps the last one; if none matches, the selection
                            // is left as the binding set it.
                            ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, reportPurchaseTimeBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked));
                           
                            List<DateTime> reportTimes = reportPurchaseTimeBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked);

                            for (int i = 0; i < reportTimes.Count; i++)
                            {
                                if (DateTime.Now.Month == reportTimes[i].Month && DateTime.Now.Year == reportTimes[i].Year)
                                {
                                    detPlanPurDateAudit.SelectedIndex = i;
                                }
                            }
                           
                           

                        }
                        _ctrlBudgetInfo.Enabled = true;
                        btnSubAll.Enabled = true;
                        // The agency is prefilled from the first agency found for the current
                        // department's category, and its agency code is kept in Tag.
                        if (SysParam.CurrentMbPartyDeptModel != null && !string.IsNullOrEmpty(SysParam.CurrentMbPartyDeptModel.Jglb))
                        {
                            // The agency lookup only runs when the current department model exists
                            // and its Jglb is non-empty. An empty result leaves the agency name
                            // and Tag unchanged.
                            SocialAgencyBll socialAgencyBll = new SocialAgencyBll();
                            List<SocialAgencyModel> socialAgencyModels = socialAgencyBll.SelectAgencyByJGLB(SysParam.CurrentMbPartyDeptModel.Jglb);
                            if (socialAgencyModels != null && socialAgencyModels.Count > 0)
                            {
                                txtAgencyName.Text = socialAgencyModels[0].OrgName;
                                txtAgencyName.Tag = socialAgencyModels[0].AgencyCode;
                            }
                        }
                    }
                    // Both Add paths end by enabling the take-goods detail and hiding btnEdit.
                    btnTakeGoodsDetail.Enabled = true;
                    btnEdit.Visible = false;
                    break;
                case OperEnum.Edit://修改

                    // Edit mode loads the plan by the current plan id, whereas Add loads it by the
                    // previous plan id.
                    InitPurchasePlan(_purchasePlanModel.PurchasePlanId);
                    if (_purPlanTypeEnum == PurPlanTypeEnum.ProjectPur)
                    {

                        ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                        _ctrlBudgetInfo.Enabled = true;
                        btnSave.Enabled = true;
                        btnWaitReport.Enabled = true;
                        btnSubAll.Enabled = true;
                        checkBox1.Enabled = false;

                        btnSubAll.Visible = true;
                        btnSubAll.Enabled = true;
                        if (!_isBatch)
                        {
                            txtPurItemNumAudit.Enabled = true;
                            txtPurItemNumAudit.Properties.ReadOnly = false;
                        }
                        else
                        {
                            Common.ResetFormControls.SetControlEnabledOrVisible(_ctrlPurItemConfigInfo, true, true);
                            _ctrlPurItemConfigInfo.gdcPurPlanList_Enable(true);
                        }
                        // The used-budget check still queries the previous plan id, with the same
                        // rule for disabling btnSubAll as in Add.
                        ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
                        DataTable dtTempBudget = itemProcinfoBll.SelectUsedBudget(_prePurchasePlanModel.PurchasePlanId, "");
                        ProjExtVerifInfoBll projectVerifBll = new ProjExtVerifInfoBll();
                        double usedAmount = projectVerifBll.SelectUsedAmountByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId);
                        btnSubAll.Visible = true;
                        btnSubAll.Enabled = true;
                        if ((dtTempBudget != null && dtTempBudget.Rows.Count > 0) || usedAmount > 0.0)
                        {
                            btnSubAll.Enabled = false;
                        }
                        btnPrePurPlan.Enabled = true;
                        btnPrePurPlan.Visible = true;
                    }
                    else
                    {
                        btnTakeGoodsDetail.Enabled = true;
                    }
                    // Every Edit plan shows cancel, save and wait-report. The form also scrolls to
                    // the project name, so the focused field is on screen.
                    btnEdit.Visible = false;
                    btnCancel.Visible = true;
                    btnSave.Visible = true;
                    btnWaitReport.Visible = true;
                    txtProjectNameAudit.Focus();
                    ScrollToControl(txtProjectNameAudit);
                    break;
                case OperEnum.Detail://明细
                    // Detail mode leaves the audit group hidden whatever the state. The serial
                    // number label is shown only for a canceled plan, where its text is built from
                    // the pattern kept in its Tag and the plan's SerialNumber. States are compared
                    // as the enum's integer in string form, because PurPlanState is held as text.
                    if (_purchasePlanModel.PurPlanState == ((int)PurPlanStateEnum.Rejected).ToString())
                    {
                        gpcAudit.Visible = false;
                    }
                    else
                    {
                        lblSerialNumber.Visible = false;
                        if (_purchasePlanModel.PurPlanState == ((int)PurPlanStateEnum.Canceled).ToString())
                        {
                            lblSerialNumber.Text = string.Format(lblSerialNumber.Tag.ToString(), _purchasePlanModel.SerialNumber);
                            lblSerialNumber.Visible = true;

                        }
                        gpcAudit.Visible = false;
                    }
                    // The plan is loaded before the whole form is disabled. The buttons that
                    // follow are then re-enabled one by one on top of that disabled state.
                    InitPurchasePlan(_purchasePlanModel.PurchasePlanId);


                    Common.ResetFormControls.SetControlEnabledOrVisible(this, false, true);

                    btnTakeGoodsDetail.Enabled = true;
                    checkBox1.Enabled = false;
                    isGovChk.Enabled = false;
                    // The container shrinks by the audit group's height, since that group stays
                    // hidden in Detail mode. The cancel button is relabelled to act as a return
                    // button.
                    tblContener.Height -= gpcAudit.Height;
                    btnEdit.Visible = false;
                    btnCancel.Visible = true;
                    btnSave.Visible = false;
                    btnWaitReport.Visible = false;
                    btnCancel.Enabled = true;
                    btnCancel.Text = "返回";
                    // These two buttons are enabled only if they are already visible, so hidden
                    // buttons stay disabled.
                    btnTempBudget.Enabled = btnTempBudget.Visible;
                    BtnProjectSub.Enabled = BtnProjectSub.Visible;
                    T2ApplyMainBll bll = new T2ApplyMainBll();
                    // btnT2Main is enabled and shown only when isT2Main is set and an id is found
                    // for the previous plan. When isT2Main is false, the button keeps its earlier
                    // state.
                    string id = bll.SelectIdByPurPlanId(_purchasePlanModel.PrePurchasePlanId);
                    if (isT2Main)
                    {
                        btnT2Main.Enabled = btnT2Main.Visible = id == null ? false : true;
                    }


                    btnTakeGoodsDetail.Properties.Buttons[0].Enabled = true;
                    txtPurUnitAudit.Properties.Buttons[0].Enabled = true;

                    if (_purPlanTypeEnum == PurPlanTypeEnum.ProjectPur)
                    {
                        btnPrePurPlan.Enabled = true;
                        btnPrePurPlan.Visible = true;
                    }

                    // Plans whose PurPlanType is "3" also get the previous-plan button, in
                    // addition to project purchases.
                    if (_purchasePlanModel.PurPlanType.Equals("3"))
                    {
                        btnPrePurPlan.Enabled = true;
                        btnPrePurPlan.Visible = true;
                    }
                    break;
                // Audit mode shows and unlocks only the audit group, and keeps the auditor, audit
                // date and unit fields read-only. The save button is relabelled as the audit
                // action.
                case OperEnum.Audit://审核
                    gpcAudit.Visible = true;
                    InitPurchasePlan(_purchasePlanModel.PurchasePlanId);
                    ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                    ResetFormControls.SetControlEnabledOrVisible(gpcAudit, true, true);
                    btnWaitReport.Visible = false;

                    checkBox1.Enabled = false;
                    isGovChk.Enabled = false;
                    txtAuditor.Properties.ReadOnly = true;
                    txtAuditDate.Properties.ReadOnly = true;
                    txtPurUnitAudit.Properties.ReadOnly = true;

                    btnSave.Enabled = true;
                    btnSave.Visible = true;

                    btnSave.Text = "审核";
                    // Plans of type "3" hide and disable btnEdit and show the previous-plan button
                    // instead. All other types keep btnEdit available.
                    if (_purchasePlanModel.PurPlanType.Equals("3"))
                    {
                        btnEdit.Enabled = false;
                        btnEdit.Visible = false;
                        btnPrePurPlan.Enabled = true;
                        btnPrePurPlan.Visible = true;
                    }
                    else
                    {
                        btnEdit.Enabled = true;
                        btnEdit.Visible = true;
                    }
                    btnCancel.Enabled = true;
                    btnCancel.Visible = true;

                    break;
                // The Report and Cancel operations change nothing here.
                case OperEnum.Report://上报
                    break;
                case OperEnum.Cancel://撤销
                    break;
            }

            // After the switch, project purchases always show and enable the previous-plan button,
            // whatever the operation.
            if (_purPlanTypeEnum == PurPlanTypeEnum.ProjectPur)
            {
                btnPrePurPlan.Enabled = true;
                btnPrePurPlan.Visible = true;
            }

            if (_isBatch)
            {
                lblTakeGoodsDetailMust.Visible = true;
            }
            // Audit information is loaded only when the audit group is visible, which happens only
            // in Audit mode, and IsGradeOneManagerOrSh returns true. Focus goes to the project
            // name either way.
            if (gpcAudit.Visible && UnitGrade.IsGradeOneManagerOrSh())
            {
                InitAuditInfo();
                txtProjectNameAudit.Focus();
            }
            else
            {
                txtProjectNameAudit.Focus();
            }
            
            //是否学生补助项目
            if (_isStuOrReg)
            {
                // For student/registration projects, the extra group is shown, and five labels and
                // the two three-year combos are hidden. Three controls are then moved to fixed
                // coordinates to close the gap. The flag combo mirrors _isStuOrReg in both
                // branches.
                gcIsStuOrReg.Visible = true;
                labelControl11.Visible = false;
                labelControl12.Visible = false;
                labelControl13.Visible = false;
                labelControl14.Visible = false;
                labelControl15.Visible = false;
                imgcboIsThreeYearServ.Visible = false;
                imgcboThreeYearType.Visible = false;
                labelControl17.Location = new Point(46, 91);
                imgboIsStuOrReg.Location = new Point(225, 98);
                labelControl16.Location = new Point(324, 101);

                imgboIsStuOrReg.EditValue = true;
            }
            else
            {
                gcIsStuOrReg.Visible = false;
                imgboIsStuOrReg.EditValue = false;
            }
        }

        /// <summary>
        /// Called by the budget list whenever its total changes. The same money text is written
        /// into both the budget total and the audit total, and then _ApplyType is recomputed from
        /// the form's current values.
        /// </summary>
        private void SetTotalAmount(string pText)//设置总金额
        {
            //预算总金额
            txtPurTotalAmount.MoneyText = pText;
            //签订部门金额
            txtPurTotalAmountAudit.MoneyText = pText;

            double sumTotalMoney = _ctrlBudgetInfo.TotalSumAmount;
            string strPurchaseCode;
            strPurchaseCode = txtPurItemCodeAudit.Text;
            string strOrgFormCode = ObjectExtra.IsNullOrDBNull(imgcboSuggestPurForms.EditValue) ? string.Empty : imgcboSuggestPurForms.EditValue.ToString();

            _ApplyType = GetApplyType();
            _ApplyType = GetApplyType();
        }

        /// <summary>
        /// Project purchases and the Order apply type set _isWaitReport only for the duration of
        /// the save call, and the flag is cleared right after it. Other types save without the
        /// flag.
        /// </summary>
        private void btnWaitReport_Click(object sender, EventArgs e)
        {
            _ApplyType = GetApplyType();
            if (_purPlanTypeEnum == PurPlanTypeEnum.ProjectPur || _ApplyType == ApplyTypeEnum.Order)//项目采购，或者是本级订单采购,直接是带上报
            {
                _isWaitReport = true;
                this.btnSave_Click(sender, e);
                _isWaitReport = false;
            }
            else
            {
                this.btnSave_Click(sender, e);
            }
            // When the save left isHasError false, the result becomes OK and the control disposes
            // itself, so nothing may use it after this handler returns.
            if (!isHasError)
            {
                this._dialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        /// <summary>
        /// Reacts to a change of implementation method. Nothing happens unless both the
        /// organization form and the implementation method have a selected item with a non-null
        /// value.
        /// </summary>
        private void imgcboPurImpForms_SelectedValueChanged(object sender, EventArgs e)
        {
            ImageComboBoxItem item1 = imgcboOrgForms.SelectedItem as ImageComboBoxItem;
            ImageComboBoxItem item2 = imgcboPurImpForms.SelectedItem as ImageComboBoxItem;
            if (item2 == null || item1 == null || item1.Value == null || item2.Value == null) return;
            //批量采购的时候，还需要特殊判断，其他采购方式中 如果选择委托代理采购，批量采购，采购方式 需要置为 批量，非必要设置为 政府采购 1.委托代理机构采购 2.自行采购
            if (_isBatch == true || BaseDataBll.IsZZXS001(item1.Value.ToString()) || BaseDataBll.IsZZXS002(item1.Value.ToString()))
            {
                // Batch plans, and forms recognised by IsZZXS001 or IsZZXS002, lock the local
                // combo and unlock the suggested method. An implementation value recognised by
                // Iscgfs006 also resets import to Yes outside the student/registration case.
                if (BaseDataBll.Iscgfs006(item2.Value.ToString()))
                {
                    if (!_isStuOrReg) imgcboIsImport.EditValue = ((int)YesNoEnum.Yes).ToString();
                }
                imgcboSuggestPurForms.Properties.ReadOnly = false;
                imgcboSuggestPurForms.Properties.Buttons[0].Enabled = true;



                imgcboIsLocal.Properties.ReadOnly = true;
                imgcboIsLocal.Properties.Buttons[0].Enabled = false;
            }
            else
            {
                // Any other organization form unlocks the suggested method, the import combo
                // (outside the student/registration case) and the local combo.
                imgcboSuggestPurForms.Properties.ReadOnly = false;
                imgcboSuggestPurForms.Properties.Buttons[0].Enabled = true;
               
                if (!_isStuOrReg)
                {
                    imgcboIsImport.Properties.ReadOnly = false;
                    imgcboIsImport.Properties.Buttons[0].Enabled = true;
                }
                
                imgcboIsLocal.Properties.ReadOnly = false;
                imgcboIsLocal.Properties.Buttons[0].Enabled = true;
            }
            // Runs in both paths, after the local combo's read-only state has been set.
            CheckIsDisplayIsLocal();
        }
    }
}
