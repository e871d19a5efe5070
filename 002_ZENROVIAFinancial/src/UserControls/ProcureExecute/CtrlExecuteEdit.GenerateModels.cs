/*
 * Turns the edit control's current input into model objects for saving a procurement execution
 * record: one header model read from the form's editors, plus per-row models from the payment,
 * item procurement, base info, product and attachment DataTables. Each table has a Generate method
 * that maps one DataRow and returns null for a deleted row. A Get...List method maps every row.
 * Most tables also have a Get...ModifiedDictionary method that maps only the rows from GetChanges
 * and then adds stub models for the ids held in the matching deleted-id collection. The
 * contractCode field ties these together: GenerateExecuteSituation fills it with a new GUID when
 * it is empty, and the payment, item and product builders copy it, so the header must be generated
 * first for all models to carry the same code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraTreeList;


using FarPoint.Win.Spread;

using FarPoint.Win.Spread.CellType;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : global::System.Windows.Forms.UserControl, ZENROVIA.Financial.Common.IExit
    {

        #region Method
        /// <summary>
        /// Builds the header model. The id and unit fields depend on whether the control is in Add
        /// mode, while every other field is read from the editors the same way in both modes. In
        /// Add mode, a 32-character hyphen-free GUID ("N" format) is used when executeSituationId
        /// is null, and that new id is not written back to the field.
        /// </summary>
        private ZENROVIA.Financial.Model.ExecutesituationModel GenerateExecuteSituation()
        {
            ZENROVIA.Financial.Model.ExecutesituationModel executesition = new ZENROVIA.Financial.Model.ExecutesituationModel();
            if (_OperEnum == ZENROVIA.Comm.SysEnum.OperEnum.Add)
            {
                ZENROVIA.Financial.Bll.ExecutesituationBll bll = new ZENROVIA.Financial.Bll.ExecutesituationBll();
                if (executeSituationId == null)
                {
                    executesition.ExecutesituationId = System.Guid.NewGuid().ToString("N");
                }
                else
                {
                    executesition.ExecutesituationId = executeSituationId;
                }
                //自动生成id

                executesition.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                // When _iszgbz is set, both the report unit and the receive unit become the
                // current purchase unit. Otherwise they stay unset on a new record, while the
                // compile unit is always the current unit.
                if (_iszgbz)
                {
                    executesition.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    executesition.ReceiveUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
            }
            else
            {
                // Edit mode keeps the stored record's id and unit ids, so the _iszgbz branch below
                // is the only way the report and receive units change on edit.
                executesition.ExecutesituationId = executeSituation.ExecutesituationId;
                executesition.ReportUnitId = executeSituation.ReportUnitId;
                executesition.ReceiveUnitId = executeSituation.ReceiveUnitId;
                executesition.CompilePurUnitId = executeSituation.CompilePurUnitId;
                if (_iszgbz)
                {
                    executesition.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    executesition.ReceiveUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
            }
            // An empty code is replaced by a new GUID and stored back into the field. Later calls
            // to GeneratePayStatus, GenerateItemProcInfo and GenerateProConInfo then reuse the
            // same code instead of each seeing an empty one.
            if (contractCode.Equals("")) contractCode = System.Guid.NewGuid().ToString("N");
            executesition.ContractCode = contractCode;
            //采购代理机构类型
            if (imgcboPurAgentType.SelectedIndex >= 0)
            {
                // SelectedIndex >= 0 guarantees a selected item, and its Value, not its caption,
                // is stored. The agency id is taken only when the agency editor holds something
                // other than null or DBNull; otherwise ProcurementAgencyId stays unset.
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = imgcboPurAgentType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                executesition.ProcurementAgency = item.Value.ToString();
                if (!ObjectExtra.IsNullOrDBNull(imgcboPurAgent.EditValue))
                {
                    executesition.ProcurementAgencyId = imgcboPurAgent.EditValue.ToString();
                }
            }
            else
            {
                // With no agency type selected, the type is cleared and the agency id is not read
                // at all, even if the agency editor has a value.
                executesition.ProcurementAgency = null;
            }
            //组织形式
            if (imgcboOrganForm.SelectedIndex >= 0)
            {
                // Same pattern as the agency type: the selected item's value as text, or null when
                // nothing is selected.
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = imgcboOrganForm.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                executesition.OrganForm = item.Value.ToString();
            }
            else
            {
                executesition.OrganForm = null;
            }
            //组织方式
            if (imgcboOrganMode.SelectedIndex >= 0)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = imgcboOrganMode.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                executesition.OrganMode = item.Value.ToString();
            }
            else
            {
                executesition.OrganMode = null;
            }
            //执行形式
            if (imgcboImplement.SelectedIndex >= 0)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = imgcboImplement.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                executesition.ImplementationForm = item.Value.ToString();
            }
            else
            {
                executesition.ImplementationForm = null;
            }
            //经办人
            executesition.HandMan = txtOperator.Text.Trim();
            // IsLocal, like IsFacedMid and IsFacedPrison below, calls ToString on the radio
            // group's EditValue directly. Each group must therefore hold a value, or a
            // NullReferenceException is thrown.
            executesition.IsLocal = rdgIsLocal.EditValue.ToString();

            //备注
            if (memoComm.Text.Trim().Length > 0)
            {
                // Memo text is trimmed, and whitespace-only input is saved as null rather than an
                // empty string.
                executesition.ProcurementMemo = memoComm.Text.Trim();
            }
            else
            {
                executesition.ProcurementMemo = null;
            }
            //数据来源
            executesition.DataSources = "1";
            // Orgsign always comes from the current purchase unit, in both Add and edit mode.
            executesition.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
            //合同编号
            executesition.BugRalTreeCode = txtContractCode.Text.Trim();
            executesition.Type = "zxqkfl001";
            // Stores the enum member's GetHashCode as text; for an int-based enum, this is its
            // numeric value.
            executesition.EditOrImport =EditOrImportEnum.EditFromClient.GetHashCode().ToString();
            executesition.IsFacedMid = radioGroup1.EditValue.ToString();
            executesition.IsFacedPrison = radioGroup2.EditValue.ToString();

            return executesition;
        }
        /// <summary>
        /// Maps one payment row to a model, or returns null for a deleted row, because reading the
        /// columns of a deleted DataRow throws. Added rows get a new GUID payment code, while all
        /// other rows keep their PAYMENT_CODE.
        /// </summary>
        private ZENROVIA.Financial.Model.PaystatusModel GeneratePayStatus(System.Data.DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }
            ZENROVIA.Financial.Model.PaystatusModel paystatus = new ZENROVIA.Financial.Model.PaystatusModel();
            if (dr.RowState == DataRowState.Added)
            {
                ZENROVIA.Financial.Bll.PaystatusBll bll = new ZENROVIA.Financial.Bll.PaystatusBll();
                paystatus.PaymentCode = System.Guid.NewGuid().ToString("N");
            }
            else
            {
                paystatus.PaymentCode = dr["PAYMENT_CODE"].ToString();
            }
            // The contract code comes from the shared field, not from the row, so it reflects
            // whatever GenerateExecuteSituation last set.
            paystatus.ContractCode = contractCode;
            paystatus.PaymentCondition = dr["PAYMENT_CONDITION"].ConvertToString();
            paystatus.PaymentDate = dr["PAYMENT_DATE"].ConvertToNullableDateTime();
            paystatus.PaymentInform = dr["PAYMENT_INFORM"].ConvertToString();
            // The payer and the time are stamped with the current operator and clock on every
            // call, so mapping an unchanged row again gives a new PaymentTime.
            paystatus.PaymentPerson = ZENROVIA.Financial.Common.SysParam.CurrentUser.OperatorCode;
            paystatus.PaymentTime = DateTime.Now;
            return paystatus;
        }
        /// <summary>
        /// Maps every row of dtPaystatus, including unchanged ones. The result is added without a
        /// null check, so each deleted row contributes a null entry.
        /// </summary>
        private List<ZENROVIA.Financial.Model.PaystatusModel> GetPaystatusList()
        {
            List<ZENROVIA.Financial.Model.PaystatusModel> list = new List<PaystatusModel>();
            foreach (DataRow dr in dtPaystatus.Rows)
            {
                ZENROVIA.Financial.Model.PaystatusModel paystatus = GeneratePayStatus(dr);
                list.Add(paystatus);
            }
            return list;
        }
        /// <summary>
        /// Collects only the pending changes. GetChanges returns a copy holding the added, modified
        /// and deleted rows, or null when there are none. Added and modified rows become full
        /// models keyed with their row state. Deleted rows in the copy are skipped, and deletions
        /// come from deletedPaystatusID instead, each as a model carrying only PaymentCode.
        /// </summary>
        private Dictionary<PaystatusModel, DataRowState> GetPaystatusModifiedDictionary()
        {
            Dictionary<PaystatusModel, DataRowState> dic = new Dictionary<PaystatusModel, DataRowState>();
            if (dtPaystatus == null) { return dic; }
            DataTable Changed = dtPaystatus.GetChanges();
            // When the table has no pending changes, the method returns here before reading
            // deletedPaystatusID. Deleted ids are therefore reported only when GetChanges finds
            // something.
            if (Changed == null || Changed.Rows.Count == 0) { return dic; }

            ZENROVIA.Financial.Model.PaystatusModel info;
            foreach (DataRow dr in Changed.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    info = GeneratePayStatus(dr);
                    dic.Add(info, dr.RowState);
                }
            }
            if (deletedPaystatusID != null)
            {
                foreach (string newID in deletedPaystatusID)
                {
                    info = new ZENROVIA.Financial.Model.PaystatusModel();
                    info.PaymentCode = newID;
                    dic.Add(info, DataRowState.Deleted);
                }
            }

            return dic;
        }

        /// <summary>
        /// Maps one item procurement row and enriches it through lookups. The purchase plan found
        /// by PURCHASE_PLAN_ID supplies the plan code and compile type. The plan's first budget
        /// link with a non-empty BudgetCode supplies the fund type and pay kind from that budget.
        /// The purchase unit found by PURCHASE_ORG_CODE supplies the unit name, property and grade.
        /// These lookups run again for every row mapped, with no caching here.
        /// </summary>
        private ZENROVIA.Financial.Model.ItemProcinfoModel GenerateItemProcInfo(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }
            ZENROVIA.Financial.Model.ItemProcinfoModel ItemProcInfo = new ZENROVIA.Financial.Model.ItemProcinfoModel();
            ItemProcInfo.ExecuteCode = dr[gcProjectExecuteCode.FieldName].ToString();
            ItemProcInfo.ContractCode = contractCode;
            ItemProcInfo.PurchasePlanId = dr[gcProjectPurchasePlanID.FieldName].ToString();
            ZENROVIA.Financial.Bll.PurchasePlanBll pb = new PurchasePlanBll();
            ZENROVIA.Financial.Model.PurchasePlanModel pmd = new PurchasePlanModel();
            pmd = pb.SelectOneByPrimary(ItemProcInfo.PurchasePlanId);
            if (pmd != null)
            {
                ItemProcInfo.PurchasePlanCode = pmd.PurchasePlanCode;
                ItemProcInfo.CompileType = pmd.CompileType;
                // For compile type "1", the item category is the first character of the plan's
                // PurItemCode; for example, "A0101" gives "A". A null or empty code leaves
                // ItemCompType unset.
                if (ItemProcInfo.CompileType.Equals("1"))//规范类
                {
                    if (pmd.PurItemCode != null && pmd.PurItemCode.Length > 0)
                    {
                        ItemProcInfo.ItemCompType = pmd.PurItemCode.Substring(0, 1).ToString();
                    }
                }

                BudgetPurplanBll bplankbll = new BudgetPurplanBll();
                List<BudgetPurplanModel> bpmodelist = bplankbll.SelectByPurchasePlanId(pmd.PurchasePlanId);
                if (bpmodelist != null)
                {
                    // Find returns the first link whose BudgetCode is non-empty. With several
                    // budgets, only the first in list order decides FundType and PayKind, and if
                    // none is found both stay unset.
                    BudgetPurplanModel bpmodelone = bpmodelist.Find(s => s.BudgetCode != null && !s.BudgetCode.Equals("") && s.BudgetCode.Length > 0);
                    if (bpmodelone != null)
                    {
                        ZENROVIA.Financial.Bll.BudgetInfoBll budbll = new BudgetInfoBll();
                        ZENROVIA.Financial.Model.BudgetInfoModel budmd = budbll.SelectOneByPrimary(bpmodelone.BudgetCode);
                        if (budmd != null)
                        {
                            ItemProcInfo.FundType = budmd.FundType;//资金性质
                            ItemProcInfo.PayKind = budmd.PayKind;//构成性质
                        }
                    }
                }
            }
            ItemProcInfo.PurchaseOrgCode = dr["PURCHASE_ORG_CODE"].ConvertToString();//采购执行单位
            PurchaseUnitBll ubll = new PurchaseUnitBll();
            PurchaseUnitModel puml = new PurchaseUnitModel();
            // The unit lookup's result is dereferenced directly, so PURCHASE_ORG_CODE is expected
            // to resolve to an existing unit.
            puml = ubll.SelectOneByOrgCode(ItemProcInfo.PurchaseOrgCode);
            ItemProcInfo.PurchaseOrgName = puml.UnitName;
            ItemProcInfo.PurchaseOrgProp = puml.OrgProp;
            ItemProcInfo.PurchaseOrgGrade = puml.OrgGrade;
            ItemProcInfo.PurchaseOrgSystem = dr["PURCHASE_ORG_SYSTEM"].ConvertToString();//采购执行单位体系

            ItemProcInfo.PurItemCode = dr["PUR_ITEM_CODE"].ConvertToString();//需求品目
            ItemProcInfo.ItemVersion = dr["ITEM_VERSION"].ConvertToString();//需求版本
            ItemProcInfo.MeasureUnit = dr["MEASURE_UNIT"].ConvertToString();//计量单位
            ItemProcInfo.KeyStatisticalIndicators = dr["KEY_STATISTICAL_INDICATORS"].ConvertToString();//关键统计指标
            ItemProcInfo.PlaceType = dr["PLACE_TYPE"].ConvertToString();//进口国产
            ItemProcInfo.ActualPurchaseNum = dr["ACTUAL_PURCHASE_NUM"].ConvertToNullableDouble();//执行采购数量
            // The five plan amounts are read through the grid columns' FieldName values rather
            // than literal column names, so changing those column bindings changes which data
            // columns are read.
            ItemProcInfo.PlanGeneralBudgetMoney = dr[gcProjectPlanGeneralBudget.FieldName].ConvertToNullableDouble();//计划财政一般预算
            ItemProcInfo.PlanFundMoney = dr[gcProjectPlanFund.FieldName].ConvertToNullableDouble();//计划政府性基金
            ItemProcInfo.PlanAccountMoney = dr[gcProjectPlanAccount.FieldName].ConvertToNullableDouble();//计划财政专户
            ItemProcInfo.PlanNoBudgetMoney = dr[gcProjectPlanNoBudget.FieldName].ConvertToNullableDouble();//计划预算之外
            ItemProcInfo.PlanOtherMoney = dr[gcProjectPlanOtherFunds.FieldName].ConvertToNullableDouble();//计划其它资金
            ItemProcInfo.BudgetMoneySum = dr["BUDGET_MONEY_SUM"].ConvertToNullableDouble();//预算总金额
            ItemProcInfo.GeneralBudgetMoney = dr["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble();//财政一般预算总金额
            ItemProcInfo.FundMoney = dr["FUND_MONEY"].ConvertToNullableDouble();//政府性基金总金额
            ItemProcInfo.AccountMoney = dr["ACCOUNT_MONEY"].ConvertToNullableDouble();//财政专户总金额
            ItemProcInfo.NoBudgetMoney = dr["NO_BUDGET_MONEY"].ConvertToNullableDouble();//预算之外总金额
            ItemProcInfo.OtherMoney = dr["OTHER_MONEY"].ConvertToNullableDouble();//其它资金总金额
            ItemProcInfo.ActualPurchaseMoneySum = dr["ACTUAL_PURCHASE_MONEY_SUM"].ConvertToNullableDouble();//实际采购金额
            ItemProcInfo.TreasuryPayment = dr["TREASURY_PAYMENT"].ConvertToNullableDouble();//政府采购资金
            ItemProcInfo.PurPlanType = dr["PUR_PLAN_TYPE"].ConvertToString();
            ItemProcInfo.Demo = dr["DEMO"].ConvertToString();
            return ItemProcInfo;
        }
        /// <summary>
        /// Unlike the payment, base info, product and attachment lists, this one filters out the
        /// null results, so deleted rows are simply omitted.
        /// </summary>
        private List<ItemProcinfoModel> GetItemProcinfoList()
        {
            List<ItemProcinfoModel> lstResult = new List<ItemProcinfoModel>();

            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                ZENROVIA.Financial.Model.ItemProcinfoModel ItemProcInfo = GenerateItemProcInfo(dr);
                if (ItemProcInfo != null)
                {
                    lstResult.Add(ItemProcInfo);
                }
            }
            return lstResult;
        }
        /// <summary>
        /// Uses the same change-set logic as the payment dictionary, but skips null results.
        /// Deletions come from deletedExecuteCode and are identified only by ExecuteCode, and they
        /// are skipped when the table has no pending changes.
        /// </summary>
        private Dictionary<ItemProcinfoModel, DataRowState> GetItemProcinfoModifiedDictionary()
        {
            Dictionary<ItemProcinfoModel, DataRowState> dic = new Dictionary<ItemProcinfoModel, DataRowState>();
            if (dtItemProcinfo == null) { return dic; }
            DataTable Changed = dtItemProcinfo.GetChanges();
            if (Changed == null || Changed.Rows.Count == 0) { return dic; }

            ZENROVIA.Financial.Model.ItemProcinfoModel newModel;
            foreach (DataRow dr in Changed.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    newModel = GenerateItemProcInfo(dr);
                    if (newModel != null)
                    {
                        dic.Add(newModel, dr.RowState);
                    }
                }
            }
            if (deletedExecuteCode != null && deletedExecuteCode.Count > 0)
            {
                foreach (string newID in deletedExecuteCode)
                {
                    newModel = new ZENROVIA.Financial.Model.ItemProcinfoModel();
                    newModel.ExecuteCode = newID;
                    dic.Add(newModel, DataRowState.Deleted);
                }
            }

            return dic;
        }

        /// <summary>
        /// Maps one base info row, taking the execute code and id from the grid-bound columns, plus
        /// the prices, payment place and memo. Returns null for a deleted row.
        /// </summary>
        private ZENROVIA.Financial.Model.BaseInfoModel GenerateBaseInfo(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }
            ZENROVIA.Financial.Model.BaseInfoModel BaseInfo = new ZENROVIA.Financial.Model.BaseInfoModel();
            BaseInfo.ExecuteCode = dr[gcBaseExecuteCode.FieldName].ToString();
            BaseInfo.BaseInfoid = dr[gcBaseID.FieldName].ToString();
            BaseInfo.PayCenterPrice = dr["PAY_CENTER_PRICE"].ConvertToNullableDouble();
            BaseInfo.ActualPaymentPlace = dr["ACTUAL_PAYMENT_PLACE"].ConvertToString();
            BaseInfo.PayFactPrice = dr["PAY_FACT_PRICE"].ConvertToNullableDouble();
            BaseInfo.Demo = dr["DEMO"].ConvertToString();
            return BaseInfo;
        }
        /// <summary>
        /// Every row is mapped without a null check, so deleted rows add null entries to the list.
        /// </summary>
        private List<BaseInfoModel> GetBaseInfoList()
        {
            List<BaseInfoModel> lstResult = new List<BaseInfoModel>();

            foreach (System.Data.DataRow dr in dtBaseInfo.Rows)
            {
                ZENROVIA.Financial.Model.BaseInfoModel BaseInfo = GenerateBaseInfo(dr);
                lstResult.Add(BaseInfo);
            }
            return lstResult;
        }
        /// <summary>
        /// Uses the change-set logic of the payment dictionary. Deleted base info is reported from
        /// deletedBaseInfoID, each stub carrying only BaseInfoid, and only when GetChanges returns
        /// rows.
        /// </summary>
        private Dictionary<BaseInfoModel, DataRowState> GetBaseInfoModifiedDictionary()
        {
            Dictionary<BaseInfoModel, DataRowState> dic = new Dictionary<BaseInfoModel, DataRowState>();
            if (dtBaseInfo == null) { return dic; }
            DataTable Changed = dtBaseInfo.GetChanges();
            if (Changed == null || Changed.Rows.Count == 0) { return dic; }

            ZENROVIA.Financial.Model.BaseInfoModel newModel;
            foreach (DataRow dr in Changed.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    newModel = GenerateBaseInfo(dr);
                    dic.Add(newModel, dr.RowState);
                }
            }
            if (deletedBaseInfoID != null)
            {
                foreach (string newID in deletedBaseInfoID)
                {
                    newModel = new ZENROVIA.Financial.Model.BaseInfoModel();
                    newModel.BaseInfoid = newID;
                    dic.Add(newModel, DataRowState.Deleted);
                }
            }

            return dic;
        }

        /// <summary>
        /// Maps one product row. Several row values are passed to name-based lookups and stored as
        /// the codes those return: item code, item type, model and UNCODE_ITEM_UUID. The sign date
        /// and the statistics quarter come from the form's editors, not from the row.
        /// </summary>
        private ZENROVIA.Financial.Model.ProConInfoModel GenerateProConInfo(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }
            ZENROVIA.Financial.Model.ProConInfoModel ProConInfo = new ProConInfoModel();
            ProConInfo.ExecuteCode = dr[gcProductExecuteCode.FieldName].ToString();
            ProConInfo.ProConInfoid = dr[gcProductID.FieldName].ToString();
            ZENROVIA.Financial.Bll.PurchaseItemsBll ib = new PurchaseItemsBll();
            ProConInfo.PurItemCode = ib.SelectCodeByPurItemName(dr["PUR_ITEM_CODE"].ToString());
            ProConInfo.ContractCode = contractCode;
            ProConInfo.SignDate = detSignDate.DateTime;
            // Looks for the item procurement row with the same EXECUTE_CODE, skipping deleted rows
            // because their fields can't be read, and copies its plan id plus the plan's code and
            // unit. The loop doesn't stop at a match, so the last matching row wins; with no
            // match, these fields stay unset.
            foreach (System.Data.DataRow drold in dtItemProcinfo.Rows)
            {
                if (drold.RowState == DataRowState.Deleted) { continue; }
                    if (dr["EXECUTE_CODE"].ToString().Equals(drold["EXECUTE_CODE"].ToString()))
                    {
                        ProConInfo.PurchasePlanId = drold["PURCHASE_PLAN_ID"].ToString();
                        ZENROVIA.Financial.Bll.PurchasePlanBll bg = new PurchasePlanBll();
                        ZENROVIA.Financial.Model.PurchasePlanModel pm = new PurchasePlanModel();
                        pm = bg.SelectOneByPrimary(ProConInfo.PurchasePlanId);
                        if (pm != null)
                        {
                            ProConInfo.PurchasePlanCode = pm.PurchasePlanCode;
                            ProConInfo.PurUnitId = pm.PurUnitId;
                        }
                    }
            }
            
            ProConInfo.ItemVersion = dr["ITEM_VERSION"].ToString();
            ProConInfo.ProducerName = dr["PRODUCER_NAME"].ConvertToString();
            ProConInfo.ProducerScale = dr["PRODUCER_SCALE"].ConvertToString();
            ProConInfo.SupplyName = dr["SUPPLY_NAME"].ConvertToString();
            ProConInfo.SupplyScale = dr["SUPPLY_SCALE"].ConvertToString();
            ProConInfo.SupplyArea = dr["SUPPLY_AREA"].ConvertToString();
            // When ConvertToNullableDouble yields null, quantity, price and deal money are stored
            // as 0, whereas the amounts further down keep null.
            ProConInfo.GoodsNum = dr["GOODS_NUM"].ConvertToNullableDouble() == null ? 0
                : dr["GOODS_NUM"].ConvertToNullableDouble();
            ProConInfo.GoodsPrice = dr["GOODS_PRICE"].ConvertToNullableDouble() == null ? 0
                : dr["GOODS_PRICE"].ConvertToNullableDouble();
            ProConInfo.DealMoney = dr["DEAL_MONEY"].ConvertToNullableDouble() == null ? 0
                : dr["DEAL_MONEY"].ConvertToNullableDouble();
         
            ZENROVIA.Financial.Bll.ItemTypeBll ibll = new ItemTypeBll();
            ProConInfo.ItemType = ibll.SelectIdByTypeName(dr["ITEM_TYPE"].ConvertToString());


            ZENROVIA.Financial.Bll.BcGoodsBrandBll gb = new BcGoodsBrandBll();
            // The brand is copied as-is from BRAND_ID, while PRO_MODEL goes through a lookup.
            ProConInfo.ItemBrand = dr["BRAND_ID"].ConvertToString();
            ZENROVIA.Financial.Bll.BcGoodsBll gbill = new BcGoodsBll();
            ProConInfo.ProModel = gbill.SelectCodeByBrandName(dr["PRO_MODEL"].ConvertToString());
            
            ZENROVIA.Financial.Bll.EnergySavItemInfoBll ebll = new EnergySavItemInfoBll();
            ProConInfo.UncodeItemUuid = ebll.SelectCodeByItemName(dr["UNCODE_ITEM_UUID"].ConvertToString());

            
            //其它
            ProConInfo.ProProperty = dr["PRO_PROPERTY"].ConvertToString();
            ProConInfo.Demo = dr["DEMO"].ConvertToString();
            //同步
            ProConInfo.MeasureUnit = dr["MEASURE_UNIT"].ConvertToString();
            ProConInfo.ActualPurchaseNum = dr["ACTUAL_PURCHASE_NUM"].ConvertToNullableDouble();
            ProConInfo.BudgetMoneySum = dr["BUDGET_MONEY_SUM"].ConvertToNullableDouble();
            ProConInfo.PlanGeneralBudgetMoney = dr["PLAN_GENERAL_BUDGET_MONEY"].ConvertToNullableDouble();
            ProConInfo.PlanFundMoney = dr["PLAN_FUND_MONEY"].ConvertToNullableDouble();
            ProConInfo.PlanAccountMoney = dr["PLAN_ACCOUNT_MONEY"].ConvertToNullableDouble();
            ProConInfo.PlanNoBudgetMoney = dr["PLAN_NO_BUDGET_MONEY"].ConvertToNullableDouble();
            ProConInfo.PlanOtherMoney = dr["PLAN_OTHER_MONEY"].ConvertToNullableDouble();
            ProConInfo.ActualPurchaseMoneySum = dr["ACTUAL_PURCHASE_MONEY_SUM"].ConvertToNullableDouble();
            ProConInfo.GeneralBudgetMoney = dr["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble();
            ProConInfo.FundMoney = dr["FUND_MONEY"].ConvertToNullableDouble();
            ProConInfo.AccountMoney = dr["ACCOUNT_MONEY"].ConvertToNullableDouble();
            ProConInfo.NoBudgetMoney = dr["NO_BUDGET_MONEY"].ConvertToNullableDouble();
            ProConInfo.OtherMoney = dr["OTHER_MONEY"].ConvertToNullableDouble();
            ProConInfo.TreasuryPayment = dr["TREASURY_PAYMENT"].ConvertToNullableDouble();
            ProConInfo.SpecPropCode = dr["SPEC_PROP_CODE"].ConvertToString();
            ProConInfo.SpecPropName = dr["SPEC_PROP_NAME"].ConvertToString();
            ProConInfo.ServProjTypeCode = dr["SERV_PROJ_TYPE_CODE"].ConvertToString();
            ProConInfo.ServProjTypeName = dr["SERV_PROJ_TYPE_NAME"].ConvertToString();
            ProConInfo.VehicleTypeCode = dr["VEHICLE_TYPE_CODE"].ConvertToString();
            ProConInfo.VehicleTypeName = dr["VEHICLE_TYPE_NAME"].ConvertToString();
            ProConInfo.DirUuid = dr["DIR_UUID"].ConvertToString();
            // The quarter is matched on the combo box's display text. The four quarter captions
            // map to the editor's year followed by 01 to 04; for example, the second quarter gives
            // the four-digit year then "02", six characters in all. Any other text leaves
            // BelongStatQuarter unset.
            switch (imgcboPurdate.Text.ToString())
            {
                case "第一季度":
                    ProConInfo.BelongStatQuarter = dtYear.Value.Year + "01";
                    break;
                case "第二季度":
                    ProConInfo.BelongStatQuarter = dtYear.Value.Year + "02";
                    break;
                case "第三季度":
                    ProConInfo.BelongStatQuarter = dtYear.Value.Year + "03";
                    break;
                case "第四季度":
                    ProConInfo.BelongStatQuarter = dtYear.Value.Year + "04";
                    break;
            }
            return ProConInfo;
        }
        /// <summary>
        /// Maps one attachment row. AppInfoCode is taken from the executeSituationId field, and a
        /// deleted row yields null.
        /// </summary>
        private T2AttachFilesModel GenerateT2AttachFiles(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }

            ZENROVIA.Financial.Model.T2AttachFilesModel file = new ZENROVIA.Financial.Model.T2AttachFilesModel();
            file.Id=dr["ID"].ToString();
            file.AppInfoCode = executeSituationId;
            file.FileName = dr["FILE_NAME"].ToString();
            file.SuffixName = dr["SUFFIX_NAME"].ToString();
            file.FilePath = dr["FILE_PATH"].ToString();
            // double.Parse throws for an empty or non-numeric FILE_SIZE and reads the text in the
            // current culture's number format.
            file.FileSize = double.Parse(dr["FILE_SIZE"].ToString());
            return file;
        }

        /// <summary>
        /// Maps every product row without a null check, so each deleted row adds a null entry.
        /// </summary>
        private List<ProConInfoModel> GetProConInfoList()
        {
            List<ProConInfoModel> lstResult = new List<ProConInfoModel>();

            foreach (DataRow dr in dtProConInfo.Rows)
            {
                ZENROVIA.Financial.Model.ProConInfoModel ProConInfo = GenerateProConInfo(dr);
                lstResult.Add(ProConInfo);
            }
            return lstResult;
        }

        /// <summary>
        /// Attachments have only this full-list builder and no change dictionary. Deleted rows give
        /// null entries here as well.
        /// </summary>
        private List<T2AttachFilesModel> GetT2AttachFilesList()
        {
            List<T2AttachFilesModel> lstResult = new List<T2AttachFilesModel>();
            foreach (DataRow dr in dtT2AttachFile.Rows)
            {
                ZENROVIA.Financial.Model.T2AttachFilesModel file = GenerateT2AttachFiles(dr);
                lstResult.Add(file);
            }
            return lstResult;
        }

        /// <summary>
        /// The first GetChanges call only tests for null, and the second builds the copy actually
        /// used, each being a separate copy. Otherwise the logic matches the item dictionary, with
        /// deletions from deletedProConInfoID identified by ProConInfoid.
        /// </summary>
        private Dictionary<ProConInfoModel, DataRowState> GetProConInfoModifiedDictionary()
        {
            Dictionary<ProConInfoModel, DataRowState> dic = new Dictionary<ProConInfoModel, DataRowState>();
            if (dtProConInfo == null || dtProConInfo.GetChanges() == null) { return dic; }
            DataTable Changed = dtProConInfo.GetChanges();
            if (Changed == null || Changed.Rows.Count == 0) { return dic; }

            ZENROVIA.Financial.Model.ProConInfoModel newModel;
            foreach (DataRow dr in Changed.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    newModel = GenerateProConInfo(dr);
                    if (newModel != null)
                    {
                        dic.Add(newModel, dr.RowState);
                    }
                }
            }
            if (deletedProConInfoID != null && deletedProConInfoID.Count > 0)
            {
                foreach (string newID in deletedProConInfoID)
                {
                    newModel = new ZENROVIA.Financial.Model.ProConInfoModel();
                    newModel.ProConInfoid = newID;
                    dic.Add(newModel, DataRowState.Deleted);
                }
            }

            return dic;
        }
        #endregion
    }
}
