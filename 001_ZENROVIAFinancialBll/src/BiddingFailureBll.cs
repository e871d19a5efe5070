/*
 * Saves a purchase plan after a failed bid, together with its failure record, budget links and
 * audit record, in one database transaction, and otherwise forwards single-table calls to
 * BiddingFailureDal. SaveBiddngFailureData first inserts or updates the plan according to the
 * operation, so the plan's id is final before the dependent rows copy it. It then writes the
 * failure record and the budget-link rows, adjusts the linked budgets' usable amounts, and last
 * adds the audit record through AuditBiddingPurplan. Every DAL it builds takes the DataAccess of
 * the shared _biddingFailureDal field, so all writes go through the one connection it opens and
 * closes.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;
using YesNoEnum = ZENROVIA.Comm.SysEnum.YesNoEnum;

namespace ZENROVIA.Financial.Bll
{
    public class BiddingFailureBll
    {

        /// <summary>
        /// Created once in the constructor. Besides its own table calls, its DataAccess is the
        /// connection handed to every other DAL in SaveBiddngFailureData, so they all run under the
        /// one transaction begun there.
        /// </summary>
        private BiddingFailureDal _biddingFailureDal;
        /// <summary>
        /// 通过采购计划ID查询开标失败信息
        /// </summary>
        /// <param name="pPurchasePlanIdChanged">采购计划ID</param>
        /// <returns>开标失败信息Model</returns>
        public BiddingFailureModel SelectBiddingFailureModelByPurPlanId(string pPurchasePlanIdChanged)
        {
            // The id passed here is the new plan's id, which Continue and Failure store in
            // PurchasePlanIdChanged when they create the failure record.
            return _biddingFailureDal.SelectBiddingFailureModelByPurPlanId(pPurchasePlanIdChanged);
        }
        /// <summary>
        /// 保存开标失败数据
        /// </summary>
        /// <param name="pPurchasePlanModel">采购计划Model</param>
        /// <param name="pBiddingFailureModel">开标失败Model</param>
        /// <param name="pBudgetPurplanModelList">采购预算Model</param>
        /// <param name="pApprovalApplicationModel">审批申请Model</param>
        /// <param name="pApplicationInfoModelList">审批申请Model</param>
        /// <param name="pAttachFileInfoList">附件集合</param>
        /// <param name="pAuditInfoModel">审核结果信息Model</param>
        /// <param name="pPurOrdersId">采购单ID</param>
        /// <param name="pIsEdit">是否点击修改按钮</param>
        /// <param name="pOperEnum">操作类型</param>
        public bool SaveBiddngFailureData(PurchaseUnitModel pEditUnit, PurchasePlanModel pPurchasePlanModel, BiddingFailureModel pBiddingFailureModel, List<BudgetPurplanModel> pBudgetPurplanModelList, ApprovalApplicationModel pApprovalApplicationModel, List<ApplicationInfoModel> pApplicationInfoModelList, List<AttachFileInfo> pAttachFileInfoList, AuditInfoModel pAuditInfoModel, string pPurOrdersId, bool pIsEdit, OperEnum pOperEnum)
        {
            // Stays true when the plan is null, so such a call returns true without touching the
            // database; only a caught exception sets it to false.
            bool b = true;
            // Keeps the plan's id from before Continue or Failure replace it, so the failure
            // record can link the old plan to the new one; it stays empty for other operations.
            string beforeId = string.Empty;
            if (pPurchasePlanModel != null)
            {
                // The transaction is begun once the connection is open, and it is committed only
                // after every write below has succeeded.
                SingleTransaction trans = new SingleTransaction(_biddingFailureDal.DataAccess);
                _biddingFailureDal.DataAccess.Open();
                trans.Begin();
                try
                {
                    PurchasePlanDal purchasePlanDal = new PurchasePlanDal(_biddingFailureDal.DataAccess);
                    // Continue and Failure never overwrite the existing plan: the same model is
                    // inserted again under a newly generated key, and that new key is what all
                    // later steps attach to.
                    if (pOperEnum == OperEnum.Continue)
                    {
                        beforeId = pPurchasePlanModel.PurchasePlanId;
                        pPurchasePlanModel.PurchasePlanId = purchasePlanDal.GeneratePrimarykey();
                        pPurchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.Create).ToString();
                        purchasePlanDal.Insert(pPurchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.Failure)
                    {
                        beforeId = pPurchasePlanModel.PurchasePlanId;
                        pPurchasePlanModel.PurchasePlanId = purchasePlanDal.GeneratePrimarykey();
                        // GetHashCode on an enum value yields its underlying number, so this
                        // compares the stored text with Edit's number. Edited plans go to
                        // WaitCommit, and all others go back to Create.
                        if (pPurchasePlanModel.EditOrImport == EditOrImportEnum.Edit.GetHashCode().ToString())
                        {
                            pPurchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.WaitCommit).ToString();
                        }
                        else
                        {
                            pPurchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.Create).ToString(); ;
                        }
                        purchasePlanDal.Insert(pPurchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.Save)
                    {
                        // Save updates the plan as sent, without changing its state.
                        purchasePlanDal.Update(pPurchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.Commit)
                    {
                        // Commit sets the plan's state to Create before the update.
                        pPurchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.Create).ToString();
                        purchasePlanDal.Update(pPurchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.Audit)
                    {
                        // With no audit info, the Audit operation leaves the plan row unchanged.
                        if (pAuditInfoModel != null)
                        {
                            // IsPass holds YesNoEnum numbers as text. A pass moves the plan to
                            // WaitCommit and assigns it to the editing unit, so pEditUnit must be
                            // non-null here or the save rolls back; any other value rejects the
                            // plan.
                            if (pAuditInfoModel.IsPass == ((int)YesNoEnum.Yes).ToString())
                            {
                                pPurchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.WaitCommit).ToString();
                                pPurchasePlanModel.CurAccUnitId = pEditUnit.PurUnitId;
                            }
                            else
                            {
                                pPurchasePlanModel.PurPlanState = ((int)ProcurePlanStateEnum.Reject).ToString();
                            }
                            purchasePlanDal.Update(pPurchasePlanModel);
                        }
                    }
                    // When not editing, only the audit record is written, whatever the operation;
                    // the failure record and the budget links are left as they are.
                    if (pIsEdit)
                    {
                        if (pBiddingFailureModel != null)
                        {
                            BiddingFailureDal biddingFailureDal = new BiddingFailureDal(_biddingFailureDal.DataAccess);
                            // For Continue and Failure the failure record is new: it gets its own
                            // key and links the previous plan id to the new one. Save, Commit and
                            // Audit update the existing record as sent.
                            if (pOperEnum == OperEnum.Continue || pOperEnum == OperEnum.Failure)
                            {
                                pBiddingFailureModel.PurchasePlanIdBefore = beforeId;
                                pBiddingFailureModel.PurchasePlanIdChanged = pPurchasePlanModel.PurchasePlanId;
                                pBiddingFailureModel.BidFailId = biddingFailureDal.GeneratePrimarykey();
                                biddingFailureDal.Insert(pBiddingFailureModel);
                            }
                            else if (pOperEnum == OperEnum.Save)
                            {
                                biddingFailureDal.Update(pBiddingFailureModel);
                            }
                            else if (pOperEnum == OperEnum.Commit)
                            {
                                biddingFailureDal.Update(pBiddingFailureModel);
                            }
                            else if (pOperEnum == OperEnum.Audit)
                            {
                                biddingFailureDal.Update(pBiddingFailureModel);
                            }
                        }
                        // A null or empty list skips every budget-link and budget change.
                        if (pBudgetPurplanModelList != null && pBudgetPurplanModelList.Count > 0)
                        {
                            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_biddingFailureDal.DataAccess);
                            BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_biddingFailureDal.DataAccess);
                            foreach (BudgetPurplanModel item in pBudgetPurplanModelList)
                            {
                                BudgetInfoModel budgetInfoModel = null;
                                BudgetPurplanModel budgetPurplanModel = null;
                                // RelationCode doubles as an action marker. The text of Insert or
                                // Copy means a new link row, a value ending in DELETE means remove
                                // that row, and anything else is the key of an existing row to
                                // update.
                                if (item.RelationCode == OperEnum.Insert.ToString())
                                {
                                    // A new link row gets its own key and takes the current plan's
                                    // id and type, which after Continue or Failure belong to the
                                    // new plan.
                                    item.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                                    item.PurchasePlanId = pPurchasePlanModel.PurchasePlanId;
                                    item.PurPlanType = pPurchasePlanModel.PurPlanType;
                                    budgetPurplanDal.Insert(item);
                                }
                                else if (item.RelationCode == OperEnum.Copy.ToString())
                                {
                                    // A copied row gets a new key under the current plan but loses
                                    // its budget code, so the budget adjustment below skips it.
                                    item.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                                    item.PurchasePlanId = pPurchasePlanModel.PurchasePlanId;
                                    item.PurPlanType = pPurchasePlanModel.PurPlanType;
                                    item.BudgetCode = null;
                                    budgetPurplanDal.Insert(item);
                                }
                                else if (item.RelationCode.EndsWith("DELETE"))
                                {
                                    // Delete markers have the form key&DELETE; for example,
                                    // "BP01&DELETE" splits to the key "BP01".
                                    string[] temp = item.RelationCode.Split('&');
                                    if (temp[1] == "DELETE")
                                    {
                                        // The stored row is read before deletion so that its
                                        // committed amounts can be given back to the budget.
                                        budgetPurplanModel = budgetPurplanDal.SelectOneByPrimary(temp[0]);
                                        budgetPurplanDal.DeleteOneByPrimary(temp[0]);
                                        if (budgetPurplanModel != null)
                                        {
                                            // The budget is found through the incoming item's
                                            // BudgetCode, not the stored row's. Each non-null
                                            // committed amount is added back to the matching
                                            // usable amount; for example, a usable 40 plus a
                                            // deleted 25 leaves 65.
                                            budgetInfoModel = budgetInfoDal.SelectOneByPrimary(item.BudgetCode);
                                            if (budgetInfoModel != null)
                                            {
                                                if (budgetPurplanModel.MakeGoodsType != null)
                                                {
                                                    budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + budgetPurplanModel.MakeGoodsType;
                                                }
                                                if (budgetPurplanModel.MakeProjectType != null)
                                                {
                                                    budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + budgetPurplanModel.MakeProjectType;
                                                }
                                                if (budgetPurplanModel.MakeServiceType != null)
                                                {
                                                    budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + budgetPurplanModel.MakeServiceType;
                                                }
                                                if (budgetPurplanModel.MakeAmount != null)
                                                {
                                                    budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + budgetPurplanModel.MakeAmount;
                                                }
                                                budgetInfoDal.Update(budgetInfoModel);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The old row is read before the update so its previous
                                    // amounts can be netted out below. Insert and Copy leave this
                                    // null, so their old amounts count as zero.
                                    budgetPurplanModel = budgetPurplanDal.SelectOneByPrimary(item.RelationCode);
                                    budgetPurplanDal.Update(item);
                                }
                                // Budget usage is tracked only for items that have both a fund
                                // type and a budget code, and not for the fund types accepted by
                                // either BaseDataBll check.
                                if (item.FundType != null && item.BudgetCode != null && !BaseDataBll.IsZJXZ004(item.FundType) && !BaseDataBll.IsZJXZ005(item.FundType))
                                {
                                    budgetInfoModel = budgetInfoDal.SelectOneByPrimary(item.BudgetCode);
                                    // Deleted items already had their amounts restored above, so
                                    // they are skipped here.
                                    if (!item.RelationCode.EndsWith("DELETE"))
                                    {
                                        double oldGoodsType = 0.0, oldServiceType = 0.0, oldProjectType = 0.0, oldAmount = 0.0;
                                        if (budgetPurplanModel != null)
                                        {
                                            oldGoodsType = budgetPurplanModel.MakeGoodsType != null ? (double)budgetPurplanModel.MakeGoodsType : 0.0;
                                            oldServiceType = budgetPurplanModel.MakeServiceType != null ? (double)budgetPurplanModel.MakeServiceType : 0.0;
                                            oldProjectType = budgetPurplanModel.MakeProjectType != null ? (double)budgetPurplanModel.MakeProjectType : 0.0;
                                            oldAmount = budgetPurplanModel.MakeAmount != null ? (double)budgetPurplanModel.MakeAmount : 0.0;
                                        }
                                        // Each usable amount changes by old minus new, and only
                                        // for the amounts the item supplies. Usable 100 with old
                                        // 30 and new 50 gives 80, while a newly inserted 50
                                        // against usable 100 gives 50.
                                        if (item.MakeGoodsType != null)
                                        {
                                            // An unset usable amount starts from the budget's full
                                            // amount for that type before the change is applied.
                                            if (budgetInfoModel.UsableGoodsType.IsNullOrDBNull()) budgetInfoModel.UsableGoodsType = budgetInfoModel.GoodsType;
                                            budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + oldGoodsType - item.MakeGoodsType;
                                        }
                                        if (item.MakeProjectType != null)
                                        {
                                            if (budgetInfoModel.UsableProjectType.IsNullOrDBNull()) budgetInfoModel.UsableProjectType = budgetInfoModel.ProjectType;
                                            budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + oldProjectType - item.MakeProjectType;
                                        }
                                        if (item.MakeServiceType != null)
                                        {
                                            if (budgetInfoModel.UsableServiceType.IsNullOrDBNull()) budgetInfoModel.UsableServiceType = budgetInfoModel.ServiceType;
                                            budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + oldServiceType - item.MakeServiceType;
                                        }
                                        if (item.MakeAmount != null)
                                        {
                                            // The usable total starts from GovPurTotalAmount when
                                            // it is unset.
                                            if (budgetInfoModel.UsableAmount.IsNullOrDBNull()) budgetInfoModel.UsableAmount = budgetInfoModel.GovPurTotalAmount;
                                            budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + oldAmount - item.MakeAmount;
                                        }
                                        budgetInfoDal.Update(budgetInfoModel);
                                    }
                                }
                            }
                        }
                        // During editing, the audit record is added only for Audit, and only after
                        // the plan, the failure record and the budgets are saved.
                        if (pOperEnum == OperEnum.Audit)
                        {
                            AuditBiddingPurplan(pPurchasePlanModel, pAuditInfoModel, pPurOrdersId);
                        }
                    }
                    else
                    {
                        AuditBiddingPurplan(pPurchasePlanModel, pAuditInfoModel, pPurOrdersId);
                    }

                    trans.Commit();
                }
                catch
                {
                    // Any exception from any step rolls back every write of this call. It is
                    // reported only as false and is not passed on.
                    b = false;
                    trans.Rollback();
                }
                finally
                {
                    // Runs on both success and failure, so the connection opened above is closed
                    // either way.
                    _biddingFailureDal.DataAccess.Close();
                }

            }
            return b;
        }
        /// <summary>
        /// Inserts the audit info under a new key, tied to the plan's current id, which after
        /// Continue or Failure is the new plan. It does nothing when the audit info is null. It is
        /// called only from SaveBiddngFailureData, inside that transaction, because its DAL uses
        /// the open connection.
        /// </summary>
        private void AuditBiddingPurplan(PurchasePlanModel pPurchasePlanModel, AuditInfoModel pAuditInfoModel, string pPurOrdersId)
        {
            if (pAuditInfoModel != null)
            {
                AuditInfoDal auditInfoDal = new AuditInfoDal(_biddingFailureDal.DataAccess);
                pAuditInfoModel.AuditInfoId = auditInfoDal.GeneratePrimarykey();
                pAuditInfoModel.PurchasePlanId = pPurchasePlanModel.PurchasePlanId;
                auditInfoDal.Insert(pAuditInfoModel);
            }
        }

        /// <summary>
        /// Each instance creates its own DAL, whose DataAccess is the connection that
        /// SaveBiddngFailureData later opens.
        /// </summary>
        public BiddingFailureBll()
        {
            _biddingFailureDal = new BiddingFailureDal();
        }
        /// <summary>
        /// The remaining members pass straight through to the DAL with no transaction of their own
        /// and return its results unchanged.
        /// </summary>
        public bool Insert(BiddingFailureModel _pBiddingFailureModel)
        {
            return _biddingFailureDal.Insert(_pBiddingFailureModel);
        }
        public bool DeleteByPrimary(string pBidFailId)
        {
            return _biddingFailureDal.DeleteOneByPrimary(pBidFailId);
        }
        public bool Update(BiddingFailureModel _pBiddingFailureModel)
        {
            return _biddingFailureDal.Update(_pBiddingFailureModel);
        }
        public string GeneratePrimarykey()
        {
            return _biddingFailureDal.GeneratePrimarykey();
        }
        public BiddingFailureModel SelectOneByPrimary(string pBidFailId)
        {
            return _biddingFailureDal.SelectOneByPrimary(pBidFailId);
        }
        public List<BiddingFailureModel> SelectAll()
        {
            return _biddingFailureDal.SelectAll();
        }

    }
}
