/*
 * Builds and runs SQL queries over purchase plans and their linked units, orders, items,
 * consignees and budget rows, and returns the results as DataTables; one method instead updates a
 * list of plans to a new state and holding unit. Most queries start from a fixed SELECT and add an
 * AND clause only for each criterion the caller actually supplied. They bind those values through
 * a QueryParameterCollection, pass the text to DataAccess.ExecuteDataset and return its first
 * table. Several methods branch on PersistenceProperty.DatabaseType, so the same call can produce
 * different SQL, or throw, depending on the configured database. The methods share only the
 * inherited DataAccess, Log and TableName members and keep no state of their own between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购计划数据访问类
    /// </summary>
    public partial class PurchasePlanDal : DalBase
    {
        #region 当前本机采购条目

        #region select

        /// <summary>
        /// 获取已申报的采购计划
        /// </summary>
        /// <returns>已申报的采购计划</returns>
        public DataTable SelectAllReportedByCondition(string pParentOrgCode, string pPurUnitCode, string ordersCode, bool isDirector,
            int purPlanState,
            string purItemName,
            DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, string state,
            DateTime? startDate, DateTime? endDate, string purchasePlanCode)
        {
            // Lists plans with the name of their current holding unit. That name comes from a LEFT
            // JOIN on CUR_ACC_UNIT_ID, so a plan with no holding unit still appears, with a null
            // CUR_ACC_UNIT_ORG_NAME.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sql = new StringBuilder();
            QueryParameterCollection parameters = new QueryParameterCollection();
            try
            {
                sql.Append("SELECT PURCHASE_PLAN.PURCHASE_PLAN_ID,");
                sql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE ,");
                sql.Append(" PURCHASE_PLAN.UNIT_NAME ,");
                sql.Append(" PURCHASE_PLAN.PURCHASE_AMOUNT ,");
                sql.Append("PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT ,");
                sql.Append("PURCHASE_PLAN.ORG_FORM ,");
                sql.Append("PURCHASE_PLAN.PUR_FORM ,");
                sql.Append("PURCHASE_PLAN.PUR_MET ,");
                sql.Append("PURCHASE_PLAN.COMPILE_TIME,");
                sql.Append("PURCHASE_PLAN.PLAN_PURCHASE_TIME, ");
                sql.Append("PURCHASE_PLAN.COMPILE_TYPE,");
                sql.Append("PURCHASE_PLAN.PUR_ITEM_NAME, ");
                sql.Append("PURCHASE_PLAN.APPLY_TYPE, ");
                sql.Append("PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME, ");
                sql.Append("PURCHASE_PLAN.PUR_PLAN_STATE ");
                sql.Append(" FROM (PURCHASE_PLAN ");
                sql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.CUR_ACC_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
                // The always-true 1=1 lets every optional filter below start with AND, without
                // tracking whether it is the first condition.
                sql.Append(" WHERE 1=1 ");
                if (!string.IsNullOrEmpty(purItemName))
                {
                    // The value is wrapped in % wildcards, so the LIKE becomes a contains match:
                    // "pump" matches any item name with "pump" anywhere in it.
                    collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                    sql.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME ");
                }
                if (startPurPlanDate.HasValue)
                {
                    // The planned-purchase bounds are written into the text as #...# date literals
                    // and .Date drops the time part. The start therefore includes its whole day
                    // from midnight, while the end excludes its whole day.
                    sql.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME >= #" + startPurPlanDate.Value.Date + "#");
                }
                if (endPurPlanDate.HasValue)
                {
                    sql.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME < #" + endPurPlanDate.Value.Date + "#");
                }
                if (!string.IsNullOrEmpty(orgForm))
                {
                    collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                    sql.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM");
                }
                if (!string.IsNullOrEmpty(purMet))
                {
                    collection.Add(new QueryParameter("@PUR_MET", purMet));
                    sql.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET");
                }
                if (!string.IsNullOrEmpty(state))
                {
                    collection.Add(new QueryParameter("@STATE", state));
                    sql.Append(" and PURORD_PURPLAN.STATE = @STATE");
                }
                if (startDate.HasValue)
                {
                    // Unlike the planned-purchase bounds, the compile-time bounds put the full
                    // DateTime value, including any time of day, into the literal.
                    sql.Append(" AND PURCHASE_PLAN.COMPILE_TIME >= #" + startDate + "#");
                }
                if (endDate.HasValue)
                {
                    sql.Append(" AND PURCHASE_PLAN.COMPILE_TIME < #" + endDate + "#");
                }
                if (!string.IsNullOrEmpty(purchasePlanCode))
                {
                    collection.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanCode + "%"));
                    sql.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE ");
                }
                // Rows come back ordered by plan code, and the first table of the DataSet is
                // returned directly.
                sql.Append("  ORDER BY PURCHASE_PLAN.PURCHASE_PLAN_CODE  ");
                return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // 记录日志出错
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectWaitReportedPurchasePlanInfo(string condition, QueryParameterCollection collection)", ex.Message, sql.ToString()));
                // The failure is logged together with the SQL text built so far and then thrown on
                // to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 按树形条件查询采购计划信息
        /// </summary>
        /// <param name="purchasePlanCode">计划编号</param>
        /// <param name="purchaseUnitName">采购人单位</param>
        /// <param name="purItemName">项目名称</param>
        /// <param name="startPurPlanDate">计划开始采购时间</param>
        /// <param name="endPurPlanDate">计划结束采购时间</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="purForm">采购形式</param>
        /// <param name="startDate">采购申请报送开始日期</param>
        /// <param name="endDate">采购申请报送结束日期</param>
        /// <param name="bugRalTreeCode">单位树形码</param>
        ///<param name="pruPlanType">采购计划种类</param>
        ///<param name="reportType">报送类别（修订版1.7.17）</param>
        public DataTable SelectByTreeCondition(string purchasePlanCode,
                                               string purchaseUnitName, string purItemName, DateTime? startPurPlanDate,
                                               DateTime? endPurPlanDate, string purMet, string orgForm, string purForm,
                                               DateTime? startDate, DateTime? endDate, string bugRalTreeCode,string pProjectName,
                                               int pruPlanType,string reportType, string isStuOrReg)
        {
            #region SQL string
            // Reads plans in the Examine state for units inside a tree-code branch and adds a
            // computed IsBatch column. Every criterion, dates included, is bound as a parameter
            // rather than written into the text.
            StringBuilder sqlquery = new StringBuilder();

            sqlquery.Append("SELECT RPP.*,");
            // IsBatch is the string '1' only when PUR_FORM equals 'ssxs001' and APPLY_TYPE is not
            // '2', otherwise '0'. iif is the Access-style conditional expression.
            sqlquery.Append("iif((RPP.PUR_FORM = 'ssxs001' and RPP.APPLY_TYPE <> '2'),'1','0') AS IsBatch  ");
            sqlquery.AppendFormat("FROM {0} RPP ", TableName);
            sqlquery.Append(" LEFT JOIN PURCHASE_UNIT ON RPP.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID ");
            sqlquery.AppendLine();
            // Only plans whose state equals Examine, written as its integer value by {0:D}, are
            // returned. The unit test sits in the WHERE clause, so plans without a matching
            // PURCHASE_UNIT row are dropped despite the LEFT JOIN.
            sqlquery.AppendFormat("WHERE RPP.PUR_PLAN_STATE='{0:D}' AND PURCHASE_UNIT.BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE  ", ProcurePlanStateEnum.Examine);
            // Plan type 3 is the one value that lifts the ORDER_TYPE='0' restriction. Together
            // with the pruPlanType > 0 check further down, type 0 gives ORDER_TYPE='0' and no type
            // filter, type 1 gives both filters, and type 3 gives only PUR_PLAN_TYPE=3.
            if (pruPlanType != 3)
                sqlquery.Append(" AND RPP.ORDER_TYPE='0' ");
            QueryParameterCollection dbCollection = new QueryParameterCollection();
            // The trailing % makes this a prefix match, so the given code selects every unit whose
            // tree code begins with it. A null code becomes "%" alone and matches any non-null
            // tree code.
            dbCollection.Add("BUG_RAL_TREE_CODE", bugRalTreeCode + "%");

            // Each text criterion is applied only when it is neither null nor empty; the two
            // nested checks together amount to string.IsNullOrEmpty.
            if (purchasePlanCode != null)
            {
                if (purchasePlanCode.Length > 0)
                {
                    sqlquery.Append(" AND RPP.PURCHASE_PLAN_CODE like @PurPlanCode");
                    dbCollection.Add("PurPlanCode", "%" + purchasePlanCode + "%");
                }
            }
            if (purchaseUnitName != null)
            {
                if (purchaseUnitName.Length > 0)
                {
                    sqlquery.Append(" AND PURCHASE_UNIT.UNIT_NAME like @PurchaseUnitName");
                    dbCollection.Add("PurchaseUnitName", "%" + purchaseUnitName + "%");
                }
            }
            if (purItemName != null)
            {
                if (purItemName.Length > 0)
                {
                    sqlquery.Append(" AND RPP.PUR_ITEM_NAME like @PurItemName");
                    dbCollection.Add("PurItemName", "%" + purItemName + "%");
                }
            }
            if (reportType != null)
            {
                if (reportType.Length > 0)
                {
                    sqlquery.Append(" AND RPP.REPORT_TYPE = @REPORT_TYPE");
                    dbCollection.Add("REPORT_TYPE", reportType );
                }
            }
            // Date bounds include the start and exclude the end, and keep any time of day the
            // caller passed.
            if (startPurPlanDate != null)
            {
                sqlquery.Append(" AND RPP.PLAN_PURCHASE_TIME >= @StartPurPlanDate");
                dbCollection.Add("StartPurPlanDate", startPurPlanDate);
            }
            if (endPurPlanDate != null)
            {
                sqlquery.Append(" AND RPP.PLAN_PURCHASE_TIME < @EndPurPlanDate");
                dbCollection.Add("EndPurPlanDate", endPurPlanDate);
            }
            if (purMet != null)
            {
                if (purMet.Length > 0)
                {
                    sqlquery.Append(" AND RPP.PUR_MET = @PurMet");
                    dbCollection.Add("PurMet", purMet);
                }
            }
            if (orgForm != null)
            {
                if (orgForm.Length > 0)
                {
                    sqlquery.Append(" AND RPP.ORG_FORM = @OrgForm");
                    dbCollection.Add("OrgForm", orgForm);
                }
            }
            if (purForm != null)
            {
                if (purForm.Length > 0)
                {
                    sqlquery.Append(" AND RPP.PUR_FORM = @PurForm");
                    dbCollection.Add("PurForm", purForm);
                }
            }
            if (startDate != null)
            {
                sqlquery.Append(" AND RPP.COMPILE_TIME >= @StartDate");
                dbCollection.Add("StartDate", startDate);
            }
            if (endDate != null)
            {
                sqlquery.Append(" AND RPP.COMPILE_TIME < @EndDate");
                dbCollection.Add("EndDate", endDate);
            }
            if (pProjectName != null)
            {
                if (pProjectName.Length > 0)
                {
                    sqlquery.Append(" AND RPP.PROJECT_NAME like @PROJECT_NAME");
                    dbCollection.Add("@PROJECT_NAME", "%" + pProjectName + "%");
                }
            }
            // Zero or negative plan types add no PUR_PLAN_TYPE filter.
            if (pruPlanType > 0)
            {
                sqlquery.Append(" AND RPP.PUR_PLAN_TYPE = @PruPlanType");
                dbCollection.Add("PruPlanType", pruPlanType);
            }
            if (isStuOrReg != null)
            {
                if (isStuOrReg.Length > 0)
                {
                    // For "0" the filter also accepts rows where IS_IMP_RES_EQU is null, so unset
                    // rows count as "0". Any other non-empty value must match exactly.
                    if (isStuOrReg.Equals("0"))
                    {
                        sqlquery.Append(" and (RPP.IS_IMP_RES_EQU = @IS_IMP_RES_EQU or RPP.IS_IMP_RES_EQU is null)");
                        dbCollection.Add(new QueryParameter("@IS_IMP_RES_EQU", isStuOrReg));
                    }
                    else
                    {
                        sqlquery.Append(" and RPP.IS_IMP_RES_EQU = @IS_IMP_RES_EQU ");
                        dbCollection.Add(new QueryParameter("@IS_IMP_RES_EQU", isStuOrReg));
                    }
                }
            }

            #endregion
            DataSet ds = null;
            try
            {
                // The connection is opened explicitly before the query and closed in the finally
                // block, so it is released whether the query succeeds or throws.
                DataAccess.Open();
                ds = DataAccess.ExecuteDataset(sqlquery.ToString(), dbCollection);
            }
            catch (Exception ex)
            {
                // Logs the message and the full SQL, then rethrows with a bare throw, which keeps
                // the original stack trace.
                Log.Error(string.Format("{0}->SelectByTreeCondition:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sqlquery));
                throw;
            }
            finally
            {
                DataAccess.Close();
            }
            // A null result or a DataSet without tables yields null rather than an empty table, so
            // callers must check for null.
            if ((null == ds) || (0 == ds.Tables.Count))
            {
                return null;
            }
            else
                return ds.Tables[0];
        }
        #endregion

        // 在上报第一收发室和第一收发室提交采购订单时，根据查询条件查询需要操作的采购计划
        public DataTable SelectAllReportedByOrdersCode(string ordersCode, bool isDirector)
        {
            // Lists the plans linked to one purchase order through PURORD_PURPLAN, with the order
            // code, report time, line number and link state. The inner joins drop any plan that is
            // not attached to an order.
            StringBuilder sql = new StringBuilder();
            QueryParameterCollection parameters = new QueryParameterCollection();
            try
            {
                sql.Append(" select PURCHASE_PLAN.PURCHASE_PLAN_ID,");
                sql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE ,");
                sql.Append(" PURCHASE_PLAN.UNIT_NAME ,");
                sql.Append(" PURCHASE_PLAN.PURCHASE_AMOUNT ,");
                sql.Append("PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT ,");
                sql.Append("PURCHASE_PLAN.ORG_FORM ,");
                sql.Append("PURCHASE_PLAN.PUR_FORM ,");
                sql.Append("PURCHASE_PLAN.PUR_MET ,");
                sql.Append("PURCHASE_PLAN.COMPILE_TIME,");
                sql.Append("PURCHASE_ORDERS.REPORT_TIME ,");
                sql.Append("PURCHASE_PLAN.PLAN_PURCHASE_TIME, ");
                sql.Append("PURORD_PURPLAN.LINE_NUM ,");
                sql.Append("PURCHASE_ORDERS.PUR_ORDERS_CODE ,");
                sql.Append("PURCHASE_PLAN.PUR_ITEM_NAME,  ");
                sql.Append("PURORD_PURPLAN.STATE ");
                sql.Append(" from ");
                sql.Append("((PURCHASE_ORDERS inner  join PURORD_PURPLAN on ");
                sql.Append("PURCHASE_ORDERS.PUR_ORDERS_ID=PURORD_PURPLAN.PUR_ORDERS_ID)  ");
                sql.Append("inner join PURCHASE_PLAN on PURORD_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID) ");
                // The order-code filter and the ordering are added only when the configured
                // database is not Access.
                if (PersistenceProperty.DatabaseType != DatabaseType.Access)
                {
                    // The order code is bound as a parameter and compared for exact equality.
                    parameters.Add(new QueryParameter("@PUR_ORDERS_CODE", ordersCode));
                    if (isDirector)
                    {
                        sql.Append("where PURCHASE_ORDERS.PUR_ORDERS_CODE=@PUR_ORDERS_CODE ");
                    }
                    else
                    {
                        sql.Append("WHERE PURCHASE_ORDERS.PUR_ORDERS_CODE=@PUR_ORDERS_CODE");
                    }
                    sql.Append("  ORDER BY PURCHASE_PLAN.PURCHASE_PLAN_CODE  ");
                }
            }
            catch (Exception ex)
            {
                // 记录日志出错
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectWaitReportedPurchasePlanInfo(string condition, QueryParameterCollection collection)", ex.Message, sql.ToString()));
                throw ex;
            }
            // The query runs after the try block, so errors raised while executing it are not
            // logged here and reach the caller directly.
            return DataAccess.ExecuteDataset(sql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 获取已申报的采购计划
        /// </summary>
        /// <returns>已申报的采购计划</returns>
        public DataTable SelectAllReportedByFirstMinistriesCondition(string pPurchaseOrderId, string purItemName,
            DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, string state,
            DateTime? startDate, DateTime? endDate, string purchasePlanCode)
        {
            // Returns the same kind of plan listing with holding unit name as
            // SelectAllReportedByCondition, narrowed by the same optional criteria, but without
            // any ordering.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sql = new StringBuilder();
            // On an Access database this method throws before any SQL is built; the query is only
            // built for other database types.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                throw new Exception("");
            }
            else
            {
                sql.Append("select PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.UNIT_NAME,\r\n" +
                    "PURCHASE_PLAN.PUR_ITEM_NAME,PURCHASE_PLAN.PURCHASE_AMOUNT,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.APPLY_TYPE,\r\n" +
                    "PURCHASE_PLAN.PUR_FORM,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.COMPILE_TIME,PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,\r\n" +
                    "PURCHASE_PLAN.COMPILE_TYPE,PURCHASE_PLAN.PUR_PLAN_STATE  ");
                sql.Append(" from (PURCHASE_PLAN ");
                sql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.CUR_ACC_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
                // The WHERE 1 start lets each optional filter be appended with a leading AND.
                sql.Append(" where 1 ");
                if (!string.IsNullOrEmpty(purItemName))
                {
                    collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                    sql.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME ");
                }
                if (startPurPlanDate.HasValue)
                {
                    // These date bounds put the full DateTime value, time of day included, into
                    // #...# literals.
                    sql.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME >= #" + startPurPlanDate + "#");
                }
                if (endPurPlanDate.HasValue)
                {
                    sql.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME < #" + endPurPlanDate + "#");
                }
                if (!string.IsNullOrEmpty(orgForm))
                {
                    collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                    sql.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM");
                }
                if (!string.IsNullOrEmpty(purMet))
                {
                    collection.Add(new QueryParameter("@PUR_MET", purMet));
                    sql.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET");
                }
                if (!string.IsNullOrEmpty(state))
                {
                    collection.Add(new QueryParameter("@STATE", state));
                    sql.Append(" and PURORD_PURPLAN.STATE = @STATE");
                }
                if (startDate.HasValue)
                {
                    sql.Append(" AND PURCHASE_PLAN.COMPILE_TIME >= #" + startDate + "#");
                }
                if (endDate.HasValue)
                {
                    sql.Append(" AND PURCHASE_PLAN.COMPILE_TIME < #" + endDate + "#");
                }
                if (!string.IsNullOrEmpty(purchasePlanCode))
                {
                    collection.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanCode + "%"));
                    sql.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE ");
                }
            }
            return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 采购计划“创建招标”查询数据
        /// </summary>
        /// <param name="bugRalTreeCode"></param>
        /// <param name="isManager">是否为单位上管理员级别</param>
        /// <returns></returns>
        public DataTable SelectBatchToTreatySupply(string bugRalTreeCode,bool isManager)
        {
            // Gathers rows for plans flagged IS_TREATY_SUPPLY = '1'. Each row pairs a
            // configuration line marked SUGGEST_TRANSFER = '1' with its consignee contact and the
            // quantity from TAKE_GOODS_DETAIL.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sql = new StringBuilder();
            // Access is refused with an exception; the query is only built for other database
            // types.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                throw new Exception("");
            }
            else
            {
                sql.Append("SELECT PP.PURCHASE_PLAN_ID, PP.PURCHASE_PLAN_CODE, PP.UNIT_NAME, PP.PLAN_PURCHASE_TIME, PP.PUR_ITEM_NAME, PC.CONFIG_NAME, PC.SUGGEST_PRIVCE, PC.REMARK_INFO, PCC.LINKMAN_NAME, PCC.LINKMAN_TEL, T.TAKE_GOODS_NUM");
                sql.Append(" FROM (SELECT * FROM PURCHASE_PLAN AS P WHERE P.IS_TREATY_SUPPLY = '1')  AS PP, (SELECT * FROM PURCHASE_CONFIG AS C WHERE C.SUGGEST_TRANSFER = '1')  AS PC, PURCHASE_CONSIGNEE AS PCC, TAKE_GOODS_DETAIL AS T");
                // The joins are written as WHERE equalities, so a row appears only when the plan,
                // configuration, consignee and goods-detail rows all match. The goods row must
                // carry both the configuration's code and the consignee's ID.
                sql.Append(" WHERE PP.PURCHASE_PLAN_ID = PC.PURCHASE_PLAN_ID    AND PP.PURCHASE_PLAN_ID = PCC.PURCHASE_PLAN_ID    AND PP.PURCHASE_PLAN_ID = T.PURCHASE_PLAN_ID    AND PC.CONFIG_CODE = T.CONFIG_CODE    AND T.CONSIGNEE_ID = PCC.CONSIGNEE_ID    AND PCC.PUR_UNIT_ID IN        (SELECT PUR_UNIT_ID           FROM PURCHASE_UNIT T         ");
                // A manager sees consignees in every unit whose tree code begins with the given
                // code. Anyone else sees only consignees in the unit whose tree code matches
                // exactly.
                if (isManager)
                {
                    collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", bugRalTreeCode + "%"));
                    sql.Append(" WHERE BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE);");
                }
                else
                {
                    // A null tree code is bound as an empty string for the exact match.
                    collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", bugRalTreeCode ?? string.Empty));
                    sql.Append(" WHERE BUG_RAL_TREE_CODE=@BUG_RAL_TREE_CODE);");
                }
            }
            return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// Runs the SQL with parameters only when the collection holds at least one; an empty
        /// collection uses the parameterless ExecuteDataset overload.
        /// </summary>
        private DataTable ExecuteSearch(StringBuilder sql, QueryParameterCollection paraColl)
        {
            DataSet dsResult;
            try
            {
                if (paraColl.Count > 0)
                {
                    dsResult = DataAccess.ExecuteDataset(sql.ToString(), paraColl);
                }
                else
                {
                    dsResult = DataAccess.ExecuteDataset(sql.ToString());
                }
            }
            catch (Exception e)
            {
                // Logs the class name, message, SQL and parameter collection before rethrowing.
                Log.ErrorFormatted("{0} -> ExecuteSearch:{1}\nSQL:{2}\nParams:{3}", this.GetType().Name, e.Message, sql, paraColl);
                throw e;
            }
            // A null DataSet or one without tables gives null instead of an empty table.
            if ((dsResult != null) && (dsResult.Tables.Count > 0))
            {
                return dsResult.Tables[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region update
        /// <summary>
        /// 根据 提交采购计划时，通过采购计划Id更新当前状态和账户所属
        /// </summary>
        /// <param name="PurchasePlanIDList">当前选中的采购计划的Id列表</param>
        /// <param name="state">当前状态</param>
        /// <param name="currentPurUnitId">账户所属</param>
        /// <returns></returns>
        public bool UpdateStateAndAccUnitByPurchasePlanID(List<string> PurchasePlanIDList, ProcurePlanStateEnum state, string currentPurUnitId)
        {
            // Moves each listed plan to the given state and sets or clears its holding unit.
            StringBuilder strbldSql = new StringBuilder();
            // A null, empty or whitespace-only unit ID counts as no unit. The update then sets
            // CUR_ACC_UNIT_ID to NULL instead of binding a parameter.
            bool hasUnit = !(currentPurUnitId == null || string.IsNullOrEmpty(currentPurUnitId.Trim()));
            // The state is written as its integer inside quotes; a state whose numeric value is 5
            // gives PUR_PLAN_STATE = '5'.
            strbldSql.AppendFormat("UPDATE {0} SET PUR_PLAN_STATE = '{1}',", TableName, (int)state);
            if (!hasUnit)
            {
                strbldSql.Append("CUR_ACC_UNIT_ID=Null");
            }
            else
            {
                strbldSql.Append("CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID");
            }
            strbldSql.AppendLine();
            // The statement text is built once and reused for every ID; only the parameter values
            // change per row.
            strbldSql.Append("WHERE PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID");
            try
            {
                // One statement runs per ID, in list order. An empty list runs nothing and still
                // returns true, and a null list throws when enumerated. If one statement fails,
                // the exception reaches the caller after the earlier statements have already run.
                foreach (string strPurchasePlanID in PurchasePlanIDList)
                {
                    // A fresh collection per ID keeps parameters from one row from carrying into
                    // the next.
                    QueryParameterCollection parameters = new QueryParameterCollection();
                    if (hasUnit)
                    {
                        parameters.Add(new QueryParameter("@CUR_ACC_UNIT_ID", currentPurUnitId));
                    }
                    // A null ID is bound as an empty string.
                    parameters.Add(new QueryParameter("@PURCHASE_PLAN_ID", strPurchasePlanID ?? string.Empty));
                    DataAccess.ExecuteNonQuery(strbldSql.ToString(), parameters);
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when every statement ran without throwing.
            return true;
        }
        #endregion
        /// <summary>
        /// 取得所有采购计划微码
        /// </summary>     
        /// <returns></returns>
        public DataTable SelectAllPurchasePlanInfo()
        {
            // Lists every plan with its item name, ordered by plan ID, and runs with no
            // parameters.
            StringBuilder strBuiSql = new StringBuilder();
            try
            {
                strBuiSql.Append(" select PURCHASE_PLAN.PURCHASE_PLAN_ID, ");
                strBuiSql.Append(" PURCHASE_PLAN.UNIT_NAME,  ");
                strBuiSql.Append(" PURCHASE_PLAN.PURCHASE_PLAN_CODE,  ");
                strBuiSql.Append(" PURCHASE_PLAN.MIN_PUR_PLAN_CODE, ");
                strBuiSql.Append(" PURCHASE_ITEMS.PUR_ITEM_NAME, ");
                strBuiSql.Append(" PURCHASE_PLAN.PURCHASE_AMOUNT, ");
                strBuiSql.Append(" PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, ");
                strBuiSql.Append(" PURCHASE_PLAN.PLAN_PURCHASE_TIME, ");
                strBuiSql.Append(" PURCHASE_PLAN.ORG_FORM, ");
                strBuiSql.Append(" PURCHASE_PLAN.COMPILE_TIME, ");
                strBuiSql.Append(" PURCHASE_PLAN.PUR_MET, ");
                strBuiSql.Append(" PURCHASE_PLAN.PUR_FORM, ");
                strBuiSql.Append(" PURCHASE_PLAN.IS_LOCAL, ");
                strBuiSql.Append(" PURCHASE_PLAN.DATA_SOURCES, ");
                strBuiSql.Append(" PURCHASE_PLAN.PUR_PLAN_STATE   ");
                // An item supplies the name only when both its item code and its VERSION match the
                // plan's. Without such a row, PUR_ITEM_NAME is null but the plan is still listed.
                strBuiSql.Append(" from (PURCHASE_PLAN left join PURCHASE_ITEMS ON (PURCHASE_PLAN.PUR_ITEM_CODE=PURCHASE_ITEMS.PUR_ITEM_CODE)");
                strBuiSql.Append(" and (PURCHASE_PLAN.VERSION=PURCHASE_ITEMS.VERSION))");

                strBuiSql.Append(" where 1=1 ");
                strBuiSql.Append("order by PURCHASE_PLAN.PURCHASE_PLAN_ID");


                // Returns the first table on success.
                return DataAccess.ExecuteDataset(strBuiSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // 记录日志出错
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectAllPurchasePlanInfo()", ex.Message, strBuiSql.ToString()));
            }
            finally
            {
                strBuiSql = null;
            }
            // Reached only after a failure has been logged, so callers get null instead of an
            // exception.
            return null;
        }


        /// <summary>
        /// 外单位采购计划查询
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchasePlanByFirstMinistriesCondition(PurchasePlanModel purchasePlanInfo, string detBegin, string detEnd)
        {
            // Lists plans with their item names by exact-match criteria taken from the model plus
            // a report-time range.
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection collection = new QueryParameterCollection();
            sb.Append("select PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.UNIT_NAME,PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.MIN_PUR_PLAN_CODE,");
            sb.Append("PURCHASE_ITEMS.PUR_ITEM_NAME,PURCHASE_PLAN.PURCHASE_AMOUNT,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT,PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.PUR_FORM,");
            sb.Append("PURCHASE_PLAN.PUR_MET,REPORT_TIME,PURCHASE_PLAN.IS_LOCAL,PURCHASE_PLAN.DATA_SOURCES,PURCHASE_PLAN.pur_plan_state");
            sb.Append(" from (PURCHASE_PLAN left join PURCHASE_ITEMS ON (PURCHASE_PLAN.PUR_ITEM_CODE=PURCHASE_ITEMS.PUR_ITEM_CODE) and (PURCHASE_PLAN.VERSION=PURCHASE_ITEMS.VERSION))");
            sb.Append("  where 1=1");
            // A criterion is skipped only when it equals the empty string. A null property is not
            // "", so it still adds the filter, bound as an empty string. A null purchasePlanInfo
            // throws here.
            if (purchasePlanInfo.PurchasePlanCode != "")
            {
                collection.Add(new QueryParameter("@PURCHASE_PLAN_CODE", purchasePlanInfo.PurchasePlanCode ?? string.Empty));
                sb.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE = @PURCHASE_PLAN_CODE");
            }
            if (purchasePlanInfo.PurMet != "")
            {
                collection.Add(new QueryParameter("@PUR_MET", purchasePlanInfo.PurMet ?? string.Empty));
                sb.Append(" and PUR_MET=@PUR_MET");
            }
            if (purchasePlanInfo.OrgForm != "")
            {
                collection.Add(new QueryParameter("@ORG_FORM", purchasePlanInfo.OrgForm ?? string.Empty));
                sb.Append(" and ORG_FORM=@ORG_FORM");
            }
            if (purchasePlanInfo.PurForm != "")
            {
                collection.Add(new QueryParameter("@PUR_FORM", purchasePlanInfo.PurForm ?? string.Empty));
                sb.Append(" and PUR_FORM=@PUR_FORM");
            }

            // Both report-time bounds are bound as strings and both are inclusive, so the
            // database's comparison of REPORT_TIME with text decides the range.
            if (detBegin != "")
            {
                collection.Add(new QueryParameter("@REPORT_TIME_BEGIN", detBegin ?? string.Empty));
                sb.Append(" and REPORT_TIME>=@REPORT_TIME_BEGIN");
            }
            if (detEnd != "")
            {
                collection.Add(new QueryParameter("@REPORT_TIME_END", detEnd ?? string.Empty));
                sb.Append(" and REPORT_TIME<=@REPORT_TIME_END");
            }

            // Newest compile time first.
            sb.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");

            // The first table is returned as is, without a null check.
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 本年度已下达经费项目的计划投资总额（万元）
        /// </summary>
        /// <param name="type">单位类型</param>
        /// <returns></returns>
        public string GetCompanyTotalAmount(string type)
        {
            // Sums budget make amounts for the current year's plans that pass fixed state,
            // fund-type and policy filters.
            StringBuilder sb = new StringBuilder();
            // The outer SUM adds up the amounts from the grouped subquery below.
            sb.Append("select sum(BUDGET_PURPLAN.MAKE_AMOUNT) from");
            sb.Append(" (select BUDGET_PURPLAN.RELATION_CODE,BUDGET_PURPLAN.MAKE_AMOUNT");
            sb.Append(" from ((((BUDGET_PURPLAN left join PURCHASE_PLAN ON BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID)");
            sb.Append(" left join PUR_PLAN_POLICY_REQ ON PURCHASE_PLAN.PURCHASE_PLAN_ID=PUR_PLAN_POLICY_REQ.PURCHASE_PLAN_ID)");
            sb.Append(" left join POLICY_REQ_RESULT ON POLICY_REQ_RESULT.PUR_PLAN_POLICY_REQ_CODE=PUR_PLAN_POLICY_REQ.PUR_PLAN_POLICY_REQ_CODE)");
            sb.Append(" left join BUDGET_INFO ON BUDGET_INFO.BUDGET_CODE=BUDGET_PURPLAN.BUDGET_CODE)");
            // The year comes from the local clock and is written into the text. Only budgets with
            // IS_IMPORT = '0' count, and only plans in the Examine, PurPlanNormal or
            // ChangedPurPlan state, each written as its integer.
            sb.AppendFormat(" where PURCHASE_PLAN.GPMS_YEAR='" + DateTime.Now.Year + "' and BUDGET_INFO.IS_IMPORT='0' and (PURCHASE_PLAN.PUR_PLAN_STATE='{0:D}' or PURCHASE_PLAN.PUR_PLAN_STATE='{1:D}' or PURCHASE_PLAN.PUR_PLAN_STATE='{2:D}') ", ProcurePlanStateEnum.Examine, ProcurePlanStateEnum.PurPlanNormal, ProcurePlanStateEnum.ChangedPurPlan);
            // Fixed codes restrict the policy attribute, the fund types and the attribute result;
            // the meaning of the codes lies in their code tables.
            sb.Append(" and PUR_PLAN_POLICY_REQ.POLICY_ATTRIBUTE_ID ='gysgm'");
            sb.Append(" and (BUDGET_PURPLAN.FUND_TYPE ='zjxz001' or BUDGET_PURPLAN.FUND_TYPE ='zjxz002' or BUDGET_PURPLAN.FUND_TYPE ='zjxz003')");
            sb.Append(" and POLICY_REQ_RESULT.ATTR_ITME_CODE ='wxqy'");
            // Grouping by both relation code and amount collapses rows the joins repeat. Rows (R1,
            // 10), (R1, 10), (R2, 5) become (R1, 10) and (R2, 5), so the sum is 15 rather than 25.
            // Two different relation codes with equal amounts are still both counted.
            sb.Append(" group by BUDGET_PURPLAN.RELATION_CODE,BUDGET_PURPLAN.MAKE_AMOUNT)");
            DataTable dt = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
            // SUM over no matching rows still returns one row holding NULL, which ToString turns
            // into an empty string. "0" is therefore returned only when no row comes back at all.
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            return "0";
        }

        /// <summary>
        /// Computes the same total as the overload above, but takes the year from the first four
        /// characters of time and binds it as a parameter.
        /// </summary>
        public string GetCompanyTotalAmount(string type, string time)
        {
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection collection = new QueryParameterCollection();
            sb.Append("select sum(BUDGET_PURPLAN.MAKE_AMOUNT) from");
                            sb.Append(" (select BUDGET_PURPLAN.RELATION_CODE,BUDGET_PURPLAN.MAKE_AMOUNT");
                            sb.Append(" from ((((BUDGET_PURPLAN left join PURCHASE_PLAN ON BUDGET_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.PURCHASE_PLAN_ID)");
                            sb.Append(" left join PUR_PLAN_POLICY_REQ ON PURCHASE_PLAN.PURCHASE_PLAN_ID=PUR_PLAN_POLICY_REQ.PURCHASE_PLAN_ID)");
                            sb.Append(" left join POLICY_REQ_RESULT ON POLICY_REQ_RESULT.PUR_PLAN_POLICY_REQ_CODE=PUR_PLAN_POLICY_REQ.PUR_PLAN_POLICY_REQ_CODE)");
                            sb.Append(" left join BUDGET_INFO ON BUDGET_INFO.BUDGET_CODE=BUDGET_PURPLAN.BUDGET_CODE)");
                            // time must hold at least four characters; text in yyyy-MM-dd form
                            // yields its year part. A shorter string throws
                            // ArgumentOutOfRangeException and null throws NullReferenceException.
                            collection.Add(new QueryParameter("@GPMS_YEAR", time.Substring(0, 4).ToString()));
                            sb.AppendFormat(" where PURCHASE_PLAN.GPMS_YEAR=@GPMS_YEAR and BUDGET_INFO.IS_IMPORT='0' and (PURCHASE_PLAN.PUR_PLAN_STATE='{0:D}' or PURCHASE_PLAN.PUR_PLAN_STATE='{1:D}' or PURCHASE_PLAN.PUR_PLAN_STATE='{2:D}') ", ProcurePlanStateEnum.Examine, ProcurePlanStateEnum.PurPlanNormal, ProcurePlanStateEnum.ChangedPurPlan);
                            sb.Append(" and PUR_PLAN_POLICY_REQ.POLICY_ATTRIBUTE_ID ='gysgm'");
                            sb.Append(" and (BUDGET_PURPLAN.FUND_TYPE ='zjxz001' or BUDGET_PURPLAN.FUND_TYPE ='zjxz002' or BUDGET_PURPLAN.FUND_TYPE ='zjxz003')");
                            sb.Append(" and POLICY_REQ_RESULT.ATTR_ITME_CODE ='wxqy'");
                            sb.Append(" group by BUDGET_PURPLAN.RELATION_CODE,BUDGET_PURPLAN.MAKE_AMOUNT)");
            // A result with no rows, or a single NULL sum, is handled the same way as in the
            // overload above.
            DataTable dt = DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            return "0";
        }

    }
}
