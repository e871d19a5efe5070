/*
 * Tracks whether the procurement-execution form has changed, saves it through ProcureExecuteBll,
 * and builds procurement-project rows from purchase plans. SaveData validates the input and
 * commits pending grid edits. It then builds the contract and execution-situation models, stamps
 * the requested state, and inserts or updates before closing with OK. The AddNewItemProcInfo
 * overloads and RefreshItemProcInfoRow set a row's plan id, code and type. Each then calls
 * FillItemProcInfoRow, which looks up the purchase unit, budget lines and amounts already used to
 * fill the planned, used and remaining columns. New rows are also offered in the product list's
 * plan dropdown. These methods share dtItemProcinfo, contractCode, executeSituationId and
 * currentItemVersion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购执行申请：修改判断、保存，以及由采购申请构建采购项目行
    /// </summary>
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        #region 修改判断与保存
        /// <summary>
        /// 判断数据是否被修改
        /// </summary>
        /// <returns>布尔类型的数据修改状态</returns>
        private bool IsModified()
        {
            // Builds a fresh contract model from the editors and compares only the listed fields
            // with the loaded one. A null loaded model, meaning nothing was loaded, always counts
            // as modified.
            ContractinfoModel newContractInfo = this.GenerateContractInfo();
            if (this.contractInfo == null
                || newContractInfo.ContractCompleteDate != this.contractInfo.ContractCompleteDate
                || newContractInfo.ContractMoney != this.contractInfo.ContractMoney
                || newContractInfo.ContractName != this.contractInfo.ContractName
                || newContractInfo.ContractState != this.contractInfo.ContractState
                || newContractInfo.PreCompleteDate != this.contractInfo.PreCompleteDate
                || newContractInfo.ProcurementMemo != this.contractInfo.ProcurementMemo
                || newContractInfo.SignDate != this.contractInfo.SignDate
                || newContractInfo.SignUnit != this.contractInfo.SignUnit)
            {
                return true;
            }

            // This check runs only when the contract fields are unchanged. A null loaded execution
            // situation again counts as modified.
            ExecutesituationModel newExecute = this.GenerateExecuteSituation();
            if (this.executeSituation == null
                || newExecute.HandMan != this.executeSituation.HandMan
                || newExecute.ImplementationForm != this.executeSituation.ImplementationForm
                || newExecute.IsLocal != this.executeSituation.IsLocal
                || newExecute.OrganForm != this.executeSituation.OrganForm
                || newExecute.OrganMode != this.executeSituation.OrganMode
                || newExecute.ProcurementAgency != this.executeSituation.ProcurementAgency
                || newExecute.ProcurementMemo != this.executeSituation.ProcurementMemo)
            {
                return true;
            }

            // 各表格中有新增、修改或删除的行即视为已修改
            foreach (DataTable dt in new DataTable[] { dtPaystatus, dtItemProcinfo, dtBaseInfo, dtProConInfo, dtT2AttachFile })
            {
                // GetChanges returns null when a table has no added, modified or deleted rows, and
                // a null table is skipped. The first table with changes ends the check with true.
                DataTable dtTemp = dt == null ? null : dt.GetChanges();
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 保存采购执行情况
        /// </summary>
        /// <param name="state">处理状态</param>
        private void SaveData(ProcureExecuteState state)
        {
            // When validation fails, the method returns without any further message and the form
            // stays open.
            if (!this.ValidateInputs())
            {
                return;
            }
            // 提交各表格中正在编辑的行
            this.gvwPaymentPeriod.UpdateCurrentRow();
            this.gvwProject.UpdateCurrentRow();
            this.gvwBaseInfo.UpdateCurrentRow();
            this.gvwProduct.UpdateCurrentRow();

            bool result = false;
            try
            {
                ContractinfoModel contract = this.GenerateContractInfo();
                ExecutesituationModel execute = this.GenerateExecuteSituation();
                // The enum is stored as its integer text, so saving a draft and submitting share
                // this one path and differ only in this value.
                execute.State = ((int)state).ToString();

                ProcureExecuteBll bll = new ProcureExecuteBll();
                // Add mode sends complete lists of every row. Any other mode sends dictionaries
                // built from the tables' pending changes.
                if (this._OperEnum == OperEnum.Add)
                {
                    result = bll.Insert(contract, execute, this.GetPaystatusList(), this.GetItemProcinfoList(),
                        this.GetBaseInfoList(), this.GetProConInfoList(), this.GetT2AttachFilesList());
                }
                else
                {
                    result = bll.Update(contract, execute, this.GetPaystatusModifiedDictionary(), this.GetItemProcinfoModifiedDictionary(),
                        this.GetBaseInfoModifiedDictionary(), this.GetProConInfoModifiedDictionary(), this.GetT2AttachFilesModeifiedDicationary());
                }
            }
            catch (Exception ex)
            {
                // An exception from model building or the BLL call shows its message and keeps the
                // form open for another attempt.
                SysMessageBox.ShowInformation(this, "保存失败！" + ex.Message);
                return;
            }
            if (!result)
            {
                // A false result picks the message by state: Uncommited gets the plain save
                // failure, any other state the waiting-report failure text.
                SysMessageBox.ShowInformation(this, state == ProcureExecuteState.Uncommited ? "保存失败！" : Resources.SYS_WAITREPORT_FAILED);
                return;
            }
            SysMessageBox.ShowInformation(this, state == ProcureExecuteState.Uncommited ? Resources.SAVE_SUCCESS : Resources.SYS_WAITREPORT_SUCCESS);
            // On success the control sets OK and then disposes itself, so callers must not touch
            // it after SaveData succeeds.
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }
        #endregion

        #region 由采购申请构建采购项目
        /// <summary>
        /// 添加采购项目及采购说明信息：组织形式、采购方式、实施形式尚未选择时取采购申请的
        /// </summary>
        /// <param name="plan">采购申请</param>
        private void LoadPurchasing(PurchasePlanModel plan)
        {
            // Copies a plan value only into a combo that is still blank, meaning null, DBNull or
            // empty text, so a choice the user already made is kept.
            if (ObjectExtra.IsNullOrDBNull(this.imgcboOrganForm.EditValue) || this.imgcboOrganForm.EditValue.ToString().Length == 0)
            {
                this.imgcboOrganForm.EditValue = plan.OrgForm;
            }
            if (ObjectExtra.IsNullOrDBNull(this.imgcboOrganMode.EditValue) || this.imgcboOrganMode.EditValue.ToString().Length == 0)
            {
                this.imgcboOrganMode.EditValue = plan.PurMet;
            }
            if (ObjectExtra.IsNullOrDBNull(this.imgcboImplement.EditValue) || this.imgcboImplement.EditValue.ToString().Length == 0)
            {
                this.imgcboImplement.EditValue = plan.PurForm;
            }
        }

        /// <summary>
        /// 根据采购申请构建采购执行•采购项目行
        /// </summary>
        /// <param name="plan">采购申请</param>
        private void AddNewItemProcInfo(PurchasePlanModel plan)
        {
            // For an original plan, the row's plan id and code, and the id later used for budget
            // lookups, are all the plan's own.
            DataRow dr = this.NewItemProcInfoRow();
            dr[this.gcProjectPurchasePlanID.FieldName] = plan.PurchasePlanId;
            dr[this.gcProjectPurchasePlanCode.FieldName] = plan.PurchasePlanCode;
            dr["PUR_PLAN_TYPE"] = ((int)PurchaseType.Original).ToString();
            this.FillItemProcInfoRow(dr, plan, plan.PurchasePlanId);
            this.dtItemProcinfo.Rows.Add(dr);
            this.AddProductPurPlanCodeItem(dr);
        }

        /// <summary>
        /// 根据补充、修改采购申请构建采购执行•采购项目行；品目与单位取其原采购申请的
        /// </summary>
        /// <param name="addPlan">补充、修改采购申请</param>
        private void AddNewItemProcInfo(RepAddSubPurPlanModel addPlan)
        {
            // The item and unit come from the original plan found through addPlan.PurchasePlanId.
            // If it is missing, a message is shown and no row is added.
            PurchasePlanModel plan = this.GetPurPlanWithId(addPlan.PurchasePlanId);
            if (plan == null)
            {
                SysMessageBox.ShowInformation(this, "未找到相应的采购申请！");
                return;
            }
            DataRow dr = this.NewItemProcInfoRow();
            // The row carries the supplementary plan's own id and code. Budget and used-amount
            // lookups below are also keyed on AsPurchasePlanId.
            dr[this.gcProjectPurchasePlanID.FieldName] = addPlan.AsPurchasePlanId;
            dr[this.gcProjectPurchasePlanCode.FieldName] = addPlan.AsPurchasePlanCode;
            // 非原始采购申请：按追加采购申请查询其编号
            dr["PUR_PLAN_TYPE"] = "2";
            this.FillItemProcInfoRow(dr, plan, addPlan.AsPurchasePlanId);
            this.dtItemProcinfo.Rows.Add(dr);
            this.AddProductPurPlanCodeItem(dr);
        }

        /// <summary>
        /// 匹配相应的本地化信息：用所选采购申请更新采购项目行
        /// </summary>
        /// <param name="plan">采购申请</param>
        /// <param name="rowHandle">行句柄</param>
        private void RefreshItemProcInfoRow(PurchasePlanModel plan, int rowHandle)
        {
            // Overwrites an existing row in place rather than adding one, then redraws it with
            // RefreshRow. No dropdown item is added here.
            DataRow dr = this.gvwProject.GetDataRow(rowHandle);
            dr[this.gcProjectPurchasePlanID.FieldName] = plan.PurchasePlanId;
            dr[this.gcProjectPurchasePlanCode.FieldName] = plan.PurchasePlanCode;
            dr["PUR_PLAN_TYPE"] = ((int)PurchaseType.Original).ToString();
            this.FillItemProcInfoRow(dr, plan, plan.PurchasePlanId);
            this.gvwProject.RefreshRow(rowHandle);
        }

        /// <summary>
        /// 刷新预算金额合计
        /// </summary>
        /// <param name="rowHandle">行号</param>
        private void CalculateBudgetMoneySum(int rowHandle)
        {
            // Null or unconvertible amounts count as 0. For example, general 100, fund null and
            // other 20 give a sum of 120.
            DataRow dr = this.gvwProject.GetDataRow(rowHandle);
            double dblGeneral = ObjectExtra.ConvertToNullableDouble(dr["PLAN_GENERAL_BUDGET_MONEY"]) ?? 0;
            double dblFund = ObjectExtra.ConvertToNullableDouble(dr["PLAN_FUND_MONEY"]) ?? 0;
            double dblAccount = ObjectExtra.ConvertToNullableDouble(dr["PLAN_ACCOUNT_MONEY"]) ?? 0;
            double dblNoBudget = ObjectExtra.ConvertToNullableDouble(dr["PLAN_NO_BUDGET_MONEY"]) ?? 0;
            double dblOther = ObjectExtra.ConvertToNullableDouble(dr["PLAN_OTHER_MONEY"]) ?? 0;
            dr["BUDGET_MONEY_SUM"] = dblGeneral + dblFund + dblAccount + dblNoBudget + dblOther;
        }

        /// <summary>
        /// 新的采购项目行：新的情况列表编号，所属本合同
        /// </summary>
        private DataRow NewItemProcInfoRow()
        {
            DataRow dr = this.dtItemProcinfo.NewRow();
            // The GUID in "N" format, 32 hex digits without hyphens, also becomes the dropdown
            // value that links product rows to this project row.
            dr[this.gcProjectExecuteCode.FieldName] = Guid.NewGuid().ToString("N");
            dr["CONTRACT_CODE"] = this.contractCode;
            return dr;
        }

        /// <summary>
        /// 商品清单的采购申请下拉中加入该采购项目
        /// </summary>
        private void AddProductPurPlanCodeItem(DataRow dr)
        {
            // The item shows the plan code and holds the row's execute code as its value.
            this.imgcboProductPurPlanCode.Items.Add(new ImageComboBoxItem(dr[this.gcProjectPurchasePlanCode.FieldName].ToString(),
                dr[this.gcProjectExecuteCode.FieldName].ToString()));
        }

        /// <summary>
        /// 用采购申请填写采购项目行：品目、计量单位、采购单位、各资金性质的计划金额，
        /// 以及已用、可用的数量与金额（与加载已有采购项目时的算法相同）
        /// </summary>
        /// <param name="dr">采购项目行</param>
        /// <param name="plan">采购申请（品目与单位）</param>
        /// <param name="budgetPlanId">按其查询预算与已用金额的采购申请ID</param>
        private void FillItemProcInfoRow(DataRow dr, PurchasePlanModel plan, string budgetPlanId)
        {
            dr[this.gcProjectItem.FieldName] = plan.PurItemCode;
            // Falls back to currentItemVersion when the plan has no version.
            dr[this.gcProjectItemVersion.FieldName] = string.IsNullOrEmpty(plan.Version) ? this.currentItemVersion : plan.Version;
            dr[this.gcProjectMeasureUnit.FieldName] = this.GetItemMeasureUnitByItemCode(plan.PurItemCode);

            // If no unit is found, the org columns are left untouched: DBNull on a new row, or the
            // previous values on a refreshed row.
            PurchaseUnitModel unit = new PurchaseUnitBll().SelectOneByPrimary(plan.PurUnitId);
            if (unit != null)
            {
                dr["PURCHASE_ORG_CODE"] = unit.OrgCode;
                dr["PURCHASE_ORG_NAME"] = unit.UnitName;
                dr["PURCHASE_ORG_PROP"] = unit.OrgProp;
                dr["PURCHASE_ORG_GRADE"] = unit.OrgGrade;
                dr["PURCHASE_ORG_SYSTEM"] = unit.HostOrg;
            }

            // 计划金额：按资金性质累计采购申请的预算
            double[] plans = new double[5];
            string[] fundTypes = { "zjxz001", "zjxz002", "zjxz003", "zjxz004", "zjxz005" };
            BudgetInfoBll budgetBll = new BudgetInfoBll();
            // A null budget list leaves all five planned amounts at 0.
            List<BudgetPurplanModel> budgets = new BudgetPurplanBll().SelectByApprovedPrePurchasePlanId(budgetPlanId);
            if (budgets != null)
            {
                foreach (BudgetPurplanModel item in budgets)
                {
                    BudgetInfoModel budget = budgetBll.SelectOneByPrimary(item.BudgetCode);
                    int index = Array.IndexOf(fundTypes, item.FundType);
                    // Skips a line whose budget record has DataSign "0", whose amount is null, or
                    // whose fund type is not in fundTypes. A missing budget record does not skip
                    // the line. For example, lines zjxz001 100, zjxz001 50 and zjxz003 30 give
                    // plans[0]=150, plans[2]=30 and a total of 180.
                    if ((budget != null && budget.DataSign == "0") || !item.MakeAmount.HasValue || index < 0)
                    {
                        continue;
                    }
                    plans[index] += item.MakeAmount.Value;
                }
            }
            dr[this.gcProjectPlanGeneralBudget.FieldName] = plans[0];
            dr[this.gcProjectPlanFund.FieldName] = plans[1];
            dr[this.gcProjectPlanAccount.FieldName] = plans[2];
            dr[this.gcProjectPlanNoBudget.FieldName] = plans[3];
            dr[this.gcProjectPlanOtherFunds.FieldName] = plans[4];
            dr[this.gcProjectBudgetSum.FieldName] = plans[0] + plans[1] + plans[2] + plans[3] + plans[4];
            // As the loader of saved rows does: a fund the plan has money in is spent in this execution.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] actualColumns = { this.gcProjectGeneralBudget, this.gcProjectFund, this.gcProjectAccount, this.gcProjectNoBudget, this.gcProjectOtherFunds };
            for (int i = 0; i < actualColumns.Length; i++)
            {
                // An actual-amount column becomes editable when the matching planned amount is
                // non-zero beyond 1e-6. The option applies to the whole column and is never reset
                // to read-only here, so it stays editable for every row.
                if (Math.Abs(plans[i]) > 0.000001) actualColumns[i].OptionsColumn.ReadOnly = false;
            }

            // 已用：其他执行情况中已使用的数量与各资金性质的金额
            if (this.executeSituationId == null) this.executeSituationId = Guid.NewGuid().ToString("N");
            double[] used = new double[7];
            // Only the first result row is read, by column position: 0 is quantity, 1 to 5 are the
            // funds in fundTypes order, and 6 is the total.
            DataTable dtsum = new ItemProcinfoBll().SelectUsedBudget(budgetPlanId, this.executeSituationId);
            if (dtsum != null && dtsum.Rows.Count > 0)
            {
                for (int i = 0; i < used.Length; i++)
                {
                    used[i] = ObjectExtra.ConvertToNullableDouble(dtsum.Rows[0][i]) ?? 0;
                }
            }
            double purAmount = plan.PurchaseAmount ?? 0;
            // Used quantity is subtracted only when CompileType is "1". For example, an amount of
            // 10 with 4 used leaves 6, while any other CompileType leaves 10.
            dr[this.gcResidueActualPurchaseNum.FieldName] = purAmount - ("1".Equals(plan.CompileType) ? used[0] : 0);
            dr[this.gcUsedPlanGeneralBudget.FieldName] = used[1];
            dr[this.gcUsedPlanFund.FieldName] = used[2];
            dr[this.gcUsedPlanAccount.FieldName] = used[3];
            dr[this.gcUsedPlanNoBudget.FieldName] = used[4];
            dr[this.gcUsedPlanOtherFunds.FieldName] = used[5];
            dr[this.gcUsedPlanBudgetSum.FieldName] = used[6];
            // Remaining equals planned minus used and may go negative; for example, a plan of 150
            // with 40 used leaves 110. The remaining total subtracts used[6] rather than the sum
            // of used[1] to used[5].
            dr[this.gcResiduePlanGeneralBudget.FieldName] = plans[0] - used[1];
            dr[this.gcResiduePlanFund.FieldName] = plans[1] - used[2];
            dr[this.gcResiduePlanAccount.FieldName] = plans[2] - used[3];
            dr[this.gcResiduePlanNoBudget.FieldName] = plans[3] - used[4];
            dr[this.gcResiduePlanOtherFunds.FieldName] = plans[4] - used[5];
            dr[this.gcResiduePlanBudgetSum.FieldName] = plans[0] + plans[1] + plans[2] + plans[3] + plans[4] - used[6];
        }
        #endregion
    }
}
