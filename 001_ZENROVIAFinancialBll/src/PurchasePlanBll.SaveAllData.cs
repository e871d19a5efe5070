/*
 * Saves a purchase plan and all of its dependent records inside one database transaction, then
 * brings the plan's attachment folder on disk in line with the in-memory attachment lists. The
 * instance fields (_purchasePlanModel, _purchasePlanItemList, _purPlanPolicyReqDic,
 * _budgetPurplanModelList, PurItemConfigInfo, _ctrlPurItemConfigInfoModel, AuditInfo,
 * _attachFiles, _attachFilesImpExp) must be filled before the call, and every data access object
 * is built on the same DataAccess as _purchasePlanDal, so they all share its connection and
 * transaction. Steps run in a fixed order: budget recalculation, plan insert or update, item list,
 * policy requirements, budget links with balance changes, configuration rows, attachment files,
 * delivery addresses and the audit record. A boolean result is carried through and gates most
 * later steps. The transaction commits only when that flag is still true at the end, and any
 * exception rolls it back and returns false.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dotnet.Commons.IO;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 采购计划相关业务逻辑层类
	/// </summary>
	public partial class PurchasePlanBll
	{
	#region 数据保存操作

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="pOperEnum">操作类型</param>
        /// <param name="editState">编辑状态</param>
        /// <param name="saveState">保存状态</param>
        /// <param name="pPurOrdersId">采购员请求Id</param>
        /// <param name="addPurchaseConsigneeModelList">添加的送达地列表</param>
        /// <param name="updatePurchaseConsigneeModelList">修改的送达地列表</param>
        /// <param name="deletePurchaseConsigneeModelList">删除的送达地列表</param>
        /// <returns></returns>
        public bool SaveAllData(OperEnum pOperEnum, bool editState, bool saveState, bool flag,
            string pPurOrdersId,
            List<PurchaseConsigneeModel> addPurchaseConsigneeModelList, List<PurchaseConsigneeModel> updatePurchaseConsigneeModelList, List<PurchaseConsigneeModel> deletePurchaseConsigneeModelList, bool pIsAllowOverBudget)
        {
            // Stays false when there is no plan model, so the method then returns false without
            // opening a connection.
            bool result = false;
           
            if (_purchasePlanModel != null)
            {
                // Stays empty in every other case, and an empty value skips the step that copies
                // item rows from the old plan.
                string oldPlanId = string.Empty;
                // For ADD with ApplyType "3" or "4", keep the incoming plan id before the insert
                // replaces it with a new key; the item list stored under this old id is copied to
                // the new plan further down.
                if (pOperEnum == OperEnum.ADD && (_purchasePlanModel.ApplyType == "3" || _purchasePlanModel.ApplyType == "4"))
                {
                    oldPlanId = _purchasePlanModel.PurchasePlanId;
                }

                // The transaction and every DAL built from this DataAccess work on one connection,
                // so each insert, update and delete below belongs to the same transaction,
                // including the budget recalculation that receives the DataAccess directly.
                var singleTransaction = new SingleTransaction(_purchasePlanDal.DataAccess);
                var purchaseConfigDal = new PurchaseConfigDal(_purchasePlanDal.DataAccess);
                // The connection must be open before Begin; the finally block closes it whether
                // the save commits, rolls back or throws.
                _purchasePlanDal.DataAccess.Open();
                singleTransaction.Begin();

                try
                {
                    // Running success flag. Each step assigns to it instead of combining with it,
                    // so the plan insert or update below replaces whatever the budget
                    // recalculation returned, and later steps only test the latest value.
                    bool resultValue = true;

                    //单位上报采购计划审批通过时，需要重新调整单位年度预算维护
                    if (flag && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString() && (_purchasePlanModel.ApplyType == "1" || _purchasePlanModel.ApplyType == "2"))
                    {
                        //更新预算参数信息维护表
                        DeptYearBudgetBll deptYearBudgetBll = new DeptYearBudgetBll();
                        // Runs only when flag is true, the audit's IsPass equals the integer value
                        // of YesNoEnum.Yes written as text, and ApplyType is "1" or "2". AuditInfo
                        // must be set whenever flag is true; a null one throws here, and the catch
                        // rolls back and returns false.
                        resultValue = deptYearBudgetBll.CalcDeptYearBudget(_purchasePlanModel, PurchasePlanTotalAmount, _purchasePlanDal.DataAccess);
                    }

                    // The condition "saveState, or editState with a passed audit" gates several
                    // later steps too. With saveState true, AuditInfo is never read because of
                    // short-circuit evaluation; with only editState true, AuditInfo must be
                    // non-null.
                    if (_ctrlPurItemConfigInfoModel != null && (saveState || (editState && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())))
                    {
                        // For "pzfl003" the special configuration text and the approval file name
                        // are copied onto the plan, and any PURCHASE_CONFIG rows under the plan id
                        // are removed. On ADD this id is still the incoming one, because the new
                        // key is generated further down.
                        if (_ctrlPurItemConfigInfoModel.ConfigType == "pzfl003")
                        {
                            _purchasePlanModel.SpecialCofigExplain = _ctrlPurItemConfigInfoModel.SpecConfigInfo.ConfigInfo;
                            _purchasePlanModel.OsdOffDoc = _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName;
                            _purchasePlanModel.PuritemConfigType = "pzfl003";

                            var detailTable = purchaseConfigDal.SelectByPurPlanId(_purchasePlanModel.PurchasePlanId);
                            if (detailTable != null && detailTable.Rows.Count > 0)
                            {
                                purchaseConfigDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            }
                        }
                        else
                        {
                            // Other configuration types clear both plan fields, so values left
                            // from an earlier "pzfl003" save are not kept, and only the type code
                            // is stored.
                            _purchasePlanModel.SpecialCofigExplain = string.Empty;
                            _purchasePlanModel.OsdOffDoc = string.Empty;
                            _purchasePlanModel.PuritemConfigType = _ctrlPurItemConfigInfoModel.ConfigType;
                        }
                    }

                    if (pOperEnum == OperEnum.ADD) //新增
                    {
                        // From here on every step uses the newly generated key, which is why the
                        // incoming id was saved in oldPlanId beforehand.
                        _purchasePlanModel.PurchasePlanId = _purchasePlanDal.GeneratePrimarykey();
                        resultValue = _purchasePlanDal.Insert(_purchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.EDIT) //编辑
                    {
                        //如果该编号有修改则先删除商品配置信息表PURCHASE_CONFIG
                        PurchasePlanModel purchasePlanModel = _purchasePlanDal.SelectOneByPrimary(_purchasePlanModel.PurchasePlanId);
                        // This compares against the row still in the database, before the update
                        // below overwrites it. A changed item code or version makes the old
                        // configuration rows invalid.
                        if (purchasePlanModel.PurItemCode != _purchasePlanModel.PurItemCode || purchasePlanModel.Version != _purchasePlanModel.Version)
                        {
                            // Removes the configuration rows of the stored plan; the configuration
                            // step further down can write new rows for the current item.
                            purchaseConfigDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        }
                        // Writes the whole in-memory plan model, including the configuration
                        // fields set above.
                        resultValue = _purchasePlanDal.Update(_purchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.AUDIT && AuditInfo != null)
                    {
                        // An approval sets the plan state to "3" on the in-memory model and writes
                        // that model with all its other edits.
                        if (AuditInfo.TransactOperate == "2") //审核通过
                        {
                            _purchasePlanModel.PurPlanState = "3";
                            resultValue = _purchasePlanDal.Update(_purchasePlanModel);
                        }
                        else if (AuditInfo.TransactOperate == "3") //审核不通过
                        {
                            // A rejection reloads the plan through a new PurchasePlanBll and
                            // writes the loaded copy with state "4", so edits held in
                            // _purchasePlanModel are not stored on this path and its own
                            // PurPlanPolicy state is left unchanged. The write itself goes through
                            // _purchasePlanDal, inside the transaction.
                            PurchasePlanBll planBll = new PurchasePlanBll();
                            PurchasePlanModel planModel = planBll.SelectOneByPrimary(_purchasePlanModel.PurchasePlanId);
                            planModel.PurPlanState = "4";
                            resultValue = _purchasePlanDal.Update(planModel);
                        }
                    }
                    else if (pOperEnum == OperEnum.REPORTED || pOperEnum == OperEnum.SCHEDULING)
                    {
                        // With an audit present, reporting and scheduling follow the same approve
                        // and reject rules as AUDIT. For AUDIT with no AuditInfo no plan row is
                        // written, and the flag keeps its earlier value.
                        if (AuditInfo != null)
                        {
                            if (AuditInfo.TransactOperate == "2") //审核通过
                            {
                                _purchasePlanModel.PurPlanState = "3";
                                resultValue = _purchasePlanDal.Update(_purchasePlanModel);
                            }
                            else if (AuditInfo.TransactOperate == "3") //审核不通过
                            {
                                PurchasePlanBll planBll = new PurchasePlanBll();
                                PurchasePlanModel planModel = planBll.SelectOneByPrimary(_purchasePlanModel.PurchasePlanId);
                                planModel.PurPlanState = "4";
                                resultValue = _purchasePlanDal.Update(planModel);
                            }
                        }
                        else
                        {
                            // Without an audit the plan is written as it stands, with no state
                            // change.
                            resultValue = _purchasePlanDal.Update(_purchasePlanModel);
                        }
                    }

                    //保存商品清单（批注：这样保存只处理新增中的改变多次修改保存导致关联数据出错，目前的处理方式为删除原有的数据重新保存）
                    if (_purchasePlanItemList != null && _purchasePlanItemList.Count > 0 && (saveState || (editState && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())))
                    {
                        // The item list is rebuilt by deleting every item row under the plan and
                        // inserting the current list again, so items removed on the client
                        // disappear and repeated saves cannot create duplicates.
                        var planItemDal = new PurchasePlanItemDal(_purchasePlanDal.DataAccess);
                        planItemDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId); //先删除
                        foreach (var planItemModel in _purchasePlanItemList)
                        {
                            // Only items without a plan id are bound to the current plan; on ADD
                            // this binds new items to the key generated above. An item that
                            // already carries an id keeps it.
                            if (string.IsNullOrEmpty(planItemModel.PurchasePlanId))
                            {
                                planItemModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                            }
                            // Every reinserted item gets a fresh primary key, so item ids change
                            // on each save that passes this gate.
                            planItemModel.PurchasePlanItemId = planItemDal.GeneratePrimarykey();
                            planItemDal.Insert(planItemModel);
                        }
                    }

                    //保存商品清单关联数据
                    if (!string.IsNullOrEmpty(oldPlanId))
                    {
                        // Runs only for ADD with ApplyType "3" or "4". The old plan's items are
                        // inserted again under the new plan with new keys and are not removed from
                        // the old plan. If the item list step above also ran, both sets end up
                        // under the new plan.
                        var planItemDal = new PurchasePlanItemDal(_purchasePlanDal.DataAccess);
                        var planItemList = planItemDal.SelectByPurchasePlanId(oldPlanId);
                        if (planItemList != null)
                        {
                            foreach (var planItemModel in planItemList)
                            {
                                planItemModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                planItemModel.PurchasePlanItemId = planItemDal.GeneratePrimarykey();
                                planItemDal.Insert(planItemModel);
                            }
                        }
                    }

                    //添加采购计划申请-政府采购政策数据
                    if (resultValue && _purPlanPolicyReqDic != null && _purPlanPolicyReqDic.Count > 0 && (saveState || (editState && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())))
                    {
                        // Each dictionary key is a requirement row and its value is that
                        // requirement's result rows. A key whose code equals the text "ADD" is
                        // new, and any other code is the id of an existing requirement.
                        var requireDal = new PurPlanPolicyReqDal(_purchasePlanDal.DataAccess);
                        var requireResultDal = new PolicyReqResultDal(_purchasePlanDal.DataAccess);

                        foreach (var key in _purPlanPolicyReqDic.Keys)
                        {
                            if (key.PurPlanPolicyReqCode == OperEnum.ADD.ToString())
                            {
                                // A new requirement first removes any requirement stored for the
                                // same plan and policy attribute, so each attribute keeps at most
                                // one requirement per plan; the key then gets the plan id and a
                                // generated code.
                                requireDal.DeleteByPlanIdAndPolicy(_purchasePlanModel.PurchasePlanId, key.PolicyAttributeId);

                                key.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                key.PurPlanPolicyReqCode = requireDal.GeneratePrimarykey();
                                resultValue = requireDal.Insert(key);
                            }
                            else
                            {
                                // An existing requirement row is kept, and the result DAL's Delete
                                // is called with its code before its results are inserted again
                                // below.
                                resultValue = requireResultDal.Delete(key.PurPlanPolicyReqCode);
                            }

                            // The results are looked up with the key object after its code may
                            // have been changed above.
                            foreach (var resultValue2 in _purPlanPolicyReqDic[key])
                            {
                                // Result rows marked "ADD" take the requirement's real code only
                                // while the flag is true; otherwise they keep the marker text as
                                // their code.
                                if (resultValue && resultValue2.PurPlanPolicyReqCode == OperEnum.ADD.ToString())
                                {
                                    resultValue2.PurPlanPolicyReqCode = key.PurPlanPolicyReqCode;
                                }
                                // Every result row gets a fresh id on each save, whether it is new
                                // or was loaded.
                                resultValue2.ReqId = requireResultDal.GeneratePrimarykey();
                                requireResultDal.Insert(resultValue2);
                            }
                        }
                    }

                    //添加采购计划预算关联表

                    if (resultValue && _budgetPurplanModelList != null && _budgetPurplanModelList.Count > 0 && _purchasePlanModel.ApplyType != "2")
                    {
                        var deptNoFundDal = new BudgetInfoDal(_purchasePlanDal.DataAccess);
                        var budgetPurPlanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);

                        foreach (var model in _budgetPurplanModelList)
                        {
                            BudgetInfoModel fundModel = null;
                            BudgetPurplanModel budPrrModel = null;

                            if (model.RelationCode == OperEnum.ADD.ToString())
                            {
                                // A new link takes a generated key and the plan's id and type, so
                                // it refers to the plan key saved above.
                                model.RelationCode = budgetPurPlanDal.GeneratePrimarykey();
                                model.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                model.PurPlanType = _purchasePlanModel.PurPlanType;

                                resultValue = budgetPurPlanDal.Insert(model);
                            }
                            else if (model.RelationCode == OperEnum.ADD2.ToString())
                            {
                                model.RelationCode = budgetPurPlanDal.GeneratePrimarykey();
                                model.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                model.PurPlanType = _purchasePlanModel.PurPlanType;
                                // "ADD2" is handled like "ADD" except that the link is stored
                                // without a budget code.
                                model.BudgetCode = null;
                                resultValue = budgetPurPlanDal.Insert(model);
                            }
                            else if (model.RelationCode.EndsWith("DELETE"))
                            {
                                // The expected form is "<link key>&DELETE". A code that ends in
                                // DELETE but has no '&' yields a single element, item[1] throws,
                                // and the whole save rolls back.
                                var item = model.RelationCode.Split('&');
                                if (item[1] == "DELETE")
                                {
                                    // The stored link is read before it is deleted, so its
                                    // consumed amounts are still known and can be returned to the
                                    // budget.
                                    budPrrModel = budgetPurPlanDal.SelectOneByPrimary(item[0]);//获取资金信息
                                    budgetPurPlanDal.DeleteOneByPrimary(item[0]);
                                    // The amounts are returned only when saveState is true. The
                                    // budget row is found through the incoming model's BudgetCode,
                                    // not through the stored link. For example, with a usable
                                    // goods amount of 500 and a stored link of 120, the usable
                                    // amount becomes 620.
                                    if (budPrrModel != null && saveState)
                                    {
                                        fundModel = deptNoFundDal.SelectOneByPrimary(model.BudgetCode);
                                        if (fundModel != null)
                                        {
                                            if (budPrrModel.MakeGoodsType != null)
                                                fundModel.UsableGoodsType = fundModel.UsableGoodsType + budPrrModel.MakeGoodsType;
                                            if (budPrrModel.MakeProjectType != null)
                                                fundModel.UsableProjectType = fundModel.UsableProjectType + budPrrModel.MakeProjectType;
                                            if (budPrrModel.MakeServiceType != null)
                                                fundModel.UsableServiceType = fundModel.UsableServiceType + budPrrModel.MakeServiceType;
                                            if (budPrrModel.MakeAmount != null)
                                                fundModel.UsableAmount = fundModel.UsableAmount + budPrrModel.MakeAmount;
                                            deptNoFundDal.Update(fundModel);
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // The stored link is read before Update overwrites it, and its
                                // amounts serve as the "before" values in the balance change
                                // below.
                                budPrrModel = budgetPurPlanDal.SelectOneByPrimary(model.RelationCode);
                                resultValue = budgetPurPlanDal.Update(model);
                            }




                            // Balances change only when a fund type is set and is neither of the
                            // two types checked here. For delete entries the budget row is loaded
                            // but not changed here, because that case was handled above.
                            if (model.FundType != null && !BaseDataBll.IsZJXZ004(model.FundType) && !BaseDataBll.IsZJXZ005(model.FundType))
                            {
                                fundModel = deptNoFundDal.SelectOneByPrimary(model.BudgetCode);

                                if (!model.RelationCode.EndsWith("DELETE"))
                                {
                                    double before_MakeGoodsType = 0;
                                    double before_MakeServiceType = 0;
                                    double before_MakeProjectType = 0;
                                    double before_MakeAmount = 0;

                                    // New links have no stored row, so their "before" amounts stay
                                    // 0 and the full new amount is consumed.
                                    if (budPrrModel != null)
                                    {
                                        before_MakeGoodsType = budPrrModel.MakeGoodsType == null ? 0 : (double)budPrrModel.MakeGoodsType;
                                        before_MakeServiceType = budPrrModel.MakeServiceType == null ? 0 : (double)budPrrModel.MakeServiceType;
                                        before_MakeProjectType = budPrrModel.MakeProjectType == null ? 0 : (double)budPrrModel.MakeProjectType;
                                        before_MakeAmount = budPrrModel.MakeAmount == null ? 0 : (double)budPrrModel.MakeAmount;
                                    }

                                    if (model.MakeGoodsType != null)
                                    {
                                        // A usable balance that was never set starts from the
                                        // budget's full amount for that category. The budget row
                                        // must exist: a null fundModel throws and rolls back the
                                        // save.
                                        if (ObjectExtra.IsNullOrDBNull(fundModel.UsableGoodsType))
                                            fundModel.UsableGoodsType = fundModel.GoodsType;

                                        // With saveState true the link's earlier consumption is
                                        // added back before the new amount is taken, which avoids
                                        // counting it twice. For example, usable 1000, before 200,
                                        // new 300 gives 900. Without saveState the whole new
                                        // amount is taken: 1000 - 300 = 700.
                                        if (saveState)
                                            fundModel.UsableGoodsType = fundModel.UsableGoodsType + before_MakeGoodsType - model.MakeGoodsType;
                                        else
                                            fundModel.UsableGoodsType = fundModel.UsableGoodsType - model.MakeGoodsType;

                                        // A negative balance aborts the save unless over-budget is
                                        // allowed; the exception is caught below, so the
                                        // transaction rolls back and the method returns false.
                                        if (fundModel.UsableGoodsType < 0 && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }

                                    }

                                    // Project amounts follow the same rules as goods: start from
                                    // the project total when unset, use the saveState add-back,
                                    // and apply the negative check.
                                    if (model.MakeProjectType != null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(fundModel.UsableProjectType))
                                            fundModel.UsableProjectType = fundModel.ProjectType;

                                        if (saveState)
                                            fundModel.UsableProjectType = fundModel.UsableProjectType + before_MakeProjectType - model.MakeProjectType;
                                        else
                                            fundModel.UsableProjectType = fundModel.UsableProjectType - model.MakeProjectType;

                                        if (fundModel.UsableProjectType < 0 && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    // Service amounts follow the same rules, starting from the
                                    // service total.
                                    if (model.MakeServiceType != null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(fundModel.UsableServiceType))
                                            fundModel.UsableServiceType = fundModel.ServiceType;

                                        if (saveState)
                                            fundModel.UsableServiceType = fundModel.UsableServiceType + before_MakeServiceType - model.MakeServiceType;
                                        else
                                            fundModel.UsableServiceType = fundModel.UsableServiceType - model.MakeServiceType;

                                        if (fundModel.UsableServiceType < 0 && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    // Unlike the three categories above, the total usable amount
                                    // is not checked against zero, so it can go negative without
                                    // an exception.
                                    if (model.MakeAmount != null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(fundModel.UsableAmount))
                                            fundModel.UsableAmount = fundModel.GovPurTotalAmount;

                                        if (saveState)
                                            fundModel.UsableAmount = fundModel.UsableAmount + before_MakeAmount - model.MakeAmount;
                                        else
                                            fundModel.UsableAmount = fundModel.UsableAmount - model.MakeAmount;
                                    }

                                    // The budget row is written even if none of the four amounts
                                    // was set on the link.
                                    deptNoFundDal.Update(fundModel);
                                }
                            }

                        }
                    }

                    //保存商品配置主表
                    if (resultValue && PurItemConfigInfo != null && (saveState || (editState && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())))
                    {
                        // Configuration rows are saved only for types other than the one checked
                        // here. That type keeps its data on the plan itself.
                        if (!BaseDataBll.IsPZFL003(PurItemConfigInfo.ConfigType))
                        {
                            // Configuration rows are rebuilt only when the table has rows, so an
                            // empty table leaves the stored rows unchanged.
                            if (PurItemConfigInfo.ItemConfigList != null && PurItemConfigInfo.ItemConfigList.Rows.Count > 0)
                            {
                                var dataTable = purchaseConfigDal.SelectByPurPlanId(_purchasePlanModel.PurchasePlanId);
                                if (dataTable != null && dataTable.Rows.Count > 0)
                                {
                                    // If this delete reports failure, the flag turns false and the
                                    // loop below inserts nothing.
                                    resultValue = purchaseConfigDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                                }

                                PurchaseConfigModel purchaseConfigModel = null;
                                foreach (DataRow dataRow in PurItemConfigInfo.ItemConfigList.Rows)
                                {
                                    // Once an insert fails, the remaining rows are skipped and the
                                    // final rollback discards the rows already written.
                                    if (resultValue)
                                    {
                                        purchaseConfigModel = new PurchaseConfigModel();

                                        // The id is a new GUID in "N" format (32 hex digits, no
                                        // hyphens), not a key from the DAL generator.
                                        purchaseConfigModel.PurConfigId = Guid.NewGuid().ToString("N");
                                        purchaseConfigModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                        purchaseConfigModel.ConfigCode = dataRow["config_code"].ToString();
                                        purchaseConfigModel.ConfigName = dataRow["config_name"].ToString();
                                        // DBNull becomes 0 or an empty string. Any other value
                                        // must parse, and non-integer text in purchase_amount
                                        // throws and rolls back the save. A missing column also
                                        // throws.
                                        purchaseConfigModel.PurchaseAmount = dataRow["purchase_amount"] == DBNull.Value ? 0 : int.Parse(dataRow["purchase_amount"].ToString());
                                        purchaseConfigModel.SuggestPrivce = dataRow["suggest_privce"] == DBNull.Value ? 0 : double.Parse(dataRow["suggest_privce"].ToString());
                                        purchaseConfigModel.ConfigTotalAmount = dataRow["config_total_amount"] == DBNull.Value ? 0 : double.Parse(dataRow["config_total_amount"].ToString());
                                        purchaseConfigModel.ConfigLevel = dataRow["config_level"] == DBNull.Value ? "" : dataRow["config_level"].ToString();
                                        purchaseConfigModel.RemarkInfo = dataRow["remark_info"] == DBNull.Value ? "" : dataRow["remark_info"].ToString();

                                        resultValue = purchaseConfigDal.Insert(purchaseConfigModel);
                                    }
                                }
                            }
                        }
                    }

                    // 保存附件
                    string purPlanAttachPath = SysConfig.GetPurPlanAttachFilePath();
                    // These names are subfolders under the plan folder (root/plan id): one for
                    // application attachments, one for import/export attachments and one for the
                    // configuration proof file. On ADD the folder is named after the new key.
                    string pconfigAttach = SysConfig.GetPurPlanConfigAttach();
                    string applyAttach = SysConfig.PurPlanApplyAttach(); //申请表模板
                    string importAttach = SysConfig.PurPlanApplyImpExpAttach(); //申请表模板

                    var attachPath = Path.Combine(purPlanAttachPath, _purchasePlanModel.PurchasePlanId);
                    var apply_attachPath = Path.Combine(attachPath, applyAttach);
                    var impExp_attachPath = Path.Combine(attachPath, importAttach);

                    var pconfig_path = Path.Combine(attachPath, pconfigAttach);//商品配置证明文件

                    // Both lists are merged so that the cleanup below treats a file as kept if
                    // either list still refers to it.
                    var attachList = new List<AttachFileInfo>();
                    if (_attachFiles != null)
                    {
                        attachList.AddRange(_attachFiles);
                    }
                    if (_attachFilesImpExp != null)
                    {
                        attachList.AddRange(_attachFilesImpExp);
                    }

                    //删除
                    var dirInfo = new DirectoryInfo(attachPath);
                    if (attachList != null)
                    {                        
                        if (dirInfo.Exists)
                        {
                            // Stored files are searched in all subfolders and matched by name
                            // only, and Find returns the first match. For example, "report.pdf" on
                            // plan "P1" is stored as "report_P1.pdf".
                            var files = dirInfo.GetFiles("*.*", SearchOption.AllDirectories);
                            if (files != null)
                            {
                                List<FileInfo> fileInfoList = files.ToList<FileInfo>();
                                foreach (var temp in attachList)
                                {
                                    // A file name without a dot gives -1 here, Substring then
                                    // throws, and the save rolls back.
                                    int pos = temp.FileName.LastIndexOf('.');
                                    var filename = string.Format("{0}_{1}{2}", temp.FileName.Substring(0, pos), _purchasePlanModel.PurchasePlanId, temp.FileName.Substring(pos, temp.FileName.Length - pos));
                                    var fileInfo = fileInfoList.Find(x => x.Name == filename);
                                    if (fileInfo != null)
                                    {
                                        // When several entries share the same source Path, the
                                        // file is kept if any of them with the same name is not
                                        // marked DELETE. Otherwise it is kept only if this entry
                                        // is not marked DELETE. A kept file is removed from the
                                        // deletion list.
                                        var deleteList = attachList.FindAll(x => x.Path == temp.Path);
                                        if (deleteList != null && deleteList.Count > 1)
                                        {
                                            if (deleteList.Find(x => x.FileName == temp.FileName && x.FileState != AttachFileState.DELETE) != null)
                                            {
                                                fileInfoList.Remove(fileInfo);
                                            }
                                        }
                                        else
                                        {
                                            if ((temp.FileState != AttachFileState.DELETE))
                                            {
                                                fileInfoList.Remove(fileInfo);
                                            }
                                        }
                                    }
                                }
                                // The current configuration proof file is kept as well.
                                // GetFullPath normalises the combined path so that it can be
                                // compared, ignoring case, with each file's FullName.
                                if (_ctrlPurItemConfigInfoModel != null && BaseDataBll.IsPZFL003(_ctrlPurItemConfigInfoModel.ConfigType) && !string.IsNullOrEmpty(_ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName))
                                {
                                    var proofPath = Path.GetFullPath(Path.Combine(pconfig_path, _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName));
                                    fileInfoList.RemoveAll(x => string.Equals(x.FullName, proofPath, StringComparison.OrdinalIgnoreCase));
                                }
                                // Every file under the plan folder that was not matched to a kept
                                // attachment or to the current configuration proof file is deleted.
                                // This happens on disk and is not undone by a rollback.
                                fileInfoList.ForEach(x => x.Delete());
                            }
                        }       
                        
                        //新增
                        if (resultValue && _attachFiles != null && _attachFiles.Count > 0)
                        {
                            // Each entry's source must exist. A null Path also fails this check,
                            // because null differs from an empty string and File.Exists returns
                            // false for it.
                            foreach (var item in _attachFiles)
                            {
                                AttachFileInfo attachFileInfo = item;
                                if (attachFileInfo.Path != string.Empty && !File.Exists(attachFileInfo.Path))
                                {
                                    throw new Exception("文件不存在。");
                                }

                                //新增文件
                                int pos = attachFileInfo.FileName.LastIndexOf('.');
                                switch (item.FileState)
                                {
                                    case AttachFileState.NEW:
                                        // A NEW file is copied into the application folder under
                                        // the "<name>_<planId><ext>" form used by the cleanup
                                        // scan. The read-only flag is cleared on the source before
                                        // the copy and all attributes are reset on the copy
                                        // afterwards.
                                        var filename = string.Format("{0}_{1}{2}", attachFileInfo.FileName.Substring(0, pos), _purchasePlanModel.PurchasePlanId, attachFileInfo.FileName.Substring(pos, attachFileInfo.FileName.Length - pos));
                                        var file_path = Path.Combine(apply_attachPath, filename);
                                        var fileInfo = new FileInfo(attachFileInfo.Path);
                                        fileInfo.IsReadOnly = false;
                                        FileUtils.CopyFile(attachFileInfo.Path, file_path);
                                        // Marking the entry OLD means a later save with the same
                                        // list does not copy it again. DELETE and OLD need no work
                                        // here, because removals happen in the scan above.
                                        attachFileInfo.FileState = AttachFileState.OLD;
                                        File.SetAttributes(file_path, FileAttributes.Normal);
                                        break;
                                    case AttachFileState.DELETE:
                                        break;
                                    case AttachFileState.OLD:
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                        // Import/export attachments follow the same rules, but their copies go to
                        // the import/export subfolder.
                        if (resultValue && _attachFilesImpExp != null && _attachFilesImpExp.Count > 0)
                        {
                            foreach (var item in _attachFilesImpExp)
                            {
                                AttachFileInfo attachFileInfo = item;
                                if (attachFileInfo.Path != string.Empty && !File.Exists(attachFileInfo.Path))
                                {
                                    throw new Exception("文件不存在。");
                                }

                                //新增文件
                                int pos = attachFileInfo.FileName.LastIndexOf('.');
                                switch (item.FileState)
                                {
                                    case AttachFileState.NEW:
                                        var filename = string.Format("{0}_{1}{2}", attachFileInfo.FileName.Substring(0, pos), _purchasePlanModel.PurchasePlanId, attachFileInfo.FileName.Substring(pos, attachFileInfo.FileName.Length - pos));
                                        var file_path = Path.Combine(impExp_attachPath, filename);
                                        var fileInfo = new FileInfo(attachFileInfo.Path);
                                        fileInfo.IsReadOnly = false;
                                        FileUtils.CopyFile(attachFileInfo.Path, file_path);
                                        attachFileInfo.FileState = AttachFileState.OLD;
                                        File.SetAttributes(file_path, FileAttributes.Normal);
                                        break;
                                    case AttachFileState.DELETE:
                                        break;
                                    case AttachFileState.OLD:
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (dirInfo.Exists) dirInfo.Delete(true);
                    }
                    


                    // The proof file is copied under its own approval name, without the plan
                    // suffix, and this does not depend on the flag. SpecConfigInfo must be
                    // non-null for "pzfl003".
                    if (_ctrlPurItemConfigInfoModel != null && BaseDataBll.IsPZFL003(_ctrlPurItemConfigInfoModel.ConfigType))
                    {
                        //新增商品配置证明文件
                        if (_ctrlPurItemConfigInfoModel.SpecConfigInfo.FileState == AttachFileState.NEW)
                        {
                            if (!string.IsNullOrEmpty(_ctrlPurItemConfigInfoModel.SpecConfigInfo.Path))
                            {
                                FileUtils.CopyFile(_ctrlPurItemConfigInfoModel.SpecConfigInfo.Path, Path.Combine(pconfig_path, _ctrlPurItemConfigInfoModel.SpecConfigInfo.ApproveFileName));
                            }
                        }
                    }

                    //保存商品送达地
                    if (resultValue && (saveState || (editState && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())))
                    {
                        // Addresses are added, updated and then deleted, and each list stops at
                        // its first failure. The next list still runs, and its results replace the
                        // flag.
                        var consigneeDal = new PurchaseConsigneeDal(_purchasePlanDal.DataAccess);
                        if (addPurchaseConsigneeModelList != null && addPurchaseConsigneeModelList.Count > 0)
                        {
                            foreach (var purchaseConsigneeModel in addPurchaseConsigneeModelList)
                            {
                                // New addresses are bound to the current plan key, which on ADD is
                                // the key generated above.
                                purchaseConsigneeModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                resultValue = consigneeDal.Insert(purchaseConsigneeModel);

                                if (!resultValue)
                                {
                                    break;
                                }
                            }
                        }

                        if (updatePurchaseConsigneeModelList != null && updatePurchaseConsigneeModelList.Count > 0)
                        {
                            foreach (var purchaseConsigneeModel in updatePurchaseConsigneeModelList)
                            {
                                resultValue = consigneeDal.Update(purchaseConsigneeModel);

                                if (!resultValue)
                                {
                                    break;
                                }
                            }
                        }

                        if (deletePurchaseConsigneeModelList != null && deletePurchaseConsigneeModelList.Count > 0)
                        {
                            foreach (var purchaseConsigneeModel in deletePurchaseConsigneeModelList)
                            {
                                // Each deletion is limited to one consignee id. With an empty id
                                // no parameter is added and an empty condition string is passed to
                                // DeleteByCondation.
                                var param = new QueryParameterCollection();
                                var condationStr = new StringBuilder();

                                if (!string.IsNullOrEmpty(purchaseConsigneeModel.PurchaseConsigneeId))
                                {
                                    param.Add(new QueryParameter("@PURCHASE_CONSIGNEE_ID", purchaseConsigneeModel.PurchaseConsigneeId));
                                    condationStr.Append(" PURCHASE_CONSIGNEE.PURCHASE_CONSIGNEE_ID = @PURCHASE_CONSIGNEE_ID");
                                }

                                resultValue = consigneeDal.DeleteByCondation(condationStr.ToString(), param);

                                if (!resultValue)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // The audit record is the last database write, so if its insert fails, every
                    // earlier database change is rolled back with it.
                    if (resultValue && pOperEnum == OperEnum.AUDIT && AuditInfo != null)
                    {
                        var auditInfoDal = new AuditInfoDal(_purchasePlanDal.DataAccess);
                        resultValue = auditInfoDal.Insert(AuditInfo);
                    }

                    // Commit happens only when the final value of the flag is true; any false
                    // result from the last assigning step rolls back the database work.
                    if (resultValue)
                    {
                        singleTransaction.Commit();
                    }
                    else
                    {
                        singleTransaction.Rollback();
                    }

                    result = resultValue;
                }
                catch
                {
                    // Every exception, such as a budget overrun, a missing source file or a bad
                    // number, ends here: the database work is rolled back, the exception itself is
                    // not passed on, and the caller only sees false.
                    singleTransaction.Rollback();
                    result = false;
                }
                finally
                {
                    // _attachFiles is emptied after every call, whether it succeeded or failed, so
                    // callers must fill it again before the next save. _attachFilesImpExp is not
                    // cleared.
                    if (_attachFiles != null) _attachFiles.Clear();
                    _purchasePlanDal.DataAccess.Close();
                }
            }
            // Returns the flag's final value, or false when there was no plan model or an
            // exception was thrown.
            return result;
        }
	#endregion;
	}
}
