/*
 * Reads and writes rows of the BUDGET_PURPLAN table, which ties a purchase plan to a budget code
 * with the amount drawn per fund type and per project, goods and service category. Most list
 * lookups send a parameter collection either to SelectByCondation, which selects the ColNames list
 * from the table, or to a hand-built join run directly through DataAccess, and then turn each row
 * into a BudgetPurplanModel with DataRowToModel. The DataTable-returning methods expose joins with
 * BUDGET_INFO columns, some of them summed across sibling plans. Inserts, updates and deletes go
 * through DataAccess.ExecuteNonQuery and report success as at least one affected row. The base
 * CRUD methods log failures through DalBase.Log and rethrow, while several join queries log and
 * return null or zero instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data.Common;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// BUDGET_PURPLAN 表(采购预算计划关联表)数据访问
    /// </summary>
    public class BudgetPurplanDal : DalBase
    {
        /// <summary>
        /// Column list shared by SelectAll, SelectByCondation and Insert; Insert's values list must
        /// keep this same order, and DataRowToModel reads these same names.
        /// </summary>
        private const string ColNames = "[RELATION_CODE],[BUDGET_CODE],[FUND_TYPE],[MAKE_AMOUNT],[PUR_PLAN_TYPE],[PURCHASE_PLAN_ID],[MAKE_PROJECT_TYPE],[MAKE_GOODS_TYPE],[MAKE_SERVICE_TYPE],[IS_OVER_BUDGET]";
        /// <summary>
        /// Substituted by string.Format into the statements built in this class; queries written as
        /// full literals name the table directly instead.
        /// </summary>
        private const string TableName = "BUDGET_PURPLAN";

        /// <summary>
        /// 通过采购计划ID获取采购预算计划关联数据
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>采购预算计划关联实例</returns>
        public List<BudgetPurplanModel> SelectByPurchasePlanId(string pPurchasePlanId)
        {
            // Stays null when no row matches, so callers must test for null rather than for an
            // empty list; the other list lookups that start from null follow the same rule.
            List<BudgetPurplanModel> results = null;

            QueryParameterCollection para = new QueryParameterCollection();
            // The id goes in unchanged, null included, unlike the join queries below that replace
            // null with an empty string; this single parameter satisfies SelectByCondation's
            // demand for a non-empty collection.
            para.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
            DataTable dt = SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", para);
            if (dt != null && dt.Rows.Count > 0)
            {
                results = new List<BudgetPurplanModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    results.Add(DataRowToModel(dr));
                }
            }
            return results;
        }

        /// <summary>
        /// 通过采购计划ID获取采购预算计划关联数据
        /// </summary>
        /// <param name="pPrePurchasePlanId">采购计划ID</param>
        /// <returns>采购预算计划关联实例</returns>
        public List<BudgetPurplanModel> SelectByPrePurchasePlanId(string pPrePurchasePlanId)
        {
            List<BudgetPurplanModel> results = null;

            // Left join to PURCHASE_PLAN so link rows can be filtered on their plan's
            // PRE_PURCHASE_PLAN_ID; a link row whose plan is missing gets a null there and never
            // matches the equality filter.
            String strWhere = "select BUDGET_PURPLAN.* from BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID";
            QueryParameterCollection para = new QueryParameterCollection();
            // A null id becomes an empty string, so the query still runs and matches only plans
            // whose PRE_PURCHASE_PLAN_ID is empty.
            para.Add("@PRE_PURCHASE_PLAN_ID", pPrePurchasePlanId ?? string.Empty);
            // Runs without a try/catch, so database errors reach the caller directly and are not
            // logged here.
            DataTable dt = DataAccess.ExecuteDataset(strWhere.ToString(), para).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                results = new List<BudgetPurplanModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    results.Add(DataRowToModel(dr));
                }
            }
            return results;
        }


        /// <summary>
        /// 通过采购计划ID获取已审核【采购预算计划】关联数据
        /// </summary>
        /// <param name="pPrePurchasePlanId">采购计划ID</param>
        /// <returns>采购预算计划关联实例</returns>
        public List<BudgetPurplanModel> SelectByApprovedPrePurchasePlanId(string pPrePurchasePlanId)
        {
            List<BudgetPurplanModel> results = null;

            // The one id is bound to both parameters, so a row qualifies when its plan is a child
            // of that pre-plan or is that plan itself; the parentheses keep the PUR_PLAN_STATE '6'
            // filter applied to both alternatives.
            String strWhere = "select BUDGET_PURPLAN.* from BUDGET_PURPLAN left join PURCHASE_PLAN on BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID where (PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID or PURCHASE_PLAN.PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID) and PUR_PLAN_STATE='6' ";
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@PRE_PURCHASE_PLAN_ID", pPrePurchasePlanId ?? string.Empty);
            para.Add("@PURCHASE_PLAN_ID", pPrePurchasePlanId ?? string.Empty);
            DataTable dt = DataAccess.ExecuteDataset(strWhere.ToString(), para).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                results = new List<BudgetPurplanModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    results.Add(DataRowToModel(dr));
                }
            }
            return results;
        }

        /// <summary>
        /// 通过采购计划ID查询采购计划涉及多少预算，用于采购计划编辑页面的查询
        /// </summary>
        public DataTable SelectAllByPurchasePlanId(string pPurchasePlanId)
        {
            // Returns null on the Sqlite path and when the query throws; otherwise the table,
            // which may have no rows.
            DataTable resultTab = null;

            string sql = string.Empty;
            QueryParameterCollection para = new QueryParameterCollection();

            // No statement exists for Sqlite, so that database type returns null before any query
            // runs.
            if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
            {
                return null;
            }
            else
            {

                // Left join to BUDGET_INFO pairs each link row's drawn amounts (MAKE_*) with the
                // budget's usable and total figures; a link row whose BUDGET_CODE has no
                // BUDGET_INFO match still appears, with those budget columns null.
                sql = "SELECT BUDGET_INFO.BUDGET_CODE, BUDGET_INFO.INDEX_FILE_CODE,  BUDGET_INFO.FUNCTION_SUBJECT,  BUDGET_INFO.ECONOMY_SUBJECT,  BUDGET_INFO.INCOME_SUBJECT,  BUDGET_INFO.BUDGET_TYPE,  BUDGET_INFO.PUR_PRO_NAME,  BUDGET_INFO.PUR_PRO_CODE,  BUDGET_INFO.PUR_PRO_ID,  BUDGET_INFO.BUDGET_SOURDE,  BUDGET_INFO.PAY_KIND, BUDGET_PURPLAN.MAKE_AMOUNT, BUDGET_INFO.USABLE_AMOUNT, BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT, BUDGET_INFO.BUDGET_TOTAL_AMOUNT, BUDGET_PURPLAN.MAKE_GOODS_TYPE,  BUDGET_INFO.USABLE_GOODS_TYPE,  BUDGET_INFO.GOODS_TYPE,  BUDGET_PURPLAN.MAKE_PROJECT_TYPE, BUDGET_INFO.USABLE_PROJECT_TYPE, BUDGET_INFO.PROJECT_TYPE, BUDGET_PURPLAN.MAKE_SERVICE_TYPE,  BUDGET_INFO.USABLE_SERVICE_TYPE,  BUDGET_INFO.SERVICE_TYPE,  BUDGET_PURPLAN.FUND_TYPE, BUDGET_PURPLAN.RELATION_CODE, BUDGET_PURPLAN.PUR_PLAN_TYPE, BUDGET_PURPLAN.PURCHASE_PLAN_ID FROM BUDGET_PURPLAN LEFT JOIN BUDGET_INFO ON BUDGET_PURPLAN.BUDGET_CODE = BUDGET_INFO.BUDGET_CODE WHERE BUDGET_PURPLAN.PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
                para.Add("@PURCHASE_PLAN_ID", pPurchasePlanId ?? string.Empty);
            }



            // Errors are logged with the SQL text and not rethrown, leaving resultTab null for the
            // caller.
            try
            {
                resultTab = DataAccess.ExecuteDataset(sql, para).Tables[0];
            }
            catch (Exception ex)
            {

                DalBase.Log.Error(String.Format("{0}->SelectAllByPurchasePlanId:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
            }
            finally
            {

            }
            return resultTab;
        }

        /// <summary>
        /// Same columns and join as the single-argument SelectAllByPurchasePlanId, plus the
        /// len(trim(...))&gt;0 filter that drops link rows with a blank or whitespace-only budget
        /// code; its log entries carry the SelectAllByPurchasePlanId label.
        /// </summary>
        public DataTable SelectAllBudgetByPurchasePlanId(string pPurchasePlanId)
        {
            DataTable resultTab = null;
            string sql = string.Empty;
            QueryParameterCollection para = new QueryParameterCollection();

            if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
            {
                return null;
            }
            else
            {

                sql = @"SELECT BUDGET_INFO.BUDGET_CODE, BUDGET_INFO.INDEX_FILE_CODE,  BUDGET_INFO.FUNCTION_SUBJECT,  BUDGET_INFO.ECONOMY_SUBJECT,  BUDGET_INFO.INCOME_SUBJECT,  BUDGET_INFO.BUDGET_TYPE,  BUDGET_INFO.PUR_PRO_NAME,  BUDGET_INFO.PUR_PRO_CODE,  BUDGET_INFO.PUR_PRO_ID,  BUDGET_INFO.BUDGET_SOURDE,  BUDGET_INFO.PAY_KIND, BUDGET_PURPLAN.MAKE_AMOUNT, BUDGET_INFO.USABLE_AMOUNT, BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT, BUDGET_INFO.BUDGET_TOTAL_AMOUNT, BUDGET_PURPLAN.MAKE_GOODS_TYPE,  BUDGET_INFO.USABLE_GOODS_TYPE,  BUDGET_INFO.GOODS_TYPE,  BUDGET_PURPLAN.MAKE_PROJECT_TYPE, BUDGET_INFO.USABLE_PROJECT_TYPE, BUDGET_INFO.PROJECT_TYPE, BUDGET_PURPLAN.MAKE_SERVICE_TYPE,  BUDGET_INFO.USABLE_SERVICE_TYPE,  BUDGET_INFO.SERVICE_TYPE,  BUDGET_PURPLAN.FUND_TYPE, BUDGET_PURPLAN.RELATION_CODE, BUDGET_PURPLAN.PUR_PLAN_TYPE, BUDGET_PURPLAN.PURCHASE_PLAN_ID FROM BUDGET_PURPLAN LEFT JOIN BUDGET_INFO ON BUDGET_PURPLAN.BUDGET_CODE = BUDGET_INFO.BUDGET_CODE WHERE BUDGET_PURPLAN.PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID and len(trim(BUDGET_PURPLAN.BUDGET_CODE))>0";
                para.Add("@PURCHASE_PLAN_ID", pPurchasePlanId ?? string.Empty);

            }
            try
            {
                // Same log-and-return-null handling as the single-argument overload.
                resultTab = DataAccess.ExecuteDataset(sql, para).Tables[0];
            }
            catch (Exception ex)
            {

                DalBase.Log.Error(String.Format("{0}->SelectAllByPurchasePlanId:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
            }
            finally
            {

            }
            return resultTab;
        }
        /// <summary>
        /// 通过政府采购交易编号获取其他采购预算关联表信息，合并补充采购计划时使用
        /// </summary>
        public DataTable SelectAllByPurchasePlanId(string pPurchasePlanId, string purPlanId)
        {
            // Totals what the other plans under one pre-plan have already drawn, leaving out the
            // plan given in purPlanId.
            DataTable resultTab = null;

            string sql = string.Empty;
            QueryParameterCollection para = new QueryParameterCollection();

            if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
            {
                return null;
            }
            else
            {


                // Groups by budget code, fund type and every selected BUDGET_INFO column, so the
                // MAKE_* sums collapse to one row per budget and fund type; RELATION_CODE is
                // returned as '' and PUR_PLAN_TYPE as '1', and the PURCHASE_PLAN_ID column carries
                // the pre-plan id. For example, sibling plans drawing 100 and 50 from budget B
                // under fund F give one row with MAKE_AMOUNT 150. Plans in state '-1' or '4' are
                // left out.
                sql = "SELECT BUDGET_INFO.BUDGET_CODE, BUDGET_INFO.INDEX_FILE_CODE,  BUDGET_INFO.FUNCTION_SUBJECT,  BUDGET_INFO.ECONOMY_SUBJECT,  BUDGET_INFO.INCOME_SUBJECT,  BUDGET_INFO.BUDGET_TYPE,  BUDGET_INFO.PUR_PRO_NAME,  BUDGET_INFO.PUR_PRO_CODE,  BUDGET_INFO.PUR_PRO_ID,  BUDGET_INFO.BUDGET_SOURDE,  BUDGET_INFO.PAY_KIND, sum(BUDGET_PURPLAN.MAKE_AMOUNT) as MAKE_AMOUNT, BUDGET_INFO.USABLE_AMOUNT, BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT, BUDGET_INFO.BUDGET_TOTAL_AMOUNT, sum(BUDGET_PURPLAN.MAKE_GOODS_TYPE) as MAKE_GOODS_TYPE,  BUDGET_INFO.USABLE_GOODS_TYPE,  BUDGET_INFO.GOODS_TYPE,  sum(BUDGET_PURPLAN.MAKE_PROJECT_TYPE) as MAKE_PROJECT_TYPE, BUDGET_INFO.USABLE_PROJECT_TYPE, BUDGET_INFO.PROJECT_TYPE, sum(BUDGET_PURPLAN.MAKE_SERVICE_TYPE) as MAKE_SERVICE_TYPE,  BUDGET_INFO.USABLE_SERVICE_TYPE,  BUDGET_INFO.SERVICE_TYPE,  BUDGET_PURPLAN.FUND_TYPE, '' as RELATION_CODE, '1' as PUR_PLAN_TYPE, PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID as  PURCHASE_PLAN_ID FROM (BUDGET_PURPLAN LEFT JOIN BUDGET_INFO ON BUDGET_PURPLAN.BUDGET_CODE = BUDGET_INFO.BUDGET_CODE) LEFT JOIN PURCHASE_PLAN ON BUDGET_PURPLAN.PURCHASE_PLAN_ID = PURCHASE_PLAN.PURCHASE_PLAN_ID WHERE PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID AND PURCHASE_PLAN.PURCHASE_PLAN_ID<>@PURCHASE_PLAN_ID  AND PURCHASE_PLAN.PUR_PLAN_STATE<>'-1' AND PURCHASE_PLAN.PUR_PLAN_STATE<>'4' GROUP BY BUDGET_PURPLAN.BUDGET_CODE,BUDGET_PURPLAN.FUND_TYPE,BUDGET_INFO.USABLE_AMOUNT,BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.USABLE_GOODS_TYPE,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.USABLE_PROJECT_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.USABLE_SERVICE_TYPE,BUDGET_INFO.SERVICE_TYPE, BUDGET_INFO.BUDGET_CODE, BUDGET_INFO.INDEX_FILE_CODE,  BUDGET_INFO.FUNCTION_SUBJECT,  BUDGET_INFO.ECONOMY_SUBJECT,  BUDGET_INFO.INCOME_SUBJECT,  BUDGET_INFO.BUDGET_TYPE,  BUDGET_INFO.PUR_PRO_NAME,  BUDGET_INFO.PUR_PRO_CODE,  BUDGET_INFO.PUR_PRO_ID,  BUDGET_INFO.BUDGET_SOURDE,  BUDGET_INFO.PAY_KIND, BUDGET_PURPLAN.FUND_TYPE, PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID ";
                // Here pPurchasePlanId is matched against PRE_PURCHASE_PLAN_ID and purPlanId names
                // the plan to exclude.
                para.Add("@PRE_PURCHASE_PLAN_ID", pPurchasePlanId ?? string.Empty);
                para.Add("@PURCHASE_PLAN_ID", purPlanId ?? string.Empty);
            }



            try
            {
                resultTab = DataAccess.ExecuteDataset(sql, para).Tables[0];
            }
            catch (Exception ex)
            {

                DalBase.Log.Error(String.Format("{0}->SelectAllByPurchasePlanId:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
            }
            finally
            {

            }
            return resultTab;
        }

        /// <summary>
        /// 通过政府采购交易编号获取其他采购预算关联表信息，合并补充采购计划时使用
        /// </summary>
        public double? SelectAllAmountByPurchasePlanId(string pPurchasePlanId, string purPlanId, string zjxz)
        {
            // Returns null only on the Sqlite path; otherwise a double that stays 0 when the query
            // or the parse fails.
            DataTable resultTab = null;
            double amount = 0;
            string sql = string.Empty;
            QueryParameterCollection para = new QueryParameterCollection();

            if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
            {

                return null;


            }
            else
            {


                // Sums MAKE_AMOUNT for one fund type over the pre-plan's other plans, skipping the
                // excluded plan and states '-1' and '4'; the result is a single row with a single
                // column.
                sql = "SELECT  sum(MAKE_AMOUNT)  FROM BUDGET_PURPLAN WHERE FUND_TYPE=@FUND_TYPE and PURCHASE_PLAN_ID in ( SELECT PURCHASE_PLAN_ID FROM PURCHASE_PLAN WHERE PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID=@PRE_PURCHASE_PLAN_ID  and PURCHASE_PLAN.PUR_PLAN_STATE<>'-1' and PURCHASE_PLAN.PUR_PLAN_STATE<>'4' and PURCHASE_PLAN.PURCHASE_PLAN_ID<>@PURCHASE_PLAN_ID )";
                para.Add("@FUND_TYPE", zjxz ?? string.Empty);
                para.Add("@PRE_PURCHASE_PLAN_ID", pPurchasePlanId ?? string.Empty);
                para.Add("@PURCHASE_PLAN_ID", purPlanId ?? string.Empty);
            }
            try
            {
                resultTab = DataAccess.ExecuteDataset(sql, para).Tables[0];
                DataRow rows = resultTab.Rows[0];
                // When nothing matches, SUM gives a database null whose ToString is empty,
                // Double.Parse throws, the catch logs it and amount stays 0, so no match and a
                // failed query both return 0.
                amount = Double.Parse(rows[0].ToString());
            }
            catch (Exception ex)
            {

                DalBase.Log.Error(String.Format("{0}->SelectAllByPurchasePlanId:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
            }
            finally
            {

            }
            return amount;
        }

        /// <summary>
        /// 通过采购计划ID获取采购预算计划关联数据
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>采购预算计划关联实例</returns>
        public List<BudgetPurplanModel> SelectAllByPurchasePlanId1(string pPurchasePlanId)
        {
            // Same query and same null-on-no-match result as SelectByPurchasePlanId.
            List<BudgetPurplanModel> results = null;

            QueryParameterCollection para = new QueryParameterCollection();
            para.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurchasePlanId));
            DataTable dt = SelectByCondation(" PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", para);
            if (dt != null && dt.Rows.Count > 0)
            {
                results = new List<BudgetPurplanModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    results.Add(DataRowToModel(dr));
                }
            }
            return results;
        }



        /// <summary>
        /// 通过基金类型获取预算计划信息
        /// </summary>
        public List<BudgetPurplanModel> SelectAllByFundType(string fundType)
        {
            // Starts as an empty list, so unlike the lookups above this returns an empty list, not
            // null, when nothing matches.
            List<BudgetPurplanModel> results = new List<BudgetPurplanModel>();

            QueryParameterCollection para = new QueryParameterCollection();
            // fundType is a comma-separated list, optionally in parentheses and with quoted
            // values, that BuildInList turns into one parameter per value; it must not be null
            // because BuildInList trims it first.
            string _strSql = @"select [RELATION_CODE],[BUDGET_CODE],[FUND_TYPE],[MAKE_AMOUNT],[PUR_PLAN_TYPE],[PURCHASE_PLAN_ID],[MAKE_PROJECT_TYPE],[MAKE_GOODS_TYPE],[MAKE_SERVICE_TYPE],[IS_OVER_BUDGET] from BUDGET_PURPLAN where  FUND_TYPE in " + BuildInList(fundType, "FUND_TYPE", para);
            DataTable dt = DataAccess.ExecuteDataset(_strSql, para).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    results.Add(DataRowToModel(dr));
                }
            }
            return results;
        }

        /// <summary>
        /// 根据预算编码获取预算信息
        /// </summary>
        public List<BudgetPurplanModel> SelectByBudgetCode(string pBudgetCode)
        {
            // Returns every link row that draws on one budget, or null when there is none.
            List<BudgetPurplanModel> results = null;

            QueryParameterCollection para = new QueryParameterCollection();
            para.Add(new QueryParameter("@budget_code", pBudgetCode));
            DataTable dt = SelectByCondation(" budget_code=@budget_code", para);
            if (dt != null && dt.Rows.Count > 0)
            {
                results = new List<BudgetPurplanModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    results.Add(DataRowToModel(dr));
                }
            }
            return results;
        }


        /// <summary>
        /// 通过采购计划编号（变更后）与补充子项目ID获取除编号为PurPlanID的采购预算信息
        /// </summary>
        /// <param name="purPlanCode">采购计划编号（变更后的）</param>
        /// <param name="addSubPurPlanCode">补充子项目ID</param>
        public List<BudgetPurplanModel> SelectByPurPlanCodeWithoutOneAddSubPurPlan(string purPlanCode, string addSubPurPlanCode)
        {
            // Passes null through when the query produced no table; an empty table gives an empty
            // list.
            DataTable dtResult = SelectTableByPurPlanCodeWithoutOneAddSubPurPlan(purPlanCode, addSubPurPlanCode);
            if (dtResult == null)
            {
                return null;
            }
            List<BudgetPurplanModel> modelList = new List<BudgetPurplanModel>();
            foreach (DataRow dr in dtResult.Rows)
            {
                BudgetPurplanModel model = DataRowToModel(dr);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 通过采购计划编号（变更后）与补充子项目ID获取除编号为PurPlanID的采购预算信息
        /// </summary>
        /// <param name="purPlanCode">采购计划编号（变更后的）</param>
        /// <param name="addSubPurPlanCode">补充子项目ID</param>
        private DataTable SelectTableByPurPlanCodeWithoutOneAddSubPurPlan(string purPlanCode, string addSubPurPlanCode)
        {
            //采购计划编号（变更后的） 对应的采购预算
            //补充子项目 对应的采购预算;
            //补充子项目ID对应的补充采购计划下对应的采购预算；
            StringBuilder builder = new StringBuilder();
            // Each fragment relies on a leading space or the previous AppendLine for separation,
            // so edits must keep those boundaries intact.
            builder.AppendLine("SELECT BPP.*");
            builder.Append("FROM PURCHASE_PLAN AS PP INNER JOIN (");
            // Link rows are reached only through ADD_SUB_PUR_PLAN: a row joins when its plan code
            // equals a sub-plan's AS_PURCHASE_PLAN_CODE, and that sub-plan record joins its parent
            // plan by PURCHASE_PLAN_CODE.
            builder.Append("ADD_SUB_PUR_PLAN AS ASPP INNER JOIN BUDGET_PURPLAN AS BPP");
            builder.Append(" ON ASPP.AS_PURCHASE_PLAN_CODE = BPP.PURCHASE_PLAN_CODE");
            builder.AppendLine(") ON PP.PURCHASE_PLAN_CODE = ASPP.PURCHASE_PLAN_CODE");
            // A row qualifies when its plan code equals purPlanCode, or when it belongs to any
            // sub-plan of purPlanCode other than addSubPurPlanCode; because both joins are inner,
            // rows with no ADD_SUB_PUR_PLAN entry never appear.
            builder.Append("WHERE (BPP.PURCHASE_PLAN_CODE=@PurPlanCode)");
            builder.Append(" OR (PP.PURCHASE_PLAN_CODE=@PurPlanCode");
            builder.Append(" AND ASPP.AS_PURCHASE_PLAN_CODE<>@AddSubPurPlanCode)");

            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("PurPlanCode", purPlanCode);
            parameters.Add("AddSubPurPlanCode", addSubPurPlanCode);
            DataSet _ds = DataAccess.ExecuteDataset(builder.ToString(), parameters);
            // Null comes back only when no DataSet or no table is returned; an empty table is
            // returned as is.
            if (_ds == null || _ds.Tables.Count == 0)
            {
                return null;
            }
            DataTable dt = _ds.Tables[0];
            if (dt == null)
            {
                return null;
            }
            return dt;
        }



        /// <summary>
        /// 执行进度-》项目执行情况-》执行情况单导入采购计划-》获取65采购计划
        /// </summary>
        /// <param name="orderID">执行情况单号</param>
        public List<BudgetPurplanModel> SelectByExecuteOrderID(string orderID)
        {
            // Walks from a link row through its reply record, its item procurement info, the
            // execution situation of that contract and the order entry of that situation, keeping
            // rows for the given order whose reply has IMPORT_TYPE '2' and whose order entry has
            // STATE '1'.
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT t.* ");
            // Each opening parenthesis in this format string closes at the end of a later join
            // fragment, so the join chain must be edited as a whole.
            builder.AppendFormat("FROM ((({0} t INNER JOIN REPLY_PURCHASE_PLAN rpp ON t.PURCHASE_PLAN_ID = rpp.PURCHASE_PLAN_ID)", TableName);
            builder.Append(" INNER JOIN ITEM_PROCINFO ipi ON t.PURCHASE_PLAN_ID = ipi.PURCHASE_PLAN_ID) ");
            builder.Append(" INNER JOIN ExecuteSituation es ON ipi.CONTRACT_CODE = es.CONTRACT_CODE)");
            builder.AppendLine(" INNER JOIN ORDER_EXE_SIT oes on es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");
            // The state is formatted into the SQL text as the literal '1'; only the order id is
            // bound as a parameter.
            builder.AppendFormat("WHERE rpp.IMPORT_TYPE = '2' AND oes.EXE_SIT_ORDERS_ID=@EXE_SIT_ORDERS_ID AND oes.STATE='{0}'", 1);
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@EXE_SIT_ORDERS_ID", orderID ?? string.Empty);
            List<BudgetPurplanModel> results = new List<BudgetPurplanModel>();
            DataSet ds = DataAccess.ExecuteDataset(builder.ToString(), parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dtResult = ds.Tables[0];
                // Rows are enumerated as object and cast back to DataRow; one link row can appear
                // more than once when it reaches several contracts or order entries through the
                // joins.
                foreach (var item in dtResult.Rows)
                {
                    results.Add(DataRowToModel(item as DataRow));
                }
            }
            return results;
        }


        /// <summary>
        /// 执行进度-》项目执行情况-》执行情况单导入采购计划-》获取69采购计划
        /// </summary>
        /// <param name="codes">合同编号</param>
        public List<BudgetPurplanModel> SelectByContractCodes(List<string> codes)
        {
            // Builds one OR term and one @CODEn parameter per contract code, so codes ["A","B"]
            // give "ipi.CONTRACT_CODE=@CODE0 OR ipi.CONTRACT_CODE=@CODE1"; codes must be non-null
            // and hold at least one entry for the WHERE clause to end in a condition.
            QueryParameterCollection parameters = new QueryParameterCollection();
            StringBuilder builder = new StringBuilder();
            int i;
            for (i = 0; i < codes.Count; i++)
            {
                if (i > 0)
                {
                    builder.Append(" OR ");
                }
                string myi = String.Format("@CODE{0}", i);
                builder.AppendFormat("ipi.CONTRACT_CODE={0}", myi);
                parameters.Add(myi, codes[i]);
            }
            StringBuilder str = new StringBuilder();
            str.Append("SELECT t.* ");
            // Joins by plan code here, whereas SelectByExecuteOrderID joins by plan id.
            str.AppendFormat("FROM ({0} t INNER JOIN REPLY_PURCHASE_PLAN rpp ON t.PURCHASE_PLAN_CODE = rpp.PURCHASE_PLAN_CODE)", TableName);
            str.AppendLine(" INNER JOIN ITEM_PROCINFO ipi ON t.PURCHASE_PLAN_CODE = ipi.PURCHASE_PLAN_CODE ");
            str.AppendFormat("WHERE rpp.IMPORT_TYPE = '2' AND {0}", builder.ToString());
            List<BudgetPurplanModel> results = new List<BudgetPurplanModel>();
            DataSet ds = DataAccess.ExecuteDataset(str.ToString(), parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dtResult = ds.Tables[0];
                foreach (DataRow item in dtResult.Rows)
                {
                    BudgetPurplanModel model = DataRowToModel(item);
                    results.Add(model);
                }
            }
            return results;
        }

        /// <summary>
        /// 更新预算编号
        /// </summary>
        /// <param name="BudgetCodeOld">旧预算编号</param>
        /// <param name="BudgetCodeNew">新预算编号</param>
        public bool UpdateBudgetCode(string BudgetCodeOld, string BudgetCodeNew)
        {
            // Moves every link row from one budget code to another in a single statement; false
            // means no row carried the old code.
            bool result = false;

            const string strSet = "BUDGET_CODE=@BudgetCodeNew";
            string strWhere = "BUDGET_CODE=@BudgetCodeOld";

            string sql = string.Empty;

            try
            {
                // Both database types get the same update statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, strSet, strWhere);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, strSet, strWhere);
                }

                QueryParameterCollection para = new QueryParameterCollection();
                para.Add(new QueryParameter("@BudgetCodeNew", BudgetCodeNew));
                para.Add(new QueryParameter("@BudgetCodeOld", BudgetCodeOld));

                result = DataAccess.ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                // The error is logged and then rethrown, so callers still see the failure.
                throw ex;
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 获取56,57,58,69,65采购计划关联预算数据
        /// </summary>
        public DataTable GetBudgetPurPlan(string purchasePlanIds)
        {
            // An empty or null id list is refused before BuildInList runs, which also keeps a null
            // list away from its Trim call.
            if (string.IsNullOrEmpty(purchasePlanIds))
            {
                throw new Exception("BudgetPurplanDal->GetBudgetPurPlan[0]->查询条件不能为空。");
            }
            string sql = string.Empty;

            try
            {
                QueryParameterCollection para = new QueryParameterCollection();
                // purchasePlanIds may look like ('a','b') or a,b; BuildInList binds each id as
                // @PURCHASE_PLAN_ID0, @PURCHASE_PLAN_ID1 and so on.
                sql = string.Format("select * from {0} where PURCHASE_PLAN_ID in {1}", TableName, BuildInList(purchasePlanIds, "PURCHASE_PLAN_ID", para));
                return DataAccess.ExecuteDataset(sql, para).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->GetBudgetPurPlan:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }
        }

        /// <summary>
        /// 清除56,57,58,69,65采购计划关联预算数据
        /// </summary>
        public bool DeleteByPurchasePlanIds(string purchasePlanIds)
        {
            // Deletes the link rows of all listed plans in one statement, with the same list
            // format and empty-list guard as GetBudgetPurPlan; false means none of those plans had
            // link rows.
            bool result = false;
            if (string.IsNullOrEmpty(purchasePlanIds))
            {
                throw new Exception("BudgetPurplanDal->DeleteByPurchasePlanIds[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                QueryParameterCollection para = new QueryParameterCollection();
                sql = string.Format("delete from {0} where PURCHASE_PLAN_ID in {1}", TableName, BuildInList(purchasePlanIds, "PURCHASE_PLAN_ID", para));
                result = DataAccess.ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->DeleteByPurchasePlanIds:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 将逗号分隔的值列表（可带括号与单引号）转换为参数化的 IN 列表
        /// </summary>
        private static string BuildInList(string list, string prefix, QueryParameterCollection para)
        {
            // Worked example: "('A','B''C')" loses its outer parentheses, splits into 'A' and
            // 'B''C', and each part is unquoted with doubled quotes collapsed, giving values A and
            // B'C bound as @FUND_TYPE0 and @FUND_TYPE1 and the text (@FUND_TYPE0,@FUND_TYPE1).
            string text = list.Trim();
            if (text.StartsWith("(") && text.EndsWith(")"))
            {
                text = text.Substring(1, text.Length - 2);
            }
            List<string> names = new List<string>();
            // Splitting on commas happens before quotes are removed, so a quoted value that itself
            // contains a comma becomes two parameters.
            foreach (string part in text.Split(','))
            {
                // Unquoted parts are bound as trimmed text; an empty input still yields one
                // parameter holding an empty string.
                string value = part.Trim();
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                }
                // Numbering restarts at 0 on each call, so a caller that passes one collection to
                // two calls needs different prefixes to keep the names distinct.
                string name = "@" + prefix + names.Count;
                para.Add(name, value);
                names.Add(name);
            }
            return "(" + string.Join(",", names) + ")";
        }

        /// <summary>
        /// 通过采购计划ID删除采购预算计划关联数据
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>是否成功</returns>
        public bool DeleteByPurchasePlanId(string pPurchasePlanId)
        {

            // Deletes every link row of one plan; false means the plan had none.
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add(new QueryParameter("@PurPlanID", pPurchasePlanId));
            return DeleteByCondation(" PURCHASE_PLAN_ID=@PurPlanID", para);
        }

        #region 构造函数

        /// <summary>
        /// Leaves DataAccess setup to DalBase's parameterless constructor.
        /// </summary>
        public BudgetPurplanDal()
            : base()
        {
        }

        public BudgetPurplanDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 基类相关方法

        /// <summary>
        /// 查询所有数据
        /// </summary>
        public List<BudgetPurplanModel> SelectAll()
        {
            // Reads the whole table with no filter; a failure is logged and rethrown, so the
            // conversion loop below only runs once a table has been read.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }

            // Capacity is preset to the row count because exactly one model is produced per row.
            List<BudgetPurplanModel> result = new List<BudgetPurplanModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                result.Add(DataRowToModel(row));
            }

            return result;
        }

        /// <summary>
        /// 根据自定义查询条件查询
        /// </summary>
        /// <param name="pCondation">查询条件，如 NAME='张三',name相关的必须为数据库字段</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>查询结果datatable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so this method cannot
            // select the whole table; pCondation is inserted into the SQL text as written, so
            // values must go in pCollection and only column names and placeholders in the
            // condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BudgetPurplanDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// 根据主键查询一条记录
        /// </summary>
        public BudgetPurplanModel SelectOneByPrimary(string pRelationCode)
        {

            // Only the first matching row is converted, and null means no row has this
            // RELATION_CODE.
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@RELATION_CODE", pRelationCode);
            DataTable dt = SelectByCondation("RELATION_CODE=@RELATION_CODE", para);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入BudgetPurplanModel信息
        /// </summary>
        public bool Insert(BudgetPurplanModel pBudgetPurplan)
        {
            // Every column in ColNames is written, RELATION_CODE included, so the caller supplies
            // the key value.
            bool result = false;
            string sql = string.Empty;

            const string sqlParameter = "@RELATION_CODE,@BUDGET_CODE,@FUND_TYPE,@MAKE_AMOUNT,@PUR_PLAN_TYPE,@PURCHASE_PLAN_ID,@MAKE_PROJECT_TYPE,@MAKE_GOODS_TYPE,@MAKE_SERVICE_TYPE,@IS_OVER_BUDGET";
            string sqlCols = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, sqlCols, sqlParameter);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, sqlCols, sqlParameter);
                }
                QueryParameterCollection para = new QueryParameterCollection();
                // Empty strings are set to null on the model itself before binding, so after
                // Insert the caller's object holds null where it held ""; the numeric fields are
                // bound unchanged.
                if (pBudgetPurplan.RelationCode != null && pBudgetPurplan.RelationCode.Length == 0)
                {
                    pBudgetPurplan.RelationCode = null;
                }
                para.Add("@RELATION_CODE", pBudgetPurplan.RelationCode);
                if (pBudgetPurplan.BudgetCode != null && pBudgetPurplan.BudgetCode.Length == 0)
                {
                    pBudgetPurplan.BudgetCode = null;
                }
                para.Add("@BUDGET_CODE", pBudgetPurplan.BudgetCode);
                if (pBudgetPurplan.FundType != null && pBudgetPurplan.FundType.Length == 0)
                {
                    pBudgetPurplan.FundType = null;
                }
                para.Add("@FUND_TYPE", pBudgetPurplan.FundType);
                para.Add("@MAKE_AMOUNT", pBudgetPurplan.MakeAmount);
                if (pBudgetPurplan.PurPlanType != null && pBudgetPurplan.PurPlanType.Length == 0)
                {
                    pBudgetPurplan.PurPlanType = null;
                }
                para.Add("@PUR_PLAN_TYPE", pBudgetPurplan.PurPlanType);
                if (pBudgetPurplan.PurchasePlanId != null && pBudgetPurplan.PurchasePlanId.Length == 0)
                {
                    pBudgetPurplan.PurchasePlanId = null;
                }
                para.Add("@PURCHASE_PLAN_ID", pBudgetPurplan.PurchasePlanId);
                para.Add("@MAKE_PROJECT_TYPE", pBudgetPurplan.MakeProjectType);
                para.Add("@MAKE_GOODS_TYPE", pBudgetPurplan.MakeGoodsType);
                para.Add("@MAKE_SERVICE_TYPE", pBudgetPurplan.MakeServiceType);
                if (pBudgetPurplan.IsOverBudget != null && pBudgetPurplan.IsOverBudget.Length == 0)
                {
                    pBudgetPurplan.IsOverBudget = null;
                }
                para.Add("@IS_OVER_BUDGET", pBudgetPurplan.IsOverBudget);

                // True when the statement reports at least one inserted row; errors are logged and
                // rethrown.
                result = DataAccess.ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 修改BudgetPurplanModel
        /// </summary>
        public bool Update(BudgetPurplanModel pBudgetPurplan)
        {
            bool result = false;
            string sql = string.Empty;
            // Overwrites every non-key column from the model, so fields left at their defaults
            // replace the stored values; RELATION_CODE only selects the row.
            const string strSet = "[BUDGET_CODE]=@BUDGET_CODE,[FUND_TYPE]=@FUND_TYPE,[MAKE_AMOUNT]=@MAKE_AMOUNT,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[MAKE_PROJECT_TYPE]=@MAKE_PROJECT_TYPE,[MAKE_GOODS_TYPE]=@MAKE_GOODS_TYPE,[MAKE_SERVICE_TYPE]=@MAKE_SERVICE_TYPE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET";
            string strWhere = "[RELATION_CODE]=@RELATION_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, strSet, strWhere);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, strSet, strWhere);
                }

                QueryParameterCollection para = new QueryParameterCollection();
                // Empty strings become null on the caller's model before binding, the same
                // normalisation Insert applies.
                if (pBudgetPurplan.BudgetCode != null && pBudgetPurplan.BudgetCode.Length == 0)
                {
                    pBudgetPurplan.BudgetCode = null;
                }
                para.Add("@BUDGET_CODE", pBudgetPurplan.BudgetCode);
                if (pBudgetPurplan.FundType != null && pBudgetPurplan.FundType.Length == 0)
                {
                    pBudgetPurplan.FundType = null;
                }
                para.Add("@FUND_TYPE", pBudgetPurplan.FundType);
                para.Add("@MAKE_AMOUNT", pBudgetPurplan.MakeAmount);
                if (pBudgetPurplan.PurPlanType != null && pBudgetPurplan.PurPlanType.Length == 0)
                {
                    pBudgetPurplan.PurPlanType = null;
                }
                para.Add("@PUR_PLAN_TYPE", pBudgetPurplan.PurPlanType);
                if (pBudgetPurplan.PurchasePlanId != null && pBudgetPurplan.PurchasePlanId.Length == 0)
                {
                    pBudgetPurplan.PurchasePlanId = null;
                }
                para.Add("@PURCHASE_PLAN_ID", pBudgetPurplan.PurchasePlanId);
                para.Add("@MAKE_PROJECT_TYPE", pBudgetPurplan.MakeProjectType);
                para.Add("@MAKE_GOODS_TYPE", pBudgetPurplan.MakeGoodsType);
                para.Add("@MAKE_SERVICE_TYPE", pBudgetPurplan.MakeServiceType);
                if (pBudgetPurplan.IsOverBudget != null && pBudgetPurplan.IsOverBudget.Length == 0)
                {
                    pBudgetPurplan.IsOverBudget = null;
                }
                para.Add("@IS_OVER_BUDGET", pBudgetPurplan.IsOverBudget);
                // The key is bound last and, unlike the other strings, is not changed from empty
                // to null, so an empty RelationCode matches only a row whose key is an empty
                // string.
                para.Add("@RELATION_CODE", pBudgetPurplan.RelationCode);

                // False means no row has this RELATION_CODE.
                result = DataAccess.ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->Update:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 根据自定义查询条件删除指定数据
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Without a condition and at least one parameter the method throws instead of deleting
            // the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BudgetPurplanDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetPurplanDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        public bool DeleteOneByPrimary(string pRelationCode)
        {

            // Deletes the single row with this key; false means it did not exist.
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@RELATION_CODE", pRelationCode);
            return DeleteByCondation("RELATION_CODE=@RELATION_CODE", para);
        }

        /// <summary>
        /// DataRow 转 BudgetPurplanModel对象
        /// </summary>
        public BudgetPurplanModel DataRowToModel(DataRow dr)
        {
            // Each column is read only when the row's table has it, so rows from SELECT * joins or
            // narrower selects convert without errors and absent columns leave the model's
            // defaults.
            BudgetPurplanModel model = new BudgetPurplanModel();
            if (dr.Table.Columns.Contains("RELATION_CODE") && dr["RELATION_CODE"] != null && !Convert.IsDBNull(dr["RELATION_CODE"]))
            {
                // Text values are trimmed of surrounding whitespace before assignment.
                model.RelationCode = dr["RELATION_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_CODE") && dr["BUDGET_CODE"] != null && !Convert.IsDBNull(dr["BUDGET_CODE"]))
            {
                model.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"]))
            {
                model.FundType = dr["FUND_TYPE"].ToString().Trim();
            }
            string strTemp;
            double dTemp;
            // Numeric columns pass through text and double.TryParse, so a value that fails to
            // parse is skipped and the property keeps its default.
            if (dr.Table.Columns.Contains("MAKE_AMOUNT") && dr["MAKE_AMOUNT"] != null && !Convert.IsDBNull(dr["MAKE_AMOUNT"]))
            {
                strTemp = dr["MAKE_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dTemp))
                    {
                        model.MakeAmount = dTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MAKE_PROJECT_TYPE") && dr["MAKE_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_PROJECT_TYPE"]))
            {
                strTemp = dr["MAKE_PROJECT_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dTemp))
                    {
                        model.MakeProjectType = dTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MAKE_GOODS_TYPE") && dr["MAKE_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_GOODS_TYPE"]))
            {
                strTemp = dr["MAKE_GOODS_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dTemp))
                    {
                        model.MakeGoodsType = dTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MAKE_SERVICE_TYPE") && dr["MAKE_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["MAKE_SERVICE_TYPE"]))
            {
                strTemp = dr["MAKE_SERVICE_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    if (double.TryParse(strTemp, out dTemp))
                    {
                        model.MakeServiceType = dTemp;
                    }
                }
            }
            if (dr.Table.Columns.Contains("IS_OVER_BUDGET") && dr["IS_OVER_BUDGET"] != null && !Convert.IsDBNull(dr["IS_OVER_BUDGET"]))
            {
                model.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
            }
            return model;
        }

        #endregion
    }
}
