/*
 * Saves a purchase plan and its dependent records through the given data access. The plan row is
 * inserted or updated first, and its new or existing PurchasePlanId is then written onto item
 * rows, policy requirements and their results, budget links, item configuration rows, consignees,
 * take-goods details, T2ApplyMain rows and imported project info. A running doIt flag gates most
 * later sections, so a failed insert, update or delete skips the guarded steps that follow it.
 * Budget links also move amounts between the link and the usable balances of its BudgetInfoModel,
 * and an exception is thrown when a balance goes negative and overrun is not allowed. The method
 * reads the partial class's shared fields (the plan model, item list, policy dictionary, budget
 * list, PurItemConfigInfo and import list) and clears _attachFiles in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public partial class PurchasePlanBll
    {
        #region 函数
        /// <summary>
        /// Returns true without touching the database when _purchasePlanModel is null; otherwise
        /// returns the final doIt value or rethrows any exception. The consignee and take-goods
        /// dictionaries pair each model with a DataRowState, and only Added entries get a fresh key
        /// and plan id before they are re-inserted.
        /// </summary>
        private bool SaveAllDataInner(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, bool pIsAllowOverBudget, bool pIsGradeOneManage, Dictionary<PurchaseConsigneeModel, DataRowState> pPurchaseConsigneeModels, Dictionary<TakeGoodsDetailModel, DataRowState> pTakeGoodsDetailModels, IDataAccess pDataAccess)
        {
            bool result = true;
            if (_purchasePlanModel != null)
            {
                // For an Add whose ApplyType is "3" or "4", the model still carries the source
                // plan's id at this point. It is captured before a new key replaces it, so the
                // source plan's item rows can be copied later.
                var oldPlanId = string.Empty;
                if (pOperEnum == OperEnum.Add && (_purchasePlanModel.ApplyType == "3" || _purchasePlanModel.ApplyType == "4"))
                {
                    oldPlanId = _purchasePlanModel.PurchasePlanId;
                }
                SingleTransaction singleTransaction = new SingleTransaction(pDataAccess);
                // These DALs are built before the try because several sections use them;
                // purchaseConfigDal, for example, serves both the Edit branch and the
                // configuration section.
                PurchaseConfigDal purchaseConfigDal = new PurchaseConfigDal(pDataAccess);
                T2ApplyMainDal t2ApplyMainDal = new T2ApplyMainDal(pDataAccess);
                ImportProjInfoDal importProjInfoDal = new ImportProjInfoDal(pDataAccess);
                ImportProjPlanRelaDal importProjPlanRelaDal = new ImportProjPlanRelaDal(pDataAccess);
                try
                {
                    // Starts true, so when pOperEnum is neither Add nor Edit, no plan row is
                    // written but the child sections still run against the existing
                    // PurchasePlanId.
                    bool doIt = true;
                    // When a control configuration is present, the special config explanation and
                    // OsdOffDoc are blanked and its ConfigType is copied onto the plan before the
                    // row is written, so the insert or update stores these values.
                    if (_ctrlPurItemConfigInfoModel != null)
                    {
                        _purchasePlanModel.SpecialCofigExplain = string.Empty;
                        _purchasePlanModel.OsdOffDoc = string.Empty;
                        _purchasePlanModel.PuritemConfigType = _ctrlPurItemConfigInfoModel.ConfigType;
                    }

                    if (pOperEnum == OperEnum.Add)
                    {
                        // Any incoming id is discarded and a new key is generated. For the
                        // PurchasePlan type, PrePurchasePlanId is set to the same new key.
                        _purchasePlanModel.PurchasePlanId = _purchasePlanDal.GeneratePrimarykey();
                        if (pPurPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
                        {
                            _purchasePlanModel.PrePurchasePlanId = _purchasePlanModel.PurchasePlanId;
                        }
                        doIt = _purchasePlanDal.Insert(_purchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.Edit)
                    {
                        //如果采购品目代码或版本更新则删除之前的
                        var editModel = _purchasePlanDal.SelectOneByPrimary(_purchasePlanModel.PurchasePlanId);
                        // The stored row is read before the update. If the item code or version
                        // differs from the incoming model, the plan's existing configuration rows
                        // are deleted so they do not survive under a changed item.
                        if (editModel.PurItemCode != _purchasePlanModel.PurItemCode || editModel.Version != _purchasePlanModel.Version)
                        {
                            purchaseConfigDal.DeleteByPurchasePlanId(editModel.PurchasePlanId);
                        }
                        doIt = _purchasePlanDal.Update(_purchasePlanModel);
                    }

                    // Item rows are replaced as a whole: every row for the plan is deleted, then
                    // each list entry is inserted under a fresh item key. Entries with an empty
                    // PurchasePlanId take the current plan's id, and entries that already have one
                    // keep it. The loop stops at the first failed insert.
                    if (doIt && _purchasePlanItemList != null && _purchasePlanItemList.Count > 0 && pPurPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
                    {
                        var purchasePlanItemDal = new PurchasePlanItemDal(pDataAccess);
                        purchasePlanItemDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                        foreach (PurchasePlanItemModel purchasePlanItemModel in _purchasePlanItemList)
                        {
                            if (string.IsNullOrEmpty(purchasePlanItemModel.PurchasePlanId))
                            {
                                purchasePlanItemModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                            }
                            purchasePlanItemModel.PurchasePlanItemId = purchasePlanItemDal.GeneratePrimarykey();
                            result = purchasePlanItemDal.Insert(purchasePlanItemModel);
                            if (!result) break;
                        }
                    }
                    // Runs whenever a source id was captured, whether or not doIt is true. Each
                    // item row of the source plan is re-inserted under the new plan id with a new
                    // item key. It uses _purchasePlanDal.DataAccess, and the insert results are
                    // not checked.
                    if (!string.IsNullOrEmpty(oldPlanId))
                    {
                        //复制采购计划附表
                        var purchasePlanItemDal = new PurchasePlanItemDal(_purchasePlanDal.DataAccess);
                        var purchasePlanItemList = purchasePlanItemDal.SelectByPurchasePlanId(oldPlanId);
                        if (purchasePlanItemList != null)
                        {
                            foreach (PurchasePlanItemModel purchasePlanItemModel in purchasePlanItemList)
                            {
                                purchasePlanItemModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                purchasePlanItemModel.PurchasePlanItemId = purchasePlanItemDal.GeneratePrimarykey();
                                purchasePlanItemDal.Insert(purchasePlanItemModel);
                            }
                        }
                    }

                    // Each dictionary key is a requirement row and its value is that row's result
                    // rows. A key whose PurPlanPolicyReqCode equals OperEnum.Add.ToString() is
                    // treated as new; any other code is taken as an existing requirement key.
                    if (doIt && _purPlanPolicyReqDic != null && _purPlanPolicyReqDic.Count > 0 && pPurPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
                    {
                        var purPlanPolicyReqDal = new PurPlanPolicyReqDal(pDataAccess);
                        var policyReqResultDal = new PolicyReqResultDal(pDataAccess);
                        foreach (var item in _purPlanPolicyReqDic.Keys)
                        {
                            if (item.PurPlanPolicyReqCode == OperEnum.Add.ToString())
                            {
                                // Removes any stored requirement for the same plan and policy
                                // attribute before inserting, so a plan keeps one row per
                                // attribute. The generated code then replaces the "Add" marker on
                                // the key.
                                purPlanPolicyReqDal.DeleteByPlanIdAndPolicy(_purchasePlanModel.PurchasePlanId, item.PolicyAttributeId);
                                item.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                item.PurPlanPolicyReqCode = purPlanPolicyReqDal.GeneratePrimarykey();
                                doIt = purPlanPolicyReqDal.Insert(item);
                            }
                            else
                            {
                                // For an existing requirement, policyReqResultDal.Delete is called
                                // with its code, and all of its results are then inserted again by
                                // the loop below.
                                doIt = policyReqResultDal.Delete(item.PurPlanPolicyReqCode);
                            }
                            // Every result gets a new ReqId and is inserted, even when doIt is
                            // false. A result still marked "Add" takes its parent's new code only
                            // when the parent insert succeeded. For example, parent "Add" becomes
                            // "K1" after insert, so result "Add" becomes "K1".
                            foreach (var resultItem in _purPlanPolicyReqDic[item])
                            {
                                if (doIt && resultItem.PurPlanPolicyReqCode == OperEnum.Add.ToString())
                                {
                                    resultItem.PurPlanPolicyReqCode = item.PurPlanPolicyReqCode;
                                }
                                resultItem.ReqId = policyReqResultDal.GeneratePrimarykey();
                                policyReqResultDal.Insert(resultItem);
                            }
                        }
                    }

                    // RelationCode works as an operation marker: "Add" inserts a new link,
                    // "AddWarm" inserts one with BudgetCode cleared, a code ending in "DELETE"
                    // removes an existing link and returns its amounts, and any other value is an
                    // existing link key that gets updated.
                    if (doIt && _budgetPurplanModelList != null && _budgetPurplanModelList.Count > 0)
                    {
                        var budgetInfoDal = new BudgetInfoDal(pDataAccess);
                        var budgetPurplanDal = new BudgetPurplanDal(pDataAccess);
                        foreach (var budgetPurplanModel in _budgetPurplanModelList)
                        {
                            BudgetInfoModel budgetInfoModel = null;
                            BudgetPurplanModel old = null;
                            if (budgetPurplanModel.RelationCode == OperEnum.Add.ToString())
                            {
                                budgetPurplanModel.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                                budgetPurplanModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                budgetPurplanModel.PurPlanType = _purchasePlanModel.PurPlanType;
                                doIt = budgetPurplanDal.Insert(budgetPurplanModel);
                            }
                            else if (budgetPurplanModel.RelationCode == OperEnum.AddWarm.ToString())
                            {
                                budgetPurplanModel.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                                budgetPurplanModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                budgetPurplanModel.PurPlanType = _purchasePlanModel.PurPlanType;
                                budgetPurplanModel.BudgetCode = null;
                                doIt = budgetPurplanDal.Insert(budgetPurplanModel);
                            }
                            else if (budgetPurplanModel.RelationCode.EndsWith("DELETE"))
                            {
                                // Expects the form "key&DELETE"; for example, "R01&DELETE" splits
                                // into "R01" and "DELETE", and "R01" is the stored link's key.
                                var arr = budgetPurplanModel.RelationCode.Split('&');
                                if (arr[1] == "DELETE")
                                {
                                    old = budgetPurplanDal.SelectOneByPrimary(arr[0]);
                                    // Negative stored amounts are clamped to 0 so a deletion never
                                    // takes budget back. MakeAmount is then recomputed as the sum
                                    // of the three types; for goods 100, project -5 and service
                                    // null this gives 100 + 0 + 0 = 100.
                                    if (old.MakeGoodsType < 0 && old.MakeGoodsType != null)
                                    {
                                        old.MakeGoodsType = 0;
                                    }
                                    if (old.MakeProjectType < 0 && old.MakeProjectType != null)
                                    {
                                        old.MakeProjectType = 0;
                                    }
                                    if (old.MakeServiceType < 0 && old.MakeServiceType != null)
                                    {
                                        old.MakeServiceType = 0;
                                    }
                                    old.MakeAmount = (old.MakeGoodsType ?? 0) + (old.MakeProjectType ?? 0) + (old.MakeServiceType ?? 0);
                                    if (old != null)
                                    {
                                        // The budget row is found through the incoming model's
                                        // BudgetCode. Each non-null stored type amount, and the
                                        // total, is added back to its usable counterpart before
                                        // the link row is deleted. Neither the update result nor
                                        // the delete result is checked.
                                        budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                                        if (budgetInfoModel != null)
                                        {
                                            if (old.MakeGoodsType != null)
                                                budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + old.MakeGoodsType;
                                            if (old.MakeProjectType != null)
                                                budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + old.MakeProjectType;
                                            if (old.MakeServiceType != null)
                                                budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + old.MakeServiceType;
                                            if (old.MakeAmount != null)
                                                budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + old.MakeAmount;
                                            budgetInfoDal.Update(budgetInfoModel);
                                        }
                                        budgetPurplanDal.DeleteOneByPrimary(arr[0]);
                                    }
                                }
                            }
                            else
                            {
                                // The stored link is read before it is overwritten, so the balance
                                // step below can subtract the difference between the new and
                                // previous amounts.
                                old = budgetPurplanDal.SelectOneByPrimary(budgetPurplanModel.RelationCode);
                                doIt = budgetPurplanDal.Update(budgetPurplanModel);
                            }
                            //铺底数据
                            if (_purchasePlanModel.EditOrImport == EditOrImportEnum.EDIT.GetHashCode().ToString() && budgetPurplanModel.FundType != null && !BaseDataBll.IsZJXZ004(budgetPurplanModel.FundType) && !BaseDataBll.IsZJXZ005(budgetPurplanModel.FundType) && !BaseDataBll.IsZJXZ006(budgetPurplanModel.FundType))
                            {
                                // Balance changes happen only when EditOrImport equals the EDIT
                                // member's underlying integer as text (an enum's GetHashCode
                                // returns that value), the fund type is set, and it is none of the
                                // three excluded fund types. Negative incoming amounts are clamped
                                // to 0, and MakeAmount is recomputed from the three types just as
                                // for deletions.
                                budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                                if (budgetPurplanModel.MakeGoodsType < 0 && budgetPurplanModel.MakeGoodsType != null)
                                {
                                    budgetPurplanModel.MakeGoodsType = 0;
                                }
                                if (budgetPurplanModel.MakeProjectType < 0 && budgetPurplanModel.MakeProjectType != null)
                                {
                                    budgetPurplanModel.MakeProjectType = 0;
                                }
                                if (budgetPurplanModel.MakeServiceType < 0 && budgetPurplanModel.MakeServiceType != null)
                                {
                                    budgetPurplanModel.MakeServiceType = 0;
                                }
                                //删除中的预算有数据，则算出差异并更新可用；其他直接更新可用
                                budgetPurplanModel.MakeAmount = (budgetPurplanModel.MakeGoodsType ?? 0) + (budgetPurplanModel.MakeProjectType ?? 0) + (budgetPurplanModel.MakeServiceType ?? 0);
                                // Deletion entries are skipped here because their balances were
                                // already restored above.
                                if (!budgetPurplanModel.RelationCode.EndsWith("DELETE"))
                                {
                                    // The previous amounts stay 0 for "Add" and "AddWarm" entries,
                                    // where no stored link was read, so the full new amount is
                                    // taken from the usable balance.
                                    double OldMakeGoodsType = 0.0;
                                    double OldMakeServiceType = 0.0;
                                    double OldMakeProjectType = 0.0;
                                    double OldMakeAmount = 0.0;
                                    if (old != null)
                                    {
                                        OldMakeGoodsType = old.MakeGoodsType ?? 0;
                                        OldMakeServiceType = old.MakeServiceType ?? 0;
                                        OldMakeProjectType = old.MakeProjectType ?? 0;
                                        OldMakeAmount = old.MakeAmount ?? 0;
                                    }

                                    //计算可用预算 本次制定 - 原有制定 = 还可制定 还可制定为正，加（用预算减），为负，减（用预算加）
                                    if (budgetPurplanModel.MakeGoodsType != null)
                                    {
                                        // A null usable balance is first seeded from the budget's
                                        // total for that type. Then usable = usable + old - new;
                                        // for example, usable 500, old 200 and new 300 gives 400.
                                        // When old is 0, both branches give usable - new.
                                        if (budgetInfoModel.UsableGoodsType.IsNullOrDBNull()) budgetInfoModel.UsableGoodsType = budgetInfoModel.GoodsType;
                                        if (OldMakeGoodsType != 0)
                                        {
                                            budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + OldMakeGoodsType - budgetPurplanModel.MakeGoodsType;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType - budgetPurplanModel.MakeGoodsType;
                                        }
                                        // Dividing by 1 leaves the value unchanged. The
                                        // -0.000000001 threshold tolerates floating-point rounding
                                        // just below zero. Unless overrun is allowed, the
                                        // exception ends the method and is rethrown by the catch
                                        // below.
                                        if (budgetInfoModel.UsableGoodsType / 1 < -0.000000001 && budgetInfoModel.UsableGoodsType != null && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    if (budgetPurplanModel.MakeProjectType != null)
                                    {
                                        // Same seeding, difference and overrun check as for goods,
                                        // applied to the project type and seeded from ProjectType.
                                        if (budgetInfoModel.UsableProjectType.IsNullOrDBNull()) budgetInfoModel.UsableProjectType = budgetInfoModel.ProjectType;
                                        if (OldMakeProjectType != 0)
                                        {
                                            budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + OldMakeProjectType - budgetPurplanModel.MakeProjectType;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType - budgetPurplanModel.MakeProjectType;
                                        }
                                        if (budgetInfoModel.UsableProjectType / 1 < -0.000000001 && budgetInfoModel.UsableProjectType != null && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    if (budgetPurplanModel.MakeServiceType != null)
                                    {
                                        // Same rule again for the service type, seeded from
                                        // ServiceType.
                                        if (budgetInfoModel.UsableServiceType.IsNullOrDBNull()) budgetInfoModel.UsableServiceType = budgetInfoModel.ServiceType;
                                        if (OldMakeServiceType != 0)
                                        {
                                            budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + OldMakeServiceType - budgetPurplanModel.MakeServiceType;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType - budgetPurplanModel.MakeServiceType;
                                        }
                                        if (budgetInfoModel.UsableServiceType / 1 < -0.000000001 && budgetInfoModel.UsableServiceType != null && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    if (budgetPurplanModel.MakeAmount != null)
                                    {
                                        // The total is seeded from GovPurTotalAmount and adjusted
                                        // with the same difference rule, but unlike the three
                                        // types it has no overrun check.
                                        if (budgetInfoModel.UsableAmount.IsNullOrDBNull()) budgetInfoModel.UsableAmount = budgetInfoModel.GovPurTotalAmount;
                                        if (OldMakeAmount != 0)
                                        {
                                            budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + OldMakeAmount - budgetPurplanModel.MakeAmount;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount - budgetPurplanModel.MakeAmount;
                                        }
                                    }
                                    // One update per link after all four balances are adjusted;
                                    // its return value does not affect doIt.
                                    budgetInfoDal.Update(budgetInfoModel);
                                }
                            }
                        }
                    }

                    // Configuration rows come from the ItemConfigList DataTable. Stored rows for
                    // the plan are deleted only when there are some, and if that delete fails,
                    // none of the table's rows are inserted.
                    if (doIt && PurItemConfigInfo != null)
                    {
                        if (PurItemConfigInfo.ItemConfigList != null && PurItemConfigInfo.ItemConfigList.Rows.Count > 0)
                        {
                            var purchaseConfigList = purchaseConfigDal.SelectByPurPlanId(_purchasePlanModel.PurchasePlanId);
                            if (purchaseConfigList != null && purchaseConfigList.Rows.Count > 0)
                            {
                                doIt = purchaseConfigDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            }
                            PurchaseConfigModel purchaseConfigModel = null;
                            // After the first failed insert, the loop keeps iterating but inserts
                            // nothing more.
                            foreach (DataRow dataRow in PurItemConfigInfo.ItemConfigList.Rows)
                            {
                                if (doIt)
                                {
                                    purchaseConfigModel = new PurchaseConfigModel();
                                    // The "N" format gives 32 hex digits without hyphens. Null
                                    // numeric columns become 0 and null text columns become "".
                                    // Non-numeric text makes int.Parse or double.Parse throw a
                                    // FormatException, which leaves through the catch block.
                                    purchaseConfigModel.PurConfigId = Guid.NewGuid().ToString("N");
                                    purchaseConfigModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                    purchaseConfigModel.SuggestTransfer = "0";
                                    purchaseConfigModel.ConfigCode = dataRow["config_code"].ToString();
                                    purchaseConfigModel.ConfigName = dataRow["config_name"].ToString();
                                    purchaseConfigModel.PurchaseAmount = ((dataRow["purchase_amount"] == DBNull.Value) ? 0 : int.Parse(dataRow["purchase_amount"].ToString()));
                                    purchaseConfigModel.SuggestPrivce = ((dataRow["suggest_privce"] == DBNull.Value) ? 0 : double.Parse(dataRow["suggest_privce"].ToString()));
                                    purchaseConfigModel.ConfigTotalAmount = ((dataRow["config_total_amount"] == DBNull.Value) ? 0 : double.Parse(dataRow["config_total_amount"].ToString()));
                                    purchaseConfigModel.ConfigLevel = ((dataRow["config_level"] == DBNull.Value) ? "" : dataRow["config_level"].ToString());
                                    purchaseConfigModel.RemarkInfo = ((dataRow["remark_info"] == DBNull.Value) ? "" : dataRow["remark_info"].ToString());
                                    purchaseConfigModel.OperateSystem = ((dataRow["OPERATE_SYSTEM"] == DBNull.Value) ? "" : dataRow["OPERATE_SYSTEM"].ToString());
                                    purchaseConfigModel.SpecialConfRef = ((dataRow["SPECIAL_CONF_REF"] == DBNull.Value) ? "" : dataRow["SPECIAL_CONF_REF"].ToString());
                                    doIt = purchaseConfigDal.Insert(purchaseConfigModel);
                                }
                            }
                        }
                    }

                    #region 无条件采购
                    // All stored consignees for the plan are deleted and the dictionary's entries
                    // are re-inserted. Entries that are not Added keep their existing keys and
                    // plan ids. A null dictionary leaves stored rows untouched, while an empty one
                    // deletes them all. The loop stops at the first failed insert.
                    if (doIt && pPurPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
                    {
                        if (pPurchaseConsigneeModels != null)
                        {
                            var purchaseConsigneeDal = new PurchaseConsigneeDal(_purchasePlanDal.DataAccess);
                            purchaseConsigneeDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            foreach (KeyValuePair<PurchaseConsigneeModel, DataRowState> pair in pPurchaseConsigneeModels)
                            {
                                if (pair.Value == DataRowState.Added)
                                {
                                    pair.Key.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                    pair.Key.PurchaseConsigneeId = purchaseConsigneeDal.GeneratePrimarykey();
                                }
                                doIt = purchaseConsigneeDal.Insert(pair.Key);
                                if (!doIt) break;
                            }
                        }
                    }
                    #endregion

                    #region 交货详情采购
                    // Same delete-and-reinsert rule as for consignees, applied to take-goods
                    // detail rows and their keys.
                    if (doIt && pPurPlanTypeEnum == PurPlanTypeEnum.PurchasePlan)
                    {
                        if (pTakeGoodsDetailModels != null)
                        {
                            var takeGoodsDetailDal = new TakeGoodsDetailDal(_purchasePlanDal.DataAccess);
                            takeGoodsDetailDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            foreach (KeyValuePair<TakeGoodsDetailModel, DataRowState> pair in pTakeGoodsDetailModels)
                            {
                                if (pair.Value == DataRowState.Added)
                                {
                                    pair.Key.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                    pair.Key.TakeGoodsDetailId = takeGoodsDetailDal.GeneratePrimarykey();
                                }
                                doIt = takeGoodsDetailDal.Insert(pair.Key);
                                if (!doIt) break;
                            }
                        }
                    }
                    #endregion

                    // Copies the three-year fields and RelProjId from the plan onto every
                    // T2ApplyMain row linked to it. The update results are not checked and do not
                    // change doIt.
                    if (doIt && _purchasePlanModel != null)
                    {
                        #region 保存三年内已构成违法支出的对比状态

                        var t2ApplyMainModelList = t2ApplyMainDal.SelectAllByPurPlanId(_purchasePlanModel.PurchasePlanId);
                        if (t2ApplyMainModelList != null && t2ApplyMainModelList.Count > 0)
                        {
                            foreach (var variable in t2ApplyMainModelList)
                            {
                                variable.Is3YearServ = _purchasePlanModel.Is3YearServ;
                                variable.ThreeYearState = _purchasePlanModel.ThreeYearState;
                                variable.ThreeYearType = _purchasePlanModel.ThreeYearType;
                                variable.RelProjId = _purchasePlanModel.RelProjId;
                                t2ApplyMainDal.Update(variable);
                            }
                        }

                        #endregion
                    }

                    #region 保存导入的项目信息
                    // Runs only when IsImpResEqu is "1". Each entry pairs an imported project with
                    // its row state: Added inserts the project plus a relation row with ApplyType
                    // "res", Deleted removes the project and then its relation if one is found,
                    // Modified updates the project, and other states are ignored. Once doIt turns
                    // false, every later entry is skipped by the per-case checks.
                    if (doIt && _purchasePlanModel.IsImpResEqu.Equals("1"))
                    {
                        foreach (var pair in _importProjInfoModelList)
                        {
                            switch (pair.Value)
                            {
                                case DataRowState.Added:
                                    if (doIt) doIt = importProjInfoDal.Insert(pair.Key);
                                    if (doIt)
                                    {
                                        var impPlanRelaModel = new ImportProjPlanRelaModel();
                                        impPlanRelaModel.PlanRelaUuid = Guid.NewGuid().ToString("N");
                                        impPlanRelaModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                        impPlanRelaModel.ProjUuid = pair.Key.ProjUuid;
                                        impPlanRelaModel.ApplyType = "res";
                                        doIt = importProjPlanRelaDal.Insert(impPlanRelaModel);
                                    }
                                    break;
                                case DataRowState.Deleted:
                                    if (doIt) doIt = importProjInfoDal.DeleteOneByPrimary(pair.Key.ProjUuid);
                                    if (doIt)
                                    {
                                        var rela = importProjPlanRelaDal.SelectOneByProjUuid(pair.Key.ProjUuid);
                                        if (rela != null)
                                        {
                                            doIt = importProjPlanRelaDal.Delete(rela);
                                        }
                                    }
                                    break;
                                case DataRowState.Modified:
                                    if (doIt) doIt = importProjInfoDal.Update(pair.Key);
                                    break;
                            }
                        }
                    }
                    #endregion
                    // The returned value is doIt, so only failures that reach doIt make the method
                    // report false.
                    result = doIt;
                }
                catch (Exception)
                {
                    result = false;
                    // The bare throw rethrows the same exception with its original stack trace.
                    throw;
                }
                finally
                {
                    // Pending attachments are cleared whether the save succeeded or threw.
                    if (_attachFiles != null)
                        _attachFiles.Clear();
                }
            }

            // This is true when no plan model was set, because then nothing was attempted.
            return result;
        }
        #endregion
    }
}
