/*
 * Runs the hand-written queries and updates for add-plans kept in ADD_SUB_PUR_PLAN, joined as
 * needed with PURCHASE_PLAN, PURCHASE_UNIT, PURCHASE_ITEMS, PURORD_PURPLAN, PURCHASE_ORDERS,
 * REP_ADD_SUB_PUR_PLAN and REPLY_PURCHASE_PLAN. As the other part of the partial class, it shares
 * TableName, DataAccess, Log and DataRowToModel with the column-mapping part. Most search methods
 * build the SQL with a StringBuilder, append an "and" clause plus a matching named parameter for
 * each filter the caller supplied, and return the first table from ExecuteDataset. Failure
 * handling differs by method: some log and rethrow, some log and return null or an empty table,
 * and some let the exception pass. Batch state changes either run inside a transaction begun on
 * DataAccess or issue one statement per id, and BuildIdParameters turns a comma-separated id list
 * into numbered parameters for an "in" clause.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据库访问类:AddSubPurPlan
    /// </summary>
    public partial class AddSubPurPlanDal : DalBase
    {
       /// <summary>
       /// 获取分散采购已采购数量
       /// </summary>
       /// <param name="pYear">年度</param>
       /// <param name="pPurFormId">采购形式</param>
       /// <param name="pPurItemCode">采购项目代码</param>
       /// <param name="pPurPlanState">计划状态</param>
       /// <returns></returns>
        public double SelectPurchaseAmountPurItem(string pYear, string pPurFormId, string pPurItemCode,
                                                 string pPurItemVersion,
                                                 string pPurPlanState)
        {
            // Double.NaN stands for "no amount": a NULL sum comes back as NaN rather than 0, and
            // callers must test it with double.IsNaN because NaN never compares equal to anything,
            // itself included.
            double purchaseAmount = Double.NaN;
            var sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                }
                else
                {
                    // The inner join keeps only add-plans whose PURCHASE_PLAN_ID matches a base
                    // plan. Form, item code, version and year are matched on the base plan, and
                    // only the state is matched on ADD_SUB_PUR_PLAN.
                    sql = @"SELECT SUM(IIF(IsNull(ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT),0,ITEM_PROCINFO.PURCHASE_AMOUNT)) as NUM
                        FROM ADD_SUB_PUR_PLAN INNER JOIN PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID
                        WHERE 
                        PURCHASE_PLAN.PUR_FORM=@PUR_FORM AND
                        PURCHASE_PLAN.PUR_ITEM_CODE=@PUR_ITEM_CODE AND
                        PURCHASE_PLAN.VERSION=@VERSION AND
                        PURCHASE_PLAN.GPMS_YEAR=@GPMS_YEAR AND
                        ADD_SUB_PUR_PLAN.PUR_PLAN_STATE=@PUR_PLAN_STATE";
                }

                QueryParameterCollection collection = new QueryParameterCollection();
                collection.Add(new QueryParameter("@PUR_FORM", pPurFormId));
                collection.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
                collection.Add(new QueryParameter("@ITEM_VERSION", pPurItemVersion));
                collection.Add(new QueryParameter("@GPMS_YEAR", pYear));
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", pPurPlanState));

                // ExecuteScalar yields the single summed value. A NULL or DBNull result, which a
                // SUM over no matching rows produces, maps to NaN; anything else is parsed from
                // its text, e.g. "35" gives 35.0.
                object obj = DataAccess.ExecuteScalar(sql, collection);
                purchaseAmount = ObjectExtra.IsNullOrDBNull(obj) ? Double.NaN : Double.Parse(obj.ToString());
            }
            catch (Exception ex)
            {
                // Failures, a Double.Parse error among them, are logged and rethrown to the
                // caller.
                Log.Error(string.Format("{0}->SelectCentrallizedPurchaseAmount:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }
            return purchaseAmount;
        }

 
        /// <summary>
        /// 依据采购代码（或采购名称）与单位名称获取采购计划
        /// </summary>
        /// <param name="PurUnitID">当前集团用户的全称</param>
        /// <returns></returns>
        public DataTable SelectAllByAggred(string PurUnitID, string PurPlanState)
        {
            // dt stays null unless the query below succeeds.
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            // The collection is created with room for the two parameters bound below.
            QueryParameterCollection collection = new QueryParameterCollection(2);
            // Under MSAccess the method returns null without running any query.
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                return null;
            }
            else
            {

                // Every selected column comes from PURCHASE_PLAN; ADD_SUB_PUR_PLAN is not read by
                // this query at all.
                _sb.Append("SELECT PURCHASE_PLAN.PURCHASE_PLAN_CODE, PURCHASE_PLAN.PUR_UNIT_ID, PURCHASE_PLAN.UNIT_NAME, ");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_CODE, PURCHASE_PLAN.VERSION, PURCHASE_PLAN.AGENCY_CODE, PURCHASE_PLAN.AGENCY_NAME, ");
                _sb.Append("PURCHASE_PLAN.PUR_PLAN_PRO_CODE, PURCHASE_PLAN.PUR_PLAN_PRO_NAME, PURCHASE_PLAN.PURCHASE_PLAN_NAME, ");
                _sb.Append("PURCHASE_PLAN.PLAN_PURCHASE_TIME, PURCHASE_PLAN.PURCHASE_AMOUNT, PURCHASE_PLAN.USE_AMOUNT, ");
                _sb.Append("PURCHASE_PLAN.SELF_RAISED_AMOUNT, PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, PURCHASE_PLAN.IS_LOCAL,");
                _sb.Append("PURCHASE_PLAN.IS_IMPORT, PURCHASE_PLAN.GPMS_YEAR, PURCHASE_PLAN.ORG_CODE, PURCHASE_PLAN.SPECIAL_COFIG_EXPLAIN,");
                _sb.Append("PURCHASE_PLAN.IS_TREATY_SUPPLY, PURCHASE_PLAN.CONFIG_NAME, PURCHASE_PLAN.CONFIG_REMARK, PURCHASE_PLAN.IS_SUMMARIZE, ");
                _sb.Append("PURCHASE_PLAN.PUR_PLAN_STATE, PURCHASE_PLAN.CUR_ACC_UNIT_ID, PURCHASE_PLAN.MIN_PUR_PLAN_CODE, PURCHASE_PLAN.REPORT_TIME, ");
                _sb.Append("PURCHASE_PLAN.COMPILE_PERSON, PURCHASE_PLAN.ORG_FORM, PURCHASE_PLAN.PUR_FORM, PURCHASE_PLAN.PUR_MET, PURCHASE_PLAN.DURING, ");
                _sb.Append("PURCHASE_PLAN.REPORT_TYPE, PURCHASE_PLAN.PUR_PLAN_TYPE, PURCHASE_PLAN.APP_RET_MARK, PURCHASE_PLAN.CHANGE_FORM_MARK, ");
                _sb.Append("PURCHASE_PLAN.COMPILE_TIME, PURCHASE_PLAN.AMOUNT_UNIT   ");
                _sb.Append("FROM PURCHASE_PLAN  ");
                // Rows are chosen by exact match on the unit in CUR_ACC_UNIT_ID and on the plan
                // state.
                _sb.Append("WHERE PURCHASE_PLAN.CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID AND PURCHASE_PLAN.pur_plan_state=@PUR_PLAN_STATE");
                collection.Add("@CUR_ACC_UNIT_ID", PurUnitID);
                collection.Add("@PUR_PLAN_STATE", PurPlanState);

                // Unlike Insert and Update, a failure here is logged and swallowed, so callers get
                // null instead of an exception and have to check for it.
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, _sb));
                }
                finally
                {

                }

                return dt;
            }
        }

        /// <summary>
        /// 根据补录计划状态获取补录计划
        /// </summary>
        /// <param name="State">补录计划状态</param>
        /// <returns></returns>
        public System.Data.DataTable GetAddSubPurPlanByState(string State)
        {
            // The state filter names its table because PURCHASE_PLAN, joined in
            // SelectSubPurPlanByState, has a pur_plan_state column as well; an unqualified name
            // would be ambiguous.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@pur_plan_state", State));
            System.Data.DataTable resultDt = this.SelectSubPurPlanByState("ADD_SUB_PUR_PLAN.pur_plan_state=@pur_plan_state", pCollection);
            return resultDt;
        }


        /// <summary>
        /// 依据定制好的条件查询补录计划内容
        /// </summary>
        /// <param name="pCondation"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectSubPurPlanByState(string pCondation, QueryParameterCollection pCollection)
        {
            // A non-empty condition and at least one parameter are required, otherwise an
            // exception is thrown before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("AddSubPurPlanDal->SelectByCondation[0]->查询条件不能为空。");
            }

            var sql = new StringBuilder();

            try
            {
                // Each join is nested in parentheses, the form Microsoft Access requires when a
                // FROM clause holds more than one join.
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    sql.Append(@"select ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,PURCHASE_PLAN.purchase_plan_name as ORIGINAL_PURCHASE_PLAN_NAME,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,ADD_SUB_PUR_PLAN.purchase_plan_code,ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,ADD_SUB_PUR_PLAN.USE_AMOUNT,PURCHASE_UNIT.UNIT_NAME,PURCHASE_UNIT.ORG_CODE,PURCHASE_PLAN.pur_item_name,ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,ADD_SUB_PUR_PLAN.COMPILE_TIME,ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.IS_LOCAL,ADD_SUB_PUR_PLAN.PUR_PLAN_STATE");
                    sql.Append(" from ((ADD_SUB_PUR_PLAN left join PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.purchase_plan_code=PURCHASE_PLAN.purchase_plan_code)");
                    sql.Append(" left join PURCHASE_UNIT ON ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=PURCHASE_UNIT.PUR_UNIT_ID)");
                    sql.Append(" left join PURCHASE_UNIT ON ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=PURCHASE_UNIT.PUR_UNIT_ID)");
                    // pCondation is placed in verbatim, so any column it names has to be qualified
                    // by one of the tables in this FROM clause.
                    sql.AppendFormat(" where {0}", pCondation);
                    sql.Append(" group by ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,ORIGINAL_PURCHASE_PLAN_NAME,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,ADD_SUB_PUR_PLAN.purchase_plan_code,ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,ADD_SUB_PUR_PLAN.USE_AMOUNT,ADD_SUB_PUR_PLAN.UNIT_NAME,PURCHASE_UNIT.UNIT_NAME,PURCHASE_UNIT.ORG_CODE,PURCHASE_PLAN.pur_item_name,PURCHASE_ITEMS.pur_item_code,ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,ADD_SUB_PUR_PLAN.COMPILE_TIME,ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.IS_LOCAL,ADD_SUB_PUR_PLAN.PUR_PLAN_STATE");
                }
                else
                {
                    // The non-Access branch also joins PURCHASE_ITEMS by item code and takes the
                    // item name and code from there, while the Access branch reads the item name
                    // from PURCHASE_PLAN and returns no item code.
                    sql.Append(@"select ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,PURCHASE_PLAN.purchase_plan_name as ORIGINAL_PURCHASE_PLAN_NAME,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,ADD_SUB_PUR_PLAN.purchase_plan_code,ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,ADD_SUB_PUR_PLAN.USE_AMOUNT,PURCHASE_UNIT.UNIT_NAME,PURCHASE_UNIT.ORG_CODE,PURCHASE_ITEMS.pur_item_name,PURCHASE_ITEMS.pur_item_code,ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,ADD_SUB_PUR_PLAN.COMPILE_TIME,ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.IS_LOCAL,ADD_SUB_PUR_PLAN.PUR_PLAN_STATE");
                    sql.Append(" from (((ADD_SUB_PUR_PLAN left join PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.purchase_plan_code=PURCHASE_PLAN.purchase_plan_code)");
                    sql.Append(" left join PURCHASE_UNIT ON ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=PURCHASE_UNIT.PUR_UNIT_ID)");
                    sql.Append(" left join PURCHASE_ITEMS ON PURCHASE_PLAN.pur_item_code=PURCHASE_ITEMS.pur_item_code)");
                    sql.Append(" left join PURCHASE_UNIT ON ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=PURCHASE_UNIT.PUR_UNIT_ID)");
                    sql.AppendFormat(" where {0}", pCondation);
                    sql.Append(" group by ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,ORIGINAL_PURCHASE_PLAN_NAME,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,ADD_SUB_PUR_PLAN.purchase_plan_code,ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,ADD_SUB_PUR_PLAN.USE_AMOUNT,ADD_SUB_PUR_PLAN.UNIT_NAME,PURCHASE_UNIT.UNIT_NAME,PURCHASE_UNIT.ORG_CODE,PURCHASE_ITEMS.pur_item_name,PURCHASE_ITEMS.pur_item_code,ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,ADD_SUB_PUR_PLAN.COMPILE_TIME,ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.IS_LOCAL,ADD_SUB_PUR_PLAN.PUR_PLAN_STATE");
                }
                // Returns from inside the try, so the trailing return null is reached only after a
                // logged failure.
                return DataAccess.ExecuteDataset(sql.ToString(), pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown.
                Log.Error(string.Format("{0}->SelectSubPurPlanByState:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
            }
            finally
            {

            }
            return null;
        }

        /// <summary>
        /// 根据条件查询补录计划
        /// </summary>
        /// <param name="planName">补录计划名称</param>
        /// <param name="beginTime">制订时间的开始</param>
        /// <param name="endTime">制订时间的截至</param>
        /// <returns></returns>
        public System.Data.DataTable GetSubPurPlanByCondition(string planName, DateTime? beginTime, DateTime? endTime, string state)
        {
            // There is no try block and no database-type branch, so any failure propagates
            // straight to the caller.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sql = new StringBuilder();
            sql.Append(@"select ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,PURCHASE_PLAN.purchase_plan_name as ORIGINAL_PURCHASE_PLAN_NAME,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,ADD_SUB_PUR_PLAN.purchase_plan_code,ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,ADD_SUB_PUR_PLAN.USE_AMOUNT,PURCHASE_UNIT.UNIT_NAME,PURCHASE_UNIT.ORG_CODE,PURCHASE_ITEMS.pur_item_name,PURCHASE_ITEMS.pur_item_code,ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,ADD_SUB_PUR_PLAN.COMPILE_TIME,ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.IS_LOCAL,ADD_SUB_PUR_PLAN.PUR_PLAN_STATE");
            sql.Append(" from (((ADD_SUB_PUR_PLAN left join PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.purchase_plan_code=PURCHASE_PLAN.purchase_plan_code)");
            sql.Append(" left join PURCHASE_UNIT ON ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=PURCHASE_UNIT.PUR_UNIT_ID)");
            sql.Append(" left join PURCHASE_ITEMS ON PURCHASE_PLAN.pur_item_code=PURCHASE_ITEMS.pur_item_code)");
            // State and name filters are always applied. The name is wrapped in % so it matches
            // anywhere; an empty or null planName becomes "%%", which matches every non-null name
            // but not rows where the left join found no PURCHASE_PLAN, because LIKE against NULL
            // is never true.
            sql.Append(" where ADD_SUB_PUR_PLAN.pur_plan_state=@PUR_PLAN_STATE and PURCHASE_PLAN.purchase_plan_name like @PURCHASE_PLAN_NAME");
            collection.Add("@PUR_PLAN_STATE", state);
            collection.Add("@PURCHASE_PLAN_NAME", "%" + planName + "%");
            // Each date bound is added only when it has a value, and both bounds are inclusive; a
            // begin and end set to the same midnight value match only rows stamped exactly at that
            // midnight.
            if (beginTime.HasValue)
            {
                sql.Append(" and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @BeginTime");
                collection.Add("@BeginTime", beginTime);
            }
            if (endTime.HasValue)
            {
                sql.Append(" and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME <= @EndTime");
                collection.Add("@EndTime", endTime);
            }
            // Results are sorted by the add-plan code.
            sql.Append(" order by ADD_SUB_PUR_PLAN.as_purchase_plan_code ");
            return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 获取当前页面的所有补录计划
        /// </summary>
        /// <param name="PurUnitId">当前用户单位联合代码</param>
        /// <returns></returns>
        public System.Data.DataTable GetAllAddtionPlanByPurUnitCode(string PurUnitId)
        {

            // Wraps the unit id in a one-parameter collection, which satisfies the non-empty guard
            // of SelectAddtionPlanByPurUnitCode.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@PUR_UNIT_ID", PurUnitId));
            // The condition names ADD_SUB_PUR_PLAN explicitly because PURCHASE_PLAN, joined in
            // that query, has a PUR_UNIT_ID column too.
            System.Data.DataTable result = this.SelectAddtionPlanByPurUnitCode("ADD_SUB_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID", pCollection);
            return result;
        }

        /// <summary>
        /// 依据定制好的条件查询补录计划内容
        /// </summary>
        /// <param name="pCondation"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectAddtionPlanByPurUnitCode(string pCondation, QueryParameterCollection pCollection)
        {
            // A non-empty condition and at least one parameter are required before the statement
            // is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("AddSubPurPlanDal->SelectByCondation[0]->查询条件不能为空。");
            }

            var sql = new StringBuilder();

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    // Both branches build identical text. PURCHASE_ITEMS is matched on item code
                    // and version together, so an item name is found only for the exact version
                    // the base plan recorded.
                    sql.Append(@"select ADD_SUB_PUR_PLAN.purchase_plan_name,PURCHASE_PLAN.ProjectName,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.min_pur_plan_code,PURCHASE_ITEMS.pur_item_name,PURCHASE_PLAN.unit_name,ADD_SUB_PUR_PLAN.purchase_total_amount,ADD_SUB_PUR_PLAN.use_amount,ADD_SUB_PUR_PLAN.purchase_amount,ADD_SUB_PUR_PLAN.compile_time,PURCHASE_PLAN.plan_purchase_time,PURCHASE_PLAN.org_form,PURCHASE_PLAN.agency_name,PURCHASE_PLAN.pur_met,PURCHASE_PLAN.is_local");
                    sql.Append(" from ((ADD_SUB_PUR_PLAN left join PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID)");
                    sql.Append(" left join PURCHASE_ITEMS ON (PURCHASE_PLAN.PUR_ITEM_CODE=PURCHASE_ITEMS.PUR_ITEM_CODE) and (PURCHASE_PLAN.VERSION=PURCHASE_ITEMS.VERSION))");
                    sql.AppendFormat(" where {0}", pCondation);
                }
                else
                {
                    sql.Append(@"select ADD_SUB_PUR_PLAN.purchase_plan_name,PURCHASE_PLAN.ProjectName,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.min_pur_plan_code,PURCHASE_ITEMS.pur_item_name,PURCHASE_PLAN.unit_name,ADD_SUB_PUR_PLAN.purchase_total_amount,ADD_SUB_PUR_PLAN.use_amount,ADD_SUB_PUR_PLAN.purchase_amount,ADD_SUB_PUR_PLAN.compile_time,PURCHASE_PLAN.plan_purchase_time,PURCHASE_PLAN.org_form,PURCHASE_PLAN.agency_name,PURCHASE_PLAN.pur_met,PURCHASE_PLAN.is_local");
                    sql.Append(" from ((ADD_SUB_PUR_PLAN left join PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID)");
                    sql.Append(" left join PURCHASE_ITEMS ON (PURCHASE_PLAN.PUR_ITEM_CODE=PURCHASE_ITEMS.PUR_ITEM_CODE) and (PURCHASE_PLAN.VERSION=PURCHASE_ITEMS.VERSION))");
                    sql.AppendFormat(" where {0}", pCondation);
                }
                return DataAccess.ExecuteDataset(sql.ToString(), pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and the method then returns null.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, sql));
            }
            finally
            {

            }
            return null;
        }


        /// <summary>
        /// 根据条件查询当前页面的补录计划列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllAddtionPlanByCondition(PurchasePlanModel purchasePlanInfo, string detBegin, string detEnd, string type, PurchaseUnitModel purUnit, string detReportBegin, string detReportEnd)
        {
            // Builds one statement whose where clause depends on type and then narrows it by each
            // non-empty field of purchasePlanInfo and each non-empty date string.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            sb.Append("select PURCHASE_PLAN.GPMS_YEAR,AS_PURCHASE_PLAN_ID," +
                        "ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,"+
                        "PURCHASE_PLAN.PROJECT_NAME,PURCHASE_PLAN.IS_IMPORT,"+
                        "PURCHASE_PLAN.AGENCY_CODE,PURCHASE_PLAN.PUR_ITEM_CODE,"+
                        "PURCHASE_PLAN.PURCHASE_REMARK,PURCHASE_PLAN.UNIT_NAME,"+
                        "ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE," +
                        "PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.PUR_ITEM_NAME,"+
                        "ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,"+
                        "ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,"+
                        "ADD_SUB_PUR_PLAN.USE_AMOUNT,"+
                        "PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.PUR_FORM,"+
                        "PURCHASE_PLAN.PUR_MET,ADD_SUB_PUR_PLAN.COMPILE_TIME,"+
                        "PURCHASE_PLAN.IS_LOCAL,ADD_SUB_PUR_PLAN.DATA_SOURCES,"+
                        "ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,"+
                        "ADD_SUB_PUR_PLAN.IS_OVER_BUDGET,"+
                        "COMPILE_TYPE,PURCHASE_PLAN.PURCHASE_PLAN_ID  ");
            sb.Append(" from ((ADD_SUB_PUR_PLAN left join PURCHASE_PLAN ON ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID)");
            sb.Append(" left join PURCHASE_UNIT ON ADD_SUB_PUR_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
            // type "1" selects add-plans where the given unit is either the owning unit or the
            // compiling unit; the same id is bound under two names, one for each placeholder.
            if (type == "1")
            {
                sb.Append("  where (ADD_SUB_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID or ADD_SUB_PUR_PLAN.COMPILE_PUR_UNIT_ID=@COMPILE_PUR_UNIT_ID)");
                collection.Add("@PUR_UNIT_ID", purUnit.PurUnitId);
                collection.Add("@COMPILE_PUR_UNIT_ID", purUnit.PurUnitId);
            }
            else if (type == "2")
            {
                // type "2" selects add-plans whose current account unit is either the given unit
                // or its parent unit.
                sb.Append(" where (ADD_SUB_PUR_PLAN.CUR_ACC_UNIT_ORG_CODE = @CUR_ACC_UNIT_ORG_CODE or ADD_SUB_PUR_PLAN.CUR_ACC_UNIT_ORG_CODE = @PARENT_UNIT_ID)");
                collection.Add("@CUR_ACC_UNIT_ORG_CODE", purUnit.PurUnitId);
                collection.Add("@PARENT_UNIT_ID", purUnit.ParentUnitId);
            }
            // Fields are compared with != "", so a null field still adds its filter; for the LIKE
            // filters the pattern becomes "%%", because "%" + null + "%" concatenates to "%%",
            // which matches every non-null value.
            if (purchasePlanInfo.PurchasePlanCode != "")
            {
                // The PurchasePlanCode value is searched inside the add-plan's own
                // AS_PURCHASE_PLAN_CODE.
                collection.Add(new QueryParameter("@AS_PURCHASE_PLAN_CODE", "%" + purchasePlanInfo.PurchasePlanCode + "%"));
                sb.Append(" and AS_PURCHASE_PLAN_CODE  like @AS_PURCHASE_PLAN_CODE ");
            }
            if (purchasePlanInfo.UnitName != "")
            {
                collection.Add(new QueryParameter("@UNIT_NAME", "%" + purchasePlanInfo.UnitName + "%"));
                sb.Append(" and PURCHASE_PLAN.UNIT_NAME  like @UNIT_NAME ");
            }
            if (purchasePlanInfo.ProjectName != "")
            {
                collection.Add(new QueryParameter("@PROJECT_NAME", "%" + purchasePlanInfo.ProjectName + "%"));
                sb.Append(" and PURCHASE_PLAN.PROJECT_NAME  like @PROJECT_NAME ");
            }
            if (purchasePlanInfo.PurItemCode != "")
            {
                // The PurItemCode value is what is searched inside PURCHASE_PLAN.PUR_ITEM_NAME.
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purchasePlanInfo.PurItemCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME  like @PUR_ITEM_NAME ");
            }
            if (purchasePlanInfo.PurMet != "")
            {
                // Method, form and state are exact matches, not LIKE patterns.
                collection.Add(new QueryParameter("@PUR_MET", purchasePlanInfo.PurMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET ");
            }
            if (purchasePlanInfo.OrgForm != "")
            {
                collection.Add(new QueryParameter("@ORG_FORM", purchasePlanInfo.OrgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM ");
            }
            if (purchasePlanInfo.PurPlanState != "")
            {
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
                sb.Append(" and ADD_SUB_PUR_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE ");
            }
            // Date bounds arrive as strings and are bound as text, leaving conversion to the
            // database. Start bounds are inclusive and end bounds exclusive, so an end equal to
            // the following day's midnight covers the whole previous day.
            if (detBegin != "")
            {
                collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", detBegin));
                sb.Append(" and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START ");
            }
            if (detEnd != "")
            {
                collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", detEnd));
                sb.Append(" and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END ");
            }
            if (detReportBegin != "")
            {
                collection.Add(new QueryParameter("@COMPILE_TIME_START", detReportBegin));
                sb.Append(" and ADD_SUB_PUR_PLAN.COMPILE_TIME >= @COMPILE_TIME_START ");
            }
            if (detReportEnd != "")
            {
                collection.Add(new QueryParameter("@COMPILE_TIME_END", detReportEnd));
                sb.Append(" and ADD_SUB_PUR_PLAN.COMPILE_TIME < @COMPILE_TIME_END ");
            }
            // Newest compiled add-plans come first.
            sb.Append(" order by ADD_SUB_PUR_PLAN.COMPILE_TIME desc ");
            // No try block: failures propagate to the caller.
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 根据条件查询补录计划
        /// </summary>
        /// <param name="purchasePlanID">采购计划ID</param>
        /// <param name="asPurPlanCode">补录计划编码</param>
        /// <param name="purItemName">采购项目编码</param>
        /// <param name="startPurPlanDate">采购计划开始时间</param>
        /// <param name="endPurPlanDate">采购计划结束时间</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="startDate">制定补录计划开始时间</param>
        /// <param name="endDate">制定补录计划结束时间</param>
        /// <param name="pPurPlanState">计划状态</param>
        /// <param name="CurAccUnitId">当前用户单位联合代码</param>
        /// <param name="PurUnitId">汇总单位联合代码</param>
        /// <returns></returns>
        public DataTable GetAddSubPurPlanByCondition(string purchasePlanID, string asPurPlanCode, string purItemName, 
            DateTime? startPurPlanDate, DateTime? endPurPlanDate, string orgForm, string purMet, DateTime? startDate, 
            DateTime? endDate, string purPlanState, string CurAccUnitId, string PurUnitId,string unitName)
        {
            // "where 1=1" lets every optional filter below start with "and", whichever of them are
            // present.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            // DISTINCT removes only exact duplicates from the left joins; an add-plan linked to
            // two orders with different PURCHASE_ORDERS.UNIT_NAME values still appears twice, once
            // per unit name.
            sb.Append(@"select DISTINCT ADD_SUB_PUR_PLAN.*, 
PURCHASE_PLAN.PURCHASE_PLAN_CODE, 
PURCHASE_PLAN.AGENCY_CODE, 
PURCHASE_PLAN.PUR_UNIT_ID, 
PURCHASE_PLAN.UNIT_NAME AS PUR_UNIT_NAME, 
 PURCHASE_ORDERS.UNIT_NAME, 
PURCHASE_PLAN.PUR_ITEM_CODE, 
PURCHASE_PLAN.VERSION, 
PURCHASE_PLAN.IS_LOCAL, 
PURCHASE_PLAN.IS_IMPORT, 
PURCHASE_PLAN.GPMS_YEAR, 
PURCHASE_PLAN.ORG_CODE, 
PURCHASE_PLAN.ORG_FORM, 
PURCHASE_PLAN.PUR_FORM, 
PURCHASE_PLAN.PUR_MET, 
PURCHASE_PLAN.PROJECT_NAME, 
PURCHASE_PLAN.COMPILE_TYPE, 
PURCHASE_PLAN.APPLY_TYPE, 
PURCHASE_PLAN.PURCHASE_REMARK, 
PURCHASE_PLAN.PUR_ITEM_NAME 
from (((ADD_SUB_PUR_PLAN 
left join PURCHASE_PLAN on ADD_SUB_PUR_PLAN.purchase_plan_id=PURCHASE_PLAN.purchase_plan_id) 
 LEFT JOIN PURORD_PURPLAN ON ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID = PURORD_PURPLAN.PURCHASE_PLAN_ID)
 LEFT JOIN PURCHASE_ORDERS ON PURCHASE_ORDERS.PUR_ORDERS_ID = PURORD_PURPLAN.PUR_ORDERS_ID)
 where 1=1 
");
            // string.IsNullOrEmpty treats null and "" alike here, so either one skips the filter.
            if (!string.IsNullOrEmpty(purchasePlanID))
            {
                collection.Add(new QueryParameter("@PURCHASE_PLAN_ID", purchasePlanID));
                sb.Append(" and ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID \r\n");
            }
            if (!string.IsNullOrEmpty(asPurPlanCode))
            {
                collection.Add(new QueryParameter("@AS_PURCHASE_PLAN_CODE", "%" + asPurPlanCode + "%"));
                sb.Append(" and ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE like @AS_PURCHASE_PLAN_CODE \r\n");
            }

            // unitName is matched against the linked order's unit name, so add-plans with no
            // linked order drop out whenever it is given.
            if (!string.IsNullOrEmpty(unitName))
            {
                collection.Add(new QueryParameter("@UNIT_NAME", "%" + unitName + "%"));
                sb.Append(" and PURCHASE_ORDERS.UNIT_NAME like @UNIT_NAME \r\n");
            }

            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n");
            }
            // Plan-purchase dates use an inclusive start and an exclusive end.
            if (startPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@StartPurPlanDate", startPurPlanDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartPurPlanDate \r\n");
            }
            if (endPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@EndPurPlanDate", endPurPlanDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @EndPurPlanDate \r\n");
            }
            if (!string.IsNullOrEmpty(orgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM \r\n");
            }
            if (!string.IsNullOrEmpty(purMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET \r\n");
            }
            // Compile dates use the same inclusive start and exclusive end.
            if (startDate != null)
            {
                collection.Add(new QueryParameter("@StartDate", startDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.COMPILE_TIME >= @StartDate \r\n");
            }
            if (endDate != null)
            {
                collection.Add(new QueryParameter("@EndDate", endDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.COMPILE_TIME <  @EndDate \r\n");
            }
            if (!string.IsNullOrEmpty(CurAccUnitId))
            {
                collection.Add(new QueryParameter("@CUR_ACC_UNIT_ORG_CODE", CurAccUnitId));
                sb.Append(" and ADD_SUB_PUR_PLAN.CUR_ACC_UNIT_ORG_CODE = @CUR_ACC_UNIT_ORG_CODE \r\n");
            }
            // One parameter serves both placeholders in the combined condition below.
            if (!string.IsNullOrEmpty(PurUnitId))
            {
                collection.Add(new QueryParameter("@PUR_UNIT_ID", PurUnitId));
                // With a unit id, purPlanState "1" keeps only add-plans the unit compiled; any
                // other state also admits add-plans the unit owns.
                if (purPlanState == "1")
                {
                    sb.Append(" and ADD_SUB_PUR_PLAN.COMPILE_PUR_UNIT_ID = @PUR_UNIT_ID \r\n");
                }
                else
                {
                    sb.Append(" and (ADD_SUB_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID or ADD_SUB_PUR_PLAN.COMPILE_PUR_UNIT_ID = @PUR_UNIT_ID) \r\n");
                }
            }
            // The state filter is an exact match on the add-plan's own state.
            if (!string.IsNullOrEmpty(purPlanState))
            {
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", purPlanState));
                sb.Append(" and ADD_SUB_PUR_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE \r\n");
            }
            // Newest compiled add-plans first.
            sb.Append(" order by ADD_SUB_PUR_PLAN.COMPILE_TIME desc");
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }



        /// <summary>
        /// 根据ID查询补录计划
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable GetAddSubPurPlanByAsPurchasePlanID(List<DataRow> list)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            sb.Append(@"select ADD_SUB_PUR_PLAN.*, 
PURCHASE_PLAN.PURCHASE_PLAN_CODE, 
PURCHASE_PLAN.AGENCY_CODE, 
PURCHASE_PLAN.PUR_UNIT_ID, 
PURCHASE_PLAN.UNIT_NAME, 
PURCHASE_PLAN.PUR_ITEM_CODE, 
PURCHASE_PLAN.VERSION, 
PURCHASE_PLAN.IS_LOCAL, 
PURCHASE_PLAN.IS_IMPORT, 
PURCHASE_PLAN.GPMS_YEAR, 
PURCHASE_PLAN.ORG_CODE, 
PURCHASE_PLAN.ORG_FORM, 
PURCHASE_PLAN.PUR_FORM, 
PURCHASE_PLAN.PUR_MET, 
PURCHASE_PLAN.PROJECT_NAME, 
PURCHASE_PLAN.COMPILE_TYPE, 
PURCHASE_PLAN.APPLY_TYPE, 
PURCHASE_PLAN.PUR_ITEM_NAME 
from (ADD_SUB_PUR_PLAN 
left join PURCHASE_PLAN on ADD_SUB_PUR_PLAN.purchase_plan_id=PURCHASE_PLAN.purchase_plan_id) 
where 1=1 
");
            // Each row adds a numbered parameter; the first comparison is joined with "and" and
            // the rest with "or". Since and binds tighter than or, "1=1 and
            // id=@AS_PURCHASE_PLAN_ID0 or id=@AS_PURCHASE_PLAN_ID1" matches any listed id. An
            // empty list adds no comparison, so every add-plan is returned.
            for (int i = 0; i < list.Count; i++)
            {
                // Each row has to carry an AS_PURCHASE_PLAN_ID column, and its value is bound as
                // it stands, DBNull included.
                collection.Add("@AS_PURCHASE_PLAN_ID" + i, list[i]["AS_PURCHASE_PLAN_ID"]);
                if (i == 0)
                {
                    sb.Append(" and  ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID" + i);
                }
                else {
                    sb.Append(" or  ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID" + i);
                }
            }
            
            // Results are sorted by add-plan code, not in list order.
            sb.Append(" order by ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE");
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 修改补录计划（实际采购与已使用采购数量）
        /// </summary>
        /// <param name="addSubPurPlanMode"></param>
        public Boolean UpdateAddSubPlan(AddSubPurPlanModel addSubPurPlanMode)
        {
            // Only the state and the three amount columns change; every other column keeps its
            // stored value.
            Boolean result = false;
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            sb.Append("update ADD_SUB_PUR_PLAN set ");
            // Parameters are added in the order their placeholders appear in the statement, with
            // the key last.
            collection.Add("@PUR_PLAN_STATE", addSubPurPlanMode.PurPlanState);
            sb.Append(" PUR_PLAN_STATE = @PUR_PLAN_STATE ");
            collection.Add("@PURCHASE_AMOUNT", addSubPurPlanMode.PurchaseAmount);
            sb.Append(", PURCHASE_AMOUNT = @PURCHASE_AMOUNT ");
            collection.Add("@USE_AMOUNT", addSubPurPlanMode.UseAmount);
            sb.Append(", USE_AMOUNT = @USE_AMOUNT \r\n");
            collection.Add("@PURCHASE_TOTAL_AMOUNT", addSubPurPlanMode.PurchaseTotalAmount);
            sb.Append(", PURCHASE_TOTAL_AMOUNT = @PURCHASE_TOTAL_AMOUNT \r\n");
            collection.Add("@AS_PURCHASE_PLAN_ID", addSubPurPlanMode.AsPurchasePlanId);
            sb.Append("where AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID ");
            try
            {
                // true when at least one row carried the key.
                result = DataAccess.ExecuteNonQuery(sb.ToString(), collection) > 0;
            }
            catch (Exception ex)
            {
                // The failure is logged with the statement text and then rethrown.
                Log.Error(string.Format("{0}->UpdateAddSubPlan:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sb.ToString()));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除补录计划
        /// </summary>
        /// <returns></returns>
        public bool DeleteAddSubPurPlan(string asPurchasePlanIds)
        {
            bool result = false;
            // A null or empty list is rejected before any SQL is built.
            if (string.IsNullOrEmpty(asPurchasePlanIds))
            {
                throw new Exception("AddSubPurPlanDal->DeleteAddSubPurPlan[0]->删除条件不能为空。");
            }
            var sql = string.Empty;
            try
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                // BuildIdParameters adds one parameter per id and returns the placeholder list;
                // for example "'a','b'" becomes "(@AS_PURCHASE_PLAN_ID0,@AS_PURCHASE_PLAN_ID1)".
                string idParameters = BuildIdParameters(asPurchasePlanIds, collection);
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    // Both branches format the same delete statement.
                    sql = string.Format("delete from {0} where AS_PURCHASE_PLAN_ID in {1}", TableName, idParameters);
                }
                else
                {
                    sql = string.Format("delete from {0} where AS_PURCHASE_PLAN_ID in {1}", TableName, idParameters);
                }
                // true when at least one listed id was deleted; ids without a row are simply
                // ignored.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteAddSubPurPlan:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 修改补录计划状态
        /// </summary>
        /// <param name="asPurPlanIds"></param>
        /// <param name="purPlanState"></param>
        public Boolean UpdatePlanState(string asPurPlanIds, string purPlanState)
        {
            Boolean result = false;
            QueryParameterCollection collection = new QueryParameterCollection();
            // The state parameter is added before the id parameters, so the collection order
            // matches the order of placeholders in the statement.
            collection.Add("@PUR_PLAN_STATE", purPlanState);
            string sql = string.Format("update ADD_SUB_PUR_PLAN set PUR_PLAN_STATE = @PUR_PLAN_STATE where AS_PURCHASE_PLAN_ID in {0}", BuildIdParameters(asPurPlanIds, collection));
            try
            {
                // true if any listed row was updated.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->UpdateAddSubPlan:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Turns a comma-separated id list into numbered parameters added to collection and returns
        /// the matching parenthesised placeholder list for an "in" clause.
        /// </summary>
        private static string BuildIdParameters(string idList, QueryParameterCollection collection)
        {
            // A null list is treated as an empty string.
            string list = (idList ?? string.Empty).Trim();
            // One pair of surrounding parentheses is dropped, so "(a,b)" and "a,b" give the same
            // result.
            if (list.StartsWith("(") && list.EndsWith(")"))
            {
                list = list.Substring(1, list.Length - 2);
            }
            List<string> names = new List<string>();
            foreach (string part in list.Split(','))
            {
                string id = part.Trim();
                // Blank entries are skipped, so "a,,b" yields two ids.
                if (id.Length == 0)
                {
                    continue;
                }
                // A quoted id loses its outer quotes and doubled quotes inside collapse to one,
                // e.g. "'x''y'" becomes x'y; ids without quotes are used as they are after
                // trimming.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                // Names are numbered from names.Count, so the numbering stays gapless even when
                // blank entries were skipped.
                string name = "@AS_PURCHASE_PLAN_ID" + names.Count;
                collection.Add(name, id);
                names.Add(name);
            }
            // The names are joined with commas inside parentheses, e.g.
            // "(@AS_PURCHASE_PLAN_ID0,@AS_PURCHASE_PLAN_ID1)".
            return "(" + string.Join(",", names) + ")";
        }

        /// <summary>
        /// 根据采购计划ID获取最大的补录计划ID
        /// </summary>
        /// <param name="purchasePlanId"></param>
        /// <returns></returns>
        public System.Data.DataTable GetCode(string purchasePlanId)
        {
            // MAX over the add-plan codes of one base plan; when the plan has no add-plans, the
            // single returned row holds DBNull in column code.
            string sql = "select max(AS_PURCHASE_PLAN_CODE) as code from ADD_SUB_PUR_PLAN where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PURCHASE_PLAN_ID", purchasePlanId);
            return DataAccess.ExecuteDataset(sql, collection).Tables[0];
        }

        /// <summary>
        /// 根据补录计划ID获取当前补录计划
        /// </summary>
        /// <param name="asPurchasePlanId"></param>
        /// <returns></returns>
        public System.Data.DataTable GetAddSubPurPlan(string asPurchasePlanId)
        {
            StringBuilder sb = new StringBuilder();
            // The original_purchase_amount alias keeps the base plan's amount apart from the
            // add-plan's own PURCHASE_AMOUNT returned by ADD_SUB_PUR_PLAN.*.
            sb.Append(@"select ADD_SUB_PUR_PLAN.*, 
PURCHASE_PLAN.PURCHASE_PLAN_CODE, 
PURCHASE_PLAN.AGENCY_CODE, 
PURCHASE_PLAN.PUR_UNIT_ID, 
PURCHASE_PLAN.UNIT_NAME AS PUR_UNIT_NAME, 
PURCHASE_PLAN.PUR_ITEM_CODE, 
PURCHASE_PLAN.VERSION, 
PURCHASE_PLAN.PURCHASE_AMOUNT AS original_purchase_amount, 
PURCHASE_PLAN.IS_LOCAL, 
PURCHASE_PLAN.IS_IMPORT, 
PURCHASE_PLAN.GPMS_YEAR, 
PURCHASE_PLAN.ORG_CODE, 
PURCHASE_PLAN.ORG_FORM, 
PURCHASE_PLAN.PUR_FORM, 
PURCHASE_PLAN.PUR_MET, 
PURCHASE_PLAN.PROJECT_NAME, 
PURCHASE_PLAN.COMPILE_TYPE, 
PURCHASE_PLAN.APPLY_TYPE, 
PURCHASE_PLAN.PURCHASE_REMARK, 
PURCHASE_PLAN.PUR_ITEM_NAME 
from (ADD_SUB_PUR_PLAN 
left join PURCHASE_PLAN on ADD_SUB_PUR_PLAN.purchase_plan_id=PURCHASE_PLAN.purchase_plan_id) 
");
            // The left join keeps the add-plan even when no base plan matches, with the base
            // columns left empty.
            sb.Append("where ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@AS_PURCHASE_PLAN_ID", asPurchasePlanId);
            // The table holds zero or one row for the given key.
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 根据当前单位代码查询补录计划
        /// </summary>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable SelectSubPurPlanByCrentUnitCode(string unitCode)
        {
            // dt stays null if the query fails.
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@CUR_ACC_UNIT_ORG_CODE", unitCode);
            try
            {
                // Both branches build identical text; the derived table A picks base plan columns
                // and is joined by purchase_plan_id.
                if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
                {
                    _sb.Append("Select ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.purchase_plan_name,ADD_SUB_PUR_PLAN.min_pur_plan_code,");
                    _sb.Append("ADD_SUB_PUR_PLAN.purchase_total_amount,ADD_SUB_PUR_PLAN.use_amount,");
                    _sb.Append("ADD_SUB_PUR_PLAN.PUR_UNIT_ID,ADD_SUB_PUR_PLAN.purchase_amount, ");
                    _sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                    _sb.Append("ADD_SUB_PUR_PLAN.plan_purchase_time,ADD_SUB_PUR_PLAN.pur_plan_state,A.ProjectName, ");
                    _sb.Append("A.purchase_plan_code,A.unit_name,A.pur_item_code,");
                    _sb.Append("A.org_form, A.pur_form, A.agency_name,A.pur_met,A.is_local,A.pur_item_name  ");
                    _sb.Append("from  ADD_SUB_PUR_PLAN    ");
                    _sb.Append("left join   ");
                    _sb.Append("(select    ");
                    _sb.Append("PURCHASE_PLAN.ProjectName,PURCHASE_PLAN.purchase_plan_code, ");
                    _sb.Append("PURCHASE_PLAN.unit_name,PURCHASE_PLAN.pur_item_code, PURCHASE_PLAN.purchase_plan_id,  ");
                    _sb.Append("PURCHASE_PLAN.version,PURCHASE_PLAN.org_form,PURCHASE_PLAN.agency_name, ");
                    _sb.Append("PURCHASE_PLAN.pur_met,PURCHASE_PLAN.pur_form, PURCHASE_PLAN.is_local,PURCHASE_PLAN.pur_item_name    ");
                    _sb.Append("from PURCHASE_PLAN) as A    ");
                    _sb.Append("on ADD_SUB_PUR_PLAN.purchase_plan_id= A.purchase_plan_id   ");
                    // Only add-plans in state '2' for the given current account unit are returned;
                    // that state is fixed in the text, not bound as a parameter.
                    _sb.Append("where ADD_SUB_PUR_PLAN.pur_plan_state='2' and ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE ");
                }
                else
                {
                    _sb.Append("Select ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.purchase_plan_name,ADD_SUB_PUR_PLAN.min_pur_plan_code,");
                    _sb.Append("ADD_SUB_PUR_PLAN.purchase_total_amount,ADD_SUB_PUR_PLAN.use_amount,");
                    _sb.Append("ADD_SUB_PUR_PLAN.PUR_UNIT_ID,ADD_SUB_PUR_PLAN.purchase_amount, ");
                    _sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                    _sb.Append("ADD_SUB_PUR_PLAN.plan_purchase_time,ADD_SUB_PUR_PLAN.pur_plan_state,A.ProjectName, ");
                    _sb.Append("A.purchase_plan_code,A.unit_name,A.pur_item_code,");
                    _sb.Append("A.org_form, A.pur_form, A.agency_name,A.pur_met,A.is_local,A.pur_item_name  ");
                    _sb.Append("from  ADD_SUB_PUR_PLAN    ");
                    _sb.Append("left join   ");
                    _sb.Append("(select    ");
                    _sb.Append("PURCHASE_PLAN.ProjectName,PURCHASE_PLAN.purchase_plan_code, ");
                    _sb.Append("PURCHASE_PLAN.unit_name,PURCHASE_PLAN.pur_item_code, PURCHASE_PLAN.purchase_plan_id,  ");
                    _sb.Append("PURCHASE_PLAN.version,PURCHASE_PLAN.org_form,PURCHASE_PLAN.agency_name, ");
                    _sb.Append("PURCHASE_PLAN.pur_met,PURCHASE_PLAN.pur_form, PURCHASE_PLAN.is_local,PURCHASE_PLAN.pur_item_name    ");
                    _sb.Append("from PURCHASE_PLAN) as A   ");
                    _sb.Append("on ADD_SUB_PUR_PLAN.purchase_plan_id= A.purchase_plan_id   ");
                    _sb.Append("where ADD_SUB_PUR_PLAN.pur_plan_state='2' and ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE ");
                }
                dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so callers receive null.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, _sb));
            }
            finally
            {

            }
            return dt;
        }

        //查询符合条件的已提交的补录计划
        public DataTable SelectAddtionPlanByGivenCondition(string PurUnitId, string asPurchasePlanCode, string purMet,
            string purForm, string orgForm, string detBegin, string detEnd)
        {
            // Uses the same base query as SelectSubPurPlanByCrentUnitCode and adds a filter for
            // each value that is not "".
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            sb.Append("Select ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.purchase_plan_name,");
            sb.Append("ADD_SUB_PUR_PLAN.min_pur_plan_code,");
            sb.Append("ADD_SUB_PUR_PLAN.purchase_total_amount,");
            sb.Append("ADD_SUB_PUR_PLAN.use_amount,");
            sb.Append("ADD_SUB_PUR_PLAN.PUR_UNIT_ID,ADD_SUB_PUR_PLAN.purchase_amount,");
            sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
            sb.Append("ADD_SUB_PUR_PLAN.plan_purchase_time,ADD_SUB_PUR_PLAN.pur_plan_state,A.ProjectName,  ");
            sb.Append("A.purchase_plan_code,A.unit_name,A.pur_item_code,  ");
            sb.Append("A.org_form,A.pur_form,A.agency_name,A.pur_met,A.is_local,A.pur_item_name   ");
            sb.Append("from  ADD_SUB_PUR_PLAN   ");
            sb.Append("left join  ");
            sb.Append("(select   ");
            sb.Append("PURCHASE_PLAN.ProjectName,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.unit_name,PURCHASE_PLAN.pur_item_code,PURCHASE_PLAN.purchase_plan_id,  ");
            sb.Append("PURCHASE_PLAN.version,PURCHASE_PLAN.org_form,PURCHASE_PLAN.agency_name,PURCHASE_PLAN.pur_met,PURCHASE_PLAN.pur_form,PURCHASE_PLAN.is_local,PURCHASE_PLAN.pur_item_name   ");
            sb.Append("from PURCHASE_PLAN) as A  ");
            sb.Append("on ADD_SUB_PUR_PLAN.purchase_plan_id= A.purchase_plan_id  ");
            sb.Append("where ADD_SUB_PUR_PLAN.pur_plan_state='2' and ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE ");
            collection.Add("@CUR_ACC_UNIT_ORG_CODE", PurUnitId);

            // Values are compared with != "", so a null value still adds its filter and binds
            // null, under which the equality is never true and no rows come back.
            if (asPurchasePlanCode != "")
            {
                // The add-plan code is an exact match here, not a LIKE pattern.
                sb.Append(" and ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE=@AS_PURCHASE_PLAN_CODE ");
                collection.Add("@AS_PURCHASE_PLAN_CODE", asPurchasePlanCode);
            }
            if (purMet != "")
            {
                sb.Append(" and A.PUR_MET=@PUR_MET ");
                collection.Add("@PUR_MET", purMet);
            }
            if (purForm != "")
            {
                // purForm is bound to A.ORG_FORM and orgForm to A.PUR_FORM.
                sb.Append(" and A.ORG_FORM= @ORG_FORM");
                collection.Add("@ORG_FORM", purForm);
            }
            if (orgForm != "")
            {
                sb.Append(" and A.PUR_FORM=@PUR_FORM");
                collection.Add("@PUR_FORM", orgForm);
            }
            if (detBegin != "")
            {
                // Both plan-purchase bounds are inclusive here, unlike most other searches in the
                // class.
                sb.Append(" and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME>=@DetBegin");
                collection.Add("@DetBegin", detBegin);
            }
            if (detEnd != "")
            {
                sb.Append(" and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME<=@DetEnd");
                collection.Add("@DetEnd", detEnd);
            }
            // Results are sorted by add-plan code.
            sb.Append(" order by AS_PURCHASE_PLAN_CODE ");
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 根据订单ID查询补录计划信息
        /// </summary>
        /// <param name="pParentOrgId"></param>
        /// <param name="pUnitOrgId"></param>
        /// <param name="ordersId"></param>
        /// <param name="isDirector"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public DataTable SelectAllByOrdersCord(string pParentOrgId, string pUnitOrgId, string ordersId, bool isDirector, int state)
        {
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            // Under MSAccess the method returns null without querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                return null;
            }
            else
            {
                QueryParameterCollection collection = new QueryParameterCollection();

                _sb.Append("SELECT PURCHASE_PLAN.GPMS_YEAR,AS_PURCHASE_PLAN_CODE,");
                _sb.Append("AS_PURCHASE_PLAN_ID,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                _sb.Append("PROJECT_NAME,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_ID,");
                _sb.Append("PURCHASE_PLAN.PUR_UNIT_ID,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_REMARK,");
                _sb.Append("PURCHASE_PLAN.AGENCY_CODE,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_NAME,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                _sb.Append("ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                _sb.Append("PURCHASE_PLAN.COMPILE_TYPE,");
                _sb.Append("ORG_FORM,PUR_FORM,PUR_MET,");
                _sb.Append("PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.IS_LOCAL,IS_IMPORT,");
                _sb.Append("PURORD_PURPLAN.STATE, ");
                _sb.Append("PURORD_PURPLAN.LINE_NUM,");
                _sb.Append("PURCHASE_UNIT.UNIT_NAME  ");
                // The inner joins keep only add-plans linked to the order through PURORD_PURPLAN
                // and having a base plan; the left join to PURCHASE_UNIT keeps a row even when its
                // current account unit has no unit record.
                _sb.Append("from  (((PURCHASE_ORDERS inner join PURORD_PURPLAN on   ");
                _sb.Append(" PURORD_PURPLAN.pur_orders_id = PURCHASE_ORDERS.pur_orders_id) ");
                _sb.Append("inner  join   ADD_SUB_PUR_PLAN on  ");
                _sb.Append("ADD_SUB_PUR_PLAN.as_purchase_plan_id = PURORD_PURPLAN.PURCHASE_PLAN_ID)  ");
                _sb.Append("  inner join  PURCHASE_PLAN on  ");
                _sb.Append("  PURCHASE_PLAN.purchase_plan_id = ADD_SUB_PUR_PLAN.purchase_plan_id)  ");
                _sb.Append("  left  join PURCHASE_UNIT on   ");
                _sb.Append(" ADD_SUB_PUR_PLAN.CUR_ACC_UNIT_ORG_CODE=PURCHASE_UNIT.PUR_UNIT_ID  ");
                // Rows are limited to the order with this PUR_ORDERS_ID.
                _sb.Append(" where PURCHASE_ORDERS.PUR_ORDERS_ID=@PUR_ORDERS_ID");
                collection.Add("@PUR_ORDERS_ID", ordersId);
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so callers receive null.
                    Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, _sb));
                }
                finally
                {

                }

                return dt;
            }
        }

        /// <summary>
        /// 根据条件查询订单下的补录计划
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllByGivenCondition(string ordersId, string addPurchaseCode, string purItemName,
           DateTime? purchase_Date_Begin, DateTime? purchase_Date_End, string orgForm, string purMet, DateTime? Compile_Date_Begin, DateTime? Compile_Date_End, string state)
        {
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                return null;
            }
            else
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                _sb.Append("SELECT PURCHASE_PLAN.GPMS_YEAR,AS_PURCHASE_PLAN_CODE,");
                _sb.Append("AS_PURCHASE_PLAN_ID,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                _sb.Append("PROJECT_NAME,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_ID,");
                _sb.Append("PURCHASE_PLAN.PUR_UNIT_ID,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_REMARK,");
                _sb.Append("PURCHASE_PLAN.AGENCY_CODE,");
                _sb.Append("PURORD_PURPLAN.LINE_NUM,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_NAME,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                _sb.Append("ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                _sb.Append("ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,");
                _sb.Append("PURCHASE_PLAN.COMPILE_TYPE,");
                _sb.Append("ORG_FORM,PUR_FORM,PUR_MET,");
                _sb.Append("PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.IS_LOCAL,IS_IMPORT,");
                _sb.Append("PURORD_PURPLAN.STATE, ");
                _sb.Append("PURCHASE_UNIT.UNIT_NAME  ");
                _sb.Append("from  (((PURCHASE_ORDERS inner join PURORD_PURPLAN on   ");
                _sb.Append(" PURORD_PURPLAN.pur_orders_id = PURCHASE_ORDERS.pur_orders_id) ");
                _sb.Append("inner  join   ADD_SUB_PUR_PLAN on  ");
                _sb.Append("ADD_SUB_PUR_PLAN.as_purchase_plan_id = PURORD_PURPLAN.PURCHASE_PLAN_ID)  ");
                _sb.Append("  inner join  PURCHASE_PLAN on  ");
                _sb.Append("  PURCHASE_PLAN.purchase_plan_id = ADD_SUB_PUR_PLAN.purchase_plan_id)  ");
                _sb.Append(" left  join PURCHASE_UNIT on   ");
                _sb.Append(" ADD_SUB_PUR_PLAN.CUR_ACC_UNIT_ORG_CODE=PURCHASE_UNIT.PUR_UNIT_ID  ");
                _sb.Append(" where PURCHASE_ORDERS.PUR_ORDERS_ID=@PUR_ORDERS_ID");
                collection.Add("@PUR_ORDERS_ID", ordersId);
                // addPurchaseCode and purItemName are compared with string.Empty, so a null value
                // adds a "%%" pattern, which matches any non-null value.
                if (addPurchaseCode != string.Empty)
                {
                    _sb.Append("  and  AS_PURCHASE_PLAN_CODE  LIKE @AS_PURCHASE_PLAN_CODE");
                    collection.Add("@AS_PURCHASE_PLAN_CODE", "%" + addPurchaseCode + "%");
                }
                if (purItemName != string.Empty)
                {
                    _sb.Append(" and PUR_ITEM_NAME  LIKE @PUR_ITEM_NAME");
                    collection.Add("@PUR_ITEM_NAME", "%" + purItemName + "%");
                }
                // Plan-purchase dates use an inclusive start and an exclusive end, as do the
                // compile dates below.
                if (purchase_Date_Begin != null)
                {
                    _sb.Append("  and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @PurchaseDateBegin ");
                    collection.Add("@PurchaseDateBegin", purchase_Date_Begin);
                }
                if (purchase_Date_End != null)
                {
                    _sb.Append("  and ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME <@PurchaseDateEnd");
                    collection.Add("@PurchaseDateEnd", purchase_Date_End);
                }
                // orgForm, purMet and state are checked only for null, so an empty string adds an
                // equality filter that matches only rows whose stored value is itself empty.
                if (orgForm != null)
                {
                    _sb.Append("  and ORG_FORM=@ORG_FORM ");
                    collection.Add("@ORG_FORM", orgForm);
                }
                if (purMet != null)
                {
                    _sb.Append("  and PUR_MET=@PUR_MET ");
                    collection.Add("@PUR_MET", purMet);
                }
                if (Compile_Date_Begin != null)
                {
                    _sb.Append(" and  ADD_SUB_PUR_PLAN.COMPILE_TIME>=@CompileDateBegin");
                    collection.Add("@CompileDateBegin", Compile_Date_Begin);
                }
                if (Compile_Date_End != null)
                {
                    _sb.Append(" and  ADD_SUB_PUR_PLAN.COMPILE_TIME<@CompileDateEnd");
                    collection.Add("@CompileDateEnd", Compile_Date_End);
                }
                // state filters the order link in PURORD_PURPLAN, not the add-plan's own
                // PUR_PLAN_STATE.
                if (state != null)
                {
                    _sb.Append("  and  PURORD_PURPLAN.STATE=@STATE");
                    collection.Add("@STATE", state);
                }
                // Rows are sorted by the link's line number within the order.
                _sb.Append(" ORDER by LINE_NUM ");
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so callers receive null.
                    Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, _sb));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 根据订单编码查询补录计划信息
        /// </summary>
        /// <param name="ordersCodes"></param>
        /// <returns></returns>
        public DataTable SelectAllOnlyByOrdersCord(string ordersCodes)
        {
            // dt stays null unless the query succeeds.
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                return null;
            }
            else
            {
                QueryParameterCollection collection = new QueryParameterCollection();

                _sb.Append("SELECT PURCHASE_PLAN.GPMS_YEAR,AS_PURCHASE_PLAN_CODE,");
                _sb.Append("AS_PURCHASE_PLAN_ID,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                _sb.Append("PROJECT_NAME,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                _sb.Append("PURCHASE_PLAN.UNIT_NAME,");
                _sb.Append("PURCHASE_PLAN.PUR_UNIT_ID,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_NAME,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                _sb.Append("ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                _sb.Append("ORG_FORM,PUR_FORM,PUR_MET,");
                _sb.Append("PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.IS_LOCAL,IS_IMPORT,");
                _sb.Append("PURORD_PURPLAN.STATE ");
                _sb.Append("from  (((PURCHASE_ORDERS inner join PURORD_PURPLAN on   ");
                _sb.Append(" PURORD_PURPLAN.pur_orders_id = PURCHASE_ORDERS.pur_orders_id) ");
                _sb.Append("inner join   ADD_SUB_PUR_PLAN on  ");
                _sb.Append("ADD_SUB_PUR_PLAN.as_purchase_plan_id = PURORD_PURPLAN.PURCHASE_PLAN_ID)  ");
                _sb.Append(" inner join  PURCHASE_PLAN on  ");
                _sb.Append("  PURCHASE_PLAN.purchase_plan_id = ADD_SUB_PUR_PLAN.purchase_plan_id)  ");
                // This variant joins PURCHASE_UNIT with an inner join on the base plan's unit, so
                // add-plans whose base unit has no PURCHASE_UNIT row are left out.
                _sb.Append(" inner join PURCHASE_UNIT on   ");
                _sb.Append(" PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID   ");
                // The order is matched by its code, PUR_ORDERS_CODE, not by its id.
                _sb.Append(" where PURCHASE_ORDERS.PUR_ORDERS_CODE=@PUR_ORDERS_CODE  ");
                collection.Add("@PUR_ORDERS_CODE", ordersCodes);
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, _sb));
                    // Unlike the neighbouring order queries, this one rethrows after logging.
                    throw ex;
                }
                return dt;
            }
        }



        /// <summary>
        /// 获取补录计划
        /// </summary>
        /// <returns></returns>
        public DataTable GetSendBacklist(string asPurPlanCode, string purItemName,
            DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, DateTime? startDate,
            DateTime? endDate, string purUnitId, string purPlanState, int role)
        {
            // Builds only the filter fragment; every piece begins with "and" because
            // SelectSendBackInfo places it after "where 1=1".
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(asPurPlanCode))
            {
                collection.Add(new QueryParameter("@AS_PURCHASE_PLAN_CODE", "%" + asPurPlanCode + "%"));
                sb.Append(" and ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE like @AS_PURCHASE_PLAN_CODE \r\n");
            }
            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n");
            }
            if (startPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@StartPurPlanDate", startPurPlanDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartPurPlanDate \r\n");
            }
            if (endPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@EndPurPlanDate", endPurPlanDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @EndPurPlanDate \r\n");
            }
            if (!string.IsNullOrEmpty(orgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM \r\n");
            }
            if (!string.IsNullOrEmpty(purMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET \r\n");
            }
            if (startDate != null)
            {
                collection.Add(new QueryParameter("@StartDate", startDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.COMPILE_TIME >= @StartDate \r\n");
            }
            if (endDate != null)
            {
                collection.Add(new QueryParameter("@EndDate", endDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.COMPILE_TIME <  @EndDate \r\n");
            }
            if (!string.IsNullOrEmpty(purPlanState))
            {
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", purPlanState));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PUR_PLAN_STATE=@PUR_PLAN_STATE");
            }
            // role 1 filters by the order's RECEIVE_UNIT_ID, role 0 admits add-plans the unit owns
            // or compiled, and any other role adds no unit filter at all.
            if (role == 1)
            {
                if (!string.IsNullOrEmpty(purUnitId))
                {
                    // Added through the name/value overload rather than a QueryParameter object,
                    // with the same effect on the collection.
                    collection.Add("@RECEIVE_UNIT_ID", purUnitId);
                    sb.Append(" AND PURCHASE_ORDERS.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID");
                }
            }
            else if (role == 0)
            {
                if (!string.IsNullOrEmpty(purUnitId))
                {
                    collection.Add(new QueryParameter("@PUR_UNIT_ID", purUnitId));
                    sb.Append(" AND (ADD_SUB_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID or ADD_SUB_PUR_PLAN.COMPILE_PUR_UNIT_ID = @PUR_UNIT_ID )");
                }
            }
            string condition = sb.ToString();
            // The fragment and its parameters are handed over together, so names in the text and
            // the collection must agree.
            return SelectSendBackInfo(condition, collection);
        }

        /// <summary>
        /// 根据条件查询退回的补录计划列表
        /// </summary>
        /// <param name="conditionPurPlan"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        private DataTable SelectSendBackInfo(string conditionPurPlan, QueryParameterCollection collection)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                // Under MSAccess the method returns null without querying.
                return null;
            }
            else
            {
                // DISTINCT removes identical rows repeated by the left joins to order links and
                // orders; an add-plan linked to orders from different reporting units still yields
                // one row per reporting unit.
                sb.Append(@"Select distinct  PURCHASE_PLAN.UNIT_NAME, 
ADD_SUB_PUR_PLAN.PUR_UNIT_ID, 
ADD_SUB_PUR_PLAN.IS_OVER_BUDGET, 
ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE, 
PURCHASE_PLAN.PUR_ITEM_NAME,    
PURCHASE_PLAN.PUR_ITEM_CODE,  
ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,   
ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT, 
ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME, 
PURCHASE_PLAN.PUR_MET, 
PURCHASE_PLAN.ORG_FORM,  
ADD_SUB_PUR_PLAN.COMPILE_TIME,   
ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME, 
 ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID, 
PURCHASE_PLAN.PROJECT_NAME,    
PURCHASE_PLAN.PURCHASE_PLAN_CODE, 
PURCHASE_PLAN.PURCHASE_PLAN_ID, 
PURCHASE_ORDERS.UNIT_NAME as ReportUnitName,  
PURCHASE_ORDERS.REPORT_UNIT_ID, 
PURCHASE_PLAN.GPMS_YEAR, 
PURCHASE_PLAN.COMPILE_TYPE 
from (((ADD_SUB_PUR_PLAN 
left join PURCHASE_PLAN on ADD_SUB_PUR_PLAN.purchase_plan_id=PURCHASE_PLAN.purchase_plan_id) 
LEFT JOIN PURORD_PURPLAN ON ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID = PURORD_PURPLAN.PURCHASE_PLAN_ID) 
LEFT JOIN PURCHASE_ORDERS ON PURORD_PURPLAN.PUR_ORDERS_ID = PURCHASE_ORDERS.PUR_ORDERS_ID) 
");
                sb.AppendFormat(" where 1=1  \r\n");
                if (!string.IsNullOrEmpty(conditionPurPlan))
                {
                    // The fragment is appended verbatim; an empty fragment leaves only "where
                    // 1=1", which returns every add-plan.
                    sb.AppendFormat("{0} ", conditionPurPlan);
                }
                sb.Append("  Order by ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE");
                try
                {
                    dt = DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so callers receive null.
                    Log.Error(string.Format("{0}->SelectSendBackInfo:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sb.ToString()));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <summary>
        /// 组织上报时根据补录计划编号修改补录计划状态
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="state"></param>
        /// <param name="currentPurUnitCode"></param>
        /// <returns></returns>
        public bool UpdateStateBySelectedCodes(List<String> contractCode, ProcurePlanStateEnum state, string currentPurUnitCode)
        {
            // The SET part is built once and reused for every code in the loop.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UPDATE {0} SET PUR_PLAN_STATE=@PUR_PLAN_STATE,", TableName);
            // Without a current unit code, CUR_ACC_UNIT_ORG_CODE is set to NULL by a literal, so
            // no parameter is bound for it.
            if (string.IsNullOrEmpty(currentPurUnitCode))
            {
                sb.Append("CUR_ACC_UNIT_ORG_CODE=null  ");
            }
            else
            {
                sb.Append("cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE  ");
            }

            IDbTransaction trans = null;
            try
            {
                // The connection is opened and a transaction begun before the loop; Commit runs
                // only after every code's statement has returned.
                DataAccess.Open();
                trans = DataAccess.BeginTransaction();
                foreach (string code in contractCode)
                {
                    // Each code gets its own statement, matched by add-plan code rather than by
                    // id.
                    string sqlWherecode = string.Format("{0} WHERE as_purchase_plan_code = @AS_PURCHASE_PLAN_CODE", sb);
                    QueryParameterCollection collection = new QueryParameterCollection();
                    // The state is bound as the enum's integer value in text form; an enum member
                    // with value 3 is bound as "3".
                    collection.Add("@PUR_PLAN_STATE", ((int)state).ToString());
                    if (!string.IsNullOrEmpty(currentPurUnitCode))
                    {
                        collection.Add("@CUR_ACC_UNIT_ORG_CODE", currentPurUnitCode);
                    }
                    collection.Add("@AS_PURCHASE_PLAN_CODE", code);
                    // The affected row count is ignored, so a code that matches no row neither
                    // stops the loop nor changes the result.
                    DataAccess.ExecuteNonQuery(sqlWherecode, collection);
                }
                trans.Commit();
            }
            catch (Exception)
            {
                // On any failure the transaction, if one was begun, is rolled back and the
                // original exception rethrown with "throw;", which keeps its stack trace.
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                // The connection is closed after success or failure, unless it is already closed.
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // true whenever no exception occurred, however many rows changed.
            return true;
        }

        /// <summary>
        /// 组织上报时根据补录计划编号修改补录计划状态
        /// </summary>
        /// <param name="AddPlanIDList"></param>
        /// <param name="pPurUnitCode"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateCurUnitCodeBySelectedCodes(List<String> AddPlanIDList, string pPurUnitCode, ProcurePlanStateEnum state)
        {
            // No connection is opened and no transaction begun here, unlike
            // UpdateStateBySelectedCodes, so if one update fails the earlier ones in the list stay
            // applied.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UPDATE {0} SET CUR_ACC_UNIT_ORG_CODE=@CUR_ACC_UNIT_ORG_CODE,PUR_PLAN_STATE=@PUR_PLAN_STATE", TableName);
            try
            {
                foreach (string code in AddPlanIDList)
                {
                    // Rows are matched by AS_PURCHASE_PLAN_ID, one statement per id.
                    string sqlWherecode = string.Format("{0} WHERE  AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID", sb);
                    QueryParameterCollection collection = new QueryParameterCollection();
                    collection.Add("@CUR_ACC_UNIT_ORG_CODE", pPurUnitCode);
                    // The state is bound as the enum's integer in text form, as in
                    // UpdateStateBySelectedCodes.
                    collection.Add("@PUR_PLAN_STATE", ((int)state).ToString());
                    collection.Add("@AS_PURCHASE_PLAN_ID", code);
                    DataAccess.ExecuteNonQuery(sqlWherecode, collection);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
            // true whenever no exception occurred.
            return true;
        }

        /// <summary>
        /// 采购人上报会签，根据当前组织代码查询采购计划
        /// </summary>
        /// <param name="pCurAccOrgCode">当前账户负责单位代码</param>
        /// <returns></returns>
        public DataTable SelectAllByCurrentOrgCode(string pCurAccOrgCode)
        {
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                // Under MSAccess the method returns null without querying.
                return null;
            }
            else
            {
                QueryParameterCollection collection = new QueryParameterCollection();

                // REP_ADD_SUB_PUR_PLAN is inner-joined to REPLY_PURCHASE_PLAN on its
                // AS_PURCHASE_PLAN_ID and to PURCHASE_ITEMS on item code and version, so rows
                // missing either match are dropped.
                _sb.Append("SELECT  REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.SELF_RAISED_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_PLAN_PRO_NAME,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_UNIT_ID,");
                _sb.Append("REPLY_PURCHASE_PLAN.UNIT_NAME,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_ITEM_CODE,");
                _sb.Append("REPLY_PURCHASE_PLAN.ORG_FORM,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_FORM,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_MET,");
                _sb.Append("REPLY_PURCHASE_PLAN.AGENCY_NAME,");
                _sb.Append("REPLY_PURCHASE_PLAN.IS_LOCAL,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_NAME    ");
                _sb.Append("from   ");
                _sb.Append("((REP_ADD_SUB_PUR_PLAN inner join REPLY_PURCHASE_PLAN on REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID=REPLY_PURCHASE_PLAN.PURCHASE_PLAN_ID)");
                _sb.Append("inner join PURCHASE_ITEMS on REPLY_PURCHASE_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE and  ");
                _sb.Append("  REPLY_PURCHASE_PLAN.VERSION= PURCHASE_ITEMS.VERSION)");
                // The value passed as pCurAccOrgCode is compared with COMPILE_PERSON.
                _sb.Append("where REP_ADD_SUB_PUR_PLAN.COMPILE_PERSON=@COMPILE_PERSON ");
                collection.Add("@COMPILE_PERSON", pCurAccOrgCode);
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so callers receive null.
                    Log.Error(string.Format("{0}->SelectAllByCurrentOrgCode:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, _sb));
                }
                finally
                {

                }

                return dt;
            }
        }

        /// <summary>
        /// 组织上报，根据当前组织代码查询采购计划
        /// </summary>
        /// <param name="curAccUnitPurUnitCode">当前账户负责单位代码</param>
        /// <returns></returns>
        public DataTable SelectAllByCurrentPurUnitCodeZG(string curAccUnitPurUnitCode)
        {
            DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                return null;
            }
            else
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                // Uses the same joins as SelectAllByCurrentOrgCode but also returns
                // PURCHASE_PLAN_ID, takes the item name from PURCHASE_ITEMS and filters on
                // CUR_ACC_UNIT_ORG_CODE.
                _sb.Append("SELECT  REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.SELF_RAISED_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                _sb.Append("REP_ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_PLAN_PRO_NAME,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_UNIT_ID,");
                _sb.Append("REPLY_PURCHASE_PLAN.UNIT_NAME,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_ITEM_CODE,");
                _sb.Append("REPLY_PURCHASE_PLAN.ORG_FORM,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_FORM,");
                _sb.Append("REPLY_PURCHASE_PLAN.PUR_MET,");
                _sb.Append("REPLY_PURCHASE_PLAN.AGENCY_NAME,");
                _sb.Append("REPLY_PURCHASE_PLAN.IS_LOCAL,");
                _sb.Append("PURCHASE_ITEMS.PUR_ITEM_NAME    ");
                _sb.Append("from   ");
                _sb.Append("((REP_ADD_SUB_PUR_PLAN inner join REPLY_PURCHASE_PLAN on REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID=REPLY_PURCHASE_PLAN.PURCHASE_PLAN_ID)");
                _sb.Append("inner join PURCHASE_ITEMS on REPLY_PURCHASE_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE and  ");
                _sb.Append("  REPLY_PURCHASE_PLAN.VERSION= PURCHASE_ITEMS.VERSION)");
                _sb.Append("where REP_ADD_SUB_PUR_PLAN.CUR_ACC_UNIT_ORG_CODE=@CUR_ACC_UNIT_ORG_CODE ");
                collection.Add("@CUR_ACC_UNIT_ORG_CODE", curAccUnitPurUnitCode);
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so callers receive null.
                    Log.Error(string.Format("{0}->SelectAllByCurrentOrgCodeZG:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, _sb));
                }
                finally
                {

                }

                return dt;
            }
        }

        /// <summary>
        /// 根据条件查询项目采购计划列表,采购人的单位代码
        /// </summary>
        /// <param name="pCurAccOrgCode">采购人的单位代码</param>
        /// <param name="unitName">采购单位</param>
        /// <param name="purItemName">采购方式</param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="orgForm"></param>
        /// <param name="purMet"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetSubPurPlanAgreetedListByCondition(string pCurAccOrgCode, string asPurPlanCode, string unitName, string purItemName,
           DateTime? startPurPlanDate, DateTime? endPurPlanDate, string orgForm, string purMet, DateTime? startDate, DateTime? endDate)
        {
            // dt starts as an empty DataTable, so after a logged failure the caller receives an
            // empty table rather than null.
            DataTable dt = new DataTable();
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            // REPLY_PURCHASE_PLAN is left-joined on PURCHASE_PLAN_ID here, so add-plans without a
            // reply plan are kept with empty reply columns.
            sb.AppendLine(@"SELECT REP_ADD_SUB_PUR_PLAN.REP_AS_PURCHASE_PLAN_ID, 
REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE, 
REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID,  
REPLY_PURCHASE_PLAN.COMPILE_TYPE,  
REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID,  
REPLY_PURCHASE_PLAN.PROJECT_NAME,  
REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,  
REP_ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,   
REP_ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,  
REP_ADD_SUB_PUR_PLAN.USE_AMOUNT,   
REP_ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,   
REP_ADD_SUB_PUR_PLAN.COMPILE_TIME,   
REPLY_PURCHASE_PLAN.PURCHASE_PLAN_CODE,  
REPLY_PURCHASE_PLAN.UNIT_NAME,  
REPLY_PURCHASE_PLAN.PUR_ITEM_CODE,  
REPLY_PURCHASE_PLAN.PUR_ITEM_NAME,  
REP_ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,  
REPLY_PURCHASE_PLAN.PUR_UNIT_ID,  
REPLY_PURCHASE_PLAN.PLAN_PURCHASE_TIME,   
REPLY_PURCHASE_PLAN.PUR_FORM,  
REPLY_PURCHASE_PLAN.ORG_FORM,  
REPLY_PURCHASE_PLAN.PUR_MET,  
REPLY_PURCHASE_PLAN.AGENCY_NAME,  
REPLY_PURCHASE_PLAN.IS_LOCAL,   
REP_ADD_SUB_PUR_PLAN.IMPORT_DATE   
from  REP_ADD_SUB_PUR_PLAN    
left join  REPLY_PURCHASE_PLAN on  REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID=REPLY_PURCHASE_PLAN.PURCHASE_PLAN_ID   
");
            // The same code is bound under two names and admits add-plans the unit owns or
            // compiled.
            sb.Append("where (REP_ADD_SUB_PUR_PLAN.PUR_UNIT_ID=@PUR_UNIT_ID OR REP_ADD_SUB_PUR_PLAN.COMPILE_PUR_UNIT_ID=@COMPILE_PUR_UNIT_ID)");
            collection.Add("@PUR_UNIT_ID", pCurAccOrgCode);
            collection.Add("@COMPILE_PUR_UNIT_ID", pCurAccOrgCode);
            if (!string.IsNullOrEmpty(asPurPlanCode))
            {
                collection.Add(new QueryParameter("@AS_PURCHASE_PLAN_CODE", "%" + asPurPlanCode + "%"));
                sb.Append(" and REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE like @AS_PURCHASE_PLAN_CODE \r\n");
            }
            // unitName is matched inside the reply plan's UNIT_NAME, so rows without a reply plan
            // drop out when it is given.
            if (!string.IsNullOrEmpty(unitName))
            {
                collection.Add(new QueryParameter("@UnitName", "%" + unitName + "%"));
                sb.Append(" and REPLY_PURCHASE_PLAN.UNIT_NAME like @UnitName \r\n");
            }
            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sb.Append(" and REPLY_PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n");
            }
            if (startPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@StartPurPlanDate", startPurPlanDate));
                // Plan-purchase and compile dates both use an inclusive start and an exclusive
                // end.
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartPurPlanDate \r\n");
            }
            if (endPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@EndPurPlanDate", endPurPlanDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @EndPurPlanDate \r\n");
            }
            if (!string.IsNullOrEmpty(orgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                sb.Append(" and REPLY_PURCHASE_PLAN.ORG_FORM = @ORG_FORM \r\n");
            }
            if (!string.IsNullOrEmpty(purMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purMet));
                sb.Append(" and REPLY_PURCHASE_PLAN.PUR_MET = @PUR_MET \r\n");
            }
            if (startDate != null)
            {
                collection.Add(new QueryParameter("@StartDate", startDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.COMPILE_TIME >= @StartDate \r\n");
            }
            if (endDate != null)
            {
                collection.Add(new QueryParameter("@EndDate", endDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.COMPILE_TIME <  @EndDate \r\n");
            }
            // Results are sorted by add-plan code.
            sb.Append("  order by REP_ADD_SUB_PUR_PLAN.as_purchase_plan_code ");
            try
            {
                dt = DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed; the empty table is returned.
                Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sb));
            }
            finally
            {

            }
            return dt;
        }


        /// <summary>
        /// 根据条件查询项目采购计划列表,采购人的单位代码
        /// </summary>
        /// <param name="purchaseUnitModel">采购人的单位</param>
        /// <param name="unitName">采购单位</param>
        /// <param name="purItemName">采购方式</param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="orgForm"></param>
        /// <param name="purMet"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetSubPurPlanAgreetedListByConditionZG(PurchaseUnitModel purchaseUnitModel, string asPurPlanCode, string unitName, string purItemName,
           DateTime? startPurPlanDate, DateTime? endPurPlanDate, string orgForm, string purMet, DateTime? startDate, DateTime? endDate)
        {
            // An empty table is returned after a logged failure, as in
            // GetSubPurPlanAgreetedListByCondition.
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection collection = new QueryParameterCollection();
            // The left join to PURCHASE_UNIT supplies the tree code used by the filter below.
            sb.AppendLine(@"SELECT REP_ADD_SUB_PUR_PLAN.REP_AS_PURCHASE_PLAN_ID, 
REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE, 
REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID,  
REPLY_PURCHASE_PLAN.COMPILE_TYPE,  
REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID,  
REPLY_PURCHASE_PLAN.PROJECT_NAME,  
REP_ADD_SUB_PUR_PLAN.purchase_plan_name,  
REP_ADD_SUB_PUR_PLAN.min_pur_plan_code,   
REP_ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,  
REP_ADD_SUB_PUR_PLAN.use_amount,   
REP_ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,   
REP_ADD_SUB_PUR_PLAN.COMPILE_TIME,   
REPLY_PURCHASE_PLAN.purchase_plan_code,  
REPLY_PURCHASE_PLAN.UNIT_NAME,  
REPLY_PURCHASE_PLAN.pur_item_code,  
REPLY_PURCHASE_PLAN.PUR_ITEM_NAME,  
REP_ADD_SUB_PUR_PLAN.pur_plan_state,  
REPLY_PURCHASE_PLAN.PUR_UNIT_ID,  
REPLY_PURCHASE_PLAN.PLAN_PURCHASE_TIME,   
REPLY_PURCHASE_PLAN.pur_form,  
REPLY_PURCHASE_PLAN.ORG_FORM,  
REPLY_PURCHASE_PLAN.PUR_MET,  
REPLY_PURCHASE_PLAN.agency_name,  
REPLY_PURCHASE_PLAN.is_local,   
REP_ADD_SUB_PUR_PLAN.IMPORT_DATE   
FROM  (REP_ADD_SUB_PUR_PLAN   
left join  REPLY_PURCHASE_PLAN on  REP_ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID=REPLY_PURCHASE_PLAN.PURCHASE_PLAN_ID)   
LEFT JOIN PURCHASE_UNIT  ON REP_ADD_SUB_PUR_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID ");
            // The unit's BugRalTreeCode is used as a prefix, e.g. "0102" becomes "0102%" and
            // matches every tree code beginning with 0102; a null code gives "%". Because the test
            // is on a PURCHASE_UNIT column, add-plans without a matching unit are excluded. A null
            // purchaseUnitModel raises NullReferenceException here, outside the try.
            sb.Append("WHERE PURCHASE_UNIT.BUG_RAL_TREE_CODE LIKE @BUG_RAL_TREE_CODE ");
            collection.Add("@BUG_RAL_TREE_CODE", purchaseUnitModel.BugRalTreeCode + "%");
            if (!string.IsNullOrEmpty(asPurPlanCode))
            {
                collection.Add(new QueryParameter("@AS_PURCHASE_PLAN_CODE", "%" + asPurPlanCode + "%"));
                sb.Append(" and REP_ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE like @AS_PURCHASE_PLAN_CODE \r\n");
            }
            if (!string.IsNullOrEmpty(unitName))
            {
                collection.Add(new QueryParameter("@UnitName", "%" + unitName + "%"));
                sb.Append(" and REPLY_PURCHASE_PLAN.UNIT_NAME like @UnitName \r\n");
            }
            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sb.Append(" and REPLY_PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n");
            }
            if (startPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@StartPurPlanDate", startPurPlanDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartPurPlanDate \r\n");
            }
            if (endPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@EndPurPlanDate", endPurPlanDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @EndPurPlanDate \r\n");
            }
            if (!string.IsNullOrEmpty(orgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                sb.Append(" and REPLY_PURCHASE_PLAN.ORG_FORM = @ORG_FORM \r\n");
            }
            if (!string.IsNullOrEmpty(purMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purMet));
                sb.Append(" and REPLY_PURCHASE_PLAN.PUR_MET = @PUR_MET \r\n");
            }
            if (startDate != null)
            {
                collection.Add(new QueryParameter("@StartDate", startDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.COMPILE_TIME >= @StartDate \r\n");
            }
            if (endDate != null)
            {
                collection.Add(new QueryParameter("@EndDate", endDate));
                sb.Append(" AND REP_ADD_SUB_PUR_PLAN.COMPILE_TIME <  @EndDate \r\n");
            }
            sb.Append(" order by REP_ADD_SUB_PUR_PLAN.as_purchase_plan_code");
            try
            {
                dt = DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed; the empty table is returned.
                Log.Error(string.Format("{0}->GetSubPurPlanAgreetedListByConditionZG:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sb));
            }
            finally
            {

            }
            return dt;
        }

        /// <summary>
        /// 根据ID和状态查询订单下的补录计划
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAdditionPurchaselistByOrdersID(string ordersID, string state)
        {
            // sb is declared outside the try so the catch can log the statement text.
            StringBuilder sb = new StringBuilder();
            try
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                sb.Append(" select  PURCHASE_ORDERS.PUR_ORDERS_ID,PURCHASE_ORDERS.UNIT_NAME,");
                sb.Append("PURCHASE_ORDERS.PUR_UNIT_ID,");
                sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_ID,");
                sb.Append("PURCHASE_PLAN.PROJECT_NAME,");
                sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE, ");
                sb.Append("PURCHASE_PLAN.PUR_ITEM_CODE,");
                sb.Append("PURCHASE_PLAN.PUR_FORM,");
                sb.Append("PURCHASE_PLAN.ORG_FORM,");
                sb.Append("PURCHASE_PLAN.AGENCY_NAME,");
                sb.Append("PURCHASE_PLAN.PUR_MET,");
                sb.Append("PURCHASE_PLAN.IS_LOCAL ,PURCHASE_PLAN.IS_IMPORT,");
                sb.Append("ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID,");
                sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                sb.Append("ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE,");
                sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                sb.Append("ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE ,");
                sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                sb.Append("ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                sb.Append("ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                sb.Append("ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,");
                sb.Append("PURCHASE_PLAN.PUR_ITEM_NAME    ");
                // All joins are inner, so only add-plans linked to the order and having a base
                // plan are returned.
                sb.Append("from  (((PURCHASE_ORDERS inner join PURORD_PURPLAN on PURORD_PURPLAN.pur_orders_id = PURCHASE_ORDERS.pur_orders_id)   ");
                sb.Append("inner join   ADD_SUB_PUR_PLAN on ADD_SUB_PUR_PLAN.as_purchase_plan_id = PURORD_PURPLAN.PURCHASE_PLAN_ID)  inner join  PURCHASE_PLAN on PURCHASE_PLAN.purchase_plan_id = ADD_SUB_PUR_PLAN.purchase_plan_id)  ");
                sb.Append("  where PURCHASE_ORDERS.PUR_ORDERS_ID=@PUR_ORDERS_ID ");
                // The state filter applies to the order link row, not to the add-plan itself.
                sb.Append("  and PURORD_PURPLAN.STATE=@STATE ");
                collection.Add("@PUR_ORDERS_ID", ordersID);
                collection.Add("@STATE", state);
                return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and the method falls through to return null.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "AddSubPurPlanDal->SelectWaitReportedPurchasePlanInfo(string condition, QueryParameterCollection collection)", ex.Message, sb.ToString()));
            }
            finally
            {

            }
            return null;
        }

        /// <summary>
        /// 根据ID和状态查询订单下的补录计划
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAddtionPurchaselistByGivenCondition(string purOrdersId, string asPurPlanCode, string unitName, string purItemName,
           DateTime? startPurPlanDate, DateTime? endPurPlanDate, string orgForm, string purMet, DateTime? startDate, DateTime? endDate, string state)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT PURCHASE_PLAN.GPMS_YEAR,ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_ID,");
            sb.Append(" ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE,");
            sb.Append(" ADD_SUB_PUR_PLAN.PURCHASE_PLAN_ID,");
            sb.Append(" ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
            sb.Append(" PROJECT_NAME,PURCHASE_PLAN.PURCHASE_PLAN_CODE,");
            sb.Append(" ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
            sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
            sb.Append("ADD_SUB_PUR_PLAN.USE_AMOUNT,");
            sb.Append("PURCHASE_PLAN.UNIT_NAME,");
            sb.Append("PURCHASE_PLAN.PUR_UNIT_ID,");
            sb.Append("PURCHASE_PLAN.IS_IMPORT,");
            sb.Append("PURCHASE_PLAN.PUR_ITEM_NAME,PURCHASE_PLAN.PUR_ITEM_CODE,");
            sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
            sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
            sb.Append("ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
            sb.Append("ORG_FORM,PUR_FORM,PUR_MET,PURCHASE_PLAN.AGENCY_NAME,");
            sb.Append("PURCHASE_PLAN.IS_LOCAL,");
            sb.Append("PURCHASE_PLAN.COMPILE_TYPE,");
            sb.Append("ADD_SUB_PUR_PLAN.PUR_PLAN_STATE,");
            sb.Append("ADD_SUB_PUR_PLAN.IS_OVER_BUDGET,");
            sb.Append("PURCHASE_PLAN.AGENCY_CODE,");
            sb.Append("PURCHASE_PLAN.PURCHASE_REMARK");
            sb.AppendLine();
            sb.Append("from  (((PURCHASE_ORDERS inner join PURORD_PURPLAN on  ");
            sb.Append(" PURORD_PURPLAN.pur_orders_id = PURCHASE_ORDERS.pur_orders_id)  ");
            sb.Append(" inner join   ADD_SUB_PUR_PLAN on ADD_SUB_PUR_PLAN.as_purchase_plan_id = PURORD_PURPLAN.PURCHASE_PLAN_ID) ");
            sb.Append(" inner join  PURCHASE_PLAN on PURCHASE_PLAN.purchase_plan_id = ADD_SUB_PUR_PLAN.purchase_plan_id) ");
            // The order and the link state are always required; the optional filters below are
            // appended after them.
            sb.Append("where PURCHASE_ORDERS.PUR_ORDERS_ID=@PUR_ORDERS_ID ");
            sb.Append("  and PURORD_PURPLAN.STATE=@STATE ");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ORDERS_ID", purOrdersId);
            collection.Add("@STATE", state);
            if (!string.IsNullOrEmpty(asPurPlanCode))
            {
                collection.Add(new QueryParameter("@AS_PURCHASE_PLAN_CODE", "%" + asPurPlanCode + "%"));
                sb.Append(" and ADD_SUB_PUR_PLAN.AS_PURCHASE_PLAN_CODE like @AS_PURCHASE_PLAN_CODE \r\n");
            }
            if (!string.IsNullOrEmpty(unitName))
            {
                collection.Add(new QueryParameter("@UnitName", "%" + unitName + "%"));
                sb.Append(" and PURCHASE_PLAN.UNIT_NAME like @UnitName \r\n");
            }
            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n");
            }
            if (startPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@StartPurPlanDate", startPurPlanDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartPurPlanDate \r\n");
            }
            if (endPurPlanDate != null)
            {
                collection.Add(new QueryParameter("@EndPurPlanDate", endPurPlanDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @EndPurPlanDate \r\n");
            }
            if (!string.IsNullOrEmpty(orgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM \r\n");
            }
            if (!string.IsNullOrEmpty(purMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET \r\n");
            }
            if (startDate != null)
            {
                collection.Add(new QueryParameter("@StartDate", startDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.COMPILE_TIME >= @StartDate \r\n");
            }
            if (endDate != null)
            {
                collection.Add(new QueryParameter("@EndDate", endDate));
                sb.Append(" AND ADD_SUB_PUR_PLAN.COMPILE_TIME <  @EndDate \r\n");
            }
            try
            {
                // There is no order by, so row order is left to the database.
                dt = DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so callers receive null.
                Log.Error(string.Format("{0}->SelectAddtionPurchaselistByGivenCondition:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, sb));
            }
            finally
            {
            }
            return dt;
        }

        /// <summary>
        /// 根据条件查询补录计划
        /// </summary>
        /// <param name="unitName"></param>
        /// <returns></returns>
        public DataTable SelectAllAdditionListByCondition(string unitName, DateTime? Sign_Date_Begin,
            DateTime? Sign_Date_End, string pur_met,
             string org_form, string ORG_NAME,
             bool isDirector, bool pIsGridOne, string pParentOrgCode, string pPurUnitCode)
        {
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection collection = new QueryParameterCollection();
            // Base text with derived table A holding base plan columns, left-joined by
            // purchase_plan_id.
            string _sb = @" Select ADD_SUB_PUR_PLAN.as_purchase_plan_id,ADD_SUB_PUR_PLAN.as_purchase_plan_code,ADD_SUB_PUR_PLAN.purchase_plan_name,ADD_SUB_PUR_PLAN.min_pur_plan_code,ADD_SUB_PUR_PLAN.purchase_total_amount,ADD_SUB_PUR_PLAN.use_amount,ADD_SUB_PUR_PLAN.cur_acc_unit_org_code,ADD_SUB_PUR_PLAN.PUR_UNIT_ID,ADD_SUB_PUR_PLAN.purchase_amount, ADD_SUB_PUR_PLAN.COMPILE_TIME,ADD_SUB_PUR_PLAN.plan_purchase_time,ADD_SUB_PUR_PLAN.pur_plan_state,A.Project_Name, A.purchase_plan_code,A.unit_name,A.pur_item_code,A.org_form, A.pur_form, A.agency_name,A.pur_met,A.is_local,A.pur_item_name   from  ADD_SUB_PUR_PLAN   left join    (select    PURCHASE_PLAN.Project_Name,PURCHASE_PLAN.purchase_plan_code, PURCHASE_PLAN.unit_name,PURCHASE_PLAN.pur_item_code, PURCHASE_PLAN.purchase_plan_id,  PURCHASE_PLAN.version,PURCHASE_PLAN.org_form,PURCHASE_PLAN.agency_name, PURCHASE_PLAN.pur_met,PURCHASE_PLAN.pur_form, PURCHASE_PLAN.is_local,PURCHASE_PLAN.pur_item_name    from PURCHASE_PLAN) as A   on ADD_SUB_PUR_PLAN.purchase_plan_id= A.purchase_plan_id ";
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                sb.ToString();
            }
            else
            {
                sb.Append(_sb);
                // For a director the state depends on pIsGridOne: WAIT_DECLARE2 when true,
                // WAIT_DECLARE otherwise; non-directors always get WAIT_DECLARE. The enum's
                // integer is written into the text as a quoted literal.
                if (isDirector)
                {
                    if (pIsGridOne)
                    {
                        sb.AppendFormat(" where ADD_SUB_PUR_PLAN.pur_plan_state='{0}' and ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE", (int)ProcurePlanStateEnum.WAIT_DECLARE2);
                    }
                    else
                    {
                        sb.AppendFormat(" where ADD_SUB_PUR_PLAN.pur_plan_state='{0}' and ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE", (int)ProcurePlanStateEnum.WAIT_DECLARE);
                    }
                }
                else
                {
                    sb.AppendFormat("WHERE ADD_SUB_PUR_PLAN.pur_plan_state='{0}' AND  ADD_SUB_PUR_PLAN.cur_acc_unit_org_code=@CUR_ACC_UNIT_ORG_CODE", (int)ProcurePlanStateEnum.WAIT_DECLARE);
                }
                // Directors search by the parent organisation code, everyone else by their own
                // unit code.
                collection.Add("@CUR_ACC_UNIT_ORG_CODE", isDirector ? pParentOrgCode : pPurUnitCode);
                // The optional filters are appended after the where clause, each beginning with
                // AND.
                AppendSqlConditions(unitName, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, ORG_NAME, collection, sb);
                sb.AppendLine();
                // AppendLine keeps the last filter and the sort clause apart.
                sb.Append("ORDER BY ADD_SUB_PUR_PLAN.as_purchase_plan_code");
            }
            // ExecuteSearch runs the statement and rethrows after logging on failure.
            return ExecuteSearch(sb, collection);
        }

        private static void AppendSqlConditions(string unitName, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End,
                                                string pur_met, string org_form, string ORG_NAME,
                                                QueryParameterCollection paraColl, StringBuilder sb)
        {
            if (!string.IsNullOrEmpty(unitName))
            {
                sb.Append(" AND ADD_SUB_PUR_PLAN.as_purchase_plan_code LIKE @UnitName");
                paraColl.Add("@UnitName", string.Format("%{0}%", unitName));
            }
            // Plan-purchase dates use an inclusive start and an exclusive end.
            if (Sign_Date_Begin.HasValue)
            {
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartData");
                paraColl.Add("@StartData", Sign_Date_Begin);
            }
            if (Sign_Date_End.HasValue)
            {
                sb.Append(" AND ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME < @EndData");
                paraColl.Add("@EndData", Sign_Date_End);
            }
            if (!string.IsNullOrEmpty(pur_met))
            {
                sb.Append(" AND A.pur_met = @OrganMode");
                paraColl.Add("@OrganMode", pur_met);
            }
            if (!string.IsNullOrEmpty(org_form))
            {
                sb.Append(" AND A.org_form = @OrganForm");
                paraColl.Add("@OrganForm", org_form);
            }
            if (!string.IsNullOrEmpty(ORG_NAME))
            {
                sb.Append(" AND A.pur_form = @Agency");
                paraColl.Add("@Agency", ORG_NAME);
            }
        }

        /// <summary>
        /// Runs the statement and returns its first table, using the overload without parameters
        /// when the collection is empty.
        /// </summary>
        private DataTable ExecuteSearch(StringBuilder sql, QueryParameterCollection paraColl)
        {
            DataSet ds;
            try
            {
                if (paraColl.Count > 0)
                {
                    ds = DataAccess.ExecuteDataset(sql.ToString(), paraColl);
                }
                else
                {
                    ds = DataAccess.ExecuteDataset(sql.ToString());
                }
            }
            catch (Exception ex)
            {
                // The log entry includes the parameter collection as well as the SQL; the
                // exception is then rethrown.
                Log.ErrorFormatted("{0} -> ExecuteSearch:{1}\nSQL:{2}\nParams:{3}",
                    "AddSubPurPlanDal", ex.Message, sql, paraColl);
                throw ex;
            }
            // null when no DataSet or no table came back.
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 订单汇总上报时根据状态查询采购计划，改变状态为待上报
        /// </summary>
        /// <param name="ordersCode">订单ID</param>
        /// <returns></returns>
        public DataTable SelectAllReportedByFirstMinistriesCondition(string ordersCode)
        {
            System.Data.DataTable dt = null;
            StringBuilder _sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.MSAccess)
            {
                return null;
            }
            else
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                // The inner join to PURCHASE_UNIT on the base plan's unit drops add-plans whose
                // base unit has no unit record.
                _sb.Append("SELECT PURCHASE_PLAN.GPMS_YEAR,AS_PURCHASE_PLAN_CODE,");
                _sb.Append("AS_PURCHASE_PLAN_ID,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_PLAN_NAME,");
                _sb.Append("PROJECT_NAME,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.MIN_PUR_PLAN_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_TOTAL_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.USE_AMOUNT,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_PLAN_ID,");
                _sb.Append("PURCHASE_PLAN.PURCHASE_REMARK,");
                _sb.Append("PURCHASE_PLAN.AGENCY_CODE,");
                _sb.Append("PURCHASE_PLAN.UNIT_NAME,");
                _sb.Append("PURCHASE_PLAN.PUR_UNIT_ID,");
                _sb.Append("PUR_ITEM_NAME,");
                _sb.Append("MEASURE_UNIT,");
                _sb.Append("PURCHASE_PLAN.PUR_ITEM_CODE,");
                _sb.Append("ADD_SUB_PUR_PLAN.PURCHASE_AMOUNT,");
                _sb.Append("ADD_SUB_PUR_PLAN.COMPILE_TIME,");
                _sb.Append("ADD_SUB_PUR_PLAN.PLAN_PURCHASE_TIME,");
                _sb.Append("PURCHASE_PLAN.COMPILE_TYPE,");
                _sb.Append("ORG_FORM,PUR_FORM,PUR_MET,");
                _sb.Append("PURCHASE_PLAN.AGENCY_NAME,PURCHASE_PLAN.IS_LOCAL,IS_IMPORT,");
                _sb.Append("PURORD_PURPLAN.STATE  ");
                _sb.Append("from  (((PURCHASE_ORDERS inner join PURORD_PURPLAN on   ");
                _sb.Append(" PURORD_PURPLAN.pur_orders_id = PURCHASE_ORDERS.pur_orders_id) ");
                _sb.Append("inner  join   ADD_SUB_PUR_PLAN on  ");
                _sb.Append("ADD_SUB_PUR_PLAN.as_purchase_plan_id = PURORD_PURPLAN.PURCHASE_PLAN_ID)  ");
                _sb.Append("  inner join  PURCHASE_PLAN on  ");
                _sb.Append("  PURCHASE_PLAN.purchase_plan_id = ADD_SUB_PUR_PLAN.purchase_plan_id)  ");
                _sb.Append("  inner  join PURCHASE_UNIT on   ");
                _sb.Append(" PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID  ");
                // The value passed as ordersCode is compared with PUR_ORDERS_ID, and rows are
                // sorted by the order's REPORT_UNIT_ID descending.
                _sb.Append(" where PURCHASE_ORDERS.PUR_ORDERS_ID=@PUR_ORDERS_ID order by PURCHASE_ORDERS.REPORT_UNIT_ID desc");
                collection.Add("@PUR_ORDERS_ID", ordersCode);
                try
                {
                    dt = DataAccess.ExecuteDataset(_sb.ToString(), collection).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged and swallowed, so callers receive null.
                    Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "AddSubPurPlanDal", ex.Message, _sb));
                }
                finally
                {

                }

                return dt;
            }
        }


        /// <summary>
        /// 依据订单获取补录计划
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public List<AddSubPurPlanModel> SelectModelsByOrderId(string orderId)
        {
            // TableName is formatted in under the alias Plan; selecting Plan.* gives
            // DataRowToModel every column of the add-plan.
            string sql = string.Format(
@"
SELECT Plan.*
FROM {0} Plan INNER JOIN PURORD_PURPLAN PurOrd
	ON Plan.AS_PURCHASE_PLAN_ID = PurOrd.PURCHASE_PLAN_ID
WHERE PurOrd.PUR_ORDERS_ID=@PUR_ORDERS_ID", TableName);
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ORDERS_ID", orderId);
            DataSet ds = DataAccess.ExecuteDataset(sql, collection);
            // null when no table came back; an order with no linked add-plans gives an empty list.
            // There is no try block, so failures propagate.
            if (ds == null || ds.Tables.Count == 0)
            {
                return null;
            }
            else
            {
                var result = new List<AddSubPurPlanModel>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    result.Add(this.DataRowToModel(dr));
                }
                return result;
            }
        }



        /// <summary>
        ///修改数量
        /// </summary>
        /// <param name="purchaseID"></param>
        /// <returns></returns>
        public bool UpdatePurchaseCountBySelectedCodes(string purchaseID, int count)
        {
            // count is an int formatted straight into the text, e.g. 5 gives "UPDATE
            // ADD_SUB_PUR_PLAN SET PURCHASE_AMOUNT=5"; only the key is bound as a parameter.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UPDATE {0} SET PURCHASE_AMOUNT={1}", TableName, count);
            IDbTransaction trans = null;
            try
            {
                // One statement runs inside a transaction: commit on success, rollback and rethrow
                // on failure, and the connection is closed in finally.
                DataAccess.Open();
                trans = DataAccess.BeginTransaction();
                string sqlWherecode = string.Format("{0} WHERE AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID", sb);
                QueryParameterCollection collection = new QueryParameterCollection();
                collection.Add("@AS_PURCHASE_PLAN_ID", purchaseID);
                DataAccess.ExecuteNonQuery(sqlWherecode, collection);
                trans.Commit();
            }
            catch (Exception)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // true even when no row carried the key.
            return true;
        }

        /// <summary>
        ///修改状态
        /// </summary>
        /// <param name="purchaseID"></param>
        /// <returns></returns>
        public bool UpdatePurchasestateByAddPurchaseCodes(string purchaseID, int state)
        {

            StringBuilder sb = new StringBuilder();
            // state is written as an unquoted integer literal, e.g. 4 gives "PUR_PLAN_STATE=4",
            // whereas UpdatePlanState and the batch updates bind the state as a string parameter.
            sb.AppendFormat("UPDATE {0} SET  PUR_PLAN_STATE={1} ", TableName, state);
            IDbTransaction trans = null;
            try
            {
                DataAccess.Open();
                trans = DataAccess.BeginTransaction();

                string sqlWherecode = string.Format("{0}  WHERE AS_PURCHASE_PLAN_ID = @AS_PURCHASE_PLAN_ID", sb);
                QueryParameterCollection collection = new QueryParameterCollection();
                collection.Add("@AS_PURCHASE_PLAN_ID", purchaseID);
                DataAccess.ExecuteNonQuery(sqlWherecode, collection);
                trans.Commit();
            }
            catch (Exception)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // true even when no row carried the key.
            return true;
        }

        /// <summary>
        /// 由批复的补录计划创建补录计划实体
        /// </summary>
        /// <param name="purPlan"></param>
        /// <returns></returns>
        public AddSubPurPlanModel CreateModel(RepAddSubPurPlanModel purPlan)
        {
            // A null source raises ArgumentNullException before any model is built.
            if (purPlan == null)
            {
                throw new ArgumentNullException();
            }
            // Copies same-named properties from the reply model into a new AddSubPurPlanModel;
            // nothing is read from or written to the database.
            return new AddSubPurPlanModel
            {
                AsPurchasePlanId = purPlan.AsPurchasePlanId,
                AsPurchasePlanCode = purPlan.AsPurchasePlanCode,
                AmountUnit = purPlan.AmountUnit,
                AppRetMark = purPlan.AppRetMark,
                CompilePerson = purPlan.CompilePerson,
                CompileTime = purPlan.CompileTime,
                CompilePurUnitId = purPlan.CompilePurUnitId,
                CurAccUnitOrgCode = purPlan.CurAccUnitOrgCode,
                DataSources = purPlan.DataSources,
                During = purPlan.During,
                MinPurPlanCode = purPlan.MinPurPlanCode,
                OrderType = purPlan.OrderType,
                Orgsign = purPlan.Orgsign,
                PlanPurchaseTime = purPlan.PlanPurchaseTime,
                PurchaseAmount = purPlan.PurchaseAmount,
                PurchasePlanId = purPlan.PurchasePlanId,
                PurchasePlanName = purPlan.PurchasePlanName,
                PurchaseTotalAmount = purPlan.PurchaseTotalAmount,
                PurPlanState = purPlan.PurPlanState,
                PurPlanType = purPlan.PurPlanType,
                PurPlanVersion = purPlan.PurPlanVersion,
                PurUnitId = purPlan.PurUnitId,
                ReplyTime = purPlan.ReplyTime,
                ReportTime = purPlan.ReportTime,
                ReportType = purPlan.ReportType,
                TransactorRole = purPlan.TransactorRole,
                UseAmount = purPlan.UseAmount,
                ImportDate = purPlan.ImportDate
            };
        }
    }
}
