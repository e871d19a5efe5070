/*
 * Validates, imports and sends purchase-plan data, and records financial approval results, all
 * through the one data-access connection held by _purchasePlanDal. Each method opens that
 * connection and builds its other DAL objects over the same DataAccess, so their statements share
 * the connection and any SingleTransaction begun on it. Each method also closes the connection in
 * its finally block. ValidOrder only reads, and its result tells a caller whether importing a
 * bundle would collide with stored orders or plans. ImportPurPlanData and SendApprovePurPlan write
 * a PurPlanData bundle table by table, while ImportReturnData applies a PurPlanReturnData bundle
 * of approval results to plans that are already stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
 
namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购计划BLL类
    /// </summary>
    public partial class PurchasePlanBll
    {
        #region 验证计划单有效性
 
        /// <summary>
        /// 验证计划单有效性
        /// </summary>
        /// <param name="data">采购计划报表模型</param>
        /// <param name="pPurchasePlanModelList">已存在的采购计划</param>
        /// <returns>0 有效 1 计划单号重复 2 采购计划已经存在，请查收校验后导入报表</returns>
        public int ValidOrder(PurPlanData data, out List<PurchasePlanModel> pPurchasePlanModelList)
        {
            // A null bundle, or any of the three lists being null or empty, throws before the
            // connection is opened, so on these paths callers get an exception rather than a
            // return code.
            if (null == data)
            {
                throw new ArgumentNullException("pPurPlanData");
            }
            if (null == data.PurchaseOrdersList || data.PurchaseOrdersList.Count == 0)
            {
                throw new ArgumentException("pPurPlanData.PurchaseOrdersModelList 不能为空。");
            }
            if (null == data.PurordPurplanList || data.PurordPurplanList.Count == 0)
            {
                throw new ArgumentException("pPurPlanData.PurordPurplanModelList 不能为空。");
            }
            if (null == data.PurchasePlanList || data.PurchasePlanList.Count == 0)
            {
                throw new ArgumentException("pPurPlanData.PurchasePlanModelList 不能为空。");
            }
            // The out list starts empty; when 1 is returned it can already hold plans collected
            // from orders checked earlier in the loop.
            pPurchasePlanModelList = new List<PurchasePlanModel>();
            int reValue = 0;
            try
            {
                _purchasePlanDal.DataAccess.Open();
                // The order DAL is built on the same DataAccess, so its queries run on the
                // connection opened just above.
                PurchaseOrdersDal pDal = new PurchaseOrdersDal(_purchasePlanDal.DataAccess);
                foreach (PurchaseOrdersModel impOrder in data.PurchaseOrdersList)
                {
                    // Any incoming order whose id is already stored ends the check at once with 1;
                    // the finally block still closes the connection on this early return. Example:
                    // with three orders where the second is stored, 1 is returned and the third is
                    // never looked at.
                    PurchaseOrdersModel ordModel = pDal.SelectOneByPrimary(impOrder.PurOrdersId);
                    if (ordModel != null)
                    {
                        return 1;
                    }
                    // Plans for this order are found through the order-to-plan relation rows of
                    // the same import bundle, not through stored relations; an order with no
                    // relation rows in the bundle adds nothing.
                    List<PurordPurplanModel> ords = data.PurordPurplanList.FindAll(
                        l => l.PurOrdersId == impOrder.PurOrdersId);
                    if (null == ords || ords.Count == 0)
                    {
                        continue;
                    }
                    foreach (PurordPurplanModel ord in ords)
                    {
                        // Each related plan is read from the database; a plan that is not yet
                        // stored is not collected, since importing it overwrites nothing.
                        PurchasePlanModel purModel = _purchasePlanDal.SelectOneByPrimary(ord.PurchasePlanId);
                        if (null != purModel)
                        {
                            // A plan already in the financially approved state is left out of the
                            // list. The state column holds the enum's numeric value as text, which
                            // is why the comparison goes through GetHashCode().ToString().
                            if (purModel.PurPlanState == PurPlanStateEnum.ApprovaledFinancial.GetHashCode().ToString() ||
                                purModel.PurPlanState == PurPlanStateEnum.ApprovaledFinancial.GetHashCode().ToString())
                            {
                                continue;
                            }
                            // For a detail-type order, a plan already in the dispatched state is
                            // also left out; for any other order type a dispatched plan is still
                            // collected.
                            if (impOrder.PurOrdersType == PurOrdType.DetailType.GetHashCode().ToString()
                                && purModel.PurPlanState == PurPlanStateEnum.Dispatched.GetHashCode().ToString()
                                )
                            {
                                continue;
                            }
                            // Every other stored plan is reported back to the caller as one the
                            // import would affect.
                            pPurchasePlanModelList.Add(purModel);
                        }
                    }
                }
                // Returns 2 only when at least one such plan was collected; otherwise reValue
                // stays 0, meaning the bundle is valid.
                if (pPurchasePlanModelList.Count > 0)
                {
                    reValue = 2;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return reValue;
        }
        #endregion
 
        #region 导入采购计划数据
 
        /// <summary>
        /// 导入采购计划数据
        /// </summary>
        /// <param name="data">采购计划报表模型</param>
        /// <returns>是否成功</returns>
        public bool ImportPurPlanData(PurPlanData data)
        {
            // Only a null bundle is rejected; any list inside it may be null or empty, and the
            // matching section is then skipped.
            if (null == data)
            {
                throw new ArgumentNullException();
            }
            // reValue takes the result of the DAL Insert and Update calls that return bool; once
            // it turns false, the loops that check it stop early.
            bool reValue = true;
            SingleTransaction st = null;
            try
            {
                _purchasePlanDal.DataAccess.Open();
                // The transaction is created after the connection is opened and covers every DAL
                // built on the same DataAccess below.
                st = new SingleTransaction(_purchasePlanDal.DataAccess);
                st.Begin();
 
                #region 采购单位集合
 
                // Purchase units are upserted: a stored unit id is updated with the imported
                // values, and a new one is inserted.
                if (data.PurchaseUnitList != null && data.PurchaseUnitList.Count > 0)
                {
                    PurchaseUnitDal pDal = new PurchaseUnitDal(_purchasePlanDal.DataAccess);
                    foreach (PurchaseUnitModel pModel in data.PurchaseUnitList)
                    {
                        if (pDal.SelectOneByPrimary(pModel.PurUnitId) != null)
                        {
                            pDal.Update(pModel);
                        }
                        else
                        {
                            pDal.Insert(pModel);
                        }
                    }
                }
                #endregion
 
                // Orders are inserted without an existence check, unlike the units above;
                // ValidOrder is the method that reports order ids already stored.
                if (data != null && null != data.PurchaseOrdersList && data.PurchaseOrdersList.Count > 0)
                {
                    PurchaseOrdersDal pDal = new PurchaseOrdersDal(_purchasePlanDal.DataAccess);
                    foreach (PurchaseOrdersModel pModel in data.PurchaseOrdersList)
                    {
                        pDal.Insert(pModel);
                    }
                }
                // Every remaining section, including the relation and child lists, is written only
                // when the bundle has at least one plan.
                if (null != data.PurchasePlanList && data.PurchasePlanList.Count > 0)
                {
                    BiddingFailureDal ifDal = new BiddingFailureDal(_purchasePlanDal.DataAccess);
                    PurordPurplanDal ordDal = new PurordPurplanDal(_purchasePlanDal.DataAccess);
                    PurchasePlanItemDal itemDal = new PurchasePlanItemDal(_purchasePlanDal.DataAccess);
                    BudgetPurplanDal budPlanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);
                    BudgetInfoDal budInfDal = new BudgetInfoDal(_purchasePlanDal.DataAccess);
                    ApprovalApplicationDal appDal = new ApprovalApplicationDal(_purchasePlanDal.DataAccess);
                    ApplicationInfoDal appInfoDal = new ApplicationInfoDal(_purchasePlanDal.DataAccess);
                    PurPlanPolicyReqDal reqDal = new PurPlanPolicyReqDal(_purchasePlanDal.DataAccess);
                    PolicyReqResultDal reqResDal = new PolicyReqResultDal(_purchasePlanDal.DataAccess);
                    PurchaseConfigDal cfgDal = new PurchaseConfigDal(_purchasePlanDal.DataAccess);
                    PurchaseConsigneeDal consigneeDal = new PurchaseConsigneeDal(_purchasePlanDal.DataAccess);
                    TakeGoodsDetailDal takeDal = new TakeGoodsDetailDal(_purchasePlanDal.DataAccess);
                    T2AttachFilesDal t2AttachDal = new T2AttachFilesDal(_purchasePlanDal.DataAccess);
                    ConsigneeDal csnDal = new ConsigneeDal(_purchasePlanDal.DataAccess);
                    //　项目关联
                    ImportProjPlanRelaDal importProjPlanRelaDal = new ImportProjPlanRelaDal(_purchasePlanDal.DataAccess);
                    //　项目信息
                    ImportProjInfoDal importProjInfoDal = new ImportProjInfoDal(_purchasePlanDal.DataAccess);
 
                    // First pass: for each plan, clear its stored child rows and write the plan
                    // itself, so the second pass can insert the bundle's children as a fresh set.
                    foreach (PurchasePlanModel purModel in data.PurchasePlanList)
                    {
                        // Stops the pass after a failed plan insert; plan updates do not change
                        // reValue.
                        if (!reValue)
                        {
                            break;
                        }
                        // A stored plan with EditOrImport "0" keeps its data and children
                        // untouched unless the incoming state is "6". A plan that is not stored,
                        // or is stored with any other EditOrImport value, is reimported. Example:
                        // stored flag "0" with incoming state "3" is skipped, while incoming state
                        // "6" is reimported.
                        PurchasePlanModel existModel = _purchasePlanDal.SelectOneByPrimary(purModel.PurchasePlanId);
                        //　已经编辑或是下达的计划单，不再导入
                        if (existModel != null && existModel.EditOrImport.Equals("0") && !purModel.PurPlanState.Equals("6"))
                        {
                            continue;
                        }
                        // For a renewal application, the bidding-failure rows that point to this
                        // plan as the changed plan are removed first.
                        if (purModel.ApplyType == ApplyType.Renew.GetHashCode().ToString())
                        {
                            ifDal.DeleteByChangedPurPlanID(purModel.PurchasePlanId);
                        }
                        // Items, budget links, configs, consignees, take-goods details, and
                        // project info and links for the plan are deleted, so the second pass
                        // writes the bundle's rows as the complete set.
                        itemDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        budPlanDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        // Policy requirements are deleted in two steps: first each requirement's
                        // result rows by its code, then the requirements by plan id, so results go
                        // before the rows they belong to.
                        List<PurPlanPolicyReqModel> reqList = reqDal.SelectAllByPurchasePlanId(purModel.PurchasePlanId);
                        if (reqList != null && reqList.Count > 0)
                        {
                            foreach (PurPlanPolicyReqModel pModel in reqList)
                            {
                                reqResDal.Delete(pModel.PurPlanPolicyReqCode);
                            }
                            reqDal.DeleteByPlanId(purModel.PurchasePlanId);
                        }
                        cfgDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        consigneeDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        takeDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        importProjInfoDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        importProjPlanRelaDal.DeleteByPurchasePlanId(purModel.PurchasePlanId);
                        // Marks the plan as imported and stamps the local import time before
                        // saving.
                        purModel.EditOrImport = EditOrImportEnum.Import.GetHashCode().ToString();
                        purModel.ImportDate = DateTime.Now;
                        // The plan is read again to choose between update and insert; only the
                        // insert result feeds reValue.
                        PurchasePlanModel tempModel = _purchasePlanDal.SelectOneByPrimary(purModel.PurchasePlanId);
                        if (tempModel != null)
                        {
                            _purchasePlanDal.Update(purModel);
                        }
                        else
                        {
                            reValue = _purchasePlanDal.Insert(purModel);
                        }
                    }
                    // Committing here makes the plan rows and the deletions permanent before any
                    // child row is written. The second Begin opens a new transaction on the same
                    // connection, so a later failure rolls back only the second phase.
                    st.Commit();
                    st.Begin();
                    // Plan-to-order relations are upserted by relation id.
                    if (null != data.PurordPurplanList && data.PurordPurplanList.Count > 0)
                    {
                        foreach (PurordPurplanModel modOrd in data.PurordPurplanList)
                        {
                            PurordPurplanModel tempModel = ordDal.SelectOneByPrimary(modOrd.RelationId);
                            if (null == tempModel)
                            {
                                ordDal.Insert(modOrd);
                            }
                            else
                            {
                                ordDal.Update(modOrd);
                            }
                        }
                    }
                    // Bidding failures, plan items and, further down, configs, consignees,
                    // take-goods details, policy requirements and their results are insert-only: a
                    // row whose id is already stored is left as it is. Children of plans skipped
                    // in the first pass are therefore not replaced.
                    if (data.BiddingFailureList != null && data.BiddingFailureList.Count > 0)
                    {
                        foreach (BiddingFailureModel model in data.BiddingFailureList)
                        {
                            BiddingFailureModel tempModel = ifDal.SelectOneByPrimary(model.BidFailId);
                            if (tempModel == null) ifDal.Insert(model);
                        }
                    }
                    if (data.PurchasePlanItemList != null && data.PurchasePlanItemList.Count > 0)
                    {
                        foreach (PurchasePlanItemModel model in data.PurchasePlanItemList)
                        {
                            PurchasePlanItemModel tempModel = itemDal.SelectOneByPrimary(model.PurchasePlanItemId);
                            if (tempModel == null) itemDal.Insert(model);
                        }
                    }
                    // Budget info is upserted; on update the stored TempFlag is copied onto the
                    // incoming model, so the import keeps that flag's stored value.
                    if (data.BudgetInfoList != null && data.BudgetInfoList.Count > 0)
                    {
                        foreach (BudgetInfoModel model in data.BudgetInfoList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            BudgetInfoModel tempModel = budInfDal.SelectOneByPrimary(model.BudgetCode);
                            if (tempModel == null)
                            {
                                reValue = budInfDal.Insert(model);
                            }
                            else
                            {
                                model.TempFlag = tempModel.TempFlag;
                                reValue = budInfDal.Update(model);
                            }
                            //　删除已导入的请示预算附件记录
                            DataTable existT2Attach = t2AttachDal.SelectAllByApplyInfoId(model.BudgetCode);
                            if (null != existT2Attach)
                            {
                                foreach (DataRow dr in existT2Attach.Rows)
                                {
                                    T2AttachFilesModel t2Model = t2AttachDal.DataRowToModel(dr);
                                    t2AttachDal.DeleteOneByPrimary(t2Model.Id);
                                }
                            }
                        }
                    }
                    // Budget-plan links are insert-only; the first pass already removed the links
                    // of reimported plans.
                    if (data.BudgetPurplanList != null && data.BudgetPurplanList.Count > 0)
                    {
                        foreach (BudgetPurplanModel model in data.BudgetPurplanList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            BudgetPurplanModel tempModel = budPlanDal.SelectOneByPrimary(model.RelationCode);
                            if (tempModel == null) reValue = budPlanDal.Insert(model);
                        }
                    }
                    // Attachments are upserted by id, after the budget section has removed the
                    // previous attachments of each imported budget.
                    if (data.T2AttachFilesList != null && data.T2AttachFilesList.Count > 0)
                    {
                        foreach (T2AttachFilesModel model in data.T2AttachFilesList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            T2AttachFilesModel tempModel = t2AttachDal.SelectOneByPrimary(model.Id);
                            if (tempModel == null)
                                reValue = t2AttachDal.Insert(model);
                            else
                                reValue = t2AttachDal.Update(model);
                        }
                    }
                    if (data.PurchaseConfigList != null && data.PurchaseConfigList.Count > 0)
                    {
                        foreach (PurchaseConfigModel model in data.PurchaseConfigList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            PurchaseConfigModel tempModel = cfgDal.SelectOneByPrimary(model.PurConfigId);
                            if (null == tempModel) reValue = cfgDal.Insert(model);
                        }
                    }
                    if (data.PurchaseConsigneeList != null && data.PurchaseConsigneeList.Count > 0)
                    {
                        foreach (PurchaseConsigneeModel model in data.PurchaseConsigneeList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            PurchaseConsigneeModel tempModel = consigneeDal.SelectOneByPrimary(model.PurchaseConsigneeId);
                            if (null == tempModel) reValue = consigneeDal.Insert(model);
                        }
                    }
                    if (data.TakeGoodsDetailList != null && data.TakeGoodsDetailList.Count > 0)
                    {
                        foreach (TakeGoodsDetailModel model in data.TakeGoodsDetailList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            TakeGoodsDetailModel tempModel = takeDal.SelectOneByPrimary(model.TakeGoodsDetailId);
                            if (null == tempModel) reValue = takeDal.Insert(model);
                        }
                    }
                    // Unlike the earlier lists, these last four are only null-checked; an empty
                    // list simply runs no iterations.
                    if (data.PurPlanPolicyReqList != null)
                    {
                        foreach (PurPlanPolicyReqModel model in data.PurPlanPolicyReqList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            PurPlanPolicyReqModel tempModel = reqDal.SelectOneByPrimary(model.PurPlanPolicyReqCode);
                            if (null == tempModel) reValue = reqDal.Insert(model);
                        }
                    }
                    if (data.PolicyReqResultList != null)
                    {
                        foreach (PolicyReqResultModel model in data.PolicyReqResultList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            PolicyReqResultModel tempModel = reqResDal.SelectOneByPrimary(model.ReqId);
                            if (null == tempModel) reValue = reqResDal.Insert(model);
                        }
                    }
                    if (data.ImportProjInfoModelList != null)
                    {
                        foreach (ImportProjInfoModel model in data.ImportProjInfoModelList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            // Project info and plan-project links are upserted by their ids,
                            // refilling what the first pass deleted for each reimported plan.
                            ImportProjInfoModel tempModel = importProjInfoDal.SelectOneByPrimary(model.ProjUuid);
                            if (null == tempModel) reValue = importProjInfoDal.Insert(model);
                            else reValue = importProjInfoDal.Update(model);
                        }
                    }
                    if (data.ImportProjPlanRelaModelList != null)
                    {
                        foreach (ImportProjPlanRelaModel model in data.ImportProjPlanRelaModelList)
                        {
                            if (!reValue)
                            {
                                break;
                            }
                            ImportProjPlanRelaModel tempModel = importProjPlanRelaDal.SelectOneByPrimary(model.PlanRelaUuid);
                            if (null == tempModel) reValue = importProjPlanRelaDal.Insert(model);
                            else reValue = importProjPlanRelaDal.Update(model);
                        }
                    }
                }
                // The second transaction is committed whether reValue is true or false; a false
                // value only stops the later loops and is returned to the caller.
                st.Commit();
            }
            catch
            {
                // st is null only if Open or the SingleTransaction constructor threw, and then
                // there is nothing to roll back. The exception is rethrown, so the false assigned
                // to reValue is never returned.
                if (null != st)
                {
                    st.Rollback();
                }
                reValue = false;
                throw;
            }
            finally
            {
                // Runs on success and on rethrow alike; the IsClosed check keeps it from closing
                // an already closed connection.
                if (!_purchasePlanDal.DataAccess.IsClosed)
                {
                    _purchasePlanDal.DataAccess.Close();
                }
            }
            return reValue;
        }
 
        #endregion
 
        #region 导入采购计划返回数据
 
        /// <summary>
        /// 导入采购计划返回数据
        /// </summary>
        /// <param name="data">采购计划报表模型</param>
        /// <returns>是否成功</returns>
        public bool ImportReturnData(PurPlanReturnData data)
        {
            // Only a null bundle is rejected; the two lists inside it are iterated without null
            // checks, so a null list throws inside the try and triggers the rollback.
            if (null == data)
            {
                throw new ArgumentNullException();
            }
            bool reValue = true;
            SingleTransaction st = null;
            try
            {
                _purchasePlanDal.DataAccess.Open();
                AuditInfoDal aiDal = new AuditInfoDal(_purchasePlanDal.DataAccess);
                st = new SingleTransaction(_purchasePlanDal.DataAccess);
                st.Begin();
                // ids collects the plans that were found and updated, so approval records are
                // written only for those plans.
                List<string> ids = new List<string>();
                List<PurchasePlanModel> delList = new List<PurchasePlanModel>();
                foreach (PurchasePlanModel modPlan in data.PurchasePlanList)
                {
                    // Plans that are not stored locally are skipped and get no approval records.
                    PurchasePlanModel tempModel = _purchasePlanDal.SelectOneByPrimary(modPlan.PurchasePlanId);
                    if (null == tempModel)
                    {
                        continue;
                    }
                    // The stored plan moves to the financially approved state and takes the
                    // accounting unit from the returned data. The stored model is the one updated,
                    // so its other fields keep their stored values.
                    tempModel.PurPlanState = PurPlanStateEnum.ApprovaledFinancial.GetHashCode().ToString();
                    tempModel.CurAccUnitId = modPlan.CurAccUnitId;
                    _purchasePlanDal.Update(tempModel);
                    ids.Add(modPlan.PurchasePlanId);
                    delList.Add(modPlan);
                    // ResetBudget is called with the incoming plan model. reValue ends up holding
                    // the result of the last call, and a false result neither stops the loop nor
                    // prevents the commit.
                    reValue = ResetBudget(modPlan, true);
                }
                // Each returned approval record for an updated plan becomes an audit-info row
                // keyed by its TreAppInfoCode.
                foreach (TreasuryAppInfoModel model in data.TreasuryAppInfoList)
                {
                    if (!ids.Contains(model.PurchasePlanId))
                    {
                        continue;
                    }
                    AuditInfoModel aInfo = aiDal.SelectOneByPrimary(model.TreAppInfoCode);
                    // A new audit row is built when none exists under that code, when the stored
                    // row has a different plan type, or when it belongs to another plan. The ||
                    // short-circuits, so aInfo is never dereferenced when null. Example: a stored
                    // row with the same type and plan id gives false, and that row is updated in
                    // place.
                    bool needInsert = !(aInfo != null && aInfo.PurPlanType == model.PurPlanType) ||
                                       aInfo.PurchasePlanId != model.PurchasePlanId;
                    if (needInsert)
                    {
                        aInfo = new AuditInfoModel();
                        aInfo.AuditInfoId = model.TreAppInfoCode;
                        aInfo.PurchasePlanId = model.PurchasePlanId;
                        aInfo.PurPlanType = model.PurPlanType;
                    }
                    aInfo.AuditOpinion = model.ApprovalOpinion;
                    aInfo.AuditPerson = model.ApprovalPerson;
                    // ApprovalTime is parsed with DateTime.Parse under the current culture; a
                    // value that does not parse throws FormatException, which rolls back the whole
                    // batch.
                    aInfo.AuditTime = DateTime.Parse(model.ApprovalTime);
                    aInfo.IsPass = model.IsPass;
                    aInfo.OperatorId = model.ApprovalPerson;
                    aInfo.TransactUnit = model.ApprovalDepartment;
                    // The operation is stored as the enum's integer value in text.
                    aInfo.TransactOperate = ((int)TransactOperateEnum.ApprovaledFinance).ToString();
                    if (needInsert)
                    {
                        aiDal.Insert(aInfo);
                    }
                    else
                    {
                        aiDal.Update(aInfo);
                    }
                }
                // Plan state changes and audit rows are committed together in one transaction.
                st.Commit();
            }
            catch
            {
                // On any exception the batch is rolled back and the exception is rethrown.
                if (null != st)
                {
                    st.Rollback();
                }
                reValue = false;
                throw;
            }
            finally
            {
                if (!_purchasePlanDal.DataAccess.IsClosed)
                {
                    _purchasePlanDal.DataAccess.Close();
                }
            }
            return reValue;
        }
 
        #endregion
 
        #region 发送采购计划审批
 
        /// <summary>
        /// 发送采购计划审批
        /// </summary>
        /// <param name="pPurPlanData">采购计划数据</param>
        /// <returns>是否发送成功</returns>
        public bool SendApprovePurPlan(PurPlanData pPurPlanData)
        {
            // Unlike the import methods, this one swallows exceptions and reports every failure as
            // false.
            bool reVal = true;
            SingleTransaction st = null;
            try
            {
                // The transaction object is created before the connection is opened; Begin is
                // called only after Open.
                st = new SingleTransaction(_purchasePlanDal.DataAccess);
                _purchasePlanDal.DataAccess.Open();
                st.Begin();
                // A null bundle is not an error: the empty transaction is committed and true is
                // returned.
                if (null != pPurPlanData)
                {
                    // Orders are inserted with no existence check, and their results do not affect
                    // reVal.
                    if (null != pPurPlanData.PurchaseOrdersList && pPurPlanData.PurchaseOrdersList.Count > 0)
                    {
                        PurchaseOrdersDal pDal = new PurchaseOrdersDal(_purchasePlanDal.DataAccess);
                        foreach (PurchaseOrdersModel pMod in pPurPlanData.PurchaseOrdersList)
                        {
                            pDal.Insert(pMod);
                        }
                    }
                    if (null != pPurPlanData.PurchasePlanList && pPurPlanData.PurchasePlanList.Count > 0)
                    {
                        #region 更新计划项数据
 
                        PurchasePlanModel pModel = null;
                        BudgetPurplanDal budPlanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);
                        ApprovalApplicationDal appDal = new ApprovalApplicationDal(_purchasePlanDal.DataAccess);
                        ApplicationInfoDal appInfoDal = new ApplicationInfoDal(_purchasePlanDal.DataAccess);
                        PurPlanPolicyReqDal reqDal = new PurPlanPolicyReqDal(_purchasePlanDal.DataAccess);
                        PolicyReqResultDal reqResDal = new PolicyReqResultDal(_purchasePlanDal.DataAccess);
                        PurchaseConfigDal cfgDal = new PurchaseConfigDal(_purchasePlanDal.DataAccess);
                        PurchaseOrdersDal poDal = new PurchaseOrdersDal(_purchasePlanDal.DataAccess);
                        PurordPurplanDal ordplanDal = new PurordPurplanDal(_purchasePlanDal.DataAccess);
                        // A stored plan has its budget links, policy requirements with their
                        // results, and configs cleared before it is updated, and a new plan is
                        // inserted. Only a failed insert turns reVal false and ends the loop.
                        foreach (PurchasePlanModel objModel in pPurPlanData.PurchasePlanList)
                        {
                            if (!reVal)
                            {
                                break;
                            }
                            pModel = _purchasePlanDal.SelectOneByPrimary(objModel.PurchasePlanId);
                            if (pModel != null)
                            {
                                budPlanDal.DeleteByPurchasePlanId(pModel.PurchasePlanId);
                                List<PurPlanPolicyReqModel> reqList = reqDal.SelectAllByPurchasePlanId(pModel.PurchasePlanCode);
                                if (reqList != null && reqList.Count > 0)
                                {
                                    foreach (PurPlanPolicyReqModel reqModel in reqList)
                                    {
                                        reqResDal.Delete(reqModel.PurPlanPolicyReqCode);
                                    }
                                    reqDal.DeleteByPlanId(pModel.PurchasePlanId);
                                }
                                cfgDal.DeleteByPurchasePlanId(objModel.PurchasePlanId);
                                // The update is made from the incoming model, not from the one
                                // just read.
                                _purchasePlanDal.Update(objModel);
                            }
                            else
                            {
                                reVal = _purchasePlanDal.Insert(objModel);
                            }
                        }
                        //　插入采购采购配置信息
                        if (null != pPurPlanData.PurchaseConfigList)
                        {
                            // Configs are inserted without an existence check, after the loop
                            // above cleared those of stored plans.
                            foreach (PurchaseConfigModel model in pPurPlanData.PurchaseConfigList)
                            {
                                PurchaseConfigModel tempModel = model;
                                if (!reVal)
                                {
                                    break;
                                }
                                reVal = cfgDal.Insert(tempModel);
                            }
                        }
                        //　插入采购计划与采购单关系
                        if (null != pPurPlanData.PurordPurplanList && pPurPlanData.PurordPurplanList.Count > 0)
                        {
                            // Plan-to-order relations are inserted as given, and each result feeds
                            // reVal.
                            foreach (var reModel in pPurPlanData.PurordPurplanList)
                            {
                                if (!reVal)
                                {
                                    break;
                                }
                                reVal = ordplanDal.Insert(reModel);
                            }
                        }
                        //　插入采购采购配置信息
                        if (null != pPurPlanData.PurchaseConfigList)
                        {
                            foreach (PurchaseConfigModel model in pPurPlanData.PurchaseConfigList)
                            {
                                PurchaseConfigModel tempModel = model;
                                if (!reVal)
                                {
                                    break;
                                }
                                reVal = cfgDal.Insert(tempModel);
                            }
                        }
                        //　插入经费预算安排
                        foreach (BudgetPurplanModel model in pPurPlanData.BudgetPurplanList)
                        {
                            // BudgetPurplanList has no null check. A null list throws
                            // NullReferenceException on entering this loop, which the catch turns
                            // into a rollback and a false result.
                            if (!reVal)
                            {
                                break;
                            }
                            // Budget links are inserted after the first loop removed those of
                            // stored plans.
                            reVal = budPlanDal.Insert(model);
                        }
                        #endregion
                        // Policy requirements and their results are inserted only when their lists
                        // are non-empty, still stopping at the first false insert.
                        if (null != pPurPlanData.PurPlanPolicyReqList && pPurPlanData.PurPlanPolicyReqList.Count > 0)
                        {
                            #region 插入计划政策性要求
 
                            foreach (var model in pPurPlanData.PurPlanPolicyReqList)
                            {
                                if (!reVal)
                                {
                                    break;
                                }
                                reVal = reqDal.Insert(model);
                            }
                            #endregion
                        }
                        if (null != pPurPlanData.PolicyReqResultList && pPurPlanData.PolicyReqResultList.Count > 0)
                        {
                            #region 插入要求执行情况
 
                            foreach (var model in pPurPlanData.PolicyReqResultList)
                            {
                                if (!reVal)
                                {
                                    break;
                                }
                                reVal = reqResDal.Insert(model);
                            }
                            #endregion
                        }
                    }
                }
                // A false reVal rolls back everything written in this call, including the orders
                // inserted first.
                if (reVal)
                {
                    st.Commit();
                }
                else
                {
                    st.Rollback();
                }
            }
            catch
            {
                // Exceptions are caught without a rethrow: the transaction is rolled back if it
                // was created, and the caller only sees false.
                if (null != st)
                {
                    st.Rollback();
                }
                reVal = false;
            }
            finally
            {
                if (!_purchasePlanDal.DataAccess.IsClosed)
                {
                    _purchasePlanDal.DataAccess.Close();
                }
            }
            return reVal;
        }
        #endregion
 
        /// <summary>
        /// 删除采购计划
        /// </summary>
        /// <param name="delList">采购计划集合</param>
        /// <param name="pIsGradeManager">是否管理员</param>
        /// <returns></returns>
        public bool DeletePurPlan(List<DataRow> delList, bool pIsGradeManager)
        {
            // Collects each row's PURCHASE_PLAN_ID as a string and hands the list, with the
            // manager flag unchanged, to the overload that takes ids. A row without that column
            // makes the DataRow indexer throw ArgumentException.
            List<string> ids = new List<string>();
            foreach (DataRow dr in delList)
            {
                ids.Add(dr["PURCHASE_PLAN_ID"].ToString());
            }
            // An empty delList passes an empty id list to the overload.
            return DeletePurPlan(ids, pIsGradeManager);
        }
    }
}
