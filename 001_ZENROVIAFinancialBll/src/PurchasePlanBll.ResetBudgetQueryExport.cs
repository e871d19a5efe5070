/*
 * Restores budget figures when a purchase plan is reset, offers thin query wrappers over the
 * purchase plan data layer, and gathers everything tied to a purchase order into one PurPlanData
 * for export. ResetBudget walks the plan's budget link rows, adds each row's made amounts back
 * onto the matching budget record, then calls ResetYearBudget, which works out the same amount
 * total again and subtracts it from the department's yearly used money. Export starts at
 * SelectExpData, which opens the shared data access and loads the order and its available
 * order-plan links. It then hands off to SelectExpDataWithoutOrder to load the plans and to
 * SelectExpDataWithoutPurPlan to append their related rows. Every DAL constructed here is built on
 * _purchasePlanDal.DataAccess, so reads and writes go through one access object; the Bll objects
 * created inside the export loop are built without it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll
{
    public partial class PurchasePlanBll
    {
        /// <summary>
        /// Sums MakeAmount over the plan's budget link rows that resolve to a budget record,
        /// skipping fund types matched by IsZJXZ004, IsZJXZ005 or IsZJXZ006 and skipping imported
        /// budgets (IsImport "1"). When isGradeOne is true, it subtracts that sum from the
        /// department's type "1" yearly UsedMoney for the plan's Orgsign and GpmsYear. It returns
        /// the insert or update result, or true when isGradeOne is false.
        /// </summary>
        public bool ResetYearBudget(PurchasePlanModel purPlan, bool isGradeOne)
        {
            bool IsInsert = true;
            // With no qualifying rows this stays 0 and the year branch still runs, inserting a
            // zero row or rewriting an existing row with its value unchanged.
            double budgetRestore = 0;
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(this._purchasePlanDal.DataAccess);
            BudgetPurplanDal _budgetPurplanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);
            // A null result from SelectAllByPurchasePlanId1 skips the budget loop entirely,
            // leaving budgetRestore at 0.
            List<BudgetPurplanModel> BudgetPurplanModelList = _budgetPurplanDal.SelectAllByPurchasePlanId1(purPlan.PurchasePlanId);
            BudgetInfoModel budgetInfoModel=null;
            #region 预算
            if (BudgetPurplanModelList != null)
            {
                foreach (BudgetPurplanModel budgetPurplanModel in BudgetPurplanModelList)
                {
                    budgetInfoModel = null;
                    // A link row whose BudgetCode finds no budget record contributes nothing to
                    // the total.
                    budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                    if (budgetInfoModel != null)
                    {

                        // These fund-type and import skips match ResetBudget's exactly, so the
                        // amount subtracted here equals the MakeAmount total that ResetBudget adds
                        // back onto the budget records.
                        if (BaseDataBll.IsZJXZ004(budgetPurplanModel.FundType) 
                            ||BaseDataBll.IsZJXZ005(budgetPurplanModel.FundType) 
                            ||BaseDataBll.IsZJXZ006(budgetPurplanModel.FundType))
                        {
                            continue;
                        }
                        if (budgetInfoModel.IsImport.Equals("1"))
                        {
                            continue;
                        }
                        if (budgetPurplanModel.MakeAmount != null)
                        {
                            // Two qualifying rows with MakeAmount 200 and 100 give budgetRestore
                            // 300; a row whose MakeAmount is null adds nothing.
                            budgetRestore += budgetPurplanModel.MakeAmount ?? 0;
                        }
                    }
                }
            }
            #endregion
            
            #region 年度预算
            // IsInsert is still true at this point, so only isGradeOne decides whether the year
            // budget is touched.
            if (IsInsert && isGradeOne)
            {
                DeptYearBudgetDal deptYearBudgetDal = new DeptYearBudgetDal(this._purchasePlanDal.DataAccess);
                // The lookup key (Orgsign, GpmsYear, type "1") matches the fields set on a new row
                // below, so a later reset finds the row inserted here instead of inserting a
                // second one.
                DeptYearBudgetModel deptYearBudgetModel = deptYearBudgetDal.SelectOneByDeptYearType(purPlan.Orgsign, purPlan.GpmsYear, "1");
                if (deptYearBudgetModel == null)
                {
                    // With no existing row, UsedMoney starts at the negative of budgetRestore,
                    // matching the update branch, which subtracts. For example, restoring 300
                    // gives a new row of -300, and turns an existing 1000 into 700.
                    deptYearBudgetModel = new DeptYearBudgetModel();
                    deptYearBudgetModel.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                    deptYearBudgetModel.Orgsign = purPlan.Orgsign;
                    deptYearBudgetModel.Year = purPlan.GpmsYear;
                    deptYearBudgetModel.UsedMoney = -budgetRestore;
                    deptYearBudgetModel.Type = "1";
                    IsInsert = deptYearBudgetDal.Insert(deptYearBudgetModel);
                }
                else
                {
                    // A null or DBNull UsedMoney counts as 0, so restoring 300 on such a row
                    // stores -300, the same value a freshly inserted row would get.
                    deptYearBudgetModel.UsedMoney = (deptYearBudgetModel.UsedMoney.IsNullOrDBNull() ? 0 : deptYearBudgetModel.UsedMoney.Value) - budgetRestore;
                    IsInsert = deptYearBudgetDal.Update(deptYearBudgetModel);
                }
            }
            #endregion
            return IsInsert;
        
        }
        /// <summary>
        /// For each qualifying link row (same skips as ResetYearBudget), adds MakeGoodsType,
        /// MakeProjectType, MakeServiceType and MakeAmount back onto the budget record's matching
        /// Usable fields and writes that record. It then applies the year budget adjustment.
        /// </summary>
        public bool ResetBudget(PurchasePlanModel purPlan, bool isGradeOne)
        {
            bool IsInsert = true;
            double budgetRestore=0;
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(this._purchasePlanDal.DataAccess);
            BudgetPurplanDal _budgetPurplanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);
            List<BudgetPurplanModel> BudgetPurplanModelList = _budgetPurplanDal.SelectAllByPurchasePlanId1(purPlan.PurchasePlanId);
           
            #region 预算
            if (BudgetPurplanModelList != null)
            {
                BudgetInfoModel budgetInfoModel = null;
                foreach (BudgetPurplanModel budgetPurplanModel in BudgetPurplanModelList)
                {
                    budgetInfoModel = null;
                    budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                    if (budgetInfoModel != null)
                    {

                        if (BaseDataBll.IsZJXZ004(budgetPurplanModel.FundType)
                            || BaseDataBll.IsZJXZ005(budgetPurplanModel.FundType)
                            || BaseDataBll.IsZJXZ006(budgetPurplanModel.FundType))
                        {
                            continue;
                        }
                        if (budgetInfoModel.IsImport.Equals("1"))
                        {
                            continue;
                        }
                        if (budgetPurplanModel.MakeGoodsType != null)
                        {
                            // Each Make value is added only when it is non-null; if the Usable
                            // field is a nullable type holding null, C# lifted addition keeps the
                            // sum null. For example, UsableAmount 500 plus MakeAmount 200 writes
                            // 700.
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
                            budgetRestore += budgetPurplanModel.MakeAmount??0;
                            budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + budgetPurplanModel.MakeAmount;
                        }
                        // IsInsert is overwritten for every row, so the method's result reflects
                        // only the last budget record update; with no qualifying rows it stays
                        // true.
                        IsInsert = budgetInfoDal.Update(budgetInfoModel);
                    }
                }
            }
            #endregion

            #region 年度预算
            // ResetYearBudget reloads the link rows and works out the total itself, and its return
            // value does not feed into this method's result.
            ResetYearBudget(purPlan, isGradeOne);
            #endregion
            return IsInsert;
        }

        #region Collect
        /// <summary>
        /// This and the following lookup methods pass their arguments straight to the plan DAL;
        /// filtering and the shape of the returned rows are decided there.
        /// </summary>
        public DataTable GetCollectPurchasePlanInfo(PurchasePlanModel purchasePlanModel, String purItemName) {
            return _purchasePlanDal.GetCollectPurchasePlanInfo(purchasePlanModel, purItemName);
        }

        public DataTable GetAllPurchasePlanByPurUnitCode(String PurUnitId) {
            return _purchasePlanDal.GetAllPurchasePlanByPurUnitCode(PurUnitId);
        }


        public DataTable GetAllPurchasePlanByPurOrdersId(String purOrdersId)
        {
            return _purchasePlanDal.GetAllPurchasePlanByPurOrdersId(purOrdersId);
        }

        #endregion
        public DataTable GetPurchasePlans(PurchasePlanModel purchasePlanModel, String purItemName, String startDate, String endDate, String startPurchaseTime, String endPurchaseTime) {
            return _purchasePlanDal.GetPurchasePlans(purchasePlanModel, purItemName, startDate, endDate, startPurchaseTime, endPurchaseTime);
        }

        public DataTable GetPurchasePlan(string purchasePlanId) {
            return _purchasePlanDal.GetPurchasePlan(purchasePlanId);
        }

        public PurchasePlanModel SelectByPurPlanCode(string code) {
            return _purchasePlanDal.SelectByPurPlanCode(code);
        }
        public PurchasePlanModel SelectByPurPlanCode(string code, string all)
        {
            // The extra all argument is forwarded as is to the two-argument DAL overload.
            return _purchasePlanDal.SelectByPurPlanCode(code,all);
        }

        public List<PurchasePlanModel> SelectByPrePurPlanCode(string code) {
            return _purchasePlanDal.SelectByPrePurPlanCode(code);
        }

        public List<PurchasePlanModel> SelectByPrePurPlanId(string code)
        {
            return _purchasePlanDal.SelectByPrePurPlanId(code);
        }


        public DataTable GetModeChangePurchasePlans(PurchasePlanModel purchasePlanModel, String purItemName, DateTime? startDate, DateTime? endDate) {
            return _purchasePlanDal.GetModeChangePurchasePlans(purchasePlanModel, purItemName, startDate, endDate);
        }

        public DataTable GetImportChangePurchasePlans(PurchasePlanModel purchasePlanModel, String purItemName, String startDate, String endDate) {
            return _purchasePlanDal.GetImportChangePurchasePlans(purchasePlanModel, purItemName, startDate, endDate);
        }

        public DataTable GetPurchasePlans(PurchasePlanModel purchasePlanModel)
        {
            return _purchasePlanDal.GetPurchasePlans(purchasePlanModel);
        }

        #region GetAllPurchasePlanByCondition 根据条件获取预算信息
         /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo)
        {
            // The shortest overload uses no date bounds, an empty type and no purchase unit,
            // forwarded to the seven-argument DAL query.
            return _purchasePlanDal.GetAllPurchasePlanByCondition(purchasePlanInfo, null, null, "",null, null, null);
        }
        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            // Adds the creation and report date bounds but keeps the empty type and the null unit
            // defaults.
            return _purchasePlanDal.GetAllPurchasePlanByCondition(purchasePlanInfo, detBegin, detEnd, "", null, detReportBegin, detReportEnd);
        }
        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd,String type,PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            return _purchasePlanDal.GetAllPurchasePlanByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd);
        }

        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllProjectBudgetSurplusPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            // Surplus query with the two trailing DAL arguments passed as null.
            return _purchasePlanDal.GetAllProjectBudgetSurplusByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, null, null);
        }

        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllProjectBudgetSurplusPurchasePlanByCondition(string reportState, PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            // Same as the overload above, with reportState as a leading filter.
            return _purchasePlanDal.GetAllProjectBudgetSurplusByCondition(reportState,purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, null, null);
        }

        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllTempPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            // Temp-plan variant of the same query shape; the two trailing DAL arguments are null.
            return _purchasePlanDal.GetAllTempPurchasePlanByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, null, null);
        }
        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllTempPurchasePlanByCondition(string reportState, PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            return _purchasePlanDal.GetAllTempPurchasePlanByCondition(reportState,purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, null, null);
        }

        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd,bool rtn)
        {
            // This overload passes empty strings rather than null for the two extra DAL arguments
            // and adds the rtn flag.
            return _purchasePlanDal.GetAllPurchasePlanByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, "", "", rtn);
        }
        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByCondition(string grade, PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            // grade leads the argument list; the two trailing DAL arguments are null.
            return _purchasePlanDal.GetAllPurchasePlanByCondition(grade,purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, null, null);
        }
        /// <summary>
        /// 根据条件获取预算信息 
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, String type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, String where, String field)
        {
            // Full form: the caller supplies the where and field strings, which are passed through
            // unchanged.
            return _purchasePlanDal.GetAllPurchasePlanByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd,where,field);
        }

        #endregion

        #region 根据条件查询所有待审核预算

        /// <summary>
        /// 根据条件获取到待审核的预算信息 连接专业技术审核表
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <param name="detReportBegin"></param>
        /// <param name="detReportEnd"></param>
        /// <returns></returns>
        public DataTable GetAllToAuditPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, string detReportBegin, string detReportEnd)
        {
            // The report dates arrive here as strings, unlike the DateTime? parameters of the
            // overloads above.
            return _purchasePlanDal.GetAllToAuditPurchasePlanByCondition(purchasePlanInfo, detReportBegin, detReportEnd);
        }
        #endregion

        #region 查询待上报预算信息列表

        /// <summary>
        /// 查询待上报预算信息列表
        /// </summary> 
        public DataTable GetWaitReportedPurchasePlanByCondition(PurchasePlanModel purchasePlanModel, GatPurPlanModel gatPurPlanModel, string strReportUnitName, DateTime? startDate, DateTime? endDate, int purchaseType, int textContent, bool IsGradeOne, string strPurItem, string purUnitId)
        {
            // All ten filters, including IsGradeOne and purUnitId, go through unchanged to the
            // DAL.
            return _purchasePlanDal.GetWaitReportedPurchasePlanByCondition(purchasePlanModel, gatPurPlanModel, strReportUnitName, startDate, endDate, purchaseType, textContent, IsGradeOne, strPurItem, purUnitId);
        }

        #endregion


        /// <summary>
        /// 得到导出预算表格的信息
        /// </summary>
        /// <param name="pOrderId"></param>
        /// <returns></returns>
        public PurPlanData SelectExpData(string pOrderId)
        {
            // A fresh container is created up front, but if the order lookup fails the method
            // returns null instead, so callers must handle both outcomes.
            PurPlanData tPurPlanData = new PurPlanData();

            // Open and Close wrap the whole load, so every DAL below, including those in the two
            // helper methods, reads through one open access object; the finally block closes it
            // even on the early null return.
            try
            {
                //打开数据连接
                this._purchasePlanDal.DataAccess.Open();
                //进货单表
                PurchaseOrdersDal tPurchaseOrdersDal = new PurchaseOrdersDal(this._purchasePlanDal.DataAccess);
                //进货单实体
                PurchaseOrdersModel tPurchaseOrdersModel = tPurchaseOrdersDal.SelectOneByPrimary(pOrderId);
                if (null == tPurchaseOrdersModel)
                {
                    return null;
                }
                // PurchaseOrdersList is created only if the container does not already supply one,
                // and it receives exactly this one order.
                if (null == tPurPlanData.PurchaseOrdersList)
                {
                    tPurPlanData.PurchaseOrdersList = new List<PurchaseOrdersModel>();
                }
                tPurPlanData.PurchaseOrdersList.Add(tPurchaseOrdersModel);

                //进货单和计划的关系
                PurordPurplanDal tPurordPurplanDal = new PurordPurplanDal(this._purchasePlanDal.DataAccess);
                // Only order-plan links in the AVAILABLE state are loaded; with none, the result
                // holds just the order and no plan data.
                tPurPlanData.PurordPurplanList = tPurordPurplanDal.SelectAll(pOrderId,PurPlanOrderRelationState.AVAILABLE);

                if (null != tPurPlanData.PurordPurplanList && 0 < tPurPlanData.PurordPurplanList.Count)
                {
                    this.SelectExpDataWithoutOrder(tPurPlanData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //关闭
                this._purchasePlanDal.DataAccess.Close();
            }
            // Reached only after the order was found; the plan data may still be empty when no
            // available links exist.
            return tPurPlanData;
        }

        /// <summary>
        /// 查询所有带预算ID
        /// </summary>
        /// <returns></returns>
        public List<string> SelectAllTempBudgetPurPlanId()
        {
            // Forwards to the DAL; the list of plan ids comes straight from its query.
            return this._purchasePlanDal.SelectAllTempBudgetPurPlanId();
        }

        /// <summary>
        /// 得到预算的附属关联信息
        /// </summary>
        /// <param name="tPurPlanData">预算信息</param>
        internal void SelectExpDataWithoutOrder(PurPlanData tPurPlanData)
        {
            // PurchasePlanList is replaced rather than appended to and is sized to the number of
            // links. Links whose plan id no longer resolves are dropped, so the list can be
            // shorter than the links.
            tPurPlanData.PurchasePlanList = new List<PurchasePlanModel>(tPurPlanData.PurordPurplanList.Count);
            PurchasePlanModel tPurchasePlanModel;
            foreach (PurordPurplanModel tPurordPurplanModel in tPurPlanData.PurordPurplanList)
            {
                tPurchasePlanModel = this._purchasePlanDal.SelectOneByPrimary(tPurordPurplanModel.PurchasePlanId);
                if (null != tPurchasePlanModel)
                {
                    tPurPlanData.PurchasePlanList.Add(tPurchasePlanModel);
                }
            }
            // An empty plan list stops here, leaving the related lists untouched.
            if (null != tPurPlanData.PurchasePlanList && 0 < tPurPlanData.PurchasePlanList.Count)
            {
                this.SelectExpDataWithoutPurPlan(tPurPlanData);
            }
        }

        /// <summary>
        /// 得到预算的附属关联信息
        /// </summary>
        /// <param name="tPurPlanData">预算信息</param>
        internal void SelectExpDataWithoutPurPlan(PurPlanData tPurPlanData)
        {
            // Nothing in this method opens the connection; under SelectExpData it is already open.
            // The target lists on tPurPlanData are used with Exists, Add and AddRange without null
            // checks, so they must already exist before this call.
            PurchaseUnitDal tPurchaseUnitDal = new PurchaseUnitDal(this._purchasePlanDal.DataAccess);
            BiddingFailureDal tBiddingFailureDal = new BiddingFailureDal(this._purchasePlanDal.DataAccess);
            PurchasePlanItemDal tPurchasePlanItemDal = new PurchasePlanItemDal(this._purchasePlanDal.DataAccess);
            PurchaseConfigDal tPurchaseConfigDal = new PurchaseConfigDal(this._purchasePlanDal.DataAccess);
            PurchaseConsigneeDal tPurchaseConsigneeDal = new PurchaseConsigneeDal(this._purchasePlanDal.DataAccess);
            BudgetPurplanDal tBudgetPurplanDal = new BudgetPurplanDal(this._purchasePlanDal.DataAccess);
            BudgetInfoDal tBudgetInfoDal = new BudgetInfoDal(this._purchasePlanDal.DataAccess);
            ApprovalApplicationDal tApprovalApplicationDal = new ApprovalApplicationDal(this._purchasePlanDal.DataAccess);
            PurPlanPolicyReqDal tPurPlanPolicyReqDal = new PurPlanPolicyReqDal(this._purchasePlanDal.DataAccess);
            TakeGoodsDetailDal tTakeGoodsDetailDal = new TakeGoodsDetailDal(this._purchasePlanDal.DataAccess);
            T2AttachFilesDal tt2AttachFilesDal = new T2AttachFilesDal(this._purchasePlanDal.DataAccess);
            ConsigneeDal tConsigneeDal = new ConsigneeDal(this._purchasePlanDal.DataAccess);

            #region 新增 导出预算 关联表
            T2ProjectInfoDal tT2ProjectInfoDal = new T2ProjectInfoDal(this._purchasePlanDal.DataAccess);
            ImportProjInfoDal tImportProjInfoDal = new ImportProjInfoDal(this._purchasePlanDal.DataAccess);
            ImportProjPlanRelaDal tImportProjPlanRelaDal = new ImportProjPlanRelaDal(this._purchasePlanDal.DataAccess);
            ImpEquGrantUnitDal tImpEquGrantUnitDal = new ImpEquGrantUnitDal(this._purchasePlanDal.DataAccess);
            #endregion

            foreach (PurchasePlanModel tPlan in tPurPlanData.PurchasePlanList)
            {
                // Units are deduplicated by PurUnitId, so plans sharing a unit load it, and its
                // grant units, only once. A unit id that finds no record is not remembered, so its
                // lookup runs again for every plan carrying it.
                if (tPurPlanData.PurchaseUnitList.Exists(m => m.PurUnitId == tPlan.PurUnitId) == false)
                {
                    PurchaseUnitModel tPurchaseUnitModel = tPurchaseUnitDal.SelectOneByPrimary(tPlan.PurUnitId);
                    if(null!=tPurchaseUnitModel)
                    {
                        tPurPlanData.PurchaseUnitList.Add(tPurchaseUnitModel);
                        // Only units whose IsStuOrRes is "1" pull in grant-unit rows.
                        if (null != tPurchaseUnitModel.IsStuOrRes && tPurchaseUnitModel.IsStuOrRes.Equals("1"))
                        {
                            List<ImpEquGrantUnitModel> tmpList = tImpEquGrantUnitDal.SelectListByPurchaseUnit(tPurchaseUnitModel.PurUnitId);
                            if (null != tmpList && tmpList.Count > 0) tPurPlanData.ImpEquGrantUnitList.AddRange(tmpList);
                        }
                        
                    }
                }
                // ApplyType is stored as text, so the Bidding enum is compared through its integer
                // value as a string; only such plans look up a bidding-failure record.
                if (tPlan.ApplyType == ((int)ApplyType.Bidding).ToString())
                {
                    BiddingFailureModel tBiddingFailureModel = tBiddingFailureDal.SelectBiddingFailureModelByPurPlanId(tPlan.PurchasePlanId);
                    if(null!=tBiddingFailureModel)
                    {
                        tPurPlanData.BiddingFailureList.Add(tBiddingFailureModel);
                    }
                }
                // Items, configs, consignees and take-goods details are appended per plan with no
                // deduplication, and empty or null results add nothing.
                List<PurchasePlanItemModel> tPurchasePlanItemList = tPurchasePlanItemDal.SelectByPurchasePlanId(tPlan.PurchasePlanId);
                if (null != tPurchasePlanItemList && tPurchasePlanItemList.Count > 0)
                {
                    tPurPlanData.PurchasePlanItemList.AddRange(tPurchasePlanItemList);
                }
                List<PurchaseConfigModel> tPurchaseConfigList = tPurchaseConfigDal.SelectModelsByPurPlanId(tPlan.PurchasePlanId);
                if (null != tPurchaseConfigList && tPurchaseConfigList.Count > 0)
                {
                    tPurPlanData.PurchaseConfigList.AddRange(tPurchaseConfigList);
                }
                List<PurchaseConsigneeModel> tPurchaseConsigneeList = tPurchaseConsigneeDal.SelectModelsByPurPlanId(tPlan.PurchasePlanId);
                if (null != tPurchaseConsigneeList && tPurchaseConsigneeList.Count > 0)
                {
                    tPurPlanData.PurchaseConsigneeList.AddRange(tPurchaseConsigneeList);
                }
                List<TakeGoodsDetailModel> tTakeGoodsDetailList = tTakeGoodsDetailDal.SelectModelsByPurPlanId(tPlan.PurchasePlanId);
                if (null != tTakeGoodsDetailList && tTakeGoodsDetailList.Count > 0)
                {
                    tPurPlanData.TakeGoodsDetailList.AddRange(tTakeGoodsDetailList);
                }
                List<BudgetPurplanModel> tBudgetPurplanList = tBudgetPurplanDal.SelectByPurchasePlanId(tPlan.PurchasePlanId);
                #region 获得预算和预算申请信息列表
                if (null != tBudgetPurplanList && tBudgetPurplanList.Count > 0)
                {
                    tPurPlanData.BudgetPurplanList.AddRange(tBudgetPurplanList);
                    // Budget codes keep the order of the link rows and may include nulls, which
                    // the attachment loop below skips.
                    List<string> tBudgetCodeList = tBudgetPurplanList.ConvertAll<string>(
                        m => m.BudgetCode
                        );

                    // Unlike the reset methods, which skip imported budgets, the export keeps only
                    // budget records with IsImport "1". A code shared by several plans adds its
                    // record once for each of those plans.
                    List<BudgetInfoModel> tBudgetInfoList = tBudgetInfoDal.SelectByBudgetCodes(tBudgetCodeList).FindAll(m=>m.IsImport=="1");
                    if (null != tBudgetInfoList && tBudgetInfoList.Count > 0)
                    {
                        tPurPlanData.BudgetInfoList.AddRange(tBudgetInfoList);
                    }

                    for (int i = tBudgetCodeList.Count - 1; i >= 0; i--)
                    {
                        if(null != tBudgetCodeList[i])
                        {
                            BudgetPurplanBll tBudgetPurplanBll = new BudgetPurplanBll();
                            List<BudgetPurplanModel> bpList = tBudgetPurplanBll.SelectByBudgetCode(tBudgetCodeList[i].ToString());
                        }
                    }
                    #region 导出预算，通过各个预算，查询附件
                    // Attachments are looked up per budget code and added only if no entry with
                    // the same Id is already in T2AttachFilesList, so a file linked through
                    // several codes or plans appears once. The check scans the whole collected
                    // list for each file.
                    foreach (String budgetCode in tBudgetCodeList)
                    {
                        if (null != budgetCode)
                        {
                            T2AttachFilesBll t2Files = new T2AttachFilesBll();
                            List<T2AttachFilesModel> t2FileList = t2Files.SelectAllByApplyInfoId(budgetCode);
                            if (null != t2FileList)
                            {
                                foreach (T2AttachFilesModel files in t2FileList)
                                {
                                    int isExist = 0;
                                    foreach (T2AttachFilesModel fileModel in tPurPlanData.T2AttachFilesList)
                                    {
                                        if (files.Id.Equals(fileModel.Id)) isExist++;
                                    }
                                    if (isExist == 0)
                                        tPurPlanData.T2AttachFilesList.Add(files);
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                List<PurPlanPolicyReqModel> tPurPlanPolicyReqList = tPurPlanPolicyReqDal.SelectAllByPurchasePlanId(tPlan.PurchasePlanId);
                if(null!=tPurPlanPolicyReqList && tPurPlanPolicyReqList.Count>0)
                {
                    tPurPlanData.PurPlanPolicyReqList.AddRange(tPurPlanPolicyReqList);
                }
                #region 导入项目信息
                // The plan's RelProjId resolves to at most one project record, and a miss adds
                // nothing.
                T2ProjectInfoModel tT2ProjectInfoModel = tT2ProjectInfoDal.SelectOneByPrimary(tPlan.RelProjId);
                if (null != tT2ProjectInfoModel)
                {
                    tPurPlanData.T2ProjectInfoModelList.Add(tT2ProjectInfoModel);
                }
                List<ImportProjPlanRelaModel> tImportProjPlanRelaModelList = tImportProjPlanRelaDal.SelectAllByPlanId(tPlan.PurchasePlanId);
                if (null != tImportProjPlanRelaModelList && tImportProjPlanRelaModelList.Count > 0)
                {
                    tPurPlanData.ImportProjPlanRelaModelList.AddRange(tImportProjPlanRelaModelList);
                    foreach (ImportProjPlanRelaModel tImportProjPlanRelaModel in tImportProjPlanRelaModelList)
                    {
                        // Each relation row adds its project lookup result as returned, so
                        // ImportProjInfoModelList gains exactly one entry for each row added to
                        // ImportProjPlanRelaModelList.
                        tPurPlanData.ImportProjInfoModelList.Add(tImportProjInfoDal.SelectOneByPrimary(tImportProjPlanRelaModel.ProjUuid));
                    }
                }
                #endregion
            }
            // Policy results are loaded after the plan loop, over every policy requirement
            // gathered for all plans, and looked up by PurPlanPolicyReqCode.
            if (null != tPurPlanData.PurPlanPolicyReqList && tPurPlanData.PurPlanPolicyReqList.Count>0)
            {
                PolicyReqResultDal tPolicyReqResultDal = new PolicyReqResultDal(this._purchasePlanDal.DataAccess);
                foreach (PurPlanPolicyReqModel tPurPlanPolicyReqModel in tPurPlanData.PurPlanPolicyReqList)
                {
                    List<PolicyReqResultModel> tPolicyReqResultModelList = tPolicyReqResultDal.SelectAllByPurPlanPolicyReqCode(tPurPlanPolicyReqModel.PurPlanPolicyReqCode);
                    if (null != tPolicyReqResultModelList && tPolicyReqResultModelList.Count>0)
                    {
                        tPurPlanData.PolicyReqResultList.AddRange(tPolicyReqResultModelList);
                    }
                }
            }
        }
    }
}
