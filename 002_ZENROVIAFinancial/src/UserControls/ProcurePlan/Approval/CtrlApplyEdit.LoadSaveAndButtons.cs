/*
 * Runs the save, submit and audit actions of the application edit control, and sets up its screen
 * for each operation mode. CtrlApplyEdit_Load picks the visible panels and buttons from _operEnum,
 * _applyTypeEnum and _isRepay. The Save button and btnWaitReport_Click both call
 * SaveOrSaveAuditApplyMain, which branches on _operEnum into add, edit or audit and sets the
 * application state. Except for partial-import types, it copies that state onto
 * _prePurchasePlanModel, saves through _t2ApplyMainBll, then stamps the linked approval files with
 * the approval file code. btnWaitReport_Click adds repayment-file, package-group and budget-state
 * checks and raises _isWaitReport only for the duration of the shared save. Successful operations
 * end by disposing the control; failures return and leave it open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    /// <summary>
    ///  进口申请维护/修改
    /// </summary>
    public partial class CtrlApplyEdit : UserControl, IExit
    {

        /// <summary>
        /// 校验审核信息是否符合要求
        /// </summary>
        /// <returns></returns>
        private bool ValidApplyAuditInfo()
        {
            // Returns false when a rule fails and reports it either as an error marker on the
            // field through dxErrorCheck or as a message box; the budget rule only runs when the
            // earlier field checks passed.
            bool flag = true;
            if (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue == DBNull.Value)
            {
                dxErrorCheck.SetError(imgcbolblIsPass, ZENROVIA.Financial.Properties.Resources.NOTNULL);
                flag = false;
            }
            if (flag)
            {
                // The pass value is compared as text against the enum member's numeric value, so
                // choosing N (rejection) makes the audit opinion mandatory, while a pass needs no
                // opinion.
                if (imgcbolblIsPass.EditValue.ToString() == SysEnum.YesNoEnum.N.GetHashCode().ToString())
                {
                    if (string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
                    {
                        dxErrorCheck.SetError(memoAuditOpinion, "审核意见不能为空。");
                        flag = false;
                    }
                }
            }

            // The budget check runs only for users for whom UnitGrade.IsGradeOneManagerOrSh is
            // true, only when the original application type is neither partial-import variant, and
            // only for a pass; rejections never reach it.
            if (flag && UnitGrade.IsGradeOneManagerOrSh() && (_old_applyType != SysEnum.ApplyTypeEnum.PARTIMPORT && _old_applyType != SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE))
            {
                //判断预算是否足够
                if (imgcbolblIsPass.EditValue.ToString() == SysEnum.YesNoEnum.Y.GetHashCode().ToString())
                {
                    DeptYearBudgetBll deptYearBudgetBll = new DeptYearBudgetBll();
                    // The budget row is looked up by the current purchase unit's Orgsign and the
                    // year of the plan's PlanPurchaseTime, so a plan dated in another year is
                    // checked against that year's budget.
                    DeptYearBudgetModel deptYearBudgetModel = deptYearBudgetBll.SelectOneByDeptAndYear(SysParam.CurrentPurchaseUnit.Orgsign,
                        DateTime.Parse(_prePurchasePlanModel.PlanPurchaseTime.Value.ToString()).Year.ToString());

                    if (deptYearBudgetModel != null)
                    {
                        //部门本年度总预算
                        double totalMoney = deptYearBudgetModel.TotalMoney.IsNullOrDBNull() ? 0 : Convert.ToDouble(deptYearBudgetModel.TotalMoney.Value.ToString());
                        //部门本年度已使用
                        string usedMoney = deptYearBudgetModel.UsedMoney.IsNullOrDBNull() ? "0" : deptYearBudgetModel.UsedMoney.Value.ToString();
                        // Adds the money already booked against this purchase plan, as returned by
                        // BudgetPurplanBll, to the department's used amount; a missing TotalMoney
                        // or UsedMoney counts as 0.
                        double disUsedMoneyBuMutOrderCode = new ZENROVIA.Financial.Bll.BudgetPurplanBll().SelectGovTotalMoenyByPurPlanId(_prePurchasePlanModel.PurchasePlanId);

                        // Example: TotalMoney 100000, UsedMoney 60000 and 50000 for this plan give
                        // 110000 > 100000, so the pass is refused; with 30000 for the plan the sum
                        // is 90000 and the check passes. A sum equal to the total also passes.
                        if (totalMoney < Convert.ToDouble(usedMoney) + disUsedMoneyBuMutOrderCode)
                        {
                            SysMessageBox.ShowInformation( this, "部门预算余额不足。");
                            flag = false;
                        }
                    }
                    else
                    {
                        // A missing budget row blocks a pass just as an overrun does.
                        SysMessageBox.ShowInformation(this, "未找到部门总预算信息，请先导入预算。");
                        flag = false;
                    }
                }
            }

            return flag;
        }


        /// <summary>
        /// Attached in btnPrePurPlan_Click to the detail view shown in place of this control; when
        /// that view is disposed this control becomes visible again.
        /// </summary>
        void ctrlPurchasing_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }



        /// <summary>
        /// 保存或审核
        /// </summary>
        private void SaveOrSaveAuditApplyMain()
        {
            //保存
            if (this._operEnum == ZENROVIA.Comm.SysEnum.OperEnum.Add)
            {
                // Add branch: GetApplyMain runs before the assignments below, so for any property
                // both touch, the value set here wins.
                if (!ValidApplyBaseInfo())
                {
                    SysMessageBox.ShowInformation(this, "请先保存基本信息。");
                    return;
                }
                //给对象属性赋值
                GetApplyMain();

                // A key is generated only when none exists yet, for example when
                // btnWaitReport_Click has already created one for a repayment application to look
                // up its approval files; that key is then kept.
                if (_curT2ApplyMainModel.Id == null) _curT2ApplyMainModel.Id = _t2ApplyMainBll.GeneratePrimarykey();
                // Links the application to the source plan, the applying unit and the logged-in
                // purchase unit, and copies the plan's three-year service and related-project
                // fields.
                _curT2ApplyMainModel.PurchasePlanId = _prePurchasePlanModel.PurchasePlanId;
                _curT2ApplyMainModel.PurUnitId = _purUnit.PurUnitId;
                _curT2ApplyMainModel.EditUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                _curT2ApplyMainModel.Is3YearServ = _prePurchasePlanModel.Is3YearServ;
                _curT2ApplyMainModel.ThreeYearState = _prePurchasePlanModel.ThreeYearState;
                _curT2ApplyMainModel.ThreeYearType = _prePurchasePlanModel.ThreeYearType;
                _curT2ApplyMainModel.RelProjId = _prePurchasePlanModel.RelProjId;
                // State choice: submitting (_isWaitReport) gives Wait_ReportNet for a grade-one
                // manager and Wait_Sh for everyone else; a plain save gives Wait_Report.
                if (_isWaitReport)
                {
                    //类别为一级管理员，则待审核
                    if (UnitGrade.IsGradeOneManager())
                    {
                        _curT2ApplyMainModel.State = ProcurePlanStateEnum.Wait_ReportNet.GetHashCode().ToString();
                    }
                    else
                        _curT2ApplyMainModel.State = ProcurePlanStateEnum.Wait_Sh.GetHashCode().ToString();
                }
                else
                {
                    _curT2ApplyMainModel.State = ProcurePlanStateEnum.Wait_Report.GetHashCode().ToString();//待上报（编辑）
                }
                _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;

                _curT2ApplyMainModel.EditOrImport = EditOrImportEnum.Edit.GetHashCode().ToString();
                //类型
                _curT2ApplyMainModel.Type = GetApplyType();

                //数据来源
                _curT2ApplyMainModel.DataSources = "1";

                // Boolean.GetHashCode yields 1 for true and 0 for false, so the checkbox is stored
                // as "1" or "0".
                _curT2ApplyMainModel.IsRepay = checkBox1.Checked.GetHashCode().ToString();
                _curT2ApplyMainModel.IsNew = SysEnum.YesNoEnum.Y.GetHashCode().ToString();
                // For the two partial-import types the purchase plan's state and accounting unit
                // stay as they are; for all other types the plan follows the application, and
                // InsertOrUpdate writes both models.
                if (_curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORT.GetHashCode().ToString() && _curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE.GetHashCode().ToString())
                {
                    _prePurchasePlanModel.PurPlanState = _curT2ApplyMainModel.State;
                    _prePurchasePlanModel.CurAccUnitId = _curT2ApplyMainModel.CurAccUnitId;
                }
                if (_t2ApplyMainBll.InsertOrUpdate(_curT2ApplyMainModel, _prePurchasePlanModel))
                {
                    //更新批复文件的单号为最新的单号
                    ApprovalFileBll approvalFileBll = new ApprovalFileBll();
                    // After a successful write, every approval file attached to this application
                    // gets the current ApprovalFileCode as its document number; the file list is
                    // queried once for the null check and again for the loop.
                    if (approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id)!= null)
                    {
                        foreach (var approvalFileModel in approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id))
                        {
                            ApprovalFileModel approvalFileModelUpdate = approvalFileModel;
                            approvalFileModelUpdate.AppFileDocNo = _curT2ApplyMainModel.ApprovalFileCode;
                            approvalFileBll.Update(approvalFileModelUpdate);
                        }
                    }
                    if (_isWaitReport)
                    {
                        SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_WAITREPORT_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_SUCCESS);
                    }
                    // Switches the mode to Edit; the Dispose at the end of the method still runs
                    // after this.
                    this._operEnum = SysEnum.OperEnum.Edit;
                }
                else
                {
                    if (_isWaitReport)
                    {
                        SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_WAITREPORT_FAILED);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_FAILED);
                    }
                    // Returning here skips the final Dispose, so the user stays on the screen
                    // after a failed save.
                    return;
                }
            }
            //修改
            else if (this._operEnum == SysEnum.OperEnum.Edit) //修改
            {
                // Edit branch: unlike Add, a failed base-info check returns without a message, and
                // Id, PurchasePlanId and the unit fields are not reassigned, so they keep the
                // values already on _curT2ApplyMainModel.
                if (!ValidApplyBaseInfo()) return;

                //给对象属性赋值
                GetApplyMain();

                 // Same state choice as in the Add branch: submitting depends on the manager
                 // grade, a plain save gives Wait_Report.
                 if (_isWaitReport)
                    {
                        //类别为一级管理员，则待审核
                        if (UnitGrade.IsGradeOneManager())
                        {
                            _curT2ApplyMainModel.State = ProcurePlanStateEnum.Wait_ReportNet.GetHashCode().ToString();
                        }
                        else
                            _curT2ApplyMainModel.State = ProcurePlanStateEnum.Wait_Sh.GetHashCode().ToString();
                    }
                    else
                    {
                        _curT2ApplyMainModel.State = ProcurePlanStateEnum.Wait_Report.GetHashCode().ToString();//待上报（编辑）
                    }
                    _curT2ApplyMainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;

                    _curT2ApplyMainModel.EditOrImport = EditOrImportEnum.Edit.GetHashCode().ToString();
                    //类型
                    _curT2ApplyMainModel.Type = GetApplyType();

                    //数据来源
                    _curT2ApplyMainModel.DataSources = "1";

                _curT2ApplyMainModel.IsRepay = checkBox1.Checked.GetHashCode().ToString();
                _curT2ApplyMainModel.IsNew = SysEnum.YesNoEnum.Y.GetHashCode().ToString();
                // The three-year and related-project fields come from a fresh read of the purchase
                // plan by the application's PurchasePlanId, not from _prePurchasePlanModel.
                PurchasePlanBll brePurchasePlanBll = new PurchasePlanBll();
                PurchasePlanModel tempPre = brePurchasePlanBll.SelectOneByPrimary(_curT2ApplyMainModel.PurchasePlanId);
                _curT2ApplyMainModel.Is3YearServ = tempPre.Is3YearServ;
                _curT2ApplyMainModel.ThreeYearType = tempPre.ThreeYearType;
                _curT2ApplyMainModel.ThreeYearState = tempPre.ThreeYearState;
                _curT2ApplyMainModel.RelProjId = tempPre.RelProjId;
                // Same partial-import exclusion as in the Add branch before InsertOrUpdate saves
                // the application and the plan together.
                if (_curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORT.GetHashCode().ToString() && _curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE.GetHashCode().ToString())
                {
                    _prePurchasePlanModel.PurPlanState = _curT2ApplyMainModel.State;
                    _prePurchasePlanModel.CurAccUnitId = _curT2ApplyMainModel.CurAccUnitId;
                }
                    if (_t2ApplyMainBll.InsertOrUpdate(_curT2ApplyMainModel, _prePurchasePlanModel))
                    {
                        //更新批复文件的单号为最新的单号
                        ApprovalFileBll approvalFileBll = new ApprovalFileBll();
                        // Same restamping of approval file numbers as after an add; no mode switch
                        // follows here.
                        if (approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id) != null)
                        {
                            foreach (var approvalFileModel in approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id))
                            {
                                ApprovalFileModel approvalFileModelUpdate = approvalFileModel;
                                approvalFileModelUpdate.AppFileDocNo = _curT2ApplyMainModel.ApprovalFileCode;
                                approvalFileBll.Update(approvalFileModelUpdate);
                            }
                        }
                        if (_isWaitReport)
                        {
                            SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_WAITREPORT_SUCCESS);
                        }
                        else
                        {
                            SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_SUCCESS);
                        }
                    }
                    else
                    {
                        if (_isWaitReport)
                        {
                            SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_WAITREPORT_FAILED);
                        }
                        else
                        {
                            SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_FAILED);
                        }
                        return;
                    } 
            }
            //审核
            else if (this._operEnum == SysEnum.OperEnum.Audit)
            {
                // Audit branch: the audit fields are checked and read first; the base info is
                // checked and read again only when btnEdit_Click has put the form into edit state.
                if (!ValidApplyAuditInfo()) return;
                GetAuditInfo();

                if (this._editState)
                {
                    if (!ValidApplyBaseInfo()) return;
                    GetApplyMain();
                }
                // Decides on _auditInfoModel.IsPass as filled by GetAuditInfo, not directly on the
                // combo box.
                if (_auditInfoModel.IsPass == SysEnum.YesNoEnum.Y.GetHashCode().ToString())
                {
                    // A pass needs at least one package group unless the application is a
                    // repayment; a repayment pass needs at least one uploaded approval file
                    // instead.
                    if (this._curT2ApplyGroupsModelList.Count == 0 && !this._isRepay)
                    {
                        SysMessageBox.ShowInformation(this, "列表中至少包含一条包组信息。");
                        return;
                    }
                    if (this._isRepay)
                    {
                        ApprovalFileBll approvalFileBll = new ApprovalFileBll();
                        if (approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id) == null || approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id).Count <= 0)
                        {
                            SysMessageBox.ShowInformation(this, "请上传批复函文件。");
                            return;
                        }
                    }
                    // A pass moves the application to Audit, a rejection to Un_Approval.
                    _curT2ApplyMainModel.State = ZENROVIA.Comm.ProcurePlanStateEnum.Audit.GetHashCode().ToString();
                }
                else
                {
                    _curT2ApplyMainModel.State = ZENROVIA.Comm.ProcurePlanStateEnum.Un_Approval.GetHashCode().ToString();
                }
                // This test reads the Type the model already holds, before GetApplyType recomputes
                // it below; the plan state is copied over only when the plan's IsRepay is not the
                // N value.
                if (_curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORT.GetHashCode().ToString() && _curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE.GetHashCode().ToString())
                {
                    if (_prePurchasePlanModel.IsRepay != SysEnum.YesNoEnum.N.GetHashCode().ToString())
                    {
                        _prePurchasePlanModel.PurPlanState = _curT2ApplyMainModel.State;
                        _prePurchasePlanModel.CurAccUnitId = _curT2ApplyMainModel.CurAccUnitId;
                    }
                }
                // UpdateAndAudit receives the over-budget setting and the user's grade flag along
                // with the application, the audit record and the plan.
                _curT2ApplyMainModel.Type = GetApplyType();
                if (_t2ApplyMainBll.UpdateAndAudit(_curT2ApplyMainModel, _auditInfoModel, _prePurchasePlanModel, SysConfig.IsAllowOverBudget, UnitGrade.IsGradeOneManagerOrSh()))
                {
                    //更新批复文件的单号为最新的单号
                    ApprovalFileBll approvalFileBll = new ApprovalFileBll();
                    if (approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id) != null)
                    {
                        foreach (var approvalFileModel in approvalFileBll.SelectAllByApplyMainId(_curT2ApplyMainModel.Id))
                        {
                            ApprovalFileModel approvalFileModelUpdate = approvalFileModel;
                            approvalFileModelUpdate.AppFileDocNo = _curT2ApplyMainModel.ApprovalFileCode;
                            approvalFileBll.Update(approvalFileModelUpdate);
                        }
                    }
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_AUDIT_SUCCESS);
                    // Success closes the control here. Failed saves and audits return before the
                    // Dispose at the end of the method, so the screen stays open after a failure
                    // message.
                    Dispose();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_AUDIT_FAILED);
                    return;
                }
            }

            this.Dispose();
        }

        /// <summary>
        /// Recomputes the type only when the original type was one of the two partial-import
        /// variants; for any other type it returns _applyTypeEnum unchanged, as the enum's numeric
        /// value in text.
        /// </summary>
        public string GetApplyType()
        {
                //进口申报，当前采购品目中有国产，个，则为部分导入
            if (_old_applyType == SysEnum.ApplyTypeEnum.PARTIMPORT || _old_applyType == SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE)
            {
                int tempInt = 0;
                // Counts groups marked as import ("1") while the source plan itself is not ("0").
                // Example: plan IsImport "0" and groups with "0", "1", "0" give a count of 1, so
                // the type becomes PARTIMPORTREPLACE; with plan IsImport "1" the count stays 0 and
                // the type is PARTIMPORT.
                foreach (T2ApplyGroupsModel tempGroupModel in _curT2ApplyGroupsModelList)
                {
                    if (tempGroupModel.IsImport.Equals("1")&&_prePurchasePlanModel.IsImport.Equals("0"))
                        tempInt++;
                }
                if (tempInt > 0)
                {
                    // The result is also stored in _applyTypeEnum, so the field holds the
                    // recomputed type after the call.
                    _applyTypeEnum = SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE;
                }
                else
                {
                    _applyTypeEnum = SysEnum.ApplyTypeEnum.PARTIMPORT;
                }
            }

            return _applyTypeEnum.GetHashCode().ToString();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlApplyEdit_Load(object sender, EventArgs e)
        {
            // Optional panels are hidden first and then shown only for the types whose failed-tender
            // fields the save reads and checks (即采即供、单一来源) or for repayment applications.
            pnlBiddingFailureMore.Visible = false;
            pnlIsRepay.Visible = false;
            gpcAudit.Visible = false;
            // Sets the grid column formats with SysFormat codes "009" and "YESNO" and binds the
            // pass/fail combo to "YESNO"; the combo starts at its second item (index 1).
            colPurMet.DisplayFormat.Format = new SysFormat("009");
            //根据类型显示
            ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", -1);
            imgcbolblIsPass.SelectedIndex = 1;
            colIsImport.DisplayFormat.Format = new SysFormat("YESNO");

            if ((_applyTypeEnum == SysEnum.ApplyTypeEnum.NoTender||_applyTypeEnum == SysEnum.ApplyTypeEnum.SingleSource))
            {
                pnlBiddingFailureMore.Visible = true;
            }
            if (_isRepay)
            {
                pnlIsRepay.Visible = true;
            }
            //显示按钮权限
            btnEdit.Visible = false;
            // All four action buttons start hidden and each mode below shows only its own, so
            // Fllow and Resend leave every one of them hidden.
            btnSave.Visible = false;
            btnWaitReport.Visible = false;
            btnCancel.Visible = false;

            switch (_operEnum)
            {
                // Detail: everything is made read-only, then the helper is applied again with true
                // to groupControl1 and gpcApplyGroupList, and the cancel button becomes a 返回
                // button that closes without asking.
                case SysEnum.OperEnum.Detail:

                    InitApplyInfo();
                    LoadApprovalFiles();
                    //字段只读
                    ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                    //显示按钮
                    btnCancel.Text = "返回";
                    btnCancel.Visible = true;
                    checkBox1.Enabled = false;
                    fLpButtonCtrl.Visible = false;
                    colChk.Visible = false;
                    btnPrePurPlan.Enabled = true;
                    ResetFormControls.SetControlEnabledOrVisible(this.groupControl1, true, true);
                    ResetFormControls.SetControlEnabledOrVisible(this.gpcApplyGroupList, true, true);
                    simpleButton1.Visible = false;
                    simpleButton2.Visible = false;
                    tetApprovalFileCode.Enabled = false;
                    break;
                // Add and Edit load the same data and show Save, Submit (btnWaitReport) and
                // Cancel; which save path runs is decided later by _operEnum in
                // SaveOrSaveAuditApplyMain.
                case SysEnum.OperEnum.Add:

                    InitApplyInfo();
                    LoadApprovalFiles();
                    btnSave.Visible = true;
                    btnWaitReport.Visible = true;
                    btnCancel.Visible = true;
                    break;
                case SysEnum.OperEnum.Edit:

                    InitApplyInfo();
                    LoadApprovalFiles();
                    btnSave.Visible = true;
                    btnWaitReport.Visible = true;
                    btnCancel.Visible = true;
                    break;
                case SysEnum.OperEnum.Audit:
                    // Audit: InitAuditInfo loads the audit section, the form is made read-only,
                    // and the package list, groupControl1, the pass/fail combo and the opinion
                    // memo are reopened below while the list and file buttons are disabled.
                    InitApplyInfo();
                    LoadApprovalFiles();
                    InitAuditInfo();
                    //字段只读
                    ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                    ResetFormControls.SetControlEnabledOrVisible(this.gpcApplyGroupList, true, true);
                    ResetFormControls.SetControlEnabledOrVisible(this.groupControl1, true, true);
                    simpleButton1.Enabled = false;
                    simpleButton2.Enabled = false;
                    tetApprovalFileCode.Enabled = false;
                    btnListAdd.Enabled = false;
                    btnListDelete.Enabled = false;
                    checkBox1.Enabled = false;
                    btnListUpdate.Enabled = false;

                    // In audit mode the Save button is relabelled and, through
                    // SaveOrSaveAuditApplyMain, performs the audit.
                    btnSave.Visible = true;
                    btnSave.Enabled = true;
                    btnSave.Text = "审核";
                    btnWaitReport.Visible = false;
                    btnCancel.Visible = true;
                    // btnEdit is shown only in audit mode, where it lets the auditor change the
                    // application before auditing.
                    btnEdit.Visible = true;
                    btnEdit.Enabled = true;
                    btnPrePurPlan.Enabled = true;

                    this.imgcbolblIsPass.Properties.ReadOnly = false;
                    this.memoAuditOpinion.Properties.ReadOnly = false;
                    break;
                case SysEnum.OperEnum.Fllow:
                    break;
                case SysEnum.OperEnum.Resend:
                    break;
            }
        }

        /// <summary>
        /// 待上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWaitReport_Click(object sender, EventArgs e)
        {
            // A repayment application needs an uploaded approval file before it can be submitted;
            // the model and its key are created first so the files can be looked up by Id, and the
            // save then keeps that key.
            if (this._isRepay)
            {
                ApprovalFileBll approvalFileBll = new ApprovalFileBll();
                if (this._curT2ApplyMainModel == null) this._curT2ApplyMainModel = new T2ApplyMainModel();
                //生成主键
                if (this._curT2ApplyMainModel.Id == null) this._curT2ApplyMainModel.Id = this._t2ApplyMainBll.GeneratePrimarykey();
                List<ApprovalFileModel> temp = approvalFileBll.SelectAllByApplyMainId(this._curT2ApplyMainModel.Id);
                if (approvalFileBll.SelectAllByApplyMainId(this._curT2ApplyMainModel.Id) == null || approvalFileBll.SelectAllByApplyMainId(this._curT2ApplyMainModel.Id).Count <= 0)
                {
                    SysMessageBox.ShowInformation(this, "请上传批复函文件。");
                    return;
                }
            }
            // An empty package list blocks submission of a non-repayment application unless the
            // plan has IsImpResEqu other than "0" and OrderType "3".
            if (this._curT2ApplyGroupsModelList.Count == 0 && !this._isRepay&&(_prePurchasePlanModel.IsImpResEqu.Equals("0")||!_prePurchasePlanModel.OrderType.Equals("3")))
            {
                SysMessageBox.ShowInformation(this, "列表中至少包含一条包组信息。");
                return;
            }
            // The budget-state check runs unless the combo holds the N value; an empty combo also
            // leads into the check.
            if (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue.ToString() != ZENROVIA.Comm.SysEnum.YesNoEnum.N.GetHashCode().ToString())
            {
                //判断所用预算与申请年度的预算状态是否匹配。
                BudgetInfoBll budgetTotalBll = new BudgetInfoBll();
                // The budget state is read for the year of the application date, not the plan date
                // used in ValidApplyAuditInfo.
                DateTime applyDate = DateTime.Parse(txtApplyDate.EditValue.ToString());
                BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                List<BudgetPurplanModel> curBudgetPurplanModelList = budgetPurplanBll.SelectByPrePurchasePlanId(this._prePurchasePlanModel.PurchasePlanId);

                //判断当前年度的预算状态：临时>二上>二下
                var budgetState = budgetTotalBll.SelectBudgetStateByYear(applyDate.Year);

                // Partial-import types skip the budget-state check.
                if (this._curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORT.GetHashCode().ToString() && this._curT2ApplyMainModel.Type != SysEnum.ApplyTypeEnum.PARTIMPORTREPLACE.GetHashCode().ToString())
                {
                    // State "2": any linked budget flagged as temporary or with type zblx003 or
                    // zblx002 blocks submission; rows with an empty BudgetCode, a RelationCode
                    // ending in DELETE or no matching budget are ignored.
                    if (budgetState.Equals("2"))
                    {
                        foreach (BudgetPurplanModel budgetPurplanModel in curBudgetPurplanModelList)
                        {
                            if (budgetPurplanModel.BudgetCode != null && !budgetPurplanModel.BudgetCode.Equals("") && !budgetPurplanModel.RelationCode.EndsWith("DELETE"))
                            {
                                BudgetInfoModel budgetInfoModel = budgetTotalBll.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                                if(budgetInfoModel != null){
                                    if ((budgetInfoModel.TempFlag != null && budgetInfoModel.TempFlag.Equals("1")) || budgetInfoModel.BudgetType.Equals("zblx003") || budgetInfoModel.BudgetType.Equals("zblx002"))
                                    {
                                        SysMessageBox.ShowInformation("正式预算已经下发，不能使用临时预算或二上预算，请替换为正式预算");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else if (budgetState.Equals("1"))
                    {
                        // State "1" applies the same rule, but only the temporary flag and type
                        // zblx003 block, while zblx002 is accepted; any other state skips both
                        // loops.
                        foreach (BudgetPurplanModel budgetPurplanModel in curBudgetPurplanModelList)
                        {
                            if (budgetPurplanModel.BudgetCode != null && !budgetPurplanModel.BudgetCode.Equals("") && !budgetPurplanModel.RelationCode.EndsWith("DELETE"))
                            {
                                BudgetInfoModel budgetInfoModel = budgetTotalBll.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                                if (budgetInfoModel != null)
                                {
                                    if ((budgetInfoModel.TempFlag != null && budgetInfoModel.TempFlag.Equals("1")) || budgetInfoModel.BudgetType.Equals("zblx003"))
                                    {
                                        SysMessageBox.ShowInformation("二上预算已经下发，不能使用临时预算，请替换为正式预算");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The flag must be set only around this call. SaveOrSaveAuditApplyMain reads it to
            // choose the submitted state and the messages, and the reset keeps a later plain save
            // from being treated as a submission.
            _isWaitReport = true;
            SaveOrSaveAuditApplyMain();
            _isWaitReport = false;
            // SaveOrSaveAuditApplyMain disposes the control only on success, so a control still
            // alive here means validation or the save failed and the screen stays open; on success
            // the result is set to Cancel and Dispose runs again.
            if (!IsDisposed) return;
            _dialogResult = DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Marks the form as edited so the audit branch checks and reads the base info again
            // before auditing.
            _editState = true;
            // Unlocks every field, then locks the apply unit name, apply date, audit date and
            // auditor again.
            ResetFormControls.SetControlEnabledOrVisible(this, true, true);
            //编辑时申请单位信息按钮不启用录入，改为查看
            this.txtApplyUnitName.Properties.ReadOnly = true;
            fLpButtonCtrl.Enabled = true;
            btnPrePurPlan.Enabled = true;
            btnEdit.Enabled = true;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            simpleButton1.Enabled = true;
            simpleButton2.Enabled = true;
            tetApprovalFileCode.Enabled = true;
            txtApplyDate.Properties.ReadOnly = true;
            txtAuditDate.Properties.ReadOnly = true;
            txtAuditor.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Handles add, edit and audit alike; in audit mode this button is labelled 审核.
            SaveOrSaveAuditApplyMain();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the 取消 label asks for confirmation, and any answer other than No closes; 返回
            // (set in Detail mode) and any other label close at once. Every closing path sets
            // _dialogResult to Cancel.
            if (this.btnCancel.Text == "取消")
            {
                DialogResult dialogResult = SysMessageBox.ShowQuestion(this, "确定要取消吗？");
                if (dialogResult != DialogResult.No)
                {
                    _dialogResult = DialogResult.Cancel;
                    this.Dispose();
                }
            }
            else if (this.btnCancel.Text == "返回")
            {
                _dialogResult = DialogResult.Cancel;
                this.Dispose();
            }
            else
            {
                _dialogResult = DialogResult.Cancel;
                this.Dispose();
            }
        }

        /// <summary>
        /// 原始采购计划信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrePurPlan_Click(object sender, EventArgs e)
        {

            // Opens the source purchase plan read-only: CompileType picks the centralized or the
            // decentralized view.
            Control ctrl = null;
            // 集中采购
            if (this._prePurchasePlanModel.CompileType == SysEnum.PurPlanApplyEditTypeEnum.CentralizedPurchasing.GetHashCode().ToString())
            {
                ctrl = new CtrlCentralizedPurchasing(SysEnum.OperEnum.Detail, _prePurchasePlanModel.PurchasePlanId, null, false, null);
            }
            else//分散采购
            {
                ctrl = new CtrlDecentralizedPurchasing(SysEnum.PurPlanTypeEnum.EditPlan, SysEnum.OperEnum.Detail, _prePurchasePlanModel.PurchasePlanId,null,false,false,null);
            }
            ctrl.Dock = DockStyle.Fill;
            ctrl.Disposed += new EventHandler(ctrlPurchasing_Disposed);
            // The view is added to this control's parent and this control is hidden;
            // ctrlPurchasing_Disposed shows it again once the view is disposed, so the control
            // must have a parent.
            this.Parent.Controls.Add(ctrl);
            this.Visible = false;
        }
        /// <summary>
        /// 申请单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtApplyUnitName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate
            {
                // Opens a modal read-only view of the applying unit; nothing happens when _purUnit
                // is null.
                if (_purUnit == null) return;
                CtrlPurUnitBaseInfoView ctrl = new CtrlPurUnitBaseInfoView(_purUnit);
                FrmContainer frm = new FrmContainer(ctrl, "采购单位信息");
                DialogResult dr = frm.ShowDialog(this);
            });
        }







    }
}
