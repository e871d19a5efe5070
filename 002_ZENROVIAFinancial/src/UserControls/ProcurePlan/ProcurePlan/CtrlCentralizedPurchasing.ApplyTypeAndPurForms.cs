/*
 * Works out which approval route a centralized purchase request needs, and handles edits to the
 * purchase-form, import, quantity and consignee fields on the page. GetApplyType and
 * GetAddApplyType both read the budget control's total, the purchase item code text and the
 * suggested purchase form. They compare amounts with the public-bidding and import limits in
 * SysLimitCondition and return an ApplyTypeEnum; GetAddApplyType also adds amounts already
 * recorded under the earlier plan. The purchase-form handlers warn when an over-limit request
 * leaves the exempt forms, and store the recomputed type in _ApplyType. The other handlers open
 * views of the earlier plan, the purchasing unit and the consignee details, and fill the quantity
 * of a supplementary plan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using static ZENROVIA.Financial.Common.SysParam;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcurePlan;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Plover.Forms;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {
#region 审核类型
        /// <summary>
        /// 根据页面信息，判断采购类型和所需提交级别
        /// </summary>
        /// <returns></returns>
        private ApplyTypeEnum GetApplyType()
        {

            // Starting result. It stays PublicPurchase unless a limit check below raises it, and
            // it is what gets returned when the three-year type check skips everything.
            ApplyTypeEnum rs = ApplyTypeEnum.PublicPurchase;

            // Index 1 of the three-year type combo skips both the limit check and the import
            // check, so only the button caption below is updated.
            if (imgcboThreeYearType.SelectedIndex != 1)
            {
                // A missing budget control counts as a total of 0, so every ">=" test below fails
                // unless a limit is 0 or less.
                double doubCurTotalSumAmount = _ctrlBudgetInfo.IsNullOrDBNull() ? 0 : _ctrlBudgetInfo.TotalSumAmount;//框架设计，页面得到的新预算金额总和
                string strConfigType;
                strConfigType = txtPurItemCodeAudit.Text;
                //采购形式
                var limitUnitComboBoxItem = imgcboOrgForms.SelectedItem as ImageComboBoxItem;
                // An empty or DB-null purchase form becomes the empty string, which sends control
                // to the else branch and keeps PublicPurchase.
                string strPurForm = imgcboSuggestPurForms.EditValue.IsNullOrDBNull() ? string.Empty : imgcboSuggestPurForms.EditValue.ToString();

                // The limit test runs only when a form is chosen and it is none of the four forms
                // tested here. Those four keep PublicPurchase whatever the amount.
                if (!strPurForm.Equals("") && !BaseDataBll.IsCGFS01(strPurForm)
                        && !BaseDataBll.Iscgfs006(strPurForm) && !BaseDataBll.Iscgfs006001(strPurForm)
                        && !BaseDataBll.Iscgfs007(strPurForm))
                {
                    //不是公开招标时验证下限额

                    List<BudgetPurplanModel> lstBudPurplanModels = this._ctrlBudgetInfo.BudgetPurplanList;

                    double doubleGoodsSum = 0;
                    double doubleProjectSum = 0;
                    double doubleServeSum = 0;
                    //计算公开招标标采购限额的时候只统计职能科室的
                    if (!BaseDataBll.IsZZXS001(imgcboOrgForms.EditValue.IsNullOrDBNull()?string.Empty:imgcboOrgForms.EditValue.ToString()))
                    {
                        foreach (BudgetPurplanModel budgetPurplanModel in lstBudPurplanModels)//按照采购合同进行循环，预算信息只有项目类型。
                        {
                            BudgetPurplanModel budgetPurplanModel2 = budgetPurplanModel;
                            // Lines whose relation code contains "DELETE" are left out, so budgets
                            // being removed add nothing to the sums.
                            if (!budgetPurplanModel2.RelationCode.Contains("DELETE"))//有需要删除的那么久不需要进行判断预算信息的限制了
                            {
                                var budgetBLL = new BudgetInfoBll();
                                // Each remaining line loads its budget record by BudgetCode. A
                                // null record adds nothing.
                                var budgetInfoModel = budgetBLL.SelectOneByPrimary(budgetPurplanModel2.BudgetCode);
                                if (budgetInfoModel != null)
                                {
                                    // Only records with pay kind "zclx002" add to the sums. A
                                    // category amount with no value adds 0.
                                    if (budgetInfoModel.PayKind.Equals("zclx002"))
                                    {
                                        doubleGoodsSum = doubleGoodsSum + (!budgetInfoModel.GoodsType.HasValue ? 0 : (double)budgetInfoModel.GoodsType.Value);
                                        doubleProjectSum = doubleProjectSum + (!budgetInfoModel.ProjectType.HasValue ? 0 : (double)budgetInfoModel.ProjectType.Value);
                                        doubleServeSum = doubleServeSum + (!budgetInfoModel.ServiceType.HasValue ? 0 : (double)budgetInfoModel.ServiceType.Value);
                                    }
                                }
                            }

                        }
                    }


                    // Goods and services are tested against their own public-bidding limits, and
                    // reaching a limit exactly already counts. Example: a page total of 500000
                    // against a goods limit of 500000 gives OverLimitPurchase. An item code that
                    // is neither goods nor services keeps PublicPurchase.
                    if (PurchaseItemsBll.IsGoods(strConfigType))
                    {
                        if (doubCurTotalSumAmount >= SysLimitCondition.PublicBiddingLimitGoodsValue)
                            rs = ApplyTypeEnum.OverLimitPurchase;
                    }
                    if (PurchaseItemsBll.IsServices(strConfigType))
                    {
                        if (doubCurTotalSumAmount >= SysLimitCondition.PublicBiddingLimitServeValue)
                            rs = ApplyTypeEnum.OverLimitPurchase;
                    }
                }
                else
                {
                    rs = ApplyTypeEnum.PublicPurchase;
                }



                //判断是否是进口采购
                doubCurTotalSumAmount = _ctrlBudgetInfo.IsNullOrDBNull() ? 0 : _ctrlBudgetInfo.TotalSumAmount;//框架设计，页面得到的新预算金额总和
                // The import check starts again from the page total and does not depend on the
                // branch above, so it can shift either PublicPurchase or OverLimitPurchase.
                bool ImportConfig = false;

                // Runs only when the import combo exists, is visible, and holds the string form of
                // YesNoEnum.Yes's integer value, which is what GetHashCode returns for an enum.
                if (!imgcboIsImport.IsNullOrDBNull() && imgcboIsImport.Visible &&
                    !imgcboIsImport.EditValue.IsNullOrDBNull() &&
                    imgcboIsImport.EditValue.ToString() == YesNoEnum.Yes.GetHashCode().ToString())
                {//需要进口报关

                    // Here the org form comes from the selected combo item, not from EditValue.
                    // Both the IsZZXS001 and IsZZXS002 forms skip the amount test.
                    List<BudgetPurplanModel> lstBudPurplanModels2 = this._ctrlBudgetInfo.BudgetPurplanList;

                    double doubleGoodsSum = 0;
                    double doubleProjectSum = 0;
                    double doubleServeSum = 0;
                    //计算公开招标标采购限额的时候只统计职能科室的
                    if (!BaseDataBll.IsZZXS001(limitUnitComboBoxItem == null ? string.Empty : limitUnitComboBoxItem.Value.ToString())
                        && !BaseDataBll.IsZZXS002(limitUnitComboBoxItem == null ? string.Empty : limitUnitComboBoxItem.Value.ToString()))
                    {
                        foreach (BudgetPurplanModel budgetPurplanModel in lstBudPurplanModels2)//按照采购合同进行循环，预算信息只有项目类型。
                        {
                            BudgetPurplanModel budgetPurplanModel2 = budgetPurplanModel;
                            var budgetBLL = new BudgetInfoBll();
                            if (!budgetPurplanModel2.RelationCode.Contains("DELETE"))//有需要删除的那么久不需要进行判断预算信息的限制了
                            {
                                var budgetInfoModel = budgetBLL.SelectOneByPrimary(budgetPurplanModel2.BudgetCode);
                                if (budgetInfoModel != null)
                                {
                                    if (budgetInfoModel.PayKind.Equals("zclx002"))
                                    {
                                        doubleGoodsSum = doubleGoodsSum + (!budgetInfoModel.GoodsType.HasValue ? 0 : (double)budgetInfoModel.GoodsType.Value);
                                        doubleProjectSum = doubleProjectSum + (!budgetInfoModel.ProjectType.HasValue ? 0 : (double)budgetInfoModel.ProjectType.Value);
                                        doubleServeSum = doubleServeSum + (!budgetInfoModel.ServiceType.HasValue ? 0 : (double)budgetInfoModel.ServiceType.Value);
                                    }
                                }
                            }

                        }

                        // For the other org forms, a goods or services total at or above its
                        // import limit sets ImportConfig.
                        if (PurchaseItemsBll.IsGoods(strConfigType))
                        {
                            if (doubCurTotalSumAmount >= SysLimitCondition.ImportBiddingLimitGoodsValue)
                                ImportConfig = true;
                        }
                        if (PurchaseItemsBll.IsServices(strConfigType))
                        {
                            if (doubCurTotalSumAmount >= SysLimitCondition.ImportBiddingLimitServeValue)
                                ImportConfig = true;
                        }

                        // The result moves 3 places up in the enum's underlying values, but only
                        // when an import limit was reached.
                        if (ImportConfig) rs = rs + 3;
                    }
                    else
                    {
                        // For org forms matched by IsZZXS001 or IsZZXS002, an import request is
                        // shifted by 3 with no amount check.
                        rs = rs + 3;
                    }

                }
            }


            // A side effect for callers: in centralized plans the button reads "待上报" when the
            // result's underlying value is 0, and "下一步" for any other value.
            if (_purPlanTypeEnum == PurPlanTypeEnum.Centralized)
            {
                if (rs == 0)
                {
                    btnWaitReport.Text = "待上报";
                }
                else
                {
                    btnWaitReport.Text = "下一步";
                }
            }


            return rs;
        }

        /// <summary>
        /// Same route as GetApplyType with two differences: there is no three-year type check, and
        /// amounts already recorded against the earlier plan are added to the page total before the
        /// limits are compared.
        /// </summary>
        private ApplyTypeEnum GetAddApplyType()
        {
            ApplyTypeEnum rs = ApplyTypeEnum.PublicPurchase;

            // Used in both branches below to read the amounts already recorded under
            // _prePurchasePlanModel.
            var budgetPurplanBll = new BudgetPurplanBll();

            double doubCurTotalSumAmount = _ctrlBudgetInfo.IsNullOrDBNull() ? 0 : _ctrlBudgetInfo.TotalSumAmount;//框架设计，页面得到的新预算金额总和

            string strConfigType;
            strConfigType = txtPurItemCodeAudit.Text;
            //采购形式
            var limitUnitComboBoxItem = imgcboOrgForms.SelectedItem as ImageComboBoxItem;
            string strPurForm = imgcboSuggestPurForms.EditValue.IsNullOrDBNull() ? string.Empty : imgcboSuggestPurForms.EditValue.ToString();

            if (!strPurForm.Equals("")
                && !BaseDataBll.IsCGFS01(strPurForm)
                && !BaseDataBll.Iscgfs006(strPurForm)
                && !BaseDataBll.Iscgfs006001(strPurForm)
                && !BaseDataBll.Iscgfs007(strPurForm))
            {
                List<BudgetPurplanModel> lstBudPurplanModels = this._ctrlBudgetInfo.BudgetPurplanList;
                double doubleGoodsSum = 0;
                double doubleProjectSum = 0;
                double doubleServeSum = 0;
                //计算公开招标标采购限额的时候只统计职能科室的
                if (!BaseDataBll.IsZZXS001(imgcboOrgForms.EditValue.IsNullOrDBNull() ? string.Empty : imgcboOrgForms.EditValue.ToString()))
                {
                    foreach (BudgetPurplanModel budgetPurplanModel in lstBudPurplanModels)//按照采购合同进行循环，预算信息只有项目类型。
                    {
                        BudgetPurplanModel budgetPurplanModel2 = budgetPurplanModel;
                        if (!budgetPurplanModel2.RelationCode.Contains("DELETE"))//有需要删除的那么久不需要进行判断预算信息的限制了
                        {
                            var budgetBLL = new BudgetInfoBll();
                            var budgetInfoModel = budgetBLL.SelectOneByPrimary(budgetPurplanModel2.BudgetCode);
                            if (budgetInfoModel != null)
                            {
                                if (budgetInfoModel.PayKind.Equals("zclx002"))
                                {
                                    doubleGoodsSum = doubleGoodsSum + (!budgetInfoModel.GoodsType.HasValue ? 0 : (double)budgetInfoModel.GoodsType.Value);
                                    doubleProjectSum = doubleProjectSum + (!budgetInfoModel.ProjectType.HasValue ? 0 : (double)budgetInfoModel.ProjectType.Value);
                                    doubleServeSum = doubleServeSum + (!budgetInfoModel.ServiceType.HasValue ? 0 : (double)budgetInfoModel.ServiceType.Value);
                                }
                            }
                        }

                    }
                }
                // keyId is the current plan's id, or empty while this control has no plan model
                // yet. The earlier plan's id is read without a null check, so
                // _prePurchasePlanModel must be set before this runs.
                string keyId = "";
                if (!(_purchasePlanModel == null))
                    keyId = _purchasePlanModel.PurchasePlanId;
                DataTable dt = budgetPurplanBll.SelectAllByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId, keyId);
                if (dt != null)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        // Each row's MAKE_AMOUNT is parsed and added to the page total. An empty
                        // or non-numeric value, including DBNull, makes double.Parse throw a
                        // FormatException.
                        doubCurTotalSumAmount += double.Parse(item["MAKE_AMOUNT"].ToString());
                    }
                }
                if (PurchaseItemsBll.IsGoods(strConfigType))
                {
                    // The larger of the combined total and the goods sum is compared. Example:
                    // page 100000 plus earlier rows 300000 gives 400000; with a goods sum of
                    // 450000, 450000 is tested against the goods limit.
                    doubCurTotalSumAmount = Math.Max(doubCurTotalSumAmount, doubleGoodsSum);
                    if (doubCurTotalSumAmount >= SysLimitCondition.PublicBiddingLimitGoodsValue)
                        rs = ApplyTypeEnum.OverLimitPurchase;
                }
                if (PurchaseItemsBll.IsServices(strConfigType))
                {
                    // Same rule for services, using the service sum. If an item code counts as
                    // both goods and services, this works from the value already raised by the
                    // goods step.
                    doubCurTotalSumAmount = Math.Max(doubCurTotalSumAmount, doubleServeSum);
                    if (doubCurTotalSumAmount >= SysLimitCondition.PublicBiddingLimitServeValue)
                        rs = ApplyTypeEnum.OverLimitPurchase;
                }
            }
            else
            {
                rs = ApplyTypeEnum.PublicPurchase;
            }



            //判断是否是进口采购
            doubCurTotalSumAmount = _ctrlBudgetInfo.IsNullOrDBNull() ? 0 : _ctrlBudgetInfo.TotalSumAmount;//框架设计，页面得到的新预算金额总和
            bool ImportConfig = false;

            if (!imgcboIsImport.IsNullOrDBNull() && imgcboIsImport.Visible &&
                !imgcboIsImport.EditValue.IsNullOrDBNull() &&
                imgcboIsImport.EditValue.ToString() == YesNoEnum.Yes.GetHashCode().ToString())
            {//需要进口报关

                List<BudgetPurplanModel> lstBudPurplanModels3 = this._ctrlBudgetInfo.BudgetPurplanList;
                double doubleGoodsSum = 0;
                double doubleProjectSum = 0;
                double doubleServeSum = 0;
                //计算公开招标标采购限额的时候只统计职能科室的
                if (!BaseDataBll.IsZZXS001(limitUnitComboBoxItem == null ? string.Empty : limitUnitComboBoxItem.Value.ToString())
                    && !BaseDataBll.IsZZXS002(limitUnitComboBoxItem == null ? string.Empty : limitUnitComboBoxItem.Value.ToString()))
                {
                    foreach (BudgetPurplanModel budgetPurplanModel in lstBudPurplanModels3)//按照采购合同进行循环，预算信息只有项目类型。
                    {
                        BudgetPurplanModel budgetPurplanModel2 = budgetPurplanModel;
                        var budgetBLL = new BudgetInfoBll();
                        if (!budgetPurplanModel2.RelationCode.Contains("DELETE"))//有需要删除的那么久不需要进行判断预算信息的限制了
                        {
                            var budgetInfoModel = budgetBLL.SelectOneByPrimary(budgetPurplanModel2.BudgetCode);
                            if (budgetInfoModel != null)
                            {
                                if (budgetInfoModel.PayKind.Equals("zclx002"))
                                {
                                    doubleGoodsSum = doubleGoodsSum + (!budgetInfoModel.GoodsType.HasValue ? 0 : (double)budgetInfoModel.GoodsType.Value);
                                    doubleProjectSum = doubleProjectSum + (!budgetInfoModel.ProjectType.HasValue ? 0 : (double)budgetInfoModel.ProjectType.Value);
                                    doubleServeSum = doubleServeSum + (!budgetInfoModel.ServiceType.HasValue ? 0 : (double)budgetInfoModel.ServiceType.Value);
                                }
                            }
                        }

                    }
                    // The same earlier-plan query runs again, so the import comparison uses the
                    // page total, the earlier rows and the category sums together.
                    string keyId = "";
                    if (!(_purchasePlanModel == null))
                        keyId = _purchasePlanModel.PurchasePlanId;
                    DataTable dt = budgetPurplanBll.SelectAllByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId, keyId);
                    if (dt != null)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            doubCurTotalSumAmount += double.Parse(item["MAKE_AMOUNT"].ToString());
                        }
                    }
                    if (PurchaseItemsBll.IsGoods(strConfigType))
                    {
                        // The larger of the combined total and the goods sum is tested against the
                        // goods import limit; services use the service sum and their own import
                        // limit.
                        doubCurTotalSumAmount = Math.Max(doubCurTotalSumAmount, doubleGoodsSum);
                        if (doubCurTotalSumAmount >= SysLimitCondition.ImportBiddingLimitGoodsValue)
                            ImportConfig = true;
                    }
                    if (PurchaseItemsBll.IsServices(strConfigType))
                    {
                        doubCurTotalSumAmount = Math.Max(doubCurTotalSumAmount, doubleServeSum);
                        if (doubCurTotalSumAmount >= SysLimitCondition.ImportBiddingLimitServeValue)
                            ImportConfig = true;
                    }

                    // The shift by 3 happens only when an import limit was reached, just as in
                    // GetApplyType. This method does not touch the button caption.
                    if (ImportConfig) rs = rs + 3;
                }
                else
                {
                    // For org forms matched by IsZZXS001 or IsZZXS002, an import request is always
                    // shifted by 3.
                    rs = rs + 3;
                }
            }


            return rs;
        }
#endregion 审核类型

#region 采购方式

        /// <summary>
        /// Runs before the suggested purchase form changes. Setting e.Cancel keeps the old value in
        /// the combo.
        /// </summary>
        private void imgcboSuggestPurForms_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // While ischange is false, every change is refused with a message saying the package
            // groups must be deleted by hand first.
            if (!ischange)
            {
                SysMessageBox.ShowInformation("请先手动删除所有包组后再修改");
                e.Cancel = true;
                return;
            }
            // No warning when one was already accepted (IsHavePopupMsg), when there is no budget
            // control, in view-only mode, or for a supplementary plan, whether marked by the enum
            // or by the stored PurPlanType string.
            if (IsHavePopupMsg || _ctrlBudgetInfo.IsNullOrDBNull() || _operEnum == OperEnum.Look || _purPlanTypeEnum == PurPlanTypeEnum.Add
                || (_purchasePlanModel != null && _purchasePlanModel.PurPlanType != null && _purchasePlanModel.PurPlanType.Equals(PurPlanTypeEnum.Add.GetHashCode().ToString()))) return;

            double doubCurTotalSumAmount = _ctrlBudgetInfo.TotalSumAmount;//框架设计，页面得到的新预算金额总和
            string strConfigType;
            strConfigType = txtPurItemCodeAudit.Text;
            if (strConfigType.IsNullOrDBNull())
                return;
            // Only a change away from an existing form is checked. Clearing from an empty value
            // passes silently.
            if (e.OldValue.IsNullOrDBNull())
                return;
            // The warning applies only when leaving the form IsCGFS01 matches. Any other old value
            // passes without a question.
            if (!BaseDataBll.IsCGFS01(e.OldValue.ToString()))
                return;

            string strNewPurForm = e.NewValue.IsNullOrDBNull() ? string.Empty : e.NewValue.ToString();

            var dr = DialogResult.No;


            // Moving to one of the four exempt forms needs no confirmation. Any other new form is
            // checked against the limits with the page total.
            if (!BaseDataBll.IsCGFS01(strNewPurForm)
                && !BaseDataBll.Iscgfs006(strNewPurForm)
                && !BaseDataBll.Iscgfs006001(strNewPurForm)
                && !BaseDataBll.Iscgfs007(strNewPurForm))
            {
                if (PurchaseItemsBll.IsGoods(strConfigType))
                {
                    // At or above the goods limit, the user is asked with the limit shown. No
                    // cancels the change; Yes sets IsHavePopupMsg, so later changes skip the
                    // prompt.
                    if (doubCurTotalSumAmount >= SysLimitCondition.PublicBiddingLimitGoodsValue)
                    {
                        dr = SysMessageBox.ShowQuestion(this, string.Format("该申请的预算金额已经超过货物类公开招标限额标准，{0}其中限额标准为{1}元。确定要选择吗？", Environment.NewLine, SysLimitCondition.PublicBiddingLimitGoodsValue));


                        if (dr == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            IsHavePopupMsg = true;
                        }
                    }
                }
                if (PurchaseItemsBll.IsServices(strConfigType))
                {
                    // The same question for the services limit. If the item code counts as both
                    // goods and services, it can show after a Yes to the goods question.
                    if (doubCurTotalSumAmount >= SysLimitCondition.PublicBiddingLimitServeValue)
                    {
                        dr = SysMessageBox.ShowQuestion(this, string.Format("该申请的预算金额已经超过服务类公开招标限额标准，{0}其中限额标准为{1}元,确定要选择吗？", Environment.NewLine, SysLimitCondition.PublicBiddingLimitServeValue));

                        if (dr == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            IsHavePopupMsg = true;
                        }
                    }
                }
            }
        }
        private void imgcboSuggestPurForms_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Moves focus to the budget control once the drop-down closes.
            _ctrlBudgetInfo.Focus();
        }

#endregion 采购方式

        private void imgcboIsImport_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Moves focus to the budget control once the import drop-down closes.
            _ctrlBudgetInfo.Focus();
        }
        private void txtPurItemNumAudit_EditValueChanged(object sender, EventArgs e)
        {
            if (_ctrlPurItemConfigInfo != null && _ctrlPurItemConfigInfo.Visible)
            {
                string configType = _ctrlPurItemConfigInfo.GetConFigInfo().ConfigType;
            }
            // An emptied quantity field is reset to "0", so later code that converts the text
            // never gets a blank value from an edit.
            if (txtPurItemNumAudit.Text.Trim().Equals(""))
            {
                txtPurItemNumAudit.Text = "0";
            }
        }

        private void txtPurUnitAudit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the purchasing unit's details in a modal container. Nothing opens while
            // _purUnit is null.
            SingleMethodHelper.DoAction(this, () =>
            {
                if (_purUnit == null) return;

                CtrlPurUnitBaseInfoView ctrlPurUnitBaseInfoView = new CtrlPurUnitBaseInfoView(_purUnit);

                var frm = new FrmContainer(ctrlPurUnitBaseInfoView, "采购单位信息");

                DialogResult dr = frm.ShowDialog(this);
            });
        }

        /// <summary>
        /// 扣除采购计划下的采购合同、采购方式
        /// </summary>
        private void btnSubAll_Click(object sender, EventArgs e)
        {
            // Only for supplementary plans. Starts at 0, subtracts GoodsNum for each contract
            // under each execution record of the earlier plan, then adds PurchaseAmount for each
            // plan derived from it. Example: contracts of 40 and 60 and other plans of 150 give
            // 50.
            if (_purPlanTypeEnum == PurPlanTypeEnum.Add)//增补采购计划
            {
                double doublePurchaseAmount = 0;
                var itemProcinfoBll = new ItemProcinfoBll();
                List<ItemProcinfoModel> itemProcinfoModels = itemProcinfoBll.SelectByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId);
                foreach (ItemProcinfoModel itemProcinfoModel in itemProcinfoModels)
                {
                    var proConInfoBll = new ProConInfoBll();
                    List<ProConInfoModel> proConInfoModels = proConInfoBll.SelectByExecuteCode(itemProcinfoModel.ExecuteCode);
                    foreach (ProConInfoModel proConInfoModel in proConInfoModels)
                    {
                        doublePurchaseAmount = doublePurchaseAmount - (double)proConInfoModel.GoodsNum;
                    }
                }

                var purPlanBll = new PurchasePlanBll();
                List<PurchasePlanModel> purchasePlanModels = purPlanBll.SelectByPrePurPlanId(_prePurchasePlanModel.PurchasePlanId);
                foreach (var purchasePlanModel in purchasePlanModels)
                {
                    // Plans in state "-1" are skipped. The earlier plan itself and the plan being
                    // edited are also left out, so their amounts are not counted.
                    if (!purchasePlanModel.PurPlanState.Equals("-1"))//作废的采购计划不计入
                    {
                        if (_purchasePlanModel != null)
                        {
                            if (!string.Equals(purchasePlanModel.PurchasePlanId, _prePurchasePlanModel.PurchasePlanId) && !string.Equals(purchasePlanModel.PurchasePlanId, _purchasePlanModel.PurchasePlanId))
                                doublePurchaseAmount = doublePurchaseAmount + (double)purchasePlanModel.PurchaseAmount;
                        }
                        else
                        {
                            if (!string.Equals(purchasePlanModel.PurchasePlanId, _prePurchasePlanModel.PurchasePlanId))
                                doublePurchaseAmount = doublePurchaseAmount + (double)purchasePlanModel.PurchaseAmount;
                        }

                    }

                }
                // Only a positive result is written, with a leading "-". For instance 50 becomes
                // "-50". Zero or a negative result leaves the field unchanged.
                if (doublePurchaseAmount > 0)
                    txtPurItemNumAudit.Text = "-" + doublePurchaseAmount;
                // The budget control and the configuration control, if there is one, then run
                // their own SubAll.
                _ctrlBudgetInfo.SubAll();
                if (_ctrlPurItemConfigInfo != null)
                    _ctrlPurItemConfigInfo.SubAll();
            }
        }

        private void btnPrePurPlan_Click(object sender, EventArgs e)
        {
            PurchasePlanModel purchasePlanModel = null;
            // In add mode the earlier plan is already in memory. Otherwise it is loaded by the
            // current plan's PrePurchasePlanId, which needs _purchasePlanModel to be set.
            if (_operEnum == OperEnum.Add)
            {
                purchasePlanModel = _prePurchasePlanModel;
            }
            else
            {
                var purchasePlanBll = new PurchasePlanBll();
                purchasePlanModel = purchasePlanBll.SelectOneByPrimary(_purchasePlanModel.PrePurchasePlanId);
            }

            if (purchasePlanModel == null)
            {
                SysMessageBox.ShowInformation(this, "原采购申请信息缺失，不能查看。");
                return;
            }

            Control ctrl = null;
            // CompileType chooses which control shows the earlier plan. Both open it read-only
            // with OperEnum.Look.
            if (purchasePlanModel.CompileType == PurPlanApplyEditTypeEnum.Centralized.GetHashCode().ToString())
            {
                ctrl = new CtrlCentralizedPurchasing(OperEnum.Look, purchasePlanModel.PurchasePlanId, null, false, null);
            }
            else
            {
                ctrl = new CtrlDecentralizedPurchasing(PurPlanTypeEnum.Centralized, OperEnum.Look, purchasePlanModel.PurchasePlanId, null, false, false, null);

            }
            // The viewer fills the parent and this control is hidden. The Disposed handler shows
            // this control again when the viewer is closed.
            ctrl.Dock = DockStyle.Fill;
            ctrl.Disposed += ctrlPurchasing_Disposed;
            Parent.Controls.Add(ctrl);
            Visible = false;
        }

        void ctrlPurchasing_Disposed(object sender, EventArgs e)
        {
            Visible = true;
        }

        /// <summary>
        /// Picks the exit question from the button captions: "审核" on save means auditing, "取消" on
        /// cancel means editing, anything else asks about leaving the system. It returns the user's
        /// answer.
        /// </summary>
        public DialogResult EnsureExit()
        {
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

        private void DeleteConfigDetail(string pConfigId)
        {
        }


        /// <summary>
        /// 收货人明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTakeGoodsDetail_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
{
                // Builds the package list for the consignee dialog from the configuration table.
                // With no configuration control the list starts empty, and an empty table stops
                // with a message.
                List<PurchaseConfigModel> configModel = null;
                if (_ctrlPurItemConfigInfo != null)
                {
                    CtrlPurItemConfigInfoModel ctrlPurItemConfigInfoModel = _ctrlPurItemConfigInfo.GetConFigInfo();
                    if (ctrlPurItemConfigInfoModel == null) return;

                    DataTable configTable = ctrlPurItemConfigInfoModel.ItemConfigList;

                    if (configTable != null && configTable.Rows.Count > 0)
                    {

                        var purchaseConfigBll = new PurchaseConfigBll();
                        configModel = purchaseConfigBll.TableToModelList(configTable);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "请编写配置信息。");
                        return;
                    }
                }
                else
                {
                    configModel = new List<PurchaseConfigModel>();
                }


                //检查输入
                if (configModel.Count == 0)
                {
                    // With no packages, the quantity field stands in for a single package, so it
                    // must not be blank.
                    DevExpress.XtraEditors.TextEdit txtMaxNum = txtPurItemNumAudit;
                    if (string.IsNullOrEmpty(txtMaxNum.Text.Trim()))
                    {
                        // The field is enabled for a moment so it can take focus and show the
                        // NOTNULL error, then set back to its earlier state.
                        bool enabled = txtMaxNum.Enabled;
                        txtMaxNum.Enabled = true;
                        txtMaxNum.Focus();
                        dxErrorCheck.SetError(txtMaxNum, Resources.NOTNULL);
                        this.ScrollToControl(txtMaxNum);
                        txtMaxNum.Enabled = enabled;
                        return;
                    }

                    PurchaseConfigModel purchaseConfigModel = new PurchaseConfigModel();
                    purchaseConfigModel.ConfigCode = "NO_CONFIG_ID";
                    purchaseConfigModel.ConfigName = "收货数量";
                    // The text goes through double and is truncated to int, so "12.7" becomes 12.
                    // Text that does not parse throws.
                    purchaseConfigModel.PurchaseAmount = (int)Convert.ToDouble(txtMaxNum.Text.Trim());
                    configModel.Add(purchaseConfigModel);
                }



                List<TakeGoodsDetailModel> takeGoodsDetailModels = null;
                if (_purchasePlanModel != null)
                {
                    var takeGoodsDetailBll = new TakeGoodsDetailBll();
                    // Saved details are loaded only when the plan already exists. For a new plan
                    // the list stays null, and no ids are matched below.
                    takeGoodsDetailModels = takeGoodsDetailBll.SelectModelsByPurPlanId(_purchasePlanModel.PurchasePlanId); //取出旧的
                }
                // The dialog is built once with the starting table, the saved details, the
                // packages and the unit. Later clicks reuse it and only call Init.
                if (_frmTakeGoodsDetail == null)
                {
                    _frmTakeGoodsDetail = new FrmTakeGoodsDetail(_operEnum,true,
                                                                 _tablePurchaseConsignee, //界面原始的表结构
                                                                 takeGoodsDetailModels, //db取出的带有主键的结果集合
                                                                 configModel, //包名称
                                                                 _purUnit
                        );
                }




                var tableConsignee = _frmTakeGoodsDetail._tableConsigneeInfo;

                List<TakeGoodsDetailModel> lstnew = new List<TakeGoodsDetailModel>();
                // Every non-deleted consignee row becomes detail models. Each column after index
                // 14 is a package's quantity, read from the last column down, so a row with 17
                // columns yields models for columns 16 and 15.
                foreach (DataRow row in _frmTakeGoodsDetail._tableConsigneeInfo.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (row.ItemArray.Length > 15)
                    {
                        for (var i = row.ItemArray.Length - 1; i > 14; i--)
                        {
                            var mm = new TakeGoodsDetailModel();
                            mm.ConfigCode = row.Table.Columns[i].ColumnName;//包的名字
                            mm.ConsigneeId = row["CONSIGNEE_ID"].ToString(); //收货人的编码
                            mm.PurchasePlanId = row["PURCHASE_PLAN_ID"].ToString();//购物车计划ID
                            // The cell must hold a number: an empty cell makes double.Parse throw.
                            mm.TakeGoodsNum = double.Parse(row[i].ToString());//数量非空

                            if (takeGoodsDetailModels != null)
                            {
                                if (takeGoodsDetailModels.Count > 0)
                                {
                                    for (int j = 0; j < takeGoodsDetailModels.Count; j++)
                                    {
                                        // When a saved detail has the same consignee and package
                                        // code, its id is copied, so the edited quantity keeps the
                                        // saved record's key.
                                        if (mm.ConsigneeId.Equals(takeGoodsDetailModels[j].ConsigneeId))
                                        {
                                            if (mm.ConfigCode.Equals(takeGoodsDetailModels[j].ConfigCode))
                                            {
                                                mm.TakeGoodsDetailId = takeGoodsDetailModels[j].TakeGoodsDetailId;
                                                continue;
                                            }


                                        }
                                    }
                                }
                            }
                            lstnew.Add(mm);
                        }
                    }
                }

                // The list rebuilt from the table replaces the one loaded from the database before
                // the dialog is initialised with it.
                takeGoodsDetailModels = lstnew;




                _frmTakeGoodsDetail.Init(takeGoodsDetailModels,configModel, true);
                _frmTakeGoodsDetail.ShowDialog();
                // Only OK keeps the dialog's details, consignee models and summary caption. Any
                // other result leaves the earlier values in place.
                if (_frmTakeGoodsDetail.DialogResult == DialogResult.OK)
                {
                    _takeGoodsDetails = _frmTakeGoodsDetail.TakeGoodsDetailModelList;
                    _PurchaseConsigneeModels = _frmTakeGoodsDetail.PurchaseConsigneeModelList;
                    btnTakeGoodsDetail.Text = _frmTakeGoodsDetail.ConsigneeStr;
                }
            });
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
        }

        private void imgcboSuggestPurForms_EditValueChanged(object sender, EventArgs e)
        {
            // Each committed change of the purchase form recomputes _ApplyType. Through
            // GetApplyType this also refreshes the report button caption.
            _ApplyType = GetApplyType();
        }
    }
}
