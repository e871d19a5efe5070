/*
 * Saves a purchase plan's budget allocations and its approval outcome, moving amounts in and out
 * of budget records inside database transactions. SaveProjectBudget and SaveAuditInfo each open
 * the plan DAL's shared connection, begin a SingleTransaction, run their steps, and commit or roll
 * back before closing the connection. SaveAuditInfoInner and SubOrAddBudget take an IDataAccess
 * instead, so they join whatever transaction the caller already holds and never commit on their
 * own. Budget balances are kept in Usable* fields on each budget record; an empty Usable* value is
 * first seeded from the matching total before anything is subtracted or added. Unless over-budget
 * is allowed, a negative goods, project or service balance raises an exception that aborts the
 * whole save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public partial class PurchasePlanBll
    {
        /// <summary>
        /// 保存预算项目信息
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <param name="newBudgetPurplanModelList"></param>
        /// <param name="user"></param>
        /// <param name="newSum"></param>
        /// <returns></returns>
        public bool SaveProjectBudget(string purPlanId, List<BudgetPurplanModel> newBudgetPurplanModelList, UsersModel user, double newSum)
        {
            // The field now points at the caller's list rather than a copy, so the RemoveAt calls
            // further down also remove those entries from the list the caller passed in.
            _budgetPurplanModelList = newBudgetPurplanModelList;
            bool res = true;
            // The transaction wraps the shared DataAccess of the plan DAL, and every DAL built
            // below is given that same DataAccess, so all their writes commit or roll back
            // together.
            var trans = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                _purchasePlanDal.DataAccess.Open();
                trans.Begin();

                {
                    bool isSucceed = true;
                    var budgetInfoDal = new BudgetInfoDal(_purchasePlanDal.DataAccess);
                    var budgetPurplanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);
                    var budgetPurplanProjectDal = new BudgetPurplanProjectDal(_purchasePlanDal.DataAccess);
                    var projectPlanidDal = new ProjectPlanidDal(_purchasePlanDal.DataAccess);
                    var purchaseUnitDal = new PurchaseUnitDal(_purchasePlanDal.DataAccess);

                    // The plan is loaded once and reused for the plan id, the plan type,
                    // EditOrImport, the state check and the final Update call.
                    var returnPurchasePlanModel = _purchasePlanDal.SelectOneByPrimary(purPlanId);
                    var projExtVerifInfoDal = new ProjExtVerifInfoDal(_purchasePlanDal.DataAccess);
                    var budgetPurplanProjExtDal = new BudgetPurplanProjExtDal(_purchasePlanDal.DataAccess);

                    // The already approved allocations of this plan are read from the database,
                    // not taken from the incoming list, and only their zjxz005 rows are summed.
                    // For example, approved rows of 300 and 200 under zjxz005 give planExtAmount
                    // 500.
                    List<BudgetPurplanModel> budgetPurplanModelList = budgetPurplanDal.SelectByApprovedPrePurchasePlanId(purPlanId);
                    double planExtAmount = 0;

                    foreach (var budgetPurplanModelTemp in budgetPurplanModelList)
                    {
                        var budgetPurplanModel = budgetPurplanModelTemp;
                        if (budgetPurplanModel.FundType.Equals("zjxz005"))
                        {
                            // The cast from MakeAmount means a null MakeAmount on a zjxz005 row
                            // throws, and the catch rolls the transaction back.
                            planExtAmount += (double)budgetPurplanModel.MakeAmount;
                        }
                    }

                    // One id is generated per save and written to every extension row and to the
                    // audit row, which ties this save's rows together.
                    string verifUuid = Guid.NewGuid().ToString("N");
                    string budgetYears = "";
                    List<string> yearsList = new List<string>();
                    // The loop walks backwards so that RemoveAt(i) does not shift the entries that
                    // are still to be checked. Rows whose RelationCode ends in DELETE, and rows of
                    // fund types zjxz004, zjxz005 or zjxz006, are dropped before any budget work
                    // happens.
                    for (int i = _budgetPurplanModelList.Count - 1; i >= 0; i--)
                    {
                        if (_budgetPurplanModelList[i].RelationCode.EndsWith("DELETE")
                            || _budgetPurplanModelList[i].FundType.Equals("zjxz004")
                            || _budgetPurplanModelList[i].FundType.Equals("zjxz005")
                            || _budgetPurplanModelList[i].FundType.Equals("zjxz006"))
                        {
                            _budgetPurplanModelList.RemoveAt(i);
                        }
                    }

                    // The checks on the list guard the loop below, so an empty list skips straight
                    // to the audit row and the plan update.
                    if (isSucceed == true && _budgetPurplanModelList != null && _budgetPurplanModelList.Count > 0)
                    {
                        foreach (var budgetPurplanModelTemp in _budgetPurplanModelList)
                        {
                            var budgetPurplanModel = budgetPurplanModelTemp;

                            BudgetInfoModel budgetInfoModel = null;
                            var budgetPurplanProjExtModel = new BudgetPurplanProjExtModel();
                            // Only new rows whose RelationCode is the enum name ZJXZ001 get an
                            // extension record and add their budget year. Rows that already carry
                            // a real relation code skip this block.
                            if (budgetPurplanModel.RelationCode == OperEnum.ZJXZ001.ToString())
                            {
                                budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);

                                budgetPurplanModel.PurchasePlanId = returnPurchasePlanModel.PurchasePlanId;
                                budgetPurplanModel.PurPlanType = returnPurchasePlanModel.PurPlanType;
                                // A null part counts as 0 in the total. For example, goods 100,
                                // project null and service 50 give MakeAmount 150.
                                budgetPurplanModel.MakeAmount = (budgetPurplanModel.MakeGoodsType == null ? 0 : budgetPurplanModel.MakeGoodsType) + (budgetPurplanModel.MakeProjectType == null ? 0 : budgetPurplanModel.MakeProjectType) + (budgetPurplanModel.MakeServiceType == null ? 0 : budgetPurplanModel.MakeServiceType);

                                // The extension row takes a fresh key from the allocation DAL and
                                // copies the amounts after MakeAmount has been recomputed above.
                                budgetPurplanProjExtModel.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                                budgetPurplanProjExtModel.BudgetCode = budgetPurplanModel.BudgetCode;
                                budgetPurplanProjExtModel.VerifUuid = verifUuid;
                                budgetPurplanProjExtModel.PurchasePlanId = budgetPurplanModel.PurchasePlanId;
                                budgetPurplanProjExtModel.FundType = budgetPurplanModel.FundType;
                                budgetPurplanProjExtModel.MakeAmount = budgetPurplanModel.MakeAmount;
                                budgetPurplanProjExtModel.PurPlanType = budgetPurplanModel.PurPlanType;
                                budgetPurplanProjExtModel.MakeGoodsType = budgetPurplanModel.MakeGoodsType;
                                budgetPurplanProjExtModel.MakeProjectType = budgetPurplanModel.MakeProjectType;
                                budgetPurplanProjExtModel.MakeServiceType = budgetPurplanModel.MakeServiceType;
                                budgetPurplanProjExtModel.IsOverBudget = budgetPurplanModel.IsOverBudget;
                                budgetPurplanProjExtModel.OperTime = DateTime.Now;
                                budgetPurplanProjExtDal.Insert(budgetPurplanProjExtModel);
                                // Each budget year is added once, and budgetYears becomes a
                                // comma-separated list in first-seen order, for example
                                // "2019,2020". GpmsYear must have a value, or .Value throws and
                                // the whole save rolls back.
                                if (!yearsList.Exists(item => item == budgetInfoModel.GpmsYear.Value.Year.ToString()))
                                {
                                    if (yearsList.Count == 0)
                                    {
                                        budgetYears += budgetInfoModel.GpmsYear.Value.Year.ToString();
                                    }
                                    else
                                    {
                                        budgetYears += "," + budgetInfoModel.GpmsYear.Value.Year.ToString();
                                    }
                                    yearsList.Add(budgetInfoModel.GpmsYear.Value.Year.ToString());
                                }
                            }

                            // The plan stores EditOrImport as the enum's numeric value written as
                            // a string, so the comparison uses GetHashCode().ToString(), which for
                            // an enum gives its underlying number. Only plans that were edited by
                            // hand have their budget balances reduced here.
                            if (returnPurchasePlanModel.EditOrImport == EditOrImportEnum.Edit.GetHashCode().ToString()
                                && budgetPurplanModel.FundType != null
                                && !BaseDataBll.IsZJXZ004(budgetPurplanModel.FundType)
                                && !BaseDataBll.IsZJXZ005(budgetPurplanModel.FundType)
                                && !BaseDataBll.IsZJXZ006(budgetPurplanModel.FundType)
                                )
                            {
                                // The budget record is read again here because new rows and
                                // existing rows both reach this block.
                                budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);

                                // A negative part is clamped to 0 before the total is rebuilt, so
                                // it can never raise a balance. For example, goods -20, project 40
                                // and service null give MakeAmount 40.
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
                                budgetPurplanModel.MakeAmount = (budgetPurplanModel.MakeGoodsType == null ? 0 : budgetPurplanModel.MakeGoodsType) + (budgetPurplanModel.MakeProjectType == null ? 0 : budgetPurplanModel.MakeProjectType) + (budgetPurplanModel.MakeServiceType == null ? 0 : budgetPurplanModel.MakeServiceType);

                                //数据库使用的预算减少
                                if (!budgetPurplanModel.RelationCode.EndsWith("DELETE"))
                                {
                                    if (budgetPurplanModel.MakeGoodsType != null)
                                    {
                                        // An empty usable balance starts from the full category
                                        // total. For example, GoodsType 1000 with no usable value,
                                        // less MakeGoodsType 300, leaves UsableGoodsType 700; a
                                        // MakeGoodsType of 1200 would leave -200 and throw unless
                                        // SysConfig.IsAllowOverBudget is set.
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableGoodsType))
                                            budgetInfoModel.UsableGoodsType = budgetInfoModel.GoodsType;
                                        budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType - budgetPurplanModel.MakeGoodsType;
                                        if (budgetInfoModel.UsableGoodsType < 0 && budgetInfoModel.UsableGoodsType != null && !SysConfig.IsAllowOverBudget)
                                        {
                                            // Throwing here leaves the method through the catch
                                            // below, which rolls back every row written earlier in
                                            // this save.
                                            throw new Exception("已经超出预算");
                                        }
                                    }
                                    if (budgetPurplanModel.MakeProjectType != null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableProjectType))
                                            budgetInfoModel.UsableProjectType = budgetInfoModel.ProjectType;
                                        budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType - budgetPurplanModel.MakeProjectType;
                                        if (budgetInfoModel.UsableProjectType < 0 && budgetInfoModel.UsableProjectType != null && !SysConfig.IsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }
                                    if (budgetPurplanModel.MakeServiceType != null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableServiceType))
                                            budgetInfoModel.UsableServiceType = budgetInfoModel.ServiceType;
                                        budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType - budgetPurplanModel.MakeServiceType;
                                        if (budgetInfoModel.UsableServiceType < 0 && budgetInfoModel.UsableServiceType != null && !SysConfig.IsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }
                                    if (budgetPurplanModel.MakeAmount != null)
                                    {
                                        //按理经过升级脚本修改就不会出现null值了，这里是历史数据兼容考虑
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableAmount))
                                            budgetInfoModel.UsableAmount = budgetInfoModel.GovPurTotalAmount;
                                        // The overall usable amount is reduced but never checked
                                        // for going negative; only the three category balances are
                                        // checked.
                                        budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount - budgetPurplanModel.MakeAmount;
                                    }

                                    // The reduced balances are written once per allocation row, so
                                    // two rows on the same BudgetCode each read, reduce and save
                                    // that record in turn.
                                    budgetInfoDal.Update(budgetInfoModel);
                                }
                            }
                        }


                    }


                    // The model is created even when no audit row is inserted, because its
                    // LeftExtAmount is copied into the plan further down.
                    ProjExtVerifInfoModel auditInfoModel = new ProjExtVerifInfoModel();

                    //预算项目，年度预算>预算申报计划
                    if (returnPurchasePlanModel.PurPlanState.Equals("6"))//预算申报计划限制
                    {
                        auditInfoModel.VerifUuid = verifUuid;
                        auditInfoModel.PurchasePlanId = purPlanId;
                        auditInfoModel.PlanExtAmount = planExtAmount;
                        auditInfoModel.VerifExtAmount = newSum;
                        // usedAmount comes from the audit rows this plan already has and is read
                        // before the new row is inserted, so this save is not counted twice.
                        double usedAmount = projExtVerifInfoDal.SelectUsedAmountByPurchasePlanId(purPlanId);
                        // For example, planExtAmount 500, newSum 120 and usedAmount 200 leave
                        // LeftExtAmount 180.
                        auditInfoModel.LeftExtAmount = planExtAmount - newSum - usedAmount;
                        auditInfoModel.OperPersonId = user.OperatorCode;
                        auditInfoModel.OperPresonName = user.OperatorName;
                        auditInfoModel.OperUnitId = user.OrgId;
                        // The unit name is looked up by the operator's OrgId; if no unit is found
                        // the property access throws and the save rolls back.
                        auditInfoModel.OperUnitName = purchaseUnitDal.SelectOneByPrimary(user.OrgId).UnitName;
                        auditInfoModel.OperTime = DateTime.Now;
                        auditInfoModel.PurPlanState = returnPurchasePlanModel.PurPlanState;
                        auditInfoModel.IsExport = "0";
                        auditInfoModel.BugetYear = budgetYears;
                        // The sequence number is one more than the rows already stored for the
                        // plan, so a plan with 2 audit rows gets IndexCount 3.
                        auditInfoModel.IndexCount = projExtVerifInfoDal.SelectCountByPurchasePlanId(purPlanId) + 1;
                        auditInfoModel.DataSources = "1";
                        projExtVerifInfoDal.Insert(auditInfoModel);
                    }

                    returnPurchasePlanModel.PlanExtAmount = planExtAmount;
                    returnPurchasePlanModel.LeftExtAmount = auditInfoModel.LeftExtAmount;
                    // The verified amount is what is left after the remainder is taken away; with
                    // the figures above it is 500 - 180 = 320, which equals newSum plus
                    // usedAmount.
                    returnPurchasePlanModel.VerifExtAmount = planExtAmount - auditInfoModel.LeftExtAmount;

                    // The plan update runs before the commit, so if it throws, the catch also
                    // undoes the budget and audit writes above.
                    Update(returnPurchasePlanModel);

                    if (isSucceed)
                    {
                        trans.Commit();
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure rolls back all writes, and the exception is then rethrown, so
                // callers see the exception rather than a false return.
                trans.Rollback();
                res = false;
                throw e;
            }
            finally
            {
                // The connection is closed on every path, after the commit, after the rollback, or
                // while the exception propagates.
                _purchasePlanDal.DataAccess.Close();
            }

            return res;
        }

        /// <summary>
        /// 修改该采购计划结果，返回成功或失败
        /// </summary>
        /// <param name="pOperEnum">操作ENUM</param>
        /// <param name="pIsGradeOneManage">预算管理级别</param>
        /// <param name="pPurOrdersId">采购文件单ID</param>
        /// <param name="pIsAllowOverBudget">是否支持超预算</param>
        /// <param name="pIsEdit">是否为审核编辑</param>
        /// <returns></returns>
        public bool SaveAuditInfo(OperEnum pOperEnum, bool pIsGradeOneManage, string pPurOrdersId, bool pIsAllowOverBudget, bool pIsEdit)
        {
            // This wraps SaveAuditInfoInner in its own transaction on the plan DAL's connection
            // and passes in the class's current _purchasePlanModel. Note that the inner method
            // takes the grade flag third and the order id second.
            bool res = true;
            var trans = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                _purchasePlanDal.DataAccess.Open();
                trans.Begin();
                // A false result from the inner save rolls the transaction back without throwing,
                // so this method then returns false.
                res = SaveAuditInfoInner(pOperEnum, pPurOrdersId, pIsGradeOneManage, _purchasePlanModel, pIsAllowOverBudget, pIsEdit, _purchasePlanDal.DataAccess);
                if (res)
                {
                    trans.Commit();
                }
                else
                {
                    trans.Rollback();
                }
            }
            catch (Exception e)
            {
                // An exception from the inner save rolls everything back and is rethrown to the
                // caller.
                trans.Rollback();
                res = false;
                throw e;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }

            return res;
        }

        /// <summary>
        /// 审核保存操作
        /// </summary>
        /// <param name="pOperEnum"></param>
        /// <param name="pPurOrdersId"></param>
        /// <param name="pIsGradeOneManager"></param>
        /// <param name="pPurchasePlanModel"></param>
        /// <param name="pIsAllowOverBudget"></param>
        /// <param name="pIsEdit"></param>
        /// <param name="pDataAccess"></param>
        /// <returns></returns>
        public bool SaveAuditInfoInner(OperEnum pOperEnum, string pPurOrdersId, bool pIsGradeOneManager,
            PurchasePlanModel pPurchasePlanModel, bool pIsAllowOverBudget, bool pIsEdit, IDataAccess pDataAccess)
        {
            // The method neither opens, commits nor rolls back, and every DAL it builds uses
            // pDataAccess, so all its writes belong to the caller's transaction.
            bool res = true;
            try
            {
                // The plan total is computed first and kept in PurchasePlanTotalAmount, because
                // the department year budget step below needs it.
                PurchasePlanTotalAmount = Convert.ToDouble(GetSingleTotalAmount(pPurchasePlanModel.PurchasePlanId));
                // The audit record is inserted only for an Audit operation with AuditInfo set; a
                // failed insert makes res false, which skips the plan state change below.
                if (pOperEnum == OperEnum.Audit && AuditInfo != null)
                {
                    var auditInfoDal = new AuditInfoDal(pDataAccess);
                    res = auditInfoDal.Insert(AuditInfo);
                }

                if (res && pOperEnum == OperEnum.Audit && pPurchasePlanModel != null)
                {
                    //计划状态：3 审核通过，4 审核未通过
                    var purchasePlanDal = new PurchasePlanDal(pDataAccess);
                    // IsPass is compared with the numeric value of YesNoEnum.Yes written as a
                    // string, the same way EditOrImport is compared elsewhere.
                    if (AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())
                    {
                        pPurchasePlanModel.PurPlanState = "3";
                        res = purchasePlanDal.Update(pPurchasePlanModel);
                        //如果导入的计划是采购计划模板导入,审核通过之后保存采购预算及采购预算明细

                        if (pPurchasePlanModel.EditOrImport == EditOrImportEnum.Import.GetHashCode().ToString()
                            && pPurchasePlanModel.ApplyType == PurPlanApplyTypeEnum.Define.GetHashCode().ToString())
                        {
                            // Budget is subtracted (pIsSub true) only for approved plans that were
                            // imported and whose ApplyType is Define; edited plans have their
                            // balances reduced in SaveProjectBudget instead.
                            SubOrAddBudget(pPurchasePlanModel, pIsAllowOverBudget, true, pDataAccess);
                        }
                    }
                    else
                    {
                        pPurchasePlanModel.PurPlanState = "4";
                        res = purchasePlanDal.Update(pPurchasePlanModel);
                    }
                }

                // For grade-one management, an approved Define plan also updates the department
                // year budget with the total computed at the start. That step is given the class
                // field _purchasePlanModel, not the pPurchasePlanModel parameter.
                if (res && pIsGradeOneManager &&
                    AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString() &&
                    pPurchasePlanModel.ApplyType == PurPlanApplyTypeEnum.Define.GetHashCode().ToString())
                {
                    var deptYearBudgetBll = new DeptYearBudgetBll();
                    res = deptYearBudgetBll.CalcDeptYearBudget(_purchasePlanModel, PurchasePlanTotalAmount, pDataAccess);
                }

                var directoryTypeBll = new DirectoryTypeBll();
                //如果是集采产品类计划，不需要更新计划本身数值，只更新集采寄存器中信息
                if (pIsGradeOneManager && (pPurchasePlanModel.PurPlanType != PurPlanTypeEnum.Batch.GetHashCode().ToString()
                    && directoryTypeBll.IsInBatchPurchDir(pPurchasePlanModel.PurItemCode, pPurchasePlanModel.Version)
                   && pPurchasePlanModel.PurMet != null)
                    && !pPurchasePlanModel.PurMet.ToString().Contains("cgfs006"))
                {
                    //如果是在集采范围内的采购计划，保存相关信息到批量采购项目表(T_BATCH_PURCH_PROJECT)中
                    var batchProtPlanRecBll = new BatchProtPlanRecDal(pDataAccess);
                    var batchProtPlanRecModel = new BatchProtPlanRecModel();
                    // Each record gets a new GUID key without dashes, and AuditTime is taken at
                    // the moment of insert.
                    batchProtPlanRecModel.Uuid = Guid.NewGuid().ToString("N");
                    batchProtPlanRecModel.PurchasePlanId = pPurchasePlanModel.PurchasePlanId;
                    batchProtPlanRecModel.PurchasePlanCode = pPurchasePlanModel.PurchasePlanCode;
                    batchProtPlanRecModel.ProjectName = pPurchasePlanModel.ProjectName;
                    batchProtPlanRecModel.PurItemCode = pPurchasePlanModel.PurItemCode;
                    batchProtPlanRecModel.PurItemName = pPurchasePlanModel.PurItemName;
                    batchProtPlanRecModel.Version = pPurchasePlanModel.Version;
                    batchProtPlanRecModel.PurchaseAmount = pPurchasePlanModel.PurchaseAmount;
                    batchProtPlanRecModel.PurUnitId = pPurchasePlanModel.PurUnitId;
                    batchProtPlanRecModel.UnitName = pPurchasePlanModel.UnitName;
                    batchProtPlanRecModel.PlanPurchaseTime = pPurchasePlanModel.PlanPurchaseTime;
                    batchProtPlanRecModel.AuditTime = DateTime.Now;
                    res = batchProtPlanRecBll.Insert(batchProtPlanRecModel);

                    //修改集采寄存器信息（更新集采计划 已用数量）
                    var limitConditionResultBll = new LimitConditionResultDal(pDataAccess);
                    // The register row is looked up by the org sign, year, item code and version
                    // of the class field _purchasePlanModel, with the flag "1". If no row is
                    // found, the next line throws, and that propagates to the caller's
                    // transaction.
                    var limitConditionResultModel = limitConditionResultBll.SelectOneByDeptYearPurItem(_purchasePlanModel.Orgsign, _purchasePlanModel.GpmsYear, _purchasePlanModel.PurItemCode, _purchasePlanModel.Version, "1");
                    // The plan's purchase amount is added to the used count. For example,
                    // UsedNumber 10 plus PurchaseAmount 3 gives 13.
                    limitConditionResultModel.UsedNumber = limitConditionResultModel.UsedNumber + batchProtPlanRecModel.PurchaseAmount;
                    res = limitConditionResultBll.Update(limitConditionResultModel);
                }
            }
            catch (Exception e)
            {
                // Nothing is rolled back here; the exception is rethrown so the caller that owns
                // the transaction can undo the work.
                res = false;
                throw e;
            }

            return res;
        }

        /// <summary>
        /// 更新计划预算使用金额
        /// </summary>
        /// <param name="pPurchasePlanModel">采购计划数据实体</param>
        /// <param name="pIsAllowOverBudget">是否允许超预算</param>
        /// <param name="pIsSub">增加还是减少</param>
        /// <param name="pDataAccess">事务IDataAccess</param>
        public void SubOrAddBudget(PurchasePlanModel pPurchasePlanModel, bool pIsAllowOverBudget, bool pIsSub, IDataAccess pDataAccess)
        {
            // Every allocation row of the plan is loaded from the database, so the amounts moved
            // are the stored ones, not values held in memory.
            var dal = new BudgetPurplanDal(pDataAccess);

            var key = pPurchasePlanModel.PurchasePlanId;
            var result = dal.SelectAllByPurchasePlanId1(key);

            if (result != null)
            {
                var dalBudget = new BudgetInfoDal(pDataAccess);
                BudgetInfoModel budgetInfoModel = null;
                foreach (BudgetPurplanModel model in result)
                {
                    // Fund types zjxz004, zjxz005 and zjxz006 never touch budget records here.
                    if (model.FundType != null && !BaseDataBll.IsZJXZ004(model.FundType) && !BaseDataBll.IsZJXZ005(model.FundType) && !BaseDataBll.IsZJXZ006(model.FundType))
                    {
                        // The budget record is loaded again for each row, so rows that share a
                        // BudgetCode see each other's changes once each one has been saved.
                        budgetInfoModel = dalBudget.SelectOneByPrimary(model.BudgetCode);
                        //预算分解文件单仅一级能编辑
                        var bllPurchUnit = new PurchaseUnitBll();
                        // The owning purchase unit is looked up only when the budget record
                        // exists, because its grade is needed for imported budgets.
                        var purchaseUnit = budgetInfoModel != null ? bllPurchUnit.SelectOneByPrimary(budgetInfoModel.PurUnitId) : null;

                        // A budget record is changed only if it was not imported ("0"), or if it
                        // was imported ("1") and its owning unit's OrgGrade is "1". Any other
                        // record, or a missing one, is skipped silently.
                        if (budgetInfoModel != null && (budgetInfoModel.IsImport.Equals("0")
                            || (budgetInfoModel.IsImport.Equals("1") && purchaseUnit.OrgGrade.Equals("1"))))
                        {
                            if (model.MakeGoodsType != null)
                            {
                                if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableGoodsType))
                                {
                                    budgetInfoModel.UsableGoodsType = budgetInfoModel.GoodsType;
                                }
                                // pIsSub picks the direction: true takes the amount off the usable
                                // balance, and false puts it back. For example, with usable 700,
                                // adding back 300 restores 1000.
                                if (pIsSub)
                                {
                                    budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType - model.MakeGoodsType;
                                }
                                else
                                {
                                    budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + model.MakeGoodsType;
                                }

                                // The negative check runs in both directions, but adding back can
                                // only leave a negative balance if the balance was already below
                                // zero.
                                if (!pIsAllowOverBudget && budgetInfoModel.UsableGoodsType < 0 && budgetInfoModel.UsableGoodsType != null)
                                {
                                    throw new Exception("已经超出预算。");
                                }
                            }
                            if (model.MakeProjectType != null)
                            {
                                if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableProjectType))
                                {
                                    budgetInfoModel.UsableProjectType = budgetInfoModel.ProjectType;
                                }
                                if (pIsSub)
                                {
                                    budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType - model.MakeProjectType;
                                }
                                else
                                {
                                    budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + model.MakeProjectType;
                                }
                                if (!pIsAllowOverBudget && budgetInfoModel.UsableProjectType < 0 && budgetInfoModel.UsableProjectType != null)
                                {
                                    throw new Exception("已经超出预算。");
                                }
                            }
                            if (model.MakeServiceType != null)
                            {
                                if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableServiceType))
                                {
                                    budgetInfoModel.UsableServiceType = budgetInfoModel.ServiceType;
                                }
                                if (pIsSub)
                                {
                                    budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType - model.MakeServiceType;
                                }
                                else
                                {
                                    budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + model.MakeServiceType;
                                }
                                if (!pIsAllowOverBudget && budgetInfoModel.UsableServiceType < 0 && budgetInfoModel.UsableServiceType != null)
                                {
                                    throw new Exception("已经超出预算。");
                                }
                            }
                            if (model.MakeAmount != null)
                            {
                                // As in the other categories, an empty overall usable amount is
                                // seeded from GovPurTotalAmount before it changes. No negative
                                // check is made on it.
                                if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableAmount))
                                {
                                    budgetInfoModel.UsableAmount = budgetInfoModel.GovPurTotalAmount;
                                }
                                if (pIsSub)
                                {
                                    budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount - model.MakeAmount;
                                }
                                else
                                {
                                    budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + model.MakeAmount;
                                }
                            }

                            // The record is saved only when it passed the import and grade check,
                            // and any over-budget exception thrown above stops the loop before
                            // this save runs.
                            dalBudget.Update(budgetInfoModel);
                        }
                    }
                }
            }
        }
    }
}
