/*
 * Fills the contract execution editor from stored data and builds a contract record from the form.
 * Each Load method queries a business-logic class by the shared contractCode (or
 * executeSituationId), adds working columns to the returned DataTable, binds it to a grid, and
 * keeps the table in a field. LoadItemProcInfo and LoadProConInfo also compute used and remaining
 * budget for each row. LoadItemProcInfo must run before the end of LoadProConInfo, which copies
 * the project grid's ReadOnly flags to the product grid. GenerateContractInfo reads the form
 * controls back into a ContractinfoModel and assigns contractCode if it is still empty.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : UserControl, ZENROVIA.Financial.Common.IExit
    {

        #region 成交信息

        //绑定成交信息
        private void LoadExecuteSituation()
        {
            // Looks up the single execution-situation record for the current contract; on null
            // every control below keeps its current value and executeSituationId is not set here.
            ExecutesituationBll bll = new ExecutesituationBll();
            executeSituation = bll.GetExecutesituationModelByContractCode(contractCode);
            if (executeSituation != null)
            {
                executeSituationId = executeSituation.ExecutesituationId;
                //加载代理机构类型（默认隐藏）
                imgcboPurAgentType.EditValue = executeSituation.ProcurementAgency;
                //加载代理机构
                imgcboPurAgent.EditValue = executeSituation.ProcurementAgencyId;
                //经办人
                txtOperator.Text = executeSituation.HandMan;
                imgcboOrganForm.EditValue = executeSituation.OrganForm;
                imgcboOrganMode.EditValue = executeSituation.OrganMode;
                imgcboImplement.EditValue = executeSituation.ImplementationForm;
                rdgIsLocal.EditValue = executeSituation.IsLocal;
                // The two radio groups are only overwritten when the stored flag is non-null, so a
                // missing value leaves whatever the group already shows instead of clearing it.
                if (executeSituation.IsFacedMid != null)
                {
                    radioGroup1.EditValue = executeSituation.IsFacedMid;
                }
                if (executeSituation.IsFacedPrison != null)
                {
                    radioGroup2.EditValue = executeSituation.IsFacedPrison;
                }
                memoComm.Text = executeSituation.ProcurementMemo;
            }
        }
        #endregion

        #region 付款情况
        //绑定付款情况
        private void LoadPayStatus()
        {
            PaystatusBll bll = new PaystatusBll();
            dtPaystatus = bll.GetPaystatusModal(contractCode);
            // Adds an unbound Boolean "_chk" column after loading, giving the grid a per-row
            // selection box that the query itself does not return.
            dtPaystatus.Columns.Add("_chk", typeof(System.Boolean));
            gdcPayState.DataSource = dtPaystatus;
            gvwPaymentPeriod.BestFitColumns();

            // The deleted-ID list is only created when rows exist; with an empty result the field
            // keeps its previous value.
            if (dtPaystatus.Rows.Count > 0) { deletedPaystatusID = new List<string>(); }
        }
        #endregion

        #region 政采项目信息
        /// <summary>
        /// 绑定附件列表
        /// </summary>
        private void LoadT2AttachFiles()
        {
            T2AttachFilesBll bll = new T2AttachFilesBll();
            // Ensures a non-null key before the query: with no stored execution situation a new
            // 32-hex-digit GUID ("N" format, no hyphens) is generated; otherwise the stored id is
            // reused.
            if (executeSituationId == null)
            {
                if (executeSituation == null) executeSituationId = Guid.NewGuid().ToString("N");
                else executeSituationId = executeSituation.ExecutesituationId;
            }
            // The second argument is passed as null, so attachments are selected by the
            // execution-situation id alone.
            dtT2AttachFile = bll.SelectAllByApplyInfoId(executeSituationId, null);
            dtT2AttachFile.Columns.Add("_chk", typeof(System.Boolean));
            gdcGroupList.DataSource = dtT2AttachFile;
            gdvGroupList.BestFitColumns();

            if (dtT2AttachFile.Rows.Count > 0) { deletedT2AttachFiles = new List<string>(); }
        }
        #endregion

        #region 项目(采购计划)
        /// <summary>
        /// 绑定采购项目信息
        /// </summary>
        private void LoadItemProcInfo()
        {
            ItemProcinfoBll bll = new ItemProcinfoBll();

            dtItemProcinfo = bll.GetItemInfoModalByContractCode(contractCode);
            dtItemProcinfo.Columns.Add("_chk", typeof(System.Boolean));
            // Adds the computed used, available and remaining columns that the loop below fills
            // in; the query result does not supply them.
            dtItemProcinfo.Columns.Add("剩余可用数量", typeof(double));
            dtItemProcinfo.Columns.Add("已用合计", typeof(double));
            dtItemProcinfo.Columns.Add("已用一般预算", typeof(double));
            dtItemProcinfo.Columns.Add("已用基金", typeof(double));
            dtItemProcinfo.Columns.Add("已用专户", typeof(double));
            dtItemProcinfo.Columns.Add("已用非财政性资金", typeof(double));
            dtItemProcinfo.Columns.Add("已用项目概算", typeof(double));
            dtItemProcinfo.Columns.Add("可用一般预算", typeof(double));
            dtItemProcinfo.Columns.Add("可用基金", typeof(double));
            dtItemProcinfo.Columns.Add("可用专户", typeof(double));
            dtItemProcinfo.Columns.Add("可用非财政性资金", typeof(double));
            dtItemProcinfo.Columns.Add("可用项目概算", typeof(double));
            dtItemProcinfo.Columns.Add("可用采购资金合计", typeof(double));
            // For each project row, sets column editability from the plan amounts, then derives
            // used and remaining quantities and budget per fund type from the purchase plan.
            foreach (DataRow row in dtItemProcinfo.Rows)
            {

                // Each of the five plan-fund checks works the same way: a non-empty value whose
                // magnitude exceeds 0.000001 locks the plan column and unlocks the matching actual
                // column. ReadOnly applies to the whole column, so one row with, say, 500 locks it
                // for every row. A later row with 0 never unlocks it again.
                if (!row[gcProjectPlanGeneralBudget.FieldName].ToString().Equals("") && row[gcProjectPlanGeneralBudget.FieldName].ToString() != null)
                {
                    // The ±0.000001 band treats tiny floating-point residues as zero; a value like
                    // 0.0000001 leaves the column flags unchanged.
                    if (double.Parse(row[gcProjectPlanGeneralBudget.FieldName].ToString()) > 0.000001 || double.Parse(row[gcProjectPlanGeneralBudget.FieldName].ToString()) < -0.000001)
                    {
                        gcProjectPlanGeneralBudget.OptionsColumn.ReadOnly = true;
                        gcProjectGeneralBudget.OptionsColumn.ReadOnly = false;
                    }
                }
                if (!row[gcProjectPlanFund.FieldName].ToString().Equals("") && row[gcProjectPlanFund.FieldName].ToString() != null)
                {
                    if (double.Parse(row[gcProjectPlanFund.FieldName].ToString()) > 0.000001 || double.Parse(row[gcProjectPlanFund.FieldName].ToString()) < -0.000001)
                    {
                        gcProjectPlanFund.OptionsColumn.ReadOnly = true;
                        gcProjectFund.OptionsColumn.ReadOnly = false;
                    }
                }
                if (!row[gcProjectPlanAccount.FieldName].ToString().Equals("") && row[gcProjectPlanAccount.FieldName].ToString() != null)
                {
                    if (double.Parse(row[gcProjectPlanAccount.FieldName].ToString()) > 0.000001 || double.Parse(row[gcProjectPlanAccount.FieldName].ToString()) < -0.000001)
                    {
                        gcProjectPlanAccount.OptionsColumn.ReadOnly = true;
                        gcProjectAccount.OptionsColumn.ReadOnly = false;
                    }
                }
                if (!row[gcProjectPlanNoBudget.FieldName].ToString().Equals("") && row[gcProjectPlanNoBudget.FieldName].ToString() != null)
                {
                    if (double.Parse(row[gcProjectPlanNoBudget.FieldName].ToString()) > 0.000001 || double.Parse(row[gcProjectPlanNoBudget.FieldName].ToString()) < -0.000001)
                    {
                        gcProjectPlanNoBudget.OptionsColumn.ReadOnly = true;
                        gcProjectNoBudget.OptionsColumn.ReadOnly = false;
                    }
                }
                if (!row[gcProjectPlanOtherFunds.FieldName].ToString().Equals("") && row[gcProjectPlanOtherFunds.FieldName].ToString() != null)
                {
                    if (double.Parse(row[gcProjectPlanOtherFunds.FieldName].ToString()) > 0.000001 || double.Parse(row[gcProjectPlanOtherFunds.FieldName].ToString()) < -0.000001)
                    {
                        gcProjectPlanOtherFunds.OptionsColumn.ReadOnly = true;
                        gcProjectOtherFunds.OptionsColumn.ReadOnly = false;
                    }
                }
                //根据预采购计划表的主键查询采购计划书中预算使用情况
                PurchasePlanBll purchaseBll = new PurchasePlanBll();
                // The value at ordinal 29 of the row is used as the key to find the purchase plan;
                // the plan's id drives both budget queries below.
                PurchasePlanModel purchasePlanModel = GetPurPlanWithPreCode(row[29].ToString());
                string PurchasePlanId = purchasePlanModel.PurchasePlanId;
                // A null PurchaseAmount counts as 0, so the remaining quantity can never start
                // from null.
                double PurAmount = (purchasePlanModel.PurchaseAmount == null ? 0 : (double)purchasePlanModel.PurchaseAmount);

                BudgetInfoBll Budget = new BudgetInfoBll();
                BudgetPurplanBll bibll = new BudgetPurplanBll();
                // Budget-to-plan links for the approved pre-purchase plan; their MakeAmount
                // values, grouped by fund type, form the available budget.
                List<BudgetPurplanModel> dtNo = bibll.SelectByApprovedPrePurchasePlanId(PurchasePlanId);
                // Guarantees a key for SelectUsedBudget; after the first row it is already set, so
                // every row shares the same id.
                if (executeSituationId == null) executeSituationId = Guid.NewGuid().ToString("N");
                // The first row of the result is read by position: 0 = used quantity, 1 to 5 =
                // used amount per fund type, 6 = used total.
                DataTable dtsum = bll.SelectUsedBudget(PurchasePlanId, executeSituationId);
                double PlanGeneralBudget = 0, PlanFund = 0, Planaccount = 0, PlanNoBudget = 0, PlanOtherFunds = 0, PlanBudgetSum = 0, UsedAmount = 0;
                if (dtsum != null)
                {
                    if (dtsum.Rows.Count > 0)
                    {
                        // Used quantity only counts when the plan's CompileType is "1"; otherwise
                        // UsedAmount stays 0. An empty cell (DBNull prints as "") is parsed as 0
                        // rather than throwing.
                        if (purchasePlanModel.CompileType.Equals("1")) UsedAmount = double.Parse(dtsum.Rows[0][0].ToString().Equals("") ? "0" : dtsum.Rows[0][0].ToString());
                        PlanGeneralBudget = double.Parse(dtsum.Rows[0][1].ToString().Equals("") ? "0" : dtsum.Rows[0][1].ToString());
                        PlanFund = double.Parse(dtsum.Rows[0][2].ToString().Equals("") ? "0" : dtsum.Rows[0][2].ToString());
                        Planaccount = double.Parse(dtsum.Rows[0][3].ToString().Equals("") ? "0" : dtsum.Rows[0][3].ToString());
                        PlanNoBudget = double.Parse(dtsum.Rows[0][4].ToString().Equals("") ? "0" : dtsum.Rows[0][4].ToString());
                        PlanOtherFunds = double.Parse(dtsum.Rows[0][5].ToString().Equals("") ? "0" : dtsum.Rows[0][5].ToString());
                        PlanBudgetSum = double.Parse(dtsum.Rows[0][6].ToString().Equals("") ? "0" : dtsum.Rows[0][6].ToString());
                    }
                }
                // Remaining quantity is plan amount minus used quantity, e.g. 10 − 3 = 7, or 10
                // when CompileType is not "1".
                row[gcResidueActualPurchaseNum.FieldName] = PurAmount - UsedAmount;
                row[gcUsedPlanGeneralBudget.FieldName] = PlanGeneralBudget;
                row[gcUsedPlanFund.FieldName] = PlanFund;
                row[gcUsedPlanAccount.FieldName] = Planaccount;
                row[gcUsedPlanNoBudget.FieldName] = PlanNoBudget;
                row[gcUsedPlanOtherFunds.FieldName] = PlanOtherFunds;
                row[gcUsedPlanBudgetSum.FieldName] = PlanBudgetSum;
                double PreGeneralBudget = 0, PreFund = 0, Preaccount = 0, PreNoBudget = 0, PreOtherFunds = 0;
                if (dtNo != null)
                {
                    foreach (BudgetPurplanModel item in dtNo)
                    {
                        // A link is skipped only when its budget record exists and has DataSign
                        // "0"; a link whose budget record is not found is still counted.
                        BudgetInfoModel budgetModel = Budget.SelectOneByPrimary(item.BudgetCode);
                        if (budgetModel != null && budgetModel.DataSign == "0")
                        { }
                        else if (item.MakeAmount != null)
                        {
                            // Each fund-type code adds MakeAmount to its own accumulator; a link
                            // with any other code adds nothing.
                            switch (item.FundType)
                            {
                                case "zjxz001":
                                    PreGeneralBudget += item.MakeAmount.Value;
                                    break;
                                case "zjxz002":
                                    PreFund += item.MakeAmount.Value;
                                    break;
                                case "zjxz003":
                                    Preaccount += item.MakeAmount.Value;
                                    break;
                                case "zjxz004":
                                    PreNoBudget += item.MakeAmount.Value;
                                    break;
                                case "zjxz005":
                                    PreOtherFunds += item.MakeAmount.Value;
                                    break;
                            }
                        }
                    }
                }
                // Remaining per fund type = available minus used, e.g. 100 linked and 30 used
                // gives 70; negative results are stored as they are.
                row[gcResiduePlanGeneralBudget.FieldName] = PreGeneralBudget - PlanGeneralBudget;
                row[gcResiduePlanFund.FieldName] = PreFund - PlanFund;
                row[gcResiduePlanAccount.FieldName] = Preaccount - Planaccount;
                row[gcResiduePlanNoBudget.FieldName] = PreNoBudget - PlanNoBudget;
                row[gcResiduePlanOtherFunds.FieldName] = PreOtherFunds - PlanOtherFunds;
                // The remaining total uses the query's used total (column 6), not the sum of the
                // five used values: available 100 + 50 with used total 30 gives 120.
                row[gcResiduePlanBudgetSum.FieldName] = (PreGeneralBudget + PreFund + Preaccount + PreNoBudget + PreOtherFunds - PlanBudgetSum);//剩余可用资金合计要减去已经使用的资金合计
            }
            gdcProject.DataSource = dtItemProcinfo;
            gvwProject.BestFitColumns();

            // As with the other grids, the deleted-code list is only created when project rows
            // exist.
            if (dtItemProcinfo.Rows.Count > 0) { deletedExecuteCode = new List<string>(); }
            // Cleared first so a reload does not duplicate entries; the items are rebuilt from the
            // bound view, after the DataSource assignment above.
            imgcboProductPurPlanCode.Items.Clear();            
            if (gvwProject.RowCount > 0)
            {
                for (int i = 0; i < gvwProject.RowCount; i++)
                {
                    string textName = gvwProject.GetRowCellDisplayText(i, gcProjectExecuteCode);
                    string textCode = gvwProject.GetRowCellDisplayText(i, gcProjectPurchasePlanCode);
                    // DevExpress takes (description, value): the purchase-plan code text is shown
                    // and the execute-code text is the item's value. Both come from grid display
                    // text, not raw cell values.
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem indexItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(textCode, textName);
                    imgcboProductPurPlanCode.Items.Add(indexItem);
                }
            }
        }
        #endregion

        #region 品目(采购项目)
        /// <summary>
        /// 绑定采购品目
        /// </summary>
        private void LoadBaseInfo()
        {
            // Binds the contract's procurement items; unlike the other grids, no "_chk" column is
            // added here.
            BaseInfoBll bll = new BaseInfoBll();
            dtBaseInfo = bll.GetBaseInfoModalByContractCode(contractCode);
            gdcBaseInfo.DataSource = dtBaseInfo;
            gvwBaseInfo.BestFitColumns();
            if (dtBaseInfo.Rows.Count > 0) { deletedBaseInfoID = new List<string>(); }
        }
        #endregion

        #region 产品属性(采购品目)
        /// <summary>
        /// 绑定产品属性
        /// </summary>
        private void LoadProConInfo()
        {
            ProConInfoBll bll = new ProConInfoBll();

            // Product rows carry the same used and available columns as the project grid, plus
            // BRAND_ID.
            dtProConInfo = bll.GetProConInfoModalByContractCode(contractCode);

            dtProConInfo.Columns.Add("_chk", typeof(System.Boolean));
            dtProConInfo.Columns.Add("已用合计", typeof(double));
            dtProConInfo.Columns.Add("已用一般预算", typeof(double));
            dtProConInfo.Columns.Add("已用基金", typeof(double));
            dtProConInfo.Columns.Add("已用专户", typeof(double));
            dtProConInfo.Columns.Add("已用非财政性资金", typeof(double));
            dtProConInfo.Columns.Add("已用项目概算", typeof(double));
            dtProConInfo.Columns.Add("可用一般预算", typeof(double));
            dtProConInfo.Columns.Add("可用基金", typeof(double));
            dtProConInfo.Columns.Add("可用专户", typeof(double));
            dtProConInfo.Columns.Add("可用非财政性资金", typeof(double));
            dtProConInfo.Columns.Add("可用项目概算", typeof(double));
            dtProConInfo.Columns.Add("可用采购资金合计", typeof(double));
            // BRAND_ID keeps the brand's database key, because ITEM_BRAND is overwritten with the
            // display name further down.
            dtProConInfo.Columns.Add("BRAND_ID");//新增列，隐藏。用于保存数据库中的主键id而不是品牌名

            // For each product row, computes used and remaining budget, then replaces stored ids
            // in several columns with display names.
            foreach (DataRow row in dtProConInfo.Rows)
            {
                if (executeSituationId == null) executeSituationId = Guid.NewGuid().ToString("N");
                // The planned budget is looked up by purchase-plan code plus the value at ordinal
                // 15; its first row gives five fund amounts at positions 0 to 4.
                DataTable dt = bll.SelectBudget(row["PURCHASE_PLAN_CODE"].ToString(), row[15].ToString()); //根据预算编号判断对应资金的预算使用情况
                // Used budget for the same plan and ordinal-15 value; positions 0 to 4 are per
                // fund type and 5 is the used total.
                DataTable dtsum = bll.SelectUsedBudget(row["IPI.PURCHASE_PLAN_ID"].ToString(), executeSituationId, row[15].ToString());
                double UsedGeneralBudget = 0, UsedFund = 0, Usedaccount = 0, UsedNoBudget = 0, UsedOtherFunds = 0, UsedBudgetSum = 0;
                if (dtsum != null)
                {
                    if (dtsum.Rows.Count > 0)
                    {
                        // Empty cells become 0; with no result row all used values stay 0, so
                        // remaining equals planned.
                        UsedGeneralBudget = double.Parse(dtsum.Rows[0][0].ToString().Equals("") ? "0" : dtsum.Rows[0][0].ToString());
                        UsedFund = double.Parse(dtsum.Rows[0][1].ToString().Equals("") ? "0" : dtsum.Rows[0][1].ToString());
                        Usedaccount = double.Parse(dtsum.Rows[0][2].ToString().Equals("") ? "0" : dtsum.Rows[0][2].ToString());
                        UsedNoBudget = double.Parse(dtsum.Rows[0][3].ToString().Equals("") ? "0" : dtsum.Rows[0][3].ToString());
                        UsedOtherFunds = double.Parse(dtsum.Rows[0][4].ToString().Equals("") ? "0" : dtsum.Rows[0][4].ToString());
                        UsedBudgetSum = double.Parse(dtsum.Rows[0][5].ToString().Equals("") ? "0" : dtsum.Rows[0][5].ToString());
                    }
                }
                row[gcUsedPlanGeneralBudget1.FieldName] = UsedGeneralBudget;
                row[gcUsedPlanFund1.FieldName] = UsedFund;
                row[gcUsedPlanAccount1.FieldName] = Usedaccount;
                row[gcUsedPlanNoBudget1.FieldName] = UsedNoBudget;
                row[gcUsedPlanOtherFunds1.FieldName] = UsedOtherFunds;
                row[gcUsedPlanBudgetSum1.FieldName] = UsedBudgetSum;
                double PlanGeneralBudget = 0, PlanFund = 0, Planaccount = 0, PlanNoBudget = 0, PlanOtherFunds = 0, PlanBudgetSum = 0;
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The planned total is not read from the query but summed here from the
                        // five fund amounts.
                        PlanGeneralBudget = double.Parse(dt.Rows[0][0].ToString().Equals("") ? "0" : dt.Rows[0][0].ToString());
                        PlanFund = double.Parse(dt.Rows[0][1].ToString().Equals("") ? "0" : dt.Rows[0][1].ToString());
                        Planaccount = double.Parse(dt.Rows[0][2].ToString().Equals("") ? "0" : dt.Rows[0][2].ToString());
                        PlanNoBudget = double.Parse(dt.Rows[0][3].ToString().Equals("") ? "0" : dt.Rows[0][3].ToString());
                        PlanOtherFunds = double.Parse(dt.Rows[0][4].ToString().Equals("") ? "0" : dt.Rows[0][4].ToString());
                        PlanBudgetSum = PlanGeneralBudget + PlanFund + Planaccount + PlanNoBudget + PlanOtherFunds;
                    }
                }
                // Remaining = planned − used per fund, e.g. planned 80 and used 20 gives 60; the
                // total uses the local sum minus the query's used total.
                row[gcResiduePlanGeneralBudget1.FieldName] = PlanGeneralBudget - UsedGeneralBudget;
                row[gcResiduePlanFund1.FieldName] = PlanFund - UsedFund;
                row[gcResiduePlanAccount1.FieldName] = Planaccount - Usedaccount;
                row[gcResiduePlanNoBudget1.FieldName] = PlanNoBudget - UsedNoBudget;
                row[gcResiduePlanOtherFunds1.FieldName] = PlanOtherFunds - UsedOtherFunds;
                row[gcResiduePlanBudgetSum1.FieldName] = PlanBudgetSum - UsedBudgetSum;

                //因采购品目字段直接保存的ID所以在表中显示时需将ID转换为采购品目的名
                PurchaseItemsBll purBll = new PurchaseItemsBll();
                PurchaseItemsModel purModel = new PurchaseItemsModel();
                // The lookup key is both the item code and ITEM_VERSION; when nothing is found the
                // column keeps the raw code.
                purModel = purBll.SelectOneByPrimary(row["PUR_ITEM_CODE"].ToString(), row["ITEM_VERSION"].ToString());
                if (purModel != null)
                {
                    row["PUR_ITEM_CODE"] = purModel.PurItemName;
                }

                //品牌将品牌ID更新为品牌名称
                BcGoodsBrandBll brandBll = new BcGoodsBrandBll();
                BcGoodsBrandModel brandModel = new BcGoodsBrandModel();
                // The brand id is copied to BRAND_ID only when the brand is found; otherwise
                // BRAND_ID stays empty and ITEM_BRAND keeps the raw id.
                brandModel = brandBll.SelectOneByPrimary(row["ITEM_BRAND"].ToString());
                if (brandModel != null)
                {
                    row["BRAND_ID"] = row["ITEM_BRAND"].ToString();//用于保存数据库中的主键id而不是品牌名
                    row["ITEM_BRAND"] = brandModel.BrandZhName;
                }

                //型号列显示商品规格
                BcGoodsBll goodsBll = new BcGoodsBll();
                BcGoodsModel goodsModel = new BcGoodsModel();
                // PRO_MODEL is looked up as a goods key and shown as the goods specification when
                // found.
                goodsModel = goodsBll.SelectOneByPrimary(row["PRO_MODEL"].ToString());
                if (goodsModel != null)
                {
                    row["PRO_MODEL"] = goodsModel.GoodsSpec;
                }

                //将产品项目改为品目名称而不是品目ID
                ItemTypeBll typeBll = new ItemTypeBll();
                ItemTypeModel typeModel = new ItemTypeModel();
                // ITEM_TYPE is replaced with the type name. After this loop the replaced columns
                // hold names, and only BRAND_ID still holds an original id.
                typeModel = typeBll.SelectOneByPrimary(row["ITEM_TYPE"].ToString());
                if (typeModel != null)
                {
                    row["ITEM_TYPE"] = typeModel.ItemTypeName;
                }

                //表中关联节能清单项目列显示名称
                EnergySavItemInfoBll energyBll = new EnergySavItemInfoBll();
                EnergySavItemInfoModel energyModel = new EnergySavItemInfoModel();
                // UNCODE_ITEM_UUID is shown as the linked item name when a record matches.
                energyModel = energyBll.SelectOneByPrimary(row["UNCODE_ITEM_UUID"].ToString());
                if (energyModel != null)
                {
                    row["UNCODE_ITEM_UUID"] = energyModel.PurItemName;
                }
            }
            // Bound after all row edits so the grid first shows the computed and renamed values.
            gdcProductProp.DataSource = dtProConInfo;
            gvwProduct.BestFitColumns();

            if (dtProConInfo.Rows.Count > 0) { deletedProConInfoID = new List<string>(); }
            //合同信息维护中采购资金优先改为采购在计划中的编辑状态维护

            gcProjectPlanGeneralBudget1.OptionsColumn.ReadOnly = gcProjectPlanGeneralBudget.OptionsColumn.ReadOnly;
            gcProjectGeneralBudget1.OptionsColumn.ReadOnly = gcProjectGeneralBudget.OptionsColumn.ReadOnly;

            gcProjectPlanFund1.OptionsColumn.ReadOnly = gcProjectPlanFund.OptionsColumn.ReadOnly;
            gcProjectFund1.OptionsColumn.ReadOnly = gcProjectFund.OptionsColumn.ReadOnly;

            gcProjectPlanAccount1.OptionsColumn.ReadOnly = gcProjectPlanAccount.OptionsColumn.ReadOnly;
            gcProjectAccount1.OptionsColumn.ReadOnly = gcProjectAccount.OptionsColumn.ReadOnly;

            // The product budget total column is always read-only, whatever the project grid says.
            gcProjectBudgetSum1.OptionsColumn.ReadOnly = true;

            gcProjectPlanNoBudget1.OptionsColumn.ReadOnly = gcProjectPlanNoBudget.OptionsColumn.ReadOnly;
            gcProjectNoBudget1.OptionsColumn.ReadOnly = gcProjectNoBudget.OptionsColumn.ReadOnly;

            gcProjectPlanOtherFunds1.OptionsColumn.ReadOnly = gcProjectPlanOtherFunds.OptionsColumn.ReadOnly;
            gcProjectOtherFunds1.OptionsColumn.ReadOnly = gcProjectOtherFunds.OptionsColumn.ReadOnly;
            //项目计量单位不变，默认为计划中的
            gcProjectMeasureUnit1.OptionsColumn.ReadOnly = gcProjectMeasureUnit.OptionsColumn.ReadOnly;

        }
        #endregion

        //生成合同基本信息
        private ContractinfoModel GenerateContractInfo()
        {
            // Builds a new model from the current control values; nothing is read back from stored
            // data.
            ContractinfoModel model = new ContractinfoModel();

            // An empty contractCode gets a new GUID that is also written back to the field, so
            // later saves and loads use the same code.
            if (contractCode.Equals("")) contractCode = Guid.NewGuid().ToString("N");
            model.ContractCode = contractCode;
            model.ContractName = txtContractName.Text.Trim();
            model.ContractMoney = Convert.ToDouble(txtMoneyContractTotalMoney.MoneyText);
            model.SignDate = detSignDate.DateTime;
            // Optional dates are only set when the editor text is non-empty; otherwise the model's
            // date stays unset.
            if (!ObjectExtra.IsNullOrDBNull(detRealFinishDate.Text.ToString()) && !detRealFinishDate.Text.ToString().Equals("")) model.ContractCompleteDate = detRealFinishDate.DateTime;
            // SignUnit comes from the text box's Tag, so the Tag must be set before this is
            // called.
            model.SignUnit = txtSignUnit.Tag.ToString();
            if (ObjectExtra.IsNullOrDBNull(imgcboContractState.EditValue)) { model.ContractState = null; }
            else { model.ContractState = imgcboContractState.EditValue.ToString(); }
            if (!ObjectExtra.IsNullOrDBNull(detPreFinishDate.Text.ToString()) && !detPreFinishDate.Text.ToString().Equals("")) model.PreCompleteDate = detPreFinishDate.DateTime;
            model.EntryDate = detEntryDate.DateTime;
            model.EntryMan = txtEntryMan.Text.Trim();
            // A blank or whitespace-only remark is stored as null, not as an empty string.
            if (memoRemark.Text.Trim().Length > 0)
            {
                model.ProcurementMemo = memoRemark.Text.Trim();
            }
            else
            {
                model.ProcurementMemo = null;
            }

            // The quarter text maps to the four-digit year of dtYear followed by "01" to "04",
            // giving a six-character value.
            switch (imgcboPurdate.Text.ToString())
            {
                case "第一季度":
                    model.BelongStatQuarter = dtYear.Value.Year + "01";
                    break;
                case "第二季度":
                    model.BelongStatQuarter = dtYear.Value.Year + "02";
                    break;
                case "第三季度":
                    model.BelongStatQuarter = dtYear.Value.Year + "03";
                    break;
                case "第四季度":
                    model.BelongStatQuarter = dtYear.Value.Year + "04";
                    break;
                // Any other selection, including none, leaves BelongStatQuarter unset.
                default:
                    break;
            }
            return model;
        }
    }
}
