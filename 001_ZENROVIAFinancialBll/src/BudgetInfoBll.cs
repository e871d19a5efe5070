/*
 * Business layer for budget records: most public methods pass straight through to the single
 * BudgetInfoDal held in a field, and the class adds a budget sufficiency check, a per-year lock
 * state and an import routine. ImportData opens the shared connection and begins a transaction,
 * then runs Import, and commits only if Import returns normally. Import upserts the incoming rows
 * and recomputes their usable amounts from linked purchase plans and child rows. It then rewrites
 * the department yearly total and marks combined budgets of the affected years editable. Last, it
 * hands SetBudgetInfoTemp the main-budget years read before any write, together with the years in
 * the imported data.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;

#endregion

namespace ZENROVIA.Financial.Bll
{
    public class BudgetInfoBll
    {
        /// <summary>
        /// Target of every pass-through method below; its DataAccess connection is also handed to
        /// each Dal that Import creates, so they all work on the connection and transaction opened
        /// in ImportData.
        /// </summary>
        private readonly BudgetInfoDal _budgetInfoDal;

        /// <summary>
        /// Each BudgetInfoBll gets its own default-constructed BudgetInfoDal, so separate instances
        /// do not share a connection.
        /// </summary>
        public BudgetInfoBll()
        {
            _budgetInfoDal = new BudgetInfoDal();
        }

        /// <summary>
        /// 插入BudgetInfo记录
        /// </summary>
        public bool Insert(BudgetInfoModel _pBudgetInfoModel)
        {
            // Returns the DAL result unchanged; no validation happens at this layer.
            return _budgetInfoDal.Insert(_pBudgetInfoModel);
        }

        public bool DeleteByPrimary(string pBudgetCode)
        {
            // Deletes by budget code; the result comes straight from the DAL's DeleteOneByPrimary.
            return _budgetInfoDal.DeleteOneByPrimary(pBudgetCode);
        }

        /// <summary>
        /// 更新BudgetInfo记录
        /// </summary>
        public bool Update(BudgetInfoModel _pBudgetInfoModel)
        {
            // Writes the whole model back by its key; the caller must supply every field it wants
            // kept.
            return _budgetInfoDal.Update(_pBudgetInfoModel);
        }

        public string GeneratePrimarykey()
        {
            // Key generation is done entirely by the DAL; callers use the returned string as
            // BudgetCode for a new record.
            return _budgetInfoDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据ID查询一条BudgetInfo记录
        /// </summary>
        public BudgetInfoModel SelectOneByPrimary(string pBudgetCode)
        {
            // Returns the DAL result as is; callers such as CheckBudget and Import treat null as
            // "no record with this code".
            return _budgetInfoDal.SelectOneByPrimary(pBudgetCode);
        }

        /// <summary>
        /// 查询表中所有的记录
        /// </summary>
        public List<BudgetInfoModel> SelectAll()
        {
            // Also used internally by CheckIsBudgetTemp, SelectBudgetStateByYear and Import, which
            // scan the whole table in memory.
            return _budgetInfoDal.SelectAll();
        }

        /// <summary>
        /// 根据采购单位ID查询表中符合该采购单位ID的所有记录（全部）
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBudgetInfosByPurUnitCode(string PurUnitId)
        {
            // Returns the DAL's DataTable for the given purchase unit id.
            return _budgetInfoDal.GetAllBudgetInfosByPurUnitCode(PurUnitId);
        }

        /// <summary>
        /// 根据采购单位ID查询表中符合该采购单位ID的所有记录（全部）
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBudgetInfosByBudgetInfo(bool isGov, BudgetInfoModel budgetInfo, PurchaseUnitModel purchaseUnitModel)
        {
            // Three of the four overloads of this name pass their arguments through in the same
            // order; only the Zg variant below reorders them.
            return _budgetInfoDal.GetAllBudgetInfosByBudgetInfo(isGov, budgetInfo, purchaseUnitModel);
        }

        /// <summary>
        /// 根据采购单位ID查询表中符合该采购单位ID的所有记录（全部）
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBudgetInfosByBudgetInfo(string BudgetInfoId)
        {
            // Single-id overload, forwarded to the matching DAL overload.
            return _budgetInfoDal.GetAllBudgetInfosByBudgetInfo(BudgetInfoId);
        }

        /// <summary>
        /// Same as the three-argument overload, plus the rtn flag passed through unchanged to the
        /// DAL.
        /// </summary>
        public DataTable GetAllBudgetInfosByBudgetInfo(bool isGov, BudgetInfoModel budgetInfo, PurchaseUnitModel purchaseUnitModel, bool rtn)
        {
            return _budgetInfoDal.GetAllBudgetInfosByBudgetInfo(isGov, budgetInfo, purchaseUnitModel, rtn);
        }

        public DataTable GetAllBudgetInfosByBudgetInfoZg(BudgetInfoModel budgetInfo, PurchaseUnitModel purchaseUnitModel, bool isGov)
        {
            // Argument order differs from the overloads above: the models come first and isGov
            // last.
            return _budgetInfoDal.GetAllBudgetInfosByBudgetInfoZg(budgetInfo, purchaseUnitModel, isGov);
        }

        /// <summary>
        /// 获取预算中所有的年份
        /// </summary>
        public List<DateTime> SelectBudgetYears(PurchaseUnitModel purchaseUnit)
        {
            // Returns budget years for the given purchase unit as DateTime values from the DAL.
            return _budgetInfoDal.SelectBudgetYears(purchaseUnit);
        }

        /// <summary>
        /// 根据预算编号查询采购计划金额
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public BudgetInfoModel SelectOneByFourCondition(BudgetInfoModel model)
        {
            // Matching is done in the DAL; Import relies on this returning null when no main
            // budget matches.
            return _budgetInfoDal.SelectOneByFourCondition(model);
        }

        public DataTable GetAllBudgetInfosEqualOrgCode(string orgCode)
        {
            // Note the DAL method name differs (SelectAll... rather than GetAll...).
            return _budgetInfoDal.SelectAllBudgetInfosEqualOrgCode(orgCode);
        }

        /// <summary>
        /// 检测预算用完没有
        /// </summary>
        /// <param name="pBudgetCode"></param>
        /// <param name="pMoney"></param>
        /// <returns></returns>
        public bool CheckBudget(string pBudgetCode, double pMoney, string pItem)
        {
            // Starts true, so an unknown budget code, or a budget whose total is zero or less,
            // counts as sufficient.
            bool isTry = true;
            try
            {
                // The connection is opened here and closed in finally, so the lookup runs on an
                // open connection and is released even if it throws.
                _budgetInfoDal.DataAccess.Open();
                BudgetInfoModel tempModel = _budgetInfoDal.SelectOneByPrimary(pBudgetCode);
                if (tempModel != null && tempModel.BudgetTotalAmount > 0)
                {
                    // The remaining UsableAmount takes precedence over the total when it is set.
                    // Example: total 1000, UsableAmount 300, pMoney 400 gives 300 - 400 = -100,
                    // which is below zero, so the result is false. With UsableAmount null, 1000 -
                    // 400 passes.
                    double tempMoney = tempModel.BudgetTotalAmount;
                    if (tempModel.UsableAmount != null)
                    {
                        tempMoney = (double)tempModel.UsableAmount;
                    }
                    if ((tempMoney - pMoney) < 0)
                    {
                        isTry = false;
                    }
                }
            }
            catch
            {
                // Any failure during open or lookup is reported as insufficient budget, not
                // rethrown.
                isTry = false;
            }
            finally
            {
                // Runs on every path, including the early-true cases.
                _budgetInfoDal.DataAccess.Close();
            }
            // pItem plays no part in the result; only the budget code and amount decide it.
            return isTry;
        }

        /// <summary>
        /// 根据预算编号查询采购计划金额
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public BudgetInfoModel SelectOneByFourConditionAllType(BudgetInfoModel model)
        {
            return _budgetInfoDal.SelectOneByFourConditionAllType(model);
        }

        #region 导入导出相关

        /// <summary>
        /// 导入预算编制
        /// </summary>
        /// <param name="data"></param>
        public void ImportData(BudgetInfoData data, PurchaseUnitModel pCurrentUnit, ImpExpType pImpExpType)
        {
            // Only a null list is rejected; an empty list gets past this check and Import still
            // runs its later steps.
            if (data.BudgetInfoList == null)
            {
                throw new ArgumentNullException("data");
            }
            // Kept outside try so the catch block can tell whether BeginTransaction was reached.
            IDbTransaction transaction = null;

            try
            {
                _budgetInfoDal.DataAccess.Open();
                // Every Dal that Import builds from _budgetInfoDal.DataAccess runs inside this
                // transaction.
                transaction = _budgetInfoDal.DataAccess.BeginTransaction();

                Import(data, pCurrentUnit, pImpExpType);

                // Commit happens only after Import finishes without an exception, so a failed row
                // leaves none of the import's writes from that connection.
                transaction.Commit();
            }
            catch (Exception e)
            {
                // Null when Open or BeginTransaction itself threw, in which case there is nothing
                // to roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // The original exception propagates to the caller after rollback.
                throw e;
            }
            finally
            {
                // Closes only if the connection is still open, so a connection already closed
                // elsewhere is not closed twice.
                if (!_budgetInfoDal.DataAccess.IsClosed)
                {
                    _budgetInfoDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 检测是否存在临时预算
        /// </summary>
        /// <returns></returns>
        private int[] CheckIsBudgetTemp()
        {
            // Scans all records for main budgets (type "zblx001") with IsImport "0" and returns
            // their distinct years. GpmsYear must be set on such rows, or .Value throws.
            List<BudgetInfoModel> list = _budgetInfoDal.SelectAll();
            List<int> yearList = new List<int>();
            if (list != null)
            {
                foreach (BudgetInfoModel model in list)
                {
                    if (model.BudgetType.Equals("zblx001") && model.IsImport.Equals("0"))
                    {
                        yearList.Add(model.GpmsYear.Value.Year);
                    }
                }
            }
            // Copies the list into an array, then grouping by value removes duplicates in
            // first-seen order. Example: [2021, 2022, 2021] becomes [2021, 2022].
            int[] years = new int[yearList.Count];
            for (int i = 0; i < yearList.Count; i++)
            {
                years[i] = yearList[i];
            }
            int[] news = (from p in years group p by p into g select g.Key).ToArray();
            // Import calls this before any write, so the result describes the table as it was
            // before the import.
            return news;
        }

        /// <summary>
        /// 获取预算年度状态
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public string SelectBudgetStateByYear(int year)
        {
            // Result codes: "2" if the year has a main budget ("zblx001", IsImport "0"), otherwise
            // "1" if it has a combined one ("zblx002", IsImport "0"), otherwise "0". Example: a
            // year with only combined rows gives "1".
            List<BudgetInfoModel> list = _budgetInfoDal.SelectAll();
            if (list != null)
            {
                bool isZHBudget = false;
                foreach (BudgetInfoModel model in list)
                {
                    //年度相同并数据来源是主体
                    if (model.GpmsYear.Value.Year == year && model.BudgetType.Equals("zblx001") && model.IsImport.Equals("0"))
                    {
                        // Returns on the first main-budget match, so a main budget outranks any
                        // combined budget for the same year whatever the row order.
                        return "2"; //锁定并不可修改
                    }
                    else if (model.GpmsYear.Value.Year == year && model.BudgetType.Equals("zblx002") && model.IsImport.Equals("0"))
                    {
                        // Only remembered here; "1" is returned after the loop so that a later
                        // main-budget row can still produce "2".
                        isZHBudget = true; //年度相同并数据来源不是主体
                    }
                }
                //年度相同并锁定状态是组合
                if (isZHBudget)
                {
                    return "1";//锁定但可以修改
                }
            }
            // Also returned when SelectAll gives null.
            return "0";//未锁定
        }

        /// <summary>
        /// 导入预算编制
        /// </summary>
        /// <param name="data"></param>
        private void Import(BudgetInfoData data, PurchaseUnitModel pCurrentUnit, ImpExpType pImpExpType)
        {
            // Captured before any write so SetBudgetInfoTemp can tell which main-budget years are
            // new after the import.
            int[] years = CheckIsBudgetTemp();
            string year = string.Empty;
            // Shares the connection, and so the transaction, of _budgetInfoDal.
            BudgetInfoDal temp = new BudgetInfoDal(_budgetInfoDal.DataAccess);
            List<int> tempBudgetYears = new List<int>();

            if (data != null && data.BudgetInfoList != null && data.BudgetInfoList.Count > 0)
            {
                BudgetInfoModel budget = null;
                // Summed only for the BuyCar import type and only over rows with a positive amount
                // and IsImport "0"; for any other type it stays 0, and 0 is what gets written as
                // the department total below.
                double total = 0;//汇总部门预算总额
                foreach (BudgetInfoModel import in data.BudgetInfoList)
                {
                    // Rows with a positive GovPurTotalAmount go through the careful path, and then
                    // only if IsImport is "0"; positive rows with any other IsImport value are
                    // skipped in this pass.
                    if (import.GovPurTotalAmount > 0)
                    {
                        if (import.IsImport.ToString().Equals("0"))
                        {
                            if (pImpExpType == ImpExpType.BuyCar)
                            {
                                total = total + import.GovPurTotalAmount;
                            }
                            // An existing record decides between insert and a rebased update.
                            budget = temp.SelectOneByPrimary(import.BudgetCode);
                            if (budget == null)
                            {
                                // A new combined budget ("zblx002") is inserted outright. Any
                                // other type is inserted only if no record matches
                                // SelectAllByFourConditionAllType, which avoids duplicating a
                                // budget stored under a different code.
                                if (import.BudgetType.ToString().Equals("zblx002"))
                                {
                                    temp.Insert(import);
                                }
                                else
                                {
                                    List<BudgetInfoModel> budgets = temp.SelectAllByFourConditionAllType(import);
                                    if (budgets == null || budgets.Count == 0)
                                        temp.Insert(import);
                                }
                            }
                            else
                            {
                                import.UsableGoodsType = import.GoodsType - (budget.GoodsType - budget.UsableGoodsType);
                                import.UsableProjectType = import.ProjectType - (budget.ProjectType - budget.UsableProjectType);
                                import.UsableServiceType = import.ServiceType - (budget.ServiceType - budget.UsableServiceType);
                                import.UsableAmount = import.UsableGoodsType + import.UsableProjectType + import.UsableServiceType;
                                // Before this update, the usable amounts were rebased so the
                                // portion already consumed is kept. Example: stored GoodsType 100
                                // with UsableGoodsType 40 means 60 is used; an import GoodsType of
                                // 150 gives 150 - 60 = 90 usable. UsableAmount is the sum of the
                                // three usable parts.
                                temp.Update(import);
                            }
                        }
                    }
                    else
                    {
                        // Rows with zero or negative GovPurTotalAmount are upserted by primary key
                        // as given, with no usable-amount recomputation and no IsImport check.
                        if (temp.SelectOneByPrimary(import.BudgetCode) == null)
                        {
                            temp.Insert(import);
                        }
                        else
                        {
                            temp.Update(import);
                        }
                    }
                }

                // The year comes from the first row only; GpmsYear must be set there. It may be
                // replaced later in the second pass.
                year = data.BudgetInfoList[0].GpmsYear.Value.Year.ToString();

                DeptYearBudgetDal deptYearBudgetDal = new DeptYearBudgetDal(_budgetInfoDal.DataAccess);

                // Department yearly budget is keyed by the unit's Orgsign, the year string and
                // type "1".
                DeptYearBudgetModel deptYearBudgetDalModel = deptYearBudgetDal.SelectOneByDeptYearType(pCurrentUnit.Orgsign, year, "1");

                if (deptYearBudgetDalModel == null)
                {
                    deptYearBudgetDalModel = new DeptYearBudgetModel();
                    // "N" format gives 32 hex digits without hyphens.
                    deptYearBudgetDalModel.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                    deptYearBudgetDalModel.Orgsign = pCurrentUnit.Orgsign;
                    deptYearBudgetDalModel.Year = year;
                    deptYearBudgetDalModel.UsedMoney = 0;
                    deptYearBudgetDalModel.Type = "1"; //默认全额都是政府设备的
                    // A new record starts with UsedMoney 0 and TotalMoney set to the summed BuyCar
                    // amount (0 for other import types).
                    deptYearBudgetDalModel.TotalMoney = total;
                    deptYearBudgetDal.Insert(deptYearBudgetDalModel);
                }
                else
                {
                    // An existing total is overwritten rather than added to; the second update
                    // further down then overwrites it again.
                    deptYearBudgetDalModel.TotalMoney = total;
                    deptYearBudgetDal.Update(deptYearBudgetDalModel);
                }
            }


            #region 拆分后的组合预算要变成主体经费，拆前的项目要跟着变

            // Second pass: turns main budgets into the owners of purchase plans that were linked
            // to combined or older main records, and recomputes their usable amounts. It uses new
            // Dal objects on the same connection.
            BudgetInfoDal dal = new BudgetInfoDal(_budgetInfoDal.DataAccess);
            BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_budgetInfoDal.DataAccess);
            List<int> years2 = new List<int>();
            // Only rows with IsImport "0", DataSign "1" and a positive GovPurTotalAmount are
            // handled here.
            foreach (BudgetInfoModel model in data.BudgetInfoList)
            {
                if (model.IsImport.ToString().Equals("0"))
                {
                    if (model.DataSign.Equals("1") && model.GovPurTotalAmount > 0)//主体预算
                    {
                        // The body below works on model rather than info, so its work runs once
                        // for each non-null record this query returns.
                        List<BudgetInfoModel> list = dal.SelectAllByFourConditionAllType(model);
                        if (list != null && list.Count > 0)
                        {
                            foreach (BudgetInfoModel info in list)
                            {
                                if (info != null)
                                {
                                    if (model.BudgetType == "zblx001" && model.IsImport.ToString().Equals("0"))//主体预算
                                    {
                                        // Years of main budgets touched here are collected so that
                                        // combined budgets of the same years can be made editable
                                        // later.
                                        if (!years2.Exists(n => n == model.GpmsYear.Value.Year))
                                        {
                                            years2.Add(model.GpmsYear.Value.Year);
                                        }

                                        // Relinking is done only for budgets not flagged in IsChai
                                        // (null or "0").
                                        if (model.IsChai == null || model.IsChai.Equals("0"))
                                        {
                                            // The two queries differ only in model.BudgetType:
                                            // first the main records ("zblx001"), then, after the
                                            // switch, the combined ones ("zblx002").
                                            List<BudgetInfoModel> main = dal.SelectAllByFourCondition(model);
                                            model.BudgetType = "zblx002";
                                            List<BudgetInfoModel> combined = dal.SelectAllByFourCondition(model);
                                            if (combined != null && combined.Count > 0)
                                            {
                                                // Every matching combined budget's purchase-plan
                                                // links are moved to the main budget's code.
                                                foreach (BudgetInfoModel m in combined)
                                                {
                                                    BudgetInfoModel info2 = m;
                                                    if (info2 != null)
                                                        budgetPurplanDal.UpdateBudgetCode(info2.BudgetCode, model.BudgetCode);
                                                }
                                            }
                                            // Restored before model is saved below, so the record
                                            // is stored as a main budget.
                                            model.BudgetType = "zblx001";
                                            if (main != null && main.Count > 0)
                                            {
                                                foreach (BudgetInfoModel m in main)
                                                {
                                                    if (m != null)
                                                    {
                                                        // Each matching main record hands its plan links to
                                                        // model's code and gets DataSign "0".
                                                        budgetPurplanDal.UpdateBudgetCode(m.BudgetCode, model.BudgetCode);
                                                        m.DataSign = "0";
                                                        dal.Update(m);
                                                    }
                                                }
                                            }
                                        }
                                        //判断采购计划是否删除过（确定实际已使用的额度）

                                        #region 重新计算金额

                                        BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                                        // Plan links, project-extension links and child rows of
                                        // this budget feed the consumed totals for goods, project
                                        // and service.
                                        List<BudgetPurplanModel> listBPlan = budgetPurplanBll.SelectByBudgetCode(model.BudgetCode);
                                        BudgetPurplanProjExtBll budgetPurplanProjExtBll = new BudgetPurplanProjExtBll();
                                        List<BudgetPurplanProjExtModel> listBPlans = budgetPurplanProjExtBll.SelectByBudgetCode(model.BudgetCode);
                                        BudgetInfoBll infoBll = new BudgetInfoBll();
                                        DataTable dt = infoBll.SelectByParentCode(model.BudgetCode);

                                        double goods = 0;
                                        double project = 0;
                                        double service = 0;
                                        if (listBPlan != null)
                                        {
                                            foreach (BudgetPurplanModel budgetPurplanModel in listBPlan)
                                            {
                                                BudgetPurplanModel bpModel = budgetPurplanModel;
                                                PurchasePlanBll planBll = new PurchasePlanBll();
                                                PurchasePlanModel planModel = planBll.SelectOneByPrimary(bpModel.PurchasePlanId);
                                                if (planModel != null)
                                                {
                                                    // Plans in state "4" or "-1", and plans in state "2"
                                                    // imported ("1") by the current unit, are not
                                                    // counted as consumption; any other state adds its
                                                    // Make*Type amounts, with null counted as 0.
                                                    if (planModel.PurPlanState.Equals("4") || planModel.PurPlanState.Equals("-1")
                                                                || (planModel.PurPlanState.Equals("2") && planModel.EditOrImport.Equals("1") &&
                                                                    planModel.CurAccUnitId.Equals(pCurrentUnit.PurUnitId)))//已生成计划的，已提交并且是本单位导入的可以使用
                                                    {

                                                    }
                                                    else
                                                    {
                                                        {
                                                            goods += bpModel.MakeGoodsType == null ? 0 : (double)bpModel.MakeGoodsType;
                                                            project += bpModel.MakeProjectType == null ? 0 : (double)bpModel.MakeProjectType;
                                                            service += bpModel.MakeServiceType == null ? 0 : (double)bpModel.MakeServiceType;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Project-extension links count whenever their purchase
                                        // plan exists, whatever its state.
                                        if (listBPlans != null)
                                        {
                                            foreach (BudgetPurplanProjExtModel budgetPurplanproj in listBPlans)
                                            {
                                                BudgetPurplanProjExtModel bppModel = budgetPurplanproj;
                                                PurchasePlanBll planBll = new PurchasePlanBll();
                                                PurchasePlanModel planModel = planBll.SelectOneByPrimary(bppModel.PurchasePlanId);
                                                if (planModel != null)
                                                {
                                                    {
                                                        goods += bppModel.MakeGoodsType == null ? 0 : (double)bppModel.MakeGoodsType;
                                                        project += bppModel.MakeProjectType == null ? 0 : (double)bppModel.MakeProjectType;
                                                        service += bppModel.MakeServiceType == null ? 0 : (double)bppModel.MakeServiceType;
                                                    }
                                                }
                                            }
                                        }

                                        // Only budgets not flagged in IsChai get their usable
                                        // amounts recomputed; a flagged budget keeps the values it
                                        // was imported with.
                                        if (model.IsChai == null || model.IsChai.Equals("0"))
                                        {
                                            if (dt != null && dt.Rows.Count > 0)
                                            {
                                                foreach (DataRow dr in dt.Rows)
                                                {
                                                    // Child rows' amounts are parsed from text; a DBNull
                                                    // or non-numeric cell makes double.Parse throw,
                                                    // which rolls back the whole import.
                                                    goods += double.Parse(dr["GOODS_TYPE"].ToString());
                                                    project += double.Parse(dr["PROJECT_TYPE"].ToString());
                                                    service += double.Parse(dr["SERVICE_TYPE"].ToString());
                                                }
                                            }

                                            // Usable = planned minus consumed. Example: GoodsType
                                            // 500, counted plans 120 and child rows 80 give 500 -
                                            // 200 = 300 usable goods.
                                            model.UsableGoodsType = model.GoodsType - goods;
                                            model.UsableProjectType = model.ProjectType - project;
                                            model.UsableServiceType = model.ServiceType - service;
                                            model.UsableAmount = model.UsableGoodsType + model.UsableProjectType + model.UsableServiceType;
                                        }

                                        #endregion
                                        // Upsert by primary key.
                                        if (dal.SelectOneByPrimary(model.BudgetCode) == null)
                                        {
                                            dal.Insert(model);
                                        }
                                        else
                                        {
                                            dal.Update(model);
                                        }
                                    }
                                    else
                                        if (model.BudgetType == "zblx002" && model.IsImport.ToString().Equals("0"))
                                        {
                                            // The budget type is switched to look up a main-budget
                                            // counterpart with the same other conditions, then
                                            // switched back straight away.
                                            model.BudgetType = "zblx001";
                                            BudgetInfoModel m = dal.SelectOneByFourCondition(model);
                                            model.BudgetType = "zblx002";
                                            // A combined budget is recalculated and saved only
                                            // when it has no main counterpart; otherwise it is
                                            // left untouched here.
                                            if (m == null)//没有主体预算的详情
                                            {
                                                //判断采购计划是否删除过（确定实际已使用的额度）

                                                #region 重新计算金额

                                                BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                                                List<BudgetPurplanModel> listBPlan = budgetPurplanBll.SelectByBudgetCode(model.BudgetCode);
                                                BudgetPurplanProjExtBll budgetPurplanProjExtBll = new BudgetPurplanProjExtBll();
                                                List<BudgetPurplanProjExtModel> listBPlans = budgetPurplanProjExtBll.SelectByBudgetCode(model.BudgetCode);
                                                BudgetInfoBll infoBll = new BudgetInfoBll();
                                                DataTable dt = infoBll.SelectByParentCode(model.BudgetCode);

                                                double goods = 0;
                                                double project = 0;
                                                double service = 0;
                                                if (listBPlan != null)
                                                {
                                                    foreach (BudgetPurplanModel budgetPurplanModel in listBPlan)
                                                    {
                                                        BudgetPurplanModel bpModel = budgetPurplanModel;
                                                        PurchasePlanBll planBll = new PurchasePlanBll();
                                                        PurchasePlanModel planModel = planBll.SelectOneByPrimary(bpModel.PurchasePlanId);
                                                        if (planModel != null)
                                                        {
                                                            // Unlike the main-budget branch, state "2" imported
                                                            // plans are excluded whichever unit owns them.
                                                            if (planModel.PurPlanState.Equals("4") ||
                                                                planModel.PurPlanState.Equals("-1") ||
                                                                (planModel.PurPlanState.Equals("2") &&
                                                                 planModel.EditOrImport.Equals("1")))//已生成计划的，已提交并且是导入的可以使用
                                                            {

                                                            }
                                                            else
                                                            {
                                                                {
                                                                    goods += bpModel.MakeGoodsType == null
                                                                                 ? 0
                                                                                 : (double)bpModel.MakeGoodsType;
                                                                    project += bpModel.MakeProjectType == null
                                                                                   ? 0
                                                                                   : (double)bpModel.MakeProjectType;
                                                                    service += bpModel.MakeServiceType == null
                                                                                   ? 0
                                                                                   : (double)bpModel.MakeServiceType;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                // As above, project-extension links count whenever
                                                // their plan exists.
                                                if (listBPlans != null)
                                                {
                                                    foreach (BudgetPurplanProjExtModel budgetPurplanproj in listBPlans)
                                                    {
                                                        BudgetPurplanProjExtModel bppModel = budgetPurplanproj;
                                                        PurchasePlanBll planBll = new PurchasePlanBll();
                                                        PurchasePlanModel planModel = planBll.SelectOneByPrimary(bppModel.PurchasePlanId);
                                                        if (planModel != null)
                                                        {
                                                            {
                                                                goods += bppModel.MakeGoodsType == null
                                                                             ? 0
                                                                             : (double)bppModel.MakeGoodsType;
                                                                project += bppModel.MakeProjectType == null
                                                                               ? 0
                                                                               : (double)bppModel.MakeProjectType;
                                                                service += bppModel.MakeServiceType == null
                                                                               ? 0
                                                                               : (double)bppModel.MakeServiceType;
                                                            }
                                                        }
                                                    }
                                                }

                                                // Same IsChai rule as for main budgets.
                                                if (model.IsChai == null || model.IsChai.Equals("0"))
                                                {
                                                    if (dt != null && dt.Rows.Count > 0)
                                                    {
                                                        foreach (DataRow dr in dt.Rows)
                                                        {
                                                            goods += double.Parse(dr["GOODS_TYPE"].ToString());
                                                            project += double.Parse(dr["PROJECT_TYPE"].ToString());
                                                            service += double.Parse(dr["SERVICE_TYPE"].ToString());
                                                        }
                                                    }

                                                    // Same formula as in the main-budget branch: planned
                                                    // amount minus everything counted above.
                                                    model.UsableGoodsType = model.GoodsType - goods;
                                                    model.UsableProjectType = model.ProjectType - project;
                                                    model.UsableServiceType = model.ServiceType - service;
                                                    model.UsableAmount = model.UsableGoodsType + model.UsableProjectType + model.UsableServiceType;
                                                }

                                                #endregion
                                                // Upsert by primary key, as in the main-budget
                                                // branch.
                                                if (dal.SelectOneByPrimary(model.BudgetCode) == null)
                                                {
                                                    dal.Insert(model);
                                                }
                                                else
                                                {
                                                    dal.Update(model);
                                                }
                                            }
                                        }
                                }
                                else//如果详情数据来源不是主体就插入进去
                                {
                                    // Reached when a matched entry is null: a main budget is saved
                                    // with its whole GovPurTotalAmount as usable, without any
                                    // recomputation.
                                    if (model.BudgetType.ToString().Equals("zblx001") && model.IsImport.ToString().Equals("0"))
                                    {
                                        // Its year is still recorded so that combined budgets of
                                        // that year are made editable.
                                        if (!years2.Exists(n => n == model.GpmsYear.Value.Year))
                                        {
                                            years2.Add(model.GpmsYear.Value.Year);
                                        }
                                        model.UsableAmount = model.GovPurTotalAmount;
                                        if (dal.SelectOneByPrimary(model.BudgetCode) == null)
                                        {
                                            dal.Insert(model);
                                        }
                                        else
                                        {
                                            dal.Update(model);
                                        }
                                    }
                                }
                                // Overwritten for every match handled, so the department update
                                // below uses the year of the last one; with no match it keeps the
                                // year from the first row, or stays empty if the list was empty.
                                year = model.GpmsYear.Value.Year.ToString();
                            }
                        }
                    }
                }
            }

            #region 更新部门年度预算总额

            // The grand total comes back as a string; null or empty leaves the total unchanged.
            string total2 = dal.GetAllBudgetInfosTotalAmount();
            DeptYearBudgetDal deptYearBudgetDal2 = new DeptYearBudgetDal(_budgetInfoDal.DataAccess);

            // Same key as in the first pass, so within this transaction it finds the record
            // written there and replaces its total.
            DeptYearBudgetModel deptYearBudgetDalModel2 = deptYearBudgetDal2.SelectOneByDeptYearType(pCurrentUnit.Orgsign, year, "1");

            if (deptYearBudgetDalModel2 == null)
            {
                deptYearBudgetDalModel2 = new DeptYearBudgetModel();
                deptYearBudgetDalModel2.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                deptYearBudgetDalModel2.Orgsign = pCurrentUnit.Orgsign;
                deptYearBudgetDalModel2.Year = year;
                deptYearBudgetDalModel2.UsedMoney = 0;
                deptYearBudgetDalModel2.Type = "1"; //默认全额都是政府设备的
                // If the total is empty, a new record is inserted with TotalMoney left at the
                // model's default.
                if (!string.IsNullOrEmpty(total2))
                {
                    deptYearBudgetDalModel2.TotalMoney = double.Parse(total2);
                }
                deptYearBudgetDal2.Insert(deptYearBudgetDalModel2);
            }
            else
            {
                // For an existing record nothing is written when the total is empty.
                if (!string.IsNullOrEmpty(total2))
                {
                    deptYearBudgetDalModel2.TotalMoney = double.Parse(total2);
                    deptYearBudgetDal2.Update(deptYearBudgetDalModel2);
                }
            }

            #endregion

            //修改状态的组合预算为可编辑
            if (years2.Count > 0)
            {
                // Combined budgets ("zblx002") with IsImport "0" in any year collected in years2
                // get DataSign "0"; other records are skipped by the continue.
                List<BudgetInfoModel> list = _budgetInfoDal.SelectAll();
                foreach (BudgetInfoModel model in list)
                {
                    // Records whose year or IsImport does not match are left alone.
                    if (!(model.IsImport.ToString().Equals("0") && years2.Exists(n => n == model.GpmsYear.Value.Year)))
                    {
                        //导入的数据和要修改状态的数据年度必须一致
                        continue;
                    }

                    if (model.BudgetType.ToString().Equals("zblx002"))
                    {
                        model.DataSign = "0";//改变为可编辑的状态
                        _budgetInfoDal.Update(model);
                    }
                }
            }
            #endregion

            // Years of main budgets ("zblx001", IsImport "0") present in the imported data,
            // gathered without duplicates.
            foreach (BudgetInfoModel model in data.BudgetInfoList)
            {
                if (model.BudgetType.Equals("zblx001") && model.IsImport.Equals("0"))
                {
                    if (!tempBudgetYears.Exists(n => n == model.GpmsYear.Value.Year))
                        tempBudgetYears.Add(model.GpmsYear.Value.Year);
                }
            }
            // The list already holds no duplicates, so the grouping below only turns it into an
            // array in first-seen order.
            int[] years2TempBudget = new int[tempBudgetYears.Count];
            for (int i = 0; i < tempBudgetYears.Count; i++)
            {
                years2TempBudget[i] = tempBudgetYears[i];

            }
            int[] news2 = (from p in years2TempBudget group p by p into g select g.Key).ToArray();
            // Pre-import years versus imported years decide which years SetBudgetInfoTemp acts on.
            SetBudgetInfoTemp(years, news2);
        }

        /// <summary>
        /// 将原有的预算临时数据贴上结束标志.将新建的预算临时数据设置为有效数据.
        /// </summary>
        /// <param name="years"></param>
        /// <param name="years2"></param>
        private void SetBudgetInfoTemp(int[] years, int[] years2)
        {
            // Years present in the import but absent before it. Example: years [2022] and years2
            // [2022, 2023] give [2023], so only 2023 is passed to updateTempFlagByYear. Years
            // already present before the import get no call.
            int[] news = years2.Except(years).ToArray();
            foreach (int i in news)
            {
                // Runs on _budgetInfoDal, inside the import transaction.
                _budgetInfoDal.updateTempFlagByYear(i);
            }
        }

        /// <summary>
        /// 根据父级和采购单位查找预算信息
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public BudgetInfoModel SelectByParentAndUnit(string parent, string unit)
        {
            // Looks up one record by parent code and purchase unit; the DAL's result is returned
            // as is.
            return _budgetInfoDal.SelectByParentAndUnit(parent, unit);
        }

        /// <summary>
        /// 查询导出数据
        /// </summary>
        /// <param name="budgetCodes"></param>
        /// <returns></returns>
        public ZENROVIA.Financial.ImpExp.Model.BudgetInfoData SelectExportData(List<string> budgetCodes)
        {
            // Built with the default constructor, so it does not reuse this instance's DataAccess.
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal();
            ZENROVIA.Financial.ImpExp.Model.BudgetInfoData data = new ZENROVIA.Financial.ImpExp.Model.BudgetInfoData();
            data.BudgetInfoList = new List<BudgetInfoModel>();
            // List.AddRange throws ArgumentNullException if the DAL returns null; an empty result
            // gives an empty BudgetInfoList.
            data.BudgetInfoList.AddRange(budgetInfoDal.SelectByBudgetCodes(budgetCodes));
            return data;
        }

        #endregion

        /// <summary>
        /// 通过年度预算计划ID获得预算列表
        /// </summary>
        /// <param name="assignRecId"></param>
        /// <returns></returns>
        public DataTable SelectDataTableByAssignRecId(string assignRecId)
        {
            // Returns the DataTable of budgets tied to the given assignment record id.
            return _budgetInfoDal.SelectDataTableByAssignRecId(assignRecId);
        }

        /// <summary>
        /// 根据父项拆分预算明细，获取子类
        /// </summary>
        /// <param name="budgetCode"></param>
        /// <returns></returns>
        public DataTable SelectByParentCode(string budgetCode)
        {
            // Import reads the GOODS_TYPE, PROJECT_TYPE and SERVICE_TYPE columns of this table
            // when summing child amounts.
            return _budgetInfoDal.SelectByParentCode(budgetCode);
        }

        /// <summary>
        /// 将数据库中的行串转换成BudgetInfoModel。
        /// </summary>
        /// <param name="dr">一行DataRow。</param>
        /// <returns>BudgetInfoModel</returns>
        public BudgetInfoModel DataRowToModel(DataRow dr)
        {
            // Maps one DataRow to a model using the DAL's own column mapping.
            return _budgetInfoDal.DataRowToModel(dr);
        }
    }
}
