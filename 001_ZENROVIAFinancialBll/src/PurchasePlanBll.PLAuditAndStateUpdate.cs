/*
 * Audits purchase plans and moves them, and related centralized (Gat) purchase plans, between
 * workflow states, updating linked budget and batch-purchase records as it goes. Most methods open
 * the shared DataAccess connection of _purchasePlanDal and begin a transaction on it, either a
 * SingleTransaction or the DAL's Tran. They then load each record by ID, change its state and
 * approving unit, and commit if the running success flag still holds, rolling back otherwise; any
 * exception rolls back, is rethrown, and the connection is closed in finally. The DataRow
 * overloads sort rows into ID lists by their STATE and EDIT_OR_IMPORT columns and pass them to the
 * list-based overloads. PLAudit adds usage to the year budget, BudgetInfo and batch-purchase
 * counters, and UpdateRecheckedInfo reverses the batch counter and calls ResetYearBudget or
 * ResetBudget.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Comm;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Financial.Access;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购计划业务类
    /// </summary>
    public partial class PurchasePlanBll
    {
        /// <summary>
        /// 采购计划的审核
        /// </summary>
        /// <param name="list">采购计划list</param>
        /// <param name="auditInfoModel">审核信息</param>
        /// <param name="pIsAllowOverBudget">是否允许超预算</param>
        public bool PLAudit(bool flag,string pPurOrdersId, List<PurchasePlanModel> list, AuditInfoModel auditInfoModel, bool pIsAllowOverBudget)
        {
            // Set from mark just before returning; on an exception the method rethrows instead of
            // returning it.
            bool returnFlag = false;
            // Every DAL created below is built on the same _purchasePlanDal.DataAccess, so all the
            // writes in the loop share this one transaction and commit or roll back together.
            SingleTransaction tran = new SingleTransaction(_purchasePlanDal.DataAccess);
            PurchaseConfigDal purDal = new PurchaseConfigDal(_purchasePlanDal.DataAccess);
            // The connection has to be open before Begin; finally closes it whatever the outcome.
            _purchasePlanDal.DataAccess.Open();
            tran.Begin();
            try
            {
                // Holds the result of whichever DAL write assigned it most recently. It decides
                // whether each plan's audit record is inserted, and after the loop whether to
                // commit or roll back.
                bool mark = true;
                for (int i = 0; i < list.Count; i++)
                {
                    #region 填报部门年度预算可用余额
                    // Only when flag is true and the audit passed (IsPass equals the Yes enum
                    // value as a string) is this plan's total added to the department's year
                    // budget row of type "1".
                    if (flag && auditInfoModel.IsPass == ((int)ZENROVIA.Comm.SysEnum.YesNoEnum.Yes).ToString())
                    {
                        DeptYearBudgetDal dal = new DeptYearBudgetDal(_purchasePlanDal.DataAccess);
                        DeptYearBudgetModel model = dal.SelectOneByDeptYearType(list[i].Orgsign, list[i].GpmsYear, "1");
                        // PurchasePlanTotalAmount is a member, so after the loop it still holds
                        // the total of the last passed plan.
                        PurchasePlanTotalAmount = Convert.ToDouble(GetSingleTotalAmount(list[i].PurchasePlanId));
                        // There is no row yet for this department, year and type, so one is
                        // created with UsedMoney equal to this plan's total: a 5000 plan gives
                        // UsedMoney 5000.
                        if (model == null)
                        {
                            model = new DeptYearBudgetModel();
                            model.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                            model.Orgsign = list[i].Orgsign;
                            model.Year = list[i].GpmsYear;
                            model.UsedMoney = PurchasePlanTotalAmount;
                            model.Type = "1";
                            dal.Insert(model);
                        }
                        else
                        {
                            // A null UsedMoney counts as 0. With 1200 already used and a 5000
                            // plan, UsedMoney becomes 6200.
                            model.UsedMoney = (model.UsedMoney.IsNullOrDBNull() ? 0 : model.UsedMoney.Value) + PurchasePlanTotalAmount;
                            dal.Update(model);
                        }
                    }
                    #endregion
                    #region 采购计划变更生成批量采购数量变更记录
                    #region 审核通过，将该部门、年度、采购目录下的批量采购数量被占用的数量进行相应的扣减
                    // The same pass condition gates the batch-purchase bookkeeping.
                    if (flag && auditInfoModel.IsPass == ((int)ZENROVIA.Comm.SysEnum.YesNoEnum.Yes).ToString())
                    {
                        PurchasePlanModel planModel=list[i];                     
                        DirectoryTypeBll drb = new DirectoryTypeBll();
                        // Qualifying plans are those that are not PreProject type, have an item
                        // code and version in a batch purchase directory, and have a non-null
                        // PurMet containing "cgfs006". Short-circuiting means ToString is never
                        // called on a null PurMet.
                        if (
                            // 预备项目不计入批量
                            planModel.PurPlanType != ((int)ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PreProject).ToString()&&
                            // 是否属于批量采购目录
                            drb.IsInBatchPurchDir(planModel.PurItemCode, planModel.Version)&&                          
                            // 部采
                            planModel.PurMet.IsNullOrDBNull() == false&&
                            planModel.PurMet.ToString().Contains("cgfs006"))
                        {
                            // This record keeps the plan's quantity and audit time.
                            // UpdateRecheckedInfo later finds it by PurchasePlanId to undo the
                            // occupation added below.
                            BatchProtPlanRecDal bprDal = new BatchProtPlanRecDal(_purchasePlanDal.DataAccess);
                            BatchProtPlanRecModel bprmodel = new BatchProtPlanRecModel();
                            bprmodel.Uuid = Guid.NewGuid().ToString("N");
                            bprmodel.PurchasePlanId = planModel.PurchasePlanId;
                            bprmodel.PurchasePlanCode = planModel.PurchasePlanCode;
                            bprmodel.ProjectName = planModel.ProjectName;
                            bprmodel.PurItemCode = planModel.PurItemCode;
                            bprmodel.PurItemName=planModel.PurItemName;
                            bprmodel.Version = planModel.Version;
                            bprmodel.PurchaseAmount = planModel.PurchaseAmount;
                            bprmodel.PurUnitId = planModel.PurUnitId;
                            bprmodel.UnitName = planModel.UnitName;
                            bprmodel.PlanPurchaseTime = planModel.PlanPurchaseTime;
                            bprmodel.AuditTime = DateTime.Now;

                            mark = bprDal.Insert(bprmodel);

                            #region 属于批量采购的采购计划 变更 该预算归口下标准物料批量采购数量已占用值
                            LimitConditionResultDal lcrDal = new LimitConditionResultDal(_purchasePlanDal.DataAccess);
                            // Fetches the limit-condition row for this department, year, item code
                            // and version with type "1". Its occupied count grows by the plan
                            // quantity: UsedNumber 10 plus PurchaseAmount 3 gives 13.
                            LimitConditionResultModel lcrmodel = lcrDal.SelectOneByDeptYearPurItem(
                                list[i].Orgsign,
                                list[i].GpmsYear,
                                list[i].PurItemCode,
                                list[i].Version, "1");
                            lcrmodel.UsedNumber = lcrmodel.UsedNumber + bprmodel.PurchaseAmount;

                            mark = lcrDal.Update(lcrmodel);
                            #endregion

                        }
                    }
                    #endregion
                    #endregion

                    // Only TransactOperate "2" deducts budget usage and sets the plan state to
                    // "3". TransactOperate "3" only sets state "4". Any other value changes no
                    // plan state, but an audit record is still inserted.
                    if (auditInfoModel.TransactOperate == "2")
                    {
                        #region 预算使用情况
                        // Reloads the stored plan to read EditOrImport, which decides whether
                        // budget usage is deducted.
                        PurchasePlanBll planBll = new PurchasePlanBll();
                        PurchasePlanModel planModel = new PurchasePlanModel();
                        planModel = planBll.SelectOneByPrimary(list[i].PurchasePlanId);
                        if (planModel.EditOrImport.ToString().Equals("1") && !list[i].OrderType.Equals("3")) //前期采购计划是直接导入的采购计划类型不对预算使用情况表进行更新
                        {
                            BudgetPurplanDal bpgDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);
                            // Each link row ties this plan to one budget through BudgetCode and
                            // carries the amounts to deduct per category: goods, project, service
                            // and total.
                            List<BudgetPurplanModel> bpgPlanModelList = bpgDal.SelectAllByPurchasePlanId1(list[i].PurchasePlanId);
                            if (bpgPlanModelList != null)
                            {
                                BudgetInfoDal biDal = new BudgetInfoDal(_purchasePlanDal.DataAccess);
                                BudgetInfoModel biModel = null;
                                foreach (BudgetPurplanModel singleBpgModel in bpgPlanModelList)
                                {
                                    biModel = biDal.SelectOneByPrimary(singleBpgModel.BudgetCode);
                                    // Budgets whose fund type passes IsZJXZ004 or IsZJXZ005, or
                                    // whose IsImport is not "0", are left untouched.
                                    if (biModel != null && !BaseDataBll.IsZJXZ004(biModel.FundType) && !BaseDataBll.IsZJXZ005(biModel.FundType) && biModel.IsImport.Equals("0")) //是否作废的与取消作废的预算不做处理
                                    {
                                        #region 单笔修改货物预算使用情况
                                        // The same pattern repeats for each category. A null
                                        // usable balance is first set to the category's full
                                        // budget, then the plan's share is subtracted. Example:
                                        // GoodsType 10000, usable null, MakeGoodsType 3000 gives
                                        // 7000; a later 8000 plan gives -1000, which throws unless
                                        // over-budget is allowed.
                                        if (singleBpgModel.MakeGoodsType != null)
                                        {
                                            if (biModel.UsableGoodsType.IsNullOrDBNull())
                                                biModel.UsableGoodsType = biModel.GoodsType;//审核是第一次修改，存空则将本身的值拷贝一份给“剩余可使用资金”
                                            biModel.UsableGoodsType = biModel.UsableGoodsType - singleBpgModel.MakeGoodsType;//修改模拟资金为预算可支配余额
                                            // The -1e-8 tolerance keeps floating-point leftovers
                                            // from counting as overspending. The throw reaches the
                                            // catch, which rolls back every write made in this
                                            // call, including those for earlier plans in the list.
                                            if ((biModel.UsableGoodsType) < (-1e-8) && biModel.UsableGoodsType != null && !pIsAllowOverBudget)
                                            {
                                                throw new Exception("选择的采购申请中包含超预算的采购申请，不能批量审核。");
                                            }
                                        }

                                        // Project amounts follow the same start-from-full,
                                        // subtract, then over-budget check as goods.
                                        if (singleBpgModel.MakeProjectType != null)
                                        {
                                            if (biModel.UsableProjectType.IsNullOrDBNull())
                                                biModel.UsableProjectType = biModel.ProjectType;
                                            biModel.UsableProjectType = biModel.UsableProjectType - singleBpgModel.MakeProjectType;
                                            if ((biModel.UsableProjectType) < (-1e-8) && biModel.UsableProjectType != null && !pIsAllowOverBudget)
                                            {
                                                throw new Exception("选择的采购申请中包含超预算的采购申请，不能批量审核。");
                                            }
                                        }

                                        // Service amounts follow the same pattern as goods and
                                        // project amounts.
                                        if (singleBpgModel.MakeServiceType != null)
                                        {
                                            if (biModel.UsableServiceType.IsNullOrDBNull())
                                                biModel.UsableServiceType = biModel.ServiceType;
                                            biModel.UsableServiceType = biModel.UsableServiceType - singleBpgModel.MakeServiceType;
                                            if ((biModel.UsableServiceType) < (-1e-8) && biModel.UsableServiceType != null && !pIsAllowOverBudget)
                                            {
                                                throw new Exception("选择的采购申请中包含超预算的采购申请，不能批量审核。");
                                            }
                                        }

                                        // The total usable amount starts from GovPurTotalAmount
                                        // and is reduced here with no over-budget check, so it can
                                        // go below zero without an exception.
                                        if (singleBpgModel.MakeAmount != null)
                                        {
                                            if (biModel.UsableAmount.IsNullOrDBNull())
                                                biModel.UsableAmount = biModel.GovPurTotalAmount;
                                            biModel.UsableAmount = biModel.UsableAmount - singleBpgModel.MakeAmount;
                                        }
                                        #endregion
                                        // The result of this update is not assigned to mark, so it
                                        // does not affect the commit decision.
                                        biDal.Update(biModel);
                                    }
                                }
                            }
                        }
                        #endregion
                        // The state is written onto the caller's model, so any other changes the
                        // caller made to list[i] are saved too.
                        list[i].PurPlanState = "3";
                        mark = _purchasePlanDal.Update(list[i]);
                    }
                    else if (auditInfoModel.TransactOperate == "3")
                    {
                        // For "3" a freshly loaded copy is saved, so in-memory changes on list[i]
                        // are not written.
                        PurchasePlanBll planBll = new PurchasePlanBll();
                        PurchasePlanModel planModel = planBll.SelectOneByPrimary(list[i].PurchasePlanId);

                        planModel.PurPlanState = "4";
                        mark = _purchasePlanDal.Update(planModel);
                    }
                    // Only one auditInfoModel object is used for every plan. Each pass gives it a
                    // new ID and this plan's IDs before inserting, so afterwards it holds the last
                    // plan's values.
                    if (mark && auditInfoModel != null)
                    {
                        auditInfoModel.AuditInfoId = Guid.NewGuid().ToString("N");
                        auditInfoModel.PurchasePlanId = list[i].PurchasePlanId;
                        auditInfoModel.PurPlanType = list[i].PurPlanType;
                        AuditInfoDal auditDal = new AuditInfoDal(_purchasePlanDal.DataAccess);
                        mark = auditDal.Insert(auditInfoModel);
                    }
                }
                // mark here is whatever the last assigning write returned.
                if (mark)
                {
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }
                returnFlag = mark;
                return returnFlag;
            }
            catch (Exception ex)
            {
                // Any exception, the over-budget one included, undoes all work in this call and
                // reaches the caller.
                tran.Rollback();
                returnFlag = false;
                throw ex;
            }
            finally
            {
                // Attached files are cleared whether the audit committed, rolled back or threw.
                if (_attachFiles != null)
                    _attachFiles.Clear();
                _purchasePlanDal.DataAccess.Close();
            }
        }

        /// <summary>
        /// 将采购计划上报，退回，暂存等时的审批部门，状态，金额等的变化
        /// </summary>
        /// <param name="planIDs">采购计划ID</param>
        /// <param name="gatPlanIDs">集中采购ID</param>
        /// <param name="orderCode">审批单编号</param>
        /// <param name="ordersID">审批单ID'</param>
        /// <param name="pUnitCode">单位CODE</param>
        /// <param name="isGradeOne">true表示分级审批到一级单位</param>
        public bool UpdateRecheckedInfo(List<string> planIDs, List<string> gatPlanIDs, string ordersCode, string ordersID, string pUnitCode, bool isGradeOne)
        {
            // Becomes false only through the catch, which rethrows; otherwise it is set from mark.
            bool returnValue = false;
            SingleTransaction tran = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                // The connection is opened inside try, so a failure to open still goes through
                // rollback and the closing check in finally.
                _purchasePlanDal.DataAccess.Open();
                tran.Begin();
                #region 重置集中采购计划状态
                // Each centralized plan found is reset to SaveComplete with its approving unit
                // cleared. Missing IDs are skipped, and Update results are not checked.
                if (gatPlanIDs != null && gatPlanIDs.Count > 0)
                {
                    GatPurPlanDal gatDal = new GatPurPlanDal(_purchasePlanDal.DataAccess);
                    foreach (string singeltPlanID in gatPlanIDs)
                    {
                        string singlePlanID = singeltPlanID;
                        GatPurPlanModel gatPlan = gatDal.SelectOneByPrimary(singlePlanID);
                        if (gatPlan != null)
                        {
                            gatPlan.CurAccUnitId = null;
                            gatPlan.PurPlanState = ((int)ProcurePlanStateEnum.SaveComplete).ToString();//"1"
                            gatDal.Update(gatPlan);
                        }
                    }
                }
                #endregion


                #region 重置采购计划状态
                // Only the batch-reversal writes change mark. Once it is false, later plans skip
                // budget resets and batch reversal but still get their state change saved.
                bool mark = true;
                foreach (string singeltPlanID in planIDs)
                {
                    string singlePlanID = singeltPlanID;
                    PurchasePlanModel plans = _purchasePlanDal.SelectOneByPrimary(singlePlanID);
                    if (plans != null)
                    {
                        // A plan that was edited rather than imported, and whose compiling unit is
                        // pUnitCode, goes back to SaveComplete with no approving unit, and its
                        // year budget is reset.
                        if (plans.EditOrImport == ((int)EditOrImportEnum.Edit).ToString() && plans.CompilePurUnitId.Equals(pUnitCode))//当修编单位是本单位时，临时储存状态
                        {
                            plans.PurPlanState = ((int)ProcurePlanStateEnum.SaveComplete).ToString();//"1"
                            plans.CurAccUnitId = null;
                            //重置预算可用余额(回退，/退回)
                            if (mark)
                            {
                                // Reloaded before plans is saved, so ResetYearBudget works from
                                // the stored record rather than the state change just made.
                                PurchasePlanModel planModel = _purchasePlanDal.SelectOneByPrimary(singlePlanID);
                                ResetYearBudget(planModel, isGradeOne);
                            }
                        }
                        else
                        {
                            // Any other plan stays in the review chain with pUnitCode as approving
                            // unit: SpecialCheck when isGradeOne, SubmitSpecialCheck otherwise.
                            // ResetBudget is used instead of ResetYearBudget.
                            if (isGradeOne)
                            {
                                // 从处室长审核直接回退至二级收集的采购计划的专项状态为专项审核；其他情况为提交专项审核。
                                plans.PurPlanState = ((int)ProcurePlanStateEnum.SpecialCheck).ToString();//"4"
                            }
                            else
                            {
                                plans.PurPlanState = ((int)ProcurePlanStateEnum.SubmitSpecialCheck).ToString();//"2"
                            }

                            plans.CurAccUnitId = pUnitCode;
                            //重置预算可用余额(上报)
                            if (mark)
                            {
                                // Reloaded for the same reason as above, so ResetBudget sees the
                                // stored plan.
                                PurchasePlanModel planModel = _purchasePlanDal.SelectOneByPrimary(singlePlanID);
                                ResetBudget(planModel, isGradeOne);
                            }
                        }
                        // Only at grade one are the batch-purchase occupation from PLAudit
                        // reversed and the plan's audit records deleted.
                        if (mark && isGradeOne) //二次分配时回退
                        {
                            #region 采购计划变更生成批量采购数量变更记录
                            #region 审核通过，将该部门、年度、采购目录下的批量采购数量被占用的数量进行相应的扣减（回退操作）
                            DirectoryTypeBll drb = new DirectoryTypeBll();
                            // Uses the same eligibility test as PLAudit, so only plans that could
                            // have a batch record are looked up.
                            if (
                                // 预备项目不计入批量
                                    plans.PurPlanType != ((int)ZENROVIA.Comm.SysEnum.PurPlanTypeEnum.PreProject).ToString() &&
                                // 是否属于批量采购目录
                                    drb.IsInBatchPurchDir(plans.PurItemCode, plans.Version) &&
                                // 部采
                                    plans.PurMet.IsNullOrDBNull() == false &&
                                    plans.PurMet.ToString().Contains("cgfs006"))
                            {
                                BatchProtPlanRecDal bprDal = new BatchProtPlanRecDal(_purchasePlanDal.DataAccess);
                                // With no batch record, for example when the plan never passed an
                                // audit with flag set, nothing is reversed.
                                BatchProtPlanRecModel bprmodel = bprDal.SelectOneByPurchasePlanId(plans.PurchasePlanId);
                                if (bprmodel != null && bprmodel.Uuid != null)
                                {
                                    #region 属于批量采购的采购计划 变更 该预算归口下标准物料批量采购数量已占用值
                                    LimitConditionResultDal lcrDal = new LimitConditionResultDal(_purchasePlanDal.DataAccess);
                                    LimitConditionResultModel lcrmodel = lcrDal.SelectOneByDeptYearPurItem(
                                        plans.Orgsign,
                                        plans.GpmsYear,
                                        plans.PurItemCode,
                                        plans.Version, "1");
                                    // Undoes PLAudit's addition: UsedNumber 13 minus
                                    // PurchaseAmount 3 gives 10.
                                    lcrmodel.UsedNumber = lcrmodel.UsedNumber - bprmodel.PurchaseAmount;

                                    mark = lcrDal.Update(lcrmodel);
                                    // Deleting the record means a repeated retreat finds nothing
                                    // to subtract, and a later audit inserts a fresh record. mark
                                    // takes this delete's result.
                                    mark = bprDal.DeleteOneByPrimary(bprmodel.Uuid);
                                    #endregion

                                }
                            }
                            #endregion
                            #endregion
                            // The audit records are deleted through a separate AuditInfoBll rather
                            // than a DAL built on this transaction's DataAccess.
                            AuditInfoBll audInfoBll = new AuditInfoBll();
                            //删除上次审核记录
                            audInfoBll.DeleteByByPurPlanId(plans.PurchasePlanId);
                        }
                        //把状态改变后的采购计划产更新到绝对
                        _purchasePlanDal.Update(plans);
                    }
                }
                #endregion
                // Commits whatever mark holds; the returned value only reports mark.
                tran.Commit();
                returnValue = mark;
                return returnValue;
            }
            catch (Exception ex)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                returnValue = false;
                throw ex;
            }
            finally
            {
                // Closes only when the connection is still open, which also covers a failure
                // before Open.
                if (_purchasePlanDal.DataAccess.IsClosed == false)
                {
                    _purchasePlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 将采购计划补录
        /// </summary>
        /// <param name="planIDs">采购计划ID</param>
        /// <param name="gatPlanIDs">集中采购ID</param>
        /// <param name="ordersCode">审批单编号</param>
        /// <param name="ordersID">审批单ID</param>
        public bool UpdateReeditedInfo(List<string> planIDs, List<string> gatPlanIDs, string ordersCode, string ordersID)
        {
            // Becomes true only after the commit succeeds.
            bool returnValue = false;
            SingleTransaction tran = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                _purchasePlanDal.DataAccess.Open();
                tran.Begin();

                #region 重置采购计划状态
                // Each plan found is reset to SaveComplete with no approving unit. Missing IDs are
                // skipped, and Update results are not checked, so the method returns true whenever
                // nothing throws.
                if (planIDs != null && planIDs.Count > 0)
                {
                    PurchasePlanDal purDal = new PurchasePlanDal(_purchasePlanDal.DataAccess);
                    foreach (string singeltPlanID in planIDs)
                    {
                        string singlePlanID = singeltPlanID;
                        PurchasePlanModel plans = purDal.SelectOneByPrimary(singlePlanID);
                        if (plans != null)
                        {
                            plans.CurAccUnitId = null;
                            plans.PurPlanState = ((int)ProcurePlanStateEnum.SaveComplete).ToString();//"1"
                            purDal.Update(plans);
                        }
                    }
                }
                #endregion

                // Commits unconditionally, because no step here records failure.
                tran.Commit();
                returnValue = true;
                return returnValue;
            }
            catch (Exception ex)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                returnValue = false;
                throw ex;
            }
            finally
            {
                if (_purchasePlanDal.DataAccess.IsClosed == false)
                {
                    _purchasePlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 设置采购计划状态
        /// </summary>
        /// <param name="pApplyIdList"></param>
        /// <param name="pProcurePlanStateEnum"></param>
        /// <param name="pProcurePlanOperEnum"></param>
        /// <param name="pAccUnitId"></param>
        /// <param name="pIsGradeOne"></param>
        /// <param name="pIsManageEdit"></param>
        /// <returns></returns>
        public bool UpdateState(List<string> pApplyIdList, ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, string pAccUnitId, bool pIsGradeOne, bool pIsManageEdit, DateTime? pReportTime)
        {
            // Once a plan update fails, this stays false, the remaining plans are loaded but not
            // changed, and the transaction is rolled back.
            bool returnValue = true;
            ProcurePlanState modelTemp = new ProcurePlanState();
            // The target state is worked out once from the current state, operation, grade and
            // edit flags, and every listed plan receives that same state.
            modelTemp.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne, pIsManageEdit);
            try
            {
                _purchasePlanDal.DataAccess.Open();
                _purchasePlanDal.Tran.Begin();
                // A null or empty list still begins and commits an empty transaction, and the
                // method returns true.
                if (pApplyIdList != null && pApplyIdList.Count > 0)
                {
                    PurchasePlanModel model;
                    foreach (string singleApplyId in pApplyIdList)
                    {
                        model = _purchasePlanDal.SelectOneByPrimary(singleApplyId);
                        if (returnValue && model != null)
                        {
                            model.PurPlanState = ((int)modelTemp.PurPlanState).ToString();
                            // The approving unit is replaced with pAccUnitId even when that is
                            // null.
                            model.CurAccUnitId = pAccUnitId;
                            returnValue = _purchasePlanDal.Update(model);
                        }
                    }
                }

                if (returnValue)
                {
                    _purchasePlanDal.Tran.Commit();
                }
                else
                {
                    _purchasePlanDal.Tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
                // Rolls back every state change made in this call before rethrowing.
                _purchasePlanDal.Tran.Rollback();
                throw ex;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// 修改采购计划状态
        /// </summary>
        /// <param name="IdList">采购计划Id集</param>
        /// <param name="curAccUnitId">审批单位编码</param>
        /// <returns></returns>
        public bool UpdateCurAccUnitId(List<string> IdList, string curAccUnitId)
        {
            // There is no explicit transaction here, so each Update stands alone and plans already
            // changed stay changed if a later one throws.
            bool returnValue = true;
            try
            {
                foreach (string id in IdList)
                {
                    // Each entry of IdList is looked up through SelectByPurPlanCode with a null
                    // second argument.
                    PurchasePlanModel purchasePlanModel = SelectByPurPlanCode(id, null);
                    if (purchasePlanModel != null)
                    {
                        purchasePlanModel.CurAccUnitId = curAccUnitId;
                        Update(purchasePlanModel);
                    }
                }
            }
            catch
            {
                // Any exception, including a null IdList, ends the loop and yields false instead
                // of propagating.
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// 采购计划回退
        /// </summary>
        /// <param name="pDataRowList">采购计划的列表对应的行，便于用State归类</param>
        /// <param name="pCurrentOrgCode"></param>
        /// <param name="pIsGradeOne"></param>
        /// <returns></returns>
        public bool RetreatPurPlan(List<DataRow> pDataRowList, string pCurrentOrgCode, bool pIsGradeOne)
        {
            // These stay null when there are no rows; the list overload skips null lists, so it
            // then commits an empty transaction.
            List<string> editPurPlanIds = null;
            List<string> auditPurPlanIds = null;
            List<string> gatPurPlanIds = null;
            if (pDataRowList != null && pDataRowList.Count > 0)
            {
                editPurPlanIds = new List<string>();
                auditPurPlanIds = new List<string>();
                gatPurPlanIds = new List<string>();

                ProcurePlanState temp = new ProcurePlanState();
                foreach (DataRow row in pDataRowList)
                {
                    // At grade one, rows with STATE "2" are centralized plans. Of the rest, edited
                    // rows go to the edit list and all others to the audit list, so an imported
                    // row with STATE "1" lands in the audit list.
                    if (pIsGradeOne && row["STATE"].ToString() == "2")
                    {
                        gatPurPlanIds.Add(row["PURCHASE_PLAN_ID"].ToString());
                        continue;
                    }

                    if (row["EDIT_OR_IMPORT"].ToString() == ((int)EditOrImportEnum.Edit).ToString())
                    {
                        editPurPlanIds.Add(row["PURCHASE_PLAN_ID"].ToString());
                    }
                    else
                    {
                        auditPurPlanIds.Add(row["PURCHASE_PLAN_ID"].ToString());
                    }
                }
            }
            // Delegates to the list overload, so every group is handled in one transaction.
            return RetreatPurPlan(editPurPlanIds, auditPurPlanIds, gatPurPlanIds, pCurrentOrgCode, pIsGradeOne);
        }


        /// <summary>
        /// 采购计划回退
        /// </summary>
        /// <param name="pEditPurPlanIds">编修列表的采购计划ID</param>
        /// <param name="pAuditPurPlanIds">审批列表的采购计划ID</param>
        /// <param name="pIsGradeOne">是否正在一级单位审核</param>
        /// <returns></returns>
        public bool RetreatPurPlan(List<string> pEditPurPlanIds, List<string> pAuditPurPlanIds, List<string> pGatPurPlanIds, string pCurrentOrgCode, bool pIsGradeOne)
        {
            // Once any update or budget reset returns false, the remaining plans are skipped and
            // the transaction is rolled back.
            bool returnValue = true;
            ProcurePlanState temp = new ProcurePlanState();
            try
            {
                _purchasePlanDal.DataAccess.Open();
                _purchasePlanDal.Tran.Begin();

                if (pEditPurPlanIds != null && pEditPurPlanIds.Count > 0)
                {
                    // Plans from the edit list go back to the editing list (待上报, the state the
                    // editing list shows). Plans from the audit list use a different operation, so
                    // they can land in a different state.
                    temp.SelectNextState(ProcurePlanStateEnum.Back, ProcurePlanOperEnum.WaitReport, pIsGradeOne);
                    // The state computed above applies to every plan in the edit list.
                    foreach (string singeltPlanID in pEditPurPlanIds)
                    {
                        string singlePlanID = singeltPlanID;
                        PurchasePlanModel model = _purchasePlanDal.SelectOneByPrimary(singlePlanID);
                        // After a failure the rest of this list is loaded but left unchanged.
                        if (returnValue && model != null)
                        {
                            model.PurPlanState = ((int)temp.PurPlanState).ToString();
                            model.CurAccUnitId = pCurrentOrgCode;
                            returnValue = _purchasePlanDal.Update(model);
                            if (returnValue)
                            {
                                // The year-budget reset result also counts toward success, so a
                                // failed reset rolls back this plan's state change.
                                returnValue = ResetYearBudget(model, pIsGradeOne);
                            }
                        }
                    }
                }

                if (pAuditPurPlanIds != null && pAuditPurPlanIds.Count > 0)
                {
                    // Audit-list plans use the HandleRetreatBackAudit operation, so the resulting
                    // state can differ from the edit-list one.
                    temp.SelectNextState(ProcurePlanStateEnum.Back, ProcurePlanOperEnum.HandleRetreatBackAudit, pIsGradeOne);
                    foreach (string singeltPlanID in pAuditPurPlanIds)
                    {
                        string singlePlanID = singeltPlanID;
                        PurchasePlanModel model = _purchasePlanDal.SelectOneByPrimary(singlePlanID);
                        if (returnValue && model != null)
                        {
                            model.PurPlanState = ((int)temp.PurPlanState).ToString();
                            model.CurAccUnitId = pCurrentOrgCode;
                            returnValue = _purchasePlanDal.Update(model);
                            if (returnValue)
                            {
                                if (returnValue)
                                {
                                    // Audit-list plans reset through ResetBudget instead of
                                    // ResetYearBudget.
                                    returnValue = ResetBudget(model, pIsGradeOne);
                                }
                            }
                        }
                    }
                }

                // Centralized plans are processed only if every earlier step succeeded. They are
                // set to SaveComplete and, unlike in UpdateRecheckedInfo, their approving unit is
                // left unchanged.
                if (returnValue && pGatPurPlanIds != null && pGatPurPlanIds.Count > 0)
                {
                    foreach (string singeltPlanID in pGatPurPlanIds)
                    {
                        string singlePlanID = singeltPlanID;
                        GatPurPlanDal gatDal = new GatPurPlanDal(_purchasePlanDal.DataAccess);
                        GatPurPlanModel gatModel = gatDal.SelectOneByPrimary(singlePlanID);
                        if (returnValue && gatModel != null)
                        {
                            gatModel.PurPlanState = ((int)ProcurePlanStateEnum.SaveComplete).ToString();//"1"
                            returnValue = gatDal.Update(gatModel);
                        }
                    }
                }

                if (returnValue)
                {
                    // Only commits when the edit, audit and centralized groups all succeeded.
                    _purchasePlanDal.Tran.Commit();
                }
                else
                {
                    _purchasePlanDal.Tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
                _purchasePlanDal.Tran.Rollback();
                throw ex;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// 更改采购计划的当前年度,当前状态和当前审批单位(暂存按钮，因为批量采购列表调用的是旧的流程控制类，所以采用这个方式)
        /// </summary>
        /// <param name="pDataRowList">采购计划/集中采购列表对应的行</param>
        /// <param name="pProcurePlanStateEnum"></param>
        /// <param name="pProcurePlanOperEnum"></param>
        /// <param name="pIsGradeOne"></param>
        /// <param name="pIsManagerEdit"></param>
        /// <returns></returns>
        public bool UpdatePurPlanGradeAndState(List<DataRow> pDataRowList, ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, string pCurrentUnitID, bool pIsGradeOne, bool pIsManagerEdit)
        {
            // DateTime.MinValue acts as the marker for leaving ReportTime unchanged, as the final
            // overload checks.
            return this.UpdatePurPlanGradeAndState(pDataRowList, pProcurePlanStateEnum, pProcurePlanOperEnum, pCurrentUnitID, pIsGradeOne, pIsManagerEdit, DateTime.MinValue);
        }

        /// <summary>
        /// 更改采购计划的当前年度,当前状态和当前审批单位
        /// </summary>
        /// <param name="pDataRowList">采购计划/集中采购列表对应的行</param>
        /// <param name="pProcurePlanStateEnum">采购计划表中的工作流状态</param>
        /// <param name="pProcurePlanOperEnum">采购计划表中的工作流状态</param>
        /// <param name="pCurrentUnitID">当前审批单位</param>
        /// <param name="pIsGradeOne">是否审批到一级单位</param>
        /// <param name="pIsManagerEdit">是否编修页</param>
        public bool UpdatePurPlanGradeAndState(List<DataRow> pDataRowList, ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, string pCurrentUnitID, bool pIsGradeOne, bool pIsManagerEdit, DateTime pReportTime)
        {
            List<string> purchasePlanIdList = null;
            List<string> gatPurchasePlanIdList = null;
            if (pDataRowList != null && pDataRowList.Count > 0)
            {
                purchasePlanIdList = new List<string>();
                gatPurchasePlanIdList = new List<string>();
                foreach (DataRow row in pDataRowList)
                {
                    // Non-grade-one rows go to the plan list whatever their STATE. Only grade-one
                    // rows with STATE "2" are treated as centralized plans.
                    if (pIsGradeOne && row["STATE"].ToString() == "1")
                    {
                        purchasePlanIdList.Add(row["PURCHASE_PLAN_ID"].ToString());
                        continue;
                    }
                    if (pIsGradeOne && row["STATE"].ToString() == "2")
                    {
                        gatPurchasePlanIdList.Add(row["PURCHASE_PLAN_ID"].ToString());
                        continue;
                    }
                    else
                    {
                        purchasePlanIdList.Add(row["PURCHASE_PLAN_ID"].ToString());
                    }

                }
            }
            // The DateTime argument converts implicitly to the DateTime? parameter of the list
            // overload.
            return UpdatePurPlanGradeAndState(purchasePlanIdList, gatPurchasePlanIdList, pProcurePlanStateEnum, pProcurePlanOperEnum, pCurrentUnitID, pIsGradeOne, pIsManagerEdit, pReportTime);
        }
        /// <summary>
        /// 更改采购计划的当前年度,当前状态和当前审批单位
        /// </summary>
        /// <param name="pPurchasePlanIdList">采购计划Id列表</param>
        /// <param name="pGatPurchasePlanIdList">集中采购Id列表</param>
        /// <param name="pProcurePlanStateEnum">采购计划表中的工作流状态</param>
        /// <param name="pProcurePlanOperEnum">采购计划表中的工作流状态</param>
        /// <param name="pCurrentUnitID">当前审批单位</param>
        /// <param name="pIsGradeOne">是否审批到一级单位</param>
        /// <param name="pIsManageEdit">是否编修页</param>
        public bool UpdatePurPlanGradeAndState(List<string> pPurchasePlanIdList, List<string> pGatPurchasePlanIdList, ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, string pCurrentUnitID, bool pIsGradeOne, bool pIsManageEdit, DateTime? pReportTime)
        {
            // Once any update fails, this stays false and the remaining updates are skipped.
            bool returnValue = true;
            ProcurePlanState modelTemp = new ProcurePlanState();
            // The target state is computed once and applied both to plans and to centralized plans
            // and their member plans.
            modelTemp.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne, pIsManageEdit);
            try
            {
                // The connection is opened before the transaction begins, and finally always
                // closes it.
                _purchasePlanDal.DataAccess.Open();
                _purchasePlanDal.Tran.Begin();

                if (pPurchasePlanIdList != null && pPurchasePlanIdList.Count > 0)
                {
                    PurchasePlanModel model;
                    foreach (string singlePurchasePlanId in pPurchasePlanIdList)
                    {
                        model = _purchasePlanDal.SelectOneByPrimary(singlePurchasePlanId);
                        if (returnValue && model != null)
                        {
                            model.PurPlanState = ((int)modelTemp.PurPlanState).ToString();
                            model.CurAccUnitId = pCurrentUnitID;
                            // ReportTime is written only when it differs from MinValue. A null
                            // pReportTime also differs, so it is assigned as well.
                            if (pReportTime != DateTime.MinValue) model.ReportTime = pReportTime;
                            returnValue = _purchasePlanDal.Update(model);
                        }
                    }
                }

                // Centralized plans are processed only if every individual plan update succeeded.
                if (returnValue && pGatPurchasePlanIdList != null && pGatPurchasePlanIdList.Count > 0)
                {
                    foreach (string singleGatPurPlanId in pGatPurchasePlanIdList)
                    {
                        GatPurPlanModel model;
                        model = new GatPurPlanDal(_purchasePlanDal.DataAccess).SelectOneByPrimary(singleGatPurPlanId);
                        if (returnValue && model != null)
                        {
                            model.PurPlanState = ((int)modelTemp.PurPlanState).ToString();
                            // A centralized plan gets the new state but, unlike its member plans,
                            // no approving unit or report time.
                            returnValue = new GatPurPlanDal(_purchasePlanDal.DataAccess).Update(model);

                            //获取集中采购通知书条目
                            System.Data.DataTable dtNum = new System.Data.DataTable();
                            // Each detail row supplies the PURCHASE_PLAN_ID of a plan inside this
                            // centralized plan, so member plans move to the same state, approving
                            // unit and report time.
                            dtNum = new GatPurPlanDal(_purchasePlanDal.DataAccess).GetDetailPurPlan(model.GatPurPlanId);
                            for (int i = 0; i < dtNum.Rows.Count; i++)
                            {
                                // After a failed member update, the remaining rows are skipped.
                                if (returnValue)
                                {
                                    PurchasePlanModel model1 = new PurchasePlanModel();
                                    model1 = _purchasePlanDal.SelectOneByPrimary(dtNum.Rows[i]["PURCHASE_PLAN_ID"].ToString());
                                    if (model1 != null)
                                    {
                                        model1.PurPlanState = ((int)modelTemp.PurPlanState).ToString();
                                        model1.CurAccUnitId = pCurrentUnitID;
                                        if (pReportTime != DateTime.MinValue) model1.ReportTime = pReportTime;
                                        returnValue = _purchasePlanDal.Update(model1);
                                    }
                                }
                            }
                        }
                    }
                }

                // Commits only when every plan, centralized plan and member plan update succeeded.
                if (returnValue)
                {
                    _purchasePlanDal.Tran.Commit();
                }
                else
                {
                    _purchasePlanDal.Tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
                // Undoes every change made in this call before rethrowing.
                _purchasePlanDal.Tran.Rollback();
                throw ex;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return returnValue;
        }
    }
}
