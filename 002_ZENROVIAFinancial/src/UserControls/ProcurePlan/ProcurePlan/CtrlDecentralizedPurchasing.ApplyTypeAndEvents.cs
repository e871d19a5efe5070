/*
 * Handles the events of a purchase application editing control. It packs the changed rows of the
 * imported-project table into a model-to-row-state dictionary for the purchase plan business
 * object. It works out the apply type from the budget total, the chosen purchase form, the import
 * flag and a limit-flag string. It also opens dialogs or replacement views for agencies,
 * consignees, projects, earlier plans and T2 applications. GetApplyType writes _ApplyType and
 * relabels btnWaitReport; it runs from SetTotalAmount and from the purchase-form change handler,
 * and btnWaitReport_Click reads the result to choose how btnSave_Click saves. Views opened over
 * this control are added to the parent, and this control is hidden until they are disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcurePlan;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using Microsoft.Office.Interop.Excel;
using static ZENROVIA.Comm.SysEnum;
using LinqModel = ZENROVIA.Financial.Model;     // Linq模型命名空间
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.UserControls.ProcurePlan.Approval;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlDecentralizedPurchasing : UserControl, IExit
    {          
        /// <summary>
        /// 构造出 采购导入信息对象 的 Dictionary
        /// </summary>
        private void GetPurchaseImpProjInfoList()
        {
            // The dictionary is replaced on every call, so entries from an earlier build never
            // carry over. It stays empty when there is no table or nothing has changed.
            _purchasePlanBll.ImportProjInfoModelList = new Dictionary<ImportProjInfoModel, DataRowState>();
            if (dtIsStuOrReg == null)
            {
                return;
            }
            else
            {
                // GetChanges returns only the added, modified and deleted rows, or null when
                // nothing has changed, so both null and an empty result end the build here.
                var newTable = dtIsStuOrReg.GetChanges();
                if (newTable == null || newTable.Rows.Count == 0)
                {
                    return;
                }
                ImportProjInfoModel model;
                foreach (DataRow dr in newTable.Rows)
                {
                    // Deleted rows are skipped because their current values can no longer be read.
                    // Deletions are added from deletedImportProjInfo below instead.
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        model = GenerateImpProjInfo(dr);
                        if (model != null)
                        {
                            _purchasePlanBll.ImportProjInfoModelList.Add(model, dr.RowState);
                        }
                    }
                }

                // Each deleted id becomes a bare model carrying only ProjUuid and flagged Deleted.
                // These are added only when the table itself reports changes, because the earlier
                // returns exit first.
                if (deletedImportProjInfo != null && deletedImportProjInfo.Count > 0)
                {
                    foreach (string sqlId in deletedImportProjInfo)
                    {
                        model = new ImportProjInfoModel();
                        model.ProjUuid = sqlId;
                        _purchasePlanBll.ImportProjInfoModelList.Add(model, DataRowState.Deleted);
                    }
                }
            }
        }

        /// <summary>
        /// 生成采购导入项目信息
        /// </summary>
        /// <param name="dr">采购导入项目信息</param>
        private ImportProjInfoModel GenerateImpProjInfo(DataRow dr)
        {
            // A deleted row yields null, and GetPurchaseImpProjInfoList drops null models.
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }
            // Fields are read through the grid columns' field names, and the unit fields come from
            // _purUnit. GpmsYear keeps a value of up to four characters as it is; anything longer
            // is parsed as a DateTime and reduced to its year, and DateTime.Parse throws if that
            // text is not a date.
            return new ImportProjInfoModel()
            {
                ProjUuid = dr[gcProjUuid.FieldName].ToString(),
                PurItemCode = dr[gcItemCode.FieldName].ToString(),  //采购品目编码
                PurItemName = dr[gcItemName.FieldName].ToString(), //采购品目名称
                Version = "1",      //信息的版本号
                ProductName = dr[gcProductName.FieldName].ToString(), //生产厂商名称
                IsHomePres= dr[gcIsHome.FieldName].ToString(),//是否为节能环保产品
                PerformanceIndex= dr[gcPerformanceIndex.FieldName].ToString(),//节能环保认证证书/环境标志产品认证证书编号
                FeatureAndUse = dr[gcFeatureAndUse.FieldName].ToString(), //使用
                GpmsYear = dr[gcGpmsYear.FieldName].ToString().Length > 4 ? (DateTime.Parse(dr[gcGpmsYear.FieldName].ToString()).Year) + "" : dr[gcGpmsYear.FieldName].ToString(),//计划采购年度

                Orgsign = _purUnit.Orgsign,    //部门标识
                PurUnitId = _purUnit.PurUnitId, //采购单位ID
                PurUnitName = _purUnit.UnitName, //采购单位名称
                ApplyType = "res" //申购类型  这个表记录的是自定义采购计划的采购信息  故此全部是固定不变的值
            };
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A "取消" caption marks edit mode, where the user must confirm before the control is
            // disposed. Any other caption closes the parent form too when that form's title is
            // "查看采购申请".
            if (btnCancel.Text == "取消")
            {
                DialogResult r = SysMessageBox.ShowQuestion(this, "确定要取消吗？");
                if (r == DialogResult.No)
                {
                    return;
                }
                // _dialogResult is set before Dispose so that whoever handles the disposal can
                // read the cancel outcome.
                _dialogResult = DialogResult.Cancel;
                Dispose();
            }
            else
            {
                _dialogResult = DialogResult.Cancel;
                if (ParentForm.Text.Equals("查看采购申请"))
                {
                    ParentForm.Close();
                }
                Dispose();
            }

        }

        private void txtAgencyName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The org form decides which two flags the agency list opens with: ZZXS001 gives
            // (true, false), ZZXS002 gives (false, true), and any other or empty form uses the
            // default constructor.
            var orgForm = this.imgcboOrgForms.EditValue.ToString();
            CtrlAgencyList ctrlAgencyList = null;
            if (!string.IsNullOrEmpty(orgForm) && BaseDataBll.IsZZXS001(orgForm))
            {
                ctrlAgencyList = new CtrlAgencyList(OperEnum.Select, true, false);
            }
            else if (!string.IsNullOrEmpty(orgForm) && BaseDataBll.IsZZXS002(orgForm))
            {
                ctrlAgencyList = new CtrlAgencyList(OperEnum.Select, false, true);
            }
            else
            {
                ctrlAgencyList = new CtrlAgencyList(OperEnum.Select);
            }
            FrmContainer container = new FrmContainer(ctrlAgencyList, "代理机构查询");
            DialogResult dialogResult = container.ShowDialog(this);
            // On Yes the container's Tag holds the chosen DataRow. Its ORG_NAME goes into the text
            // box and AGENCY_CODE into the box's Tag, where the code is kept.
            if (dialogResult == DialogResult.Yes)
            {
                DataRow dr = container.Tag as DataRow;
                txtAgencyName.Text = dr["ORG_NAME"].ToString();
                txtAgencyName.Tag = dr["AGENCY_CODE"].ToString();
            }
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Every control is unlocked first, and then the computed, lookup-only and audit fields
            // are locked again. The order matters: reversing it would unlock them.
            ResetFormControls.SetControlEnabledOrVisible(this, true, true);

            this.txtPurTotalAmountAudit.Properties.ReadOnly = true;
            this.txtPurUnitName.Properties.ReadOnly = true;
            this.txtPurPlanCodeAudit.Properties.ReadOnly = true;
            this.txtPurUnitName.Properties.ReadOnly = true;
            this.btnTakeGoodsDetail.Properties.ReadOnly = true;
            this.txtPurItemName.Properties.ReadOnly = true;
            isGovChk.Enabled = true;

            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditor.Properties.ReadOnly = true;

            //是否是调剂或 户部专户项目:true or false
            this.imgboIsStuOrReg.Properties.ReadOnly = true;
            // _editState records that the form is now in edit mode. The import combo stays locked
            // for adjusted or special-account projects (_isStuOrReg).
            _editState = true;
            if (_isStuOrReg)
            {
                this.imgcboIsImport.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// 填充预算中的其他费用及总金额
        /// </summary>
        private void SetTotalAmount(string pText)
        {
            txtPurTotalAmountAudit.Text = pText;
            double dblmorethan = _ctrlBudgetInfo.TotalSumAmount; //预算总金额
            string str = txtPurItemName.Properties.AccessibleName;
            double morethan = new SysLimitConditionBll().SelectMinLimitCondition(str);
            // Recomputing _ApplyType here also refreshes the wait-report button caption through
            // GetApplyType.
            _ApplyType = GetApplyType();            //采购方式            
        }

        private void btnWaitReport_Click(object sender, EventArgs e)
        {
            // Budget registrations and ZMJZ applications save with _isWaitReport set just for the
            // duration of btnSave_Click, so later saves are not treated as wait-report. Every
            // other case saves as a repay with _isRepay set.
            if (_purPlanTypeEnum == PurPlanTypeEnum.BudgetRegister || _ApplyType == ApplyTypeEnum.ZMJZ)
            {
                _isRepay = false;
                _isWaitReport = true;
                btnSave_Click(sender, e);
                _isWaitReport = false;
            }
            else
            {
                _isRepay = true;
                btnSave_Click(sender, e);
            }

            // The control closes with OK only when the save left isHasError false, so a failed
            // save keeps the user on the form.
            if (!isHasError)
            {
                _dialogResult = DialogResult.OK;
                Dispose();
            }
        }
        private void imgcboSuggestPurForms_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Focus moves to the budget control once the list closes, the same as the import
            // combo's CloseUp below.
            _ctrlBudgetInfo.Focus();
        }

        private void imgcboIsImport_CloseUp(object sender, CloseUpEventArgs e)
        {
            _ctrlBudgetInfo.Focus();
        }

        /// <summary>
        /// 采购申请为单位自筹资金采购且采购方式为非公开招标的，申报的项目内容中含有政府强制采购的货物、服务清单   
        //  或公开招标限额标准的采购项目由采购申请单位报财政部门办理采购事项的
        /// </summary>
        private ApplyTypeEnum GetApplyType()
        {
            // The result starts as ZMJZ and can move to YJ, shift by 3, or be forced back to ZMJZ
            // in the steps below.
            ApplyTypeEnum returnType = ApplyTypeEnum.ZMJZ;

            double txtAmountDbl = _ctrlBudgetInfo.TotalSumAmount;
            string strLimitFlagSelect = string.Empty; //采购限额标志
            strLimitFlagSelect = txtPurItemName.Properties.AccessibleName;    //限额表中存储的是“A总额B其中C设备D家具”。
            // The limit is looked up by the limit-flag string kept in the item name editor's
            // AccessibleName.
            double morethanLimit = new SysLimitConditionBll().SelectMinLimitCondition(strLimitFlagSelect);
            string isImp = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(imgcboSuggestPurForms.EditValue) ? string.Empty : imgcboSuggestPurForms.EditValue.ToString();

            DialogResult dr = DialogResult.No;
            // YJ is chosen only when a purchase form is set that is none of CGFS01, cgfs006,
            // cgfs006001 or cgfs007, and the budget total reaches the limit. For example, a total
            // of 500000 against a limit of 400000 gives YJ, and a total equal to the limit also
            // counts.
            if (!isImp.Equals("") && !BaseDataBll.IsCGFS01(isImp) && !BaseDataBll.Iscgfs006(isImp) && !BaseDataBll.Iscgfs006001(isImp) && !BaseDataBll.Iscgfs007(isImp))
            {
                if (txtAmountDbl >= morethanLimit)
                {
                    returnType = ApplyTypeEnum.YJ;          //超过限额需要依据文件形式报批
                }
            }
            else
            {
                returnType = ApplyTypeEnum.ZMJZ;
            }

            ImageComboBoxItem selectedOrgForm = imgcboOrgForms.SelectedItem as ImageComboBoxItem;
            bool isimportflag = false;//是不是节能环保产品
            // The import step runs only when the import combo is visible and its value equals the
            // YesBoolean integer written as a string.
            if (!ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(imgcboIsImport) && imgcboIsImport.Visible 
                && !ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(imgcboIsImport.EditValue)
                && imgcboIsImport.EditValue.ToString() == ((int)YesNoEnum.YesBoolean).ToString())
            {
                // Without an org form, or with one that is neither ZZXS001 nor ZZXS002, the total
                // is checked against the import bidding limits. With ZZXS001 or ZZXS002, 3 is
                // added without any check.
                if (selectedOrgForm == null || (!BaseDataBll.IsZZXS001(selectedOrgForm.Value.ToString())
                    && !BaseDataBll.IsZZXS002(selectedOrgForm.Value.ToString())))
                {
                    #region compare Purplan to sysLimitcondition

                    List<BudgetPurplanModel> modelLst = this._ctrlBudgetInfo.BudgetPurplanList;
                    double goods = 0;
                    double project = 0;
                    double serve = 0;

                    foreach (BudgetPurplanModel budget in modelLst)
                    {
                        if (!budget.RelationCode.Contains("DELETE"))
                        {
                            var bll = new BudgetInfoBll();
                            var model = bll.SelectOneByPrimary(budget.BudgetCode);
                            if (model != null)
                            {
                                if (model.PayKind.Equals("zclx002"))
                                {
                                    goods += (model .GoodsType == null ? 0:(double)model.GoodsType.Value);
                                    project += (model.ProjectType == null ? 0 : (double)model.ProjectType.Value);
                                    serve += (model.ServiceType == null ? 0 : (double)model.ServiceType.Value);
                                }
                            }
                        }

                    }
                    // The limit becomes the smallest of the goods, project and service import
                    // bidding limits. For example, limits of 200000, 300000 and 100000 give
                    // 100000, and any total of 100000 or more sets isimportflag.
                    morethanLimit = Common.SysParam.SysLimitCondition.ImportBiddingLimitGoodsValue;
                    if (morethanLimit > Common.SysParam.SysLimitCondition.ImportBiddingLimitProjectValue)
                        morethanLimit = Common.SysParam.SysLimitCondition.ImportBiddingLimitProjectValue;
                    if (morethanLimit > Common.SysParam.SysLimitCondition.ImportBiddingLimitServeValue)
                        morethanLimit = Common.SysParam.SysLimitCondition.ImportBiddingLimitServeValue;
                    if (txtAmountDbl >= morethanLimit && (!isimportflag))
                        isimportflag = true;

                    #endregion

                    //预算购买的货物中含有需提供证明文件的货物，要求上级财政办理。
                    if (isimportflag)
                    {
                        // Adding 3 raises the underlying enum value by three from whatever the
                        // first stage chose, ZMJZ or YJ.
                        returnType += 3;
                    }
                }
                else
                {
                    returnType += 3;
                }
            }

            //优先于采购的一级目录1002(医药)和货物(大类标识G)的采购由招标机构上报  用例“单位申报的采购项目属于 优先采购的；”->优先采购只对货物
            if (strLimitFlagSelect != null && !strLimitFlagSelect.Equals("")
                && strLimitFlagSelect.IndexOf('A') < 0 && strLimitFlagSelect.IndexOf('C') < 0 && strLimitFlagSelect.IndexOf('B') >= 0)
            {
                // A flag string that contains B but neither A nor C, such as "B" or "BD", forces
                // ZMJZ and overrides every earlier step, including the +3. A string such as "AB"
                // keeps the earlier result.
                returnType = ApplyTypeEnum.ZMJZ;
            }

            // Only general applications relabel the button: any non-ZMJZ result shows "下一步", and
            // ZMJZ shows "待上报".
            if (_purPlanTypeEnum == PurPlanTypeEnum.GeneralApply)
            {
                if (returnType != ApplyTypeEnum.ZMJZ)
                {
                    btnWaitReport.Text = "下一步";
                }
                else
                {
                    btnWaitReport.Text = "待上报";
                }
            }

            return returnType;
        }

        private void imgcboSuggestPurForms_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // While ischange is false, every change to the purchase form is refused with a message
            // and cancelled. The import combo uses the same guard.
            if (!ischange)
            {
                SysMessageBox.ShowInformation("请先手动删除所有包组后再修改");
                e.Cancel = true;
                return;
            }

            // No prompt is shown once the user has already confirmed, in look mode, for budget
            // registrations, or for plans whose PurPlanType is "3". The change is then simply
            // accepted.
            if (IsHavePopupMsg || _operEnum == OperEnum.Look || _purPlanTypeEnum == PurPlanTypeEnum.BudgetRegister || (_purchasePlanModel != null && _purchasePlanModel.PurPlanType != null && _purchasePlanModel.PurPlanType.Equals("3")))
            {
                return;      //已经选择一次后将不会弹出对话框
            }
            double dblmorethen = _ctrlBudgetInfo.TotalSumAmount;
            string strLimitFlagSelect = string.Empty; //采购限额标志
            strLimitFlagSelect = txtPurItemName.Properties.AccessibleName;    //限额表中存储的是“A总额B其中C设备D家具”。
            //优先于采购的一级目录1002(医药)和货物(大类标识G)的采购由招标机构上报
            bool isGoods = true;
            // isGoods uses the same B-without-A-or-C test as GetApplyType, and such item types
            // never trigger the limit prompt.
            if (strLimitFlagSelect != null && !strLimitFlagSelect.Equals("")
                && strLimitFlagSelect.IndexOf('A') < 0 && strLimitFlagSelect.IndexOf('C') < 0 && strLimitFlagSelect.IndexOf('B') >= 0)
            {
                isGoods = false;
            }
            double dblmorethan = new SysLimitConditionBll().SelectMinLimitCondition(strLimitFlagSelect);
            //用户操作主体为经办人
            if (ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(e.OldValue))
            {
                return;
            }
            if (!BaseDataBll.IsCGFS01(e.OldValue.ToString()))
            {
                //单位自请第一次进入，从“空白”变更为某项采购方式时的提示
                return;
            }
            //获取选择项类容
            string isImp = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(e.NewValue) ? string.Empty : e.NewValue.ToString();
            //对话框
            DialogResult dr = DialogResult.No;

            // Choosing a form outside the four exempt codes while the total is at or above the
            // limit asks for confirmation. No cancels the change; Yes sets IsHavePopupMsg so the
            // question is not asked again.
            if (isGoods && !BaseDataBll.IsCGFS01(isImp) && !BaseDataBll.Iscgfs006(isImp)&&!BaseDataBll.Iscgfs006001(isImp)&&!BaseDataBll.Iscgfs007(isImp))
            {
                if (dblmorethen >= dblmorethan)
                {
                    dr = SysMessageBox.ShowQuestion(this, string.Format("该申请的预算金额已经超过公开招标限额标准，{0}其中限额标准为{1}元。确定要选择吗？",
                        Environment.NewLine, dblmorethan));
                    if (dr == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    IsHavePopupMsg = true;
                }
            }





        }



        private void btnTakeGoodsDetail_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {

                // The consignee dialog is created once and reused, so it keeps its state across
                // openings of this control.
                if (_frmTakeGoodsDetail == null)
                {
                    _frmTakeGoodsDetail = new FrmTakeGoodsDetail(_operEnum, false, _tablePurchaseConsignee, null, null, _purUnit);
                     
                }

                _frmTakeGoodsDetail.ShowDialog();

                // Only OK copies back the consignee model list and the summary text shown on the
                // button; any other result leaves both unchanged.
                if (_frmTakeGoodsDetail.DialogResult == DialogResult.OK)
                {
                    _PurchaseConsigneeModels = _frmTakeGoodsDetail.PurchaseConsigneeModelList;
                    btnTakeGoodsDetail.Text = _frmTakeGoodsDetail.ConsigneeStr;
                }
            });
        }

        private void txtPurUnitName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // Nothing opens when no purchasing unit is loaded. The dialog result is not used.
                if (_purUnit == null)
                {
                    return;
                }


                CtrlPurUnitBaseInfoView ctrlPurUnitBaseInfoView = new CtrlPurUnitBaseInfoView(_purUnit);


                FrmContainer container = new FrmContainer(ctrlPurUnitBaseInfoView, "采购单位信息");
                DialogResult dialogResult = container.ShowDialog(this);
            });
        }


        public DialogResult EnsureExit()
        {
            // The captions decide the question asked. A save button reading "审核" means auditing
            // and is checked first; a cancel button reading "取消" means editing; otherwise the
            // general exit question is asked.
            if (btnSave.Text.Equals("审核"))
            {
                return SysMessageBox.ShowQuestion(this, "正在审核采购申请，确定要退出吗？");
            }
            else if (btnCancel.Text.Equals("取消"))
            {
                return SysMessageBox.ShowQuestion(this, "正在编辑采购申请，确定要退出吗？");
            }
            else
            {
                return SysMessageBox.ShowQuestion(this, "确定退出系统吗？");
            }
        }

        private void btnPrePurPlan_Click(object sender, EventArgs e)
        {
            PurchasePlanModel model = null;

            // In add mode the earlier plan is already held in memory. Otherwise it is loaded by
            // the current plan's PrePurchasePlanId, and a missing record gives the information
            // message.
            if (_operEnum == OperEnum.Add)
            {
                model = _prePurchasePlanModel;
            }
            else
            {
                PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                model = purchasePlanBll.SelectOneByPrimary(_purchasePlanModel.PrePurchasePlanId);
            }

            if (model == null)
            {
                SysMessageBox.ShowInformation(this, "原采购申请信息缺失，不能查看。");
            }
            else
            {
                Control ctrl = null;
                // An enum's GetHashCode returns its underlying integer, so CompileType is compared
                // with the CentralizedApply number as a string to pick the centralized or the
                // general view.
                if (model.CompileType == PurPlanApplyEditTypeEnum.CentralizedApply.GetHashCode().ToString())
                {
                    ctrl = new CtrlCentralizedPurchasing(OperEnum.Look, model.PurchasePlanId, null, false, null);
                }
                else
                {
                    ctrl = new CtrlDecentralizedPurchasing(PurPlanTypeEnum.GeneralApply, OperEnum.Look, model.PurchasePlanId, null, false, false, null);
                }
                ctrl.Dock = DockStyle.Fill;
                // The view is placed in the parent over this hidden control. Its Disposed handler
                // makes this control visible again.
                ctrl.Disposed += new EventHandler(ctrlPurchasing_Disposed);
                this.Parent.Controls.Add(ctrl);
                this.Visible = false;
            }
        }

        private void ctrlPurchasing_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        private void btnSubAll_Click(object sender, EventArgs e)
        {
            // Only budget registrations pass SubAll to the budget control; other plan types ignore
            // the button.
            if (_purPlanTypeEnum == PurPlanTypeEnum.BudgetRegister)
            {
                _ctrlBudgetInfo.SubAll();
            }
        }



        private void imgcboSuggestPurForms_EditValueChanged(object sender, EventArgs e)
        {
            // This runs only after EditValueChanging has let the new value through, so _ApplyType
            // and the button caption follow each accepted purchase form.
            _ApplyType = GetApplyType();
        }

        /// <summary>
        /// 采购申请为“11 政府采购前的审批事项（中介机构采购）”或进口产品时，在申请单最后一页显示选中
        /// 政府采购限额表显示该行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void isGovChk_CheckedChanged(object sender, EventArgs e)
        {
            _isGov = isGovChk.Checked;

        }

        /// <summary>
        /// 待报告或者退回申请发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or clearing this box rebinds the planned purchase dates through
            // isRepayChecked.
            isRepayChecked();
        }

        /// <summary>
        /// 重新绑定计划采购日期
        /// </summary>
        public void isRepayChecked()
        {
            ReportTimeConfigBll reportTimeConfigBll2 = new ReportTimeConfigBll();
            //绑定计划采购日期下拉框
            ImageComboBoxEditHelper.BindDateTime(detPlanPurDate, reportTimeConfigBll2.GetPlanPurchaseTime(_purUnit, _isRepay, false,checkBox1.Checked));
        }

        /// <summary>
        /// 采购申请 下拉框选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboOrgForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // At org-form index 1, the purchase-form list is rebound from code list "009" without
            // cgfs006, cgfs006001 and cgfs007. Any other index rebinds the full list.
            if (imgcboOrgForms.SelectedIndex == 1)
            { 
                imgcboSuggestPurForms.Properties.Items.Clear();
                ImageComboBoxEditHelper.BindData(imgcboSuggestPurForms, "009", -1);
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs006");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs006001");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs007");
            }
            else
            {
                imgcboSuggestPurForms.Properties.Items.Clear();
                ImageComboBoxEditHelper.BindData(imgcboSuggestPurForms, "009", -1);  
            }
            
            //clear
            if(!_isStuOrReg)    imgcboIsImport.SelectedIndex = 0;
            //采购品目类型的不允许采购方式为“框架协议采购”
            string strLimitFlagSelect = txtPurItemName.Properties.AccessibleName;    //限额表中存储的是“A总额B其中C设备D家具”。
            // The same B-without-A-or-C flag test removes cgfs004 from the purchase forms for such
            // item types.
            if (strLimitFlagSelect != null && !strLimitFlagSelect.Equals("")
                && strLimitFlagSelect.IndexOf('A') < 0 && strLimitFlagSelect.IndexOf('C') < 0 && strLimitFlagSelect.IndexOf('B') >= 0)
            {
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgcboSuggestPurForms, "cgfs004");
            }
        }
        /// <summary>
        /// 采购方式通过本事件验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboIsImport_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The import flag feeds GetApplyType, so while ischange is false it is locked the same
            // way as the purchase form.
            if (!ischange)
            {
                SysMessageBox.ShowInformation("请先手动删除所有包组后再修改");
                e.Cancel = true;
                return;
            }
        }

        private void btnAddProcInfo_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                // A planned purchase date is required, because its first four characters are
                // passed as the year to filter projects.
                if (detPlanPurDate.Text.Trim().ToString().Equals(""))
                {
                    SysMessageBox.ShowInformation("请先选择计划采购日期");
                }
                else
                {
                    _ctrlSelectProject = new CtrlSelectProject(detPlanPurDate.EditValue.ToString().Substring(0, 4).ToString(), _purUnit.PurUnitId);
                    FrmContainer frm = new FrmContainer(_ctrlSelectProject, "");
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        T2ProjectInfoBll t2ProjectInfoBll = new T2ProjectInfoBll();
                        // The chosen project is loaded again by its Id, and the grid's source is
                        // replaced with that result rather than appended to.
                        var t2 = t2ProjectInfoBll.SelectByPrimary(_ctrlSelectProject._t2ProjectInfoModel.Id);

                        gdcProject.DataSource = t2;
                        gvwProject.BestFitColumns();
                    }
                }
            });
        }

        private void btnDeleteProcInfo_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently, while a selection with no rows shows the
            // no-selection message.
            if (gvwProject.RowCount == 0)
            {
                return;
            }
            List<DataRow> selectedRows = GridFillDataHelper.GetGridViewSelectedData(gvwProject);
            if (selectedRows.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            string[] projMapIds = new string[selectedRows.Count];
            for (int i = 0; i < selectedRows.Count; i++)
            {
                DataRow row = selectedRows[i];

                // DataRow.Delete marks existing rows as Deleted and removes newly added rows
                // outright; RefreshData then updates the view.
                row.Delete();
            }

            gvwProject.RefreshData();
        }

        private void imgcboIsThreeYearServ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns three-year service on with the first type selected and editable. Index
            // 1 clears the type, locks it and hides groupControl1. Any other index leaves
            // _isThreeYearServ as it was, but the budget flags below are still applied.
            if (imgcboIsThreeYearServ.SelectedIndex == 0)
            {
                imgcboThreeYearType.SelectedIndex = 0;       //默认三年一缴
                imgcboThreeYearType.Properties.ReadOnly = false;
                _isThreeYearServ = true;
            }
            else if (imgcboIsThreeYearServ.SelectedIndex == 1)
            {
                imgcboThreeYearType.SelectedIndex = -1;
                imgcboThreeYearType.Properties.ReadOnly = true;  
                _isThreeYearServ = false;
                groupControl1.Visible = false;
            }

            // Three-year service limits budget selection to services only; otherwise goods,
            // projects and services are all allowed.
            if (_isThreeYearServ)
            {
                if (_ctrlBudgetInfo != null)
                {
                    //仅仅只有SelectService为真，其余全为假
                    _ctrlBudgetInfo.IsSelectGoods = false;
                    _ctrlBudgetInfo.IsSelectProject = false;
                    _ctrlBudgetInfo.IsSelectService = true;
                }
            }
            else
            {
                if (_ctrlBudgetInfo != null)
                {
                    _ctrlBudgetInfo.IsSelectGoods = true;
                    _ctrlBudgetInfo.IsSelectProject = true;
                    _ctrlBudgetInfo.IsSelectService = true;
                }
            }
        }

        private void imgcboThreeYearType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Type index 0 stores "1" and hides groupControl1; index 1 stores "2" and shows it.
            // Other indexes change nothing.
            if (imgcboThreeYearType.SelectedIndex == 0)
            {
                _threeYearType = "1";
                groupControl1.Visible = false;
            }
            else if (imgcboThreeYearType.SelectedIndex == 1)
            {
                _threeYearType = "2";
                groupControl1.Visible = true;
            }
        }

        private void btnTempBudget_Click(object sender, EventArgs e)
        {
            FrmTempBudgetReplace frm;
            // The constructor arguments depend on plan type and operation. In add mode the text
            // "Add" is passed in place of a plan id. Budget registrations also pass the earlier
            // plan's id and item code, and general applications pass null for the earlier plan.
            // Any other plan type throws.
            if (_purPlanTypeEnum == PurPlanTypeEnum.BudgetRegister)
            {
                if (_operEnum == OperEnum.Add)
                {
                    frm = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(), _prePurchasePlanModel.PurchasePlanId, _purUnit, _prePurchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    frm = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId, _prePurchasePlanModel.PurchasePlanId, _purUnit, _purchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else if (_purPlanTypeEnum == PurPlanTypeEnum.GeneralApply)
            {
                if (_operEnum == OperEnum.Add)
                {
                    frm = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, OperEnum.Add.ToString(), null, _purUnit, null,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
                else
                {
                    frm = new FrmTempBudgetReplace(_purPlanTypeEnum, _operEnum, _purchasePlanModel.PurchasePlanId, null, _purUnit, _purchasePlanModel.PurItemCode,
                        SysConfig.IsAllowOverBudget, _isManagerEdit);
                }
            }
            else
            {
                throw new Exception("采购申请类型不正确。");
            }

            DialogResult result = frm.ShowDialog();
            // Whatever the dialog returns, the cancel handler runs next. In edit mode that asks
            // for confirmation first, and otherwise it disposes this control.
            btnCancel_Click(sender, e);
        }

        /// <summary>
        /// 进入查询T2项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnT2Main_Click(object sender, EventArgs e)
        {
            var t2bll = new T2ApplyMainBll();
            // The T2 application is found through the earlier plan's id, not the current plan's.
            var projectId = t2bll.SelectIdByPurPlanId(_purchasePlanModel.PrePurchasePlanId);
            var t2project = t2bll.SelectOneByPrimary( projectId);
            OperEnum operEnum = OperEnum.Look;//更改operEnum.Look-司计登录不允许编辑-webservice调用不需要权限
            // Type must hold an integer, which is cast to ApplyTypeEnum; int.Parse throws
            // otherwise. The repay flag is true only when IsRepay reads "1".
            ApplyTypeEnum type = (ApplyTypeEnum)int.Parse(t2project.Type);
            bool isRepay=t2project.IsRepay.ToString().Equals("1");

            // The application opens in look mode only, in the parent over this hidden control, and
            // this control is shown again when it is disposed.
            var  _ctr = new CtrlApplyEdit(false,type,operEnum, projectId, "",_isManagerEdit,isRepay);
            if (_ctr != null)
            {
                _ctr.Dock = DockStyle.Fill;
                _ctr.Disposed += new EventHandler(ctrlPurchasing_Disposed);
                this.Parent.Controls.Add(_ctr);
                this.Visible = false;
            }
        }
    }
}
