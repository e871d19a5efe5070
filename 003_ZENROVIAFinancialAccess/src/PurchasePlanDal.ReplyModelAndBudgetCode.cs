/*
 * Adds budget-related queries, a model conversion and a conditional update to the purchase plan
 * data access class, running SQL through the inherited DataAccess. GetSingleTotalAmount and the
 * two budget-code lookups build fixed SQL with StringBuilder and bind a single value. The lookups
 * return the raw DataTable, while the total comes back as a string. CreateModel copies a reply
 * plan model into a new purchase plan model without touching the database. UpdateByCondation runs
 * a set clause and a where clause written by the caller against the class's TableName.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购计划信息数据访问层
    /// </summary>
    public partial class PurchasePlanDal:DalBase
    {
        #region 初始化属性
        #endregion

        #region 获取采购计划总金额

        /// <summary>
        /// 获取单个采购计划总金额
        /// </summary>
        /// <returns></returns>
        public string GetSingleTotalAmount(string purchasePlanId)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select sum(BUDGET_PURPLAN.MAKE_AMOUNT)");
            sql.Append(" from (BUDGET_PURPLAN");
            sql.Append(" left join BUDGET_INFO on BUDGET_PURPLAN.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE)");
            // Sums only links whose budget has IS_IMPORT '0' and whose FUND_TYPE is one of the
            // three listed codes. Because the filter tests a BUDGET_INFO column, links with no
            // matching budget are dropped even though the join is a left join.
            sql.Append(" where BUDGET_INFO.IS_IMPORT='0' and  BUDGET_PURPLAN.PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID");
            sql.Append(" and (BUDGET_PURPLAN.FUND_TYPE ='zjxz001' or BUDGET_PURPLAN.FUND_TYPE ='zjxz002' or BUDGET_PURPLAN.FUND_TYPE ='zjxz003')");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PURCHASE_PLAN_ID", purchasePlanId);
            // Errors here are not caught or logged, so they reach the caller.
            DataTable dt = DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            // A SUM over no matching rows yields a single null value, which this check turns into
            // the string '0'. Otherwise the method returns the sum's ToString text.
            if (ObjectExtra.IsNullOrDBNull(dt) || ObjectExtra.IsNullOrDBNull(dt.Rows[0]) || ObjectExtra.IsNullOrDBNull(dt.Rows[0][0]) ||
                dt.Rows[0][0].ToString()=="")
            {
                return "0";
            }
            else
            {
                return dt.Rows[0][0].ToString();
            }
        }
        #endregion

        #region 根据【答复采购计划表】Model实体类 创建（第四版，扩展字段）【采购计划信息】Model实体类对应的值
        /// <summary>
        /// 根据【答复采购计划表】Model实体类 创建（第四版，扩展字段）【采购计划信息】Model实体类对应的值
        /// </summary>
        /// <param name="purPlan"></param>
        /// <returns></returns>
        public PurchasePlanModel CreateModel(ReplyPurchasePlanModel purPlan)
        {
            // A null source raises ArgumentNullException without a parameter name.
            if (purPlan == null)
            {
                throw new ArgumentNullException();
            }
            // Copies the fields one for one, with two exceptions: ImportType is always set to '1',
            // and ModifyPersonId is taken from the source's ModifyPersionId. Any PurchasePlanModel
            // properties not listed keep their defaults.
            PurchasePlanModel purchasePlan = new PurchasePlanModel()
            {
                PurchasePlanId = purPlan.PurchasePlanId,
                PurchasePlanCode = purPlan.PurchasePlanCode,
                AgencyCode = purPlan.AgencyCode,
                AgencyName = purPlan.AgencyName,
                ApplyType = purPlan.ApplyType,
                AppRetMark = purPlan.AppRetMark,
                BugRalTreeCode = purPlan.BugRalTreeCode,
                ChangeFormMet = purPlan.ChangeFormMet,
                CompilePerson = purPlan.CompilePerson,
                CompilePersonName = purPlan.CompilePersonName,
                CompileTime = purPlan.CompileTime,
                CompileType = purPlan.CompileType,
                CompilePurUnitId = purPlan.CompilePurUnitId,
                CurAccUnitId = purPlan.CurAccUnitId,
                DataSources = purPlan.DataSources,
                GpmsYear = purPlan.GpmsYear,
                ImportType = "1",
                IsImport = purPlan.IsImport,
                IsLocal = purPlan.IsLocal,
                IsNew = purPlan.IsNew,
                IsOverBudget = purPlan.IsOverBudget,
                IsSummarize = purPlan.IsSummarize,
                IsTreatySupply = purPlan.IsTreatySupply,
                MinPurPlanCode = purPlan.MinPurPlanCode,
                ModifyDate = purPlan.ModifyDate,
                ModifyPersonId = purPlan.ModifyPersionId,
                OrderType = purPlan.OrderType,
                OrgCode = purPlan.OrgCode,
                OrgForm = purPlan.OrgForm,
                Orgsign = purPlan.Orgsign,
                OsdOffDoc = purPlan.OsdOffDoc,
                PlanPurchaseTime = purPlan.PlanPurchaseTime,
                PurchaseAmount = purPlan.PurchaseAmount,
                PurchaseTotalAmount = purPlan.PurchaseTotalAmount,
                PurchaseRemark = purPlan.PurchaseRemark,
                PurForm = purPlan.PurForm,
                PurMet = purPlan.PurMet,
                ProjectName = purPlan.ProjectName,
                PurPlanState = purPlan.PurPlanState,
                PurPlanType = purPlan.PurPlanType,
                PurPlanVersion = purPlan.PurPlanVersion,
                PurUnitId = purPlan.PurUnitId,
                UnitName = purPlan.UnitName,
                PurItemCode = purPlan.PurItemCode,
                PurItemName = purPlan.PurItemName,
                Version = purPlan.Version,
                PuritemConfigType = purPlan.PuritemConfigType,
                ReplyTime = purPlan.ReplyTime,
                ReportTime = purPlan.ReportTime,
                ReportType = purPlan.ReportType,
                RepBudgetChangeState = purPlan.RepBudgetChangeState,
                SpecialCofigExplain = purPlan.SpecialCofigExplain,
                TransactorRole = purPlan.TransactorRole,
                ImportDate = purPlan.ImportDate,
                SerialNumber=purPlan.SerialNumber
            };

            return purchasePlan;
        }
        #endregion

        #region 根据预算指标编码获取对应的采购计划信息
        /// <summary>
        /// 根据预算指标编码获取对应的采购计划信息
        /// </summary>
        /// <param name="budgetCode"></param>
        /// <returns></returns>
        public DataTable GetPurchasePlanByBudgetCode(string budgetCode)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.UNIT_NAME,PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.MIN_PUR_PLAN_CODE,PURCHASE_PLAN.PUR_ITEM_NAME,PURCHASE_PLAN.PURCHASE_AMOUNT,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT,BUDGET_PURPLAN.MAKE_AMOUNT,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.PUR_FORM,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.COMPILE_TIME,PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.IS_LOCAL,PURCHASE_PLAN.DATA_SOURCES,PURCHASE_PLAN.pur_plan_state,PURCHASE_PLAN.PUR_PLAN_TYPE,COMPILE_TYPE,PURCHASE_PLAN.PROJECT_NAME ");
            sql.Append(" from (((PURCHASE_PLAN ");
            sql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
            sql.Append(" left join BUDGET_PURPLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID) ");
            sql.Append(" left join BUDGET_INFO ON BUDGET_PURPLAN.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE) ");
            // The where test on BUDGET_PURPLAN.BUDGET_CODE drops plans that have no budget link,
            // so that left join acts as an inner join. A plan appears once per matching link, with
            // the newest COMPILE_TIME first.
            sql.Append("  where (BUDGET_PURPLAN.BUDGET_CODE = @BUDGET_CODE  ) ");
            sql.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@BUDGET_CODE", budgetCode);
            return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
        }
        #endregion

        /// <summary>
        /// 根据预算指标编码获取对应的采购项目计划信息
        /// </summary>
        /// <param name="budgetCode"></param>
        /// <returns></returns>
        public DataTable GetPurchasePlanProjByBudgetCode(string budgetCode)
        {
            StringBuilder sql = new StringBuilder();
            // In this result, PURCHASE_TOTAL_AMOUNT holds BUDGET_PURPLAN's MAKE_AMOUNT and
            // MAKE_AMOUNT holds the extension table's amount. The same column names therefore
            // carry different values than in GetPurchasePlanByBudgetCode.
            sql.Append("select PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.UNIT_NAME,PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.MIN_PUR_PLAN_CODE,PURCHASE_PLAN.PUR_ITEM_NAME,PURCHASE_PLAN.PURCHASE_AMOUNT,BUDGET_PURPLAN.MAKE_AMOUNT as PURCHASE_TOTAL_AMOUNT,BUDGET_PURPLAN_PROJ_EXT.MAKE_AMOUNT as MAKE_AMOUNT,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.PUR_FORM,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.COMPILE_TIME,PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.IS_LOCAL,PURCHASE_PLAN.DATA_SOURCES,PURCHASE_PLAN.pur_plan_state,PURCHASE_PLAN.PUR_PLAN_TYPE,COMPILE_TYPE,PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID,PURCHASE_PLAN.PROJECT_NAME,BUDGET_PURPLAN_PROJ_EXT.VERIF_UUID ");
            sql.Append(" from ((((PURCHASE_PLAN ");
            sql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
            // The extension table is joined on the plan's PRE_PURCHASE_PLAN_ID, not on its own
            // PURCHASE_PLAN_ID.
            sql.Append(" left join BUDGET_PURPLAN_PROJ_EXT ON PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID=BUDGET_PURPLAN_PROJ_EXT.PURCHASE_PLAN_ID) ");
            sql.Append(" left join BUDGET_INFO ON BUDGET_PURPLAN_PROJ_EXT.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE) ");
            sql.Append(" left join BUDGET_PURPLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID) ");
            // A row must match the budget code in the extension table, extension PUR_PLAN_TYPE
            // '1', fund type 'zjxz005' and plan state '6'. Because these conditions test joined
            // columns, plans lacking either budget row are excluded.
            sql.Append("  where (BUDGET_PURPLAN_PROJ_EXT.BUDGET_CODE = @BUDGET_CODE and BUDGET_PURPLAN_PROJ_EXT.PUR_PLAN_TYPE='1' and  BUDGET_PURPLAN.FUND_TYPE='zjxz005')  and PURCHASE_PLAN.PUR_PLAN_STATE='6' ");
            sql.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@BUDGET_CODE", budgetCode);
            return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// Runs an update on TableName using set and where text written by the caller, and returns
        /// the number of rows affected. Like the select methods, it requires a non-empty condition
        /// and at least one parameter. pSet is inserted as given, so its parameter names must also
        /// appear in pCollection. Failures are logged with the SQL and rethrown.
        /// </summary>
        public int UpdateByCondation(string pSet, string pCondation, QueryParameterCollection pCollection)
        {
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchasePlanDal->UpdateByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            int count = 0;
            try
            {
                sql = string.Format("update {0} set {1} where {2}", TableName, pSet, pCondation);
                count = DataAccess.ExecuteNonQuery(sql, pCollection);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->UpdateByCondation:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }
            return count;
        }

    }
}
