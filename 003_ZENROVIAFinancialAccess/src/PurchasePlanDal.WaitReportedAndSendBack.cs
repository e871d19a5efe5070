/*
 * Builds parameterized SQL queries over PURCHASE_PLAN and, in one case, also GAT_PUR_PLAN joined
 * to PURCHASE_ITEMS, runs them through DataAccess and returns DataTables, ID lists or a single
 * model. The filter methods share one pattern: for each non-empty argument they add a named
 * QueryParameter to a collection and append a matching " AND ..." clause to a StringBuilder, so
 * clause text and parameters stay in step. Two of them pass the finished condition string and
 * collection to a private Select method. That method places the conditions after a fixed select
 * list and "where 1=1", runs the query, and on an exception logs the message with the SQL and
 * returns null. The remaining lookups run fixed queries in which null arguments are replaced by
 * empty strings.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion


namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanDal : DalBase
    {

        #region GetPurchasePlans
        /// <summary>
        /// 获得采购计划信息（固定资产）
        /// </summary>
        public DataTable GetPurchasePlans(PurchasePlanModel purchasePlanModel)
        {
            // Each optional filter below adds its parameter here and its clause to sb in the same
            // branch, so every placeholder in the final SQL has a value in this collection.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();
            sb.Append("select PURCHASE_PLAN.* \r\n");
            sb.Append("from PURCHASE_PLAN \r\n");
            // "where 1=1" lets every optional filter start with " and" no matter which filters
            // come before it; with no filter set, only the PUR_FORM rule further down limits the
            // rows.
            sb.Append("where 1=1 \r\n");

            if (!string.IsNullOrEmpty(purchasePlanModel.PurPlanState))
            {
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanModel.PurPlanState));
                // No "{0}" appears in the format text, so the "" argument is ignored and
                // AppendFormat writes the text unchanged; the same holds for every AppendFormat
                // call in this method.
                sb.AppendFormat(" and PURCHASE_PLAN.PUR_PLAN_STATE= @PUR_PLAN_STATE \r\n", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.IsSummarize))
            {
                collection.Add(new QueryParameter("@IS_SUMMARIZE", purchasePlanModel.IsSummarize));
                sb.AppendFormat(" and PURCHASE_PLAN.IS_SUMMARIZE = @IS_SUMMARIZE \r\n", "");
            }

            // Only non-empty strings filter; a null or empty property leaves that column
            // unrestricted.
            if (!string.IsNullOrEmpty(purchasePlanModel.PuritemConfigType))
            {
                collection.Add(new QueryParameter("@PURITEM_CONFIG_TYPE", purchasePlanModel.PuritemConfigType));
                sb.AppendFormat(" and PURCHASE_PLAN.PURITEM_CONFIG_TYPE = @PURITEM_CONFIG_TYPE \r\n", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.PurItemCode))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_CODE", purchasePlanModel.PurItemCode));
                sb.AppendFormat(" and PURCHASE_PLAN.PUR_ITEM_CODE = @PUR_ITEM_CODE \r\n ", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.Version))
            {
                collection.Add(new QueryParameter("@Version", purchasePlanModel.Version));
                sb.AppendFormat(" and PURCHASE_PLAN.Version = @Version \r\n ", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.CurAccUnitId))
            {
                collection.Add(new QueryParameter("@CUR_ACC_UNIT_ID", purchasePlanModel.CurAccUnitId));
                sb.AppendFormat(" and PURCHASE_PLAN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID \r\n ", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.OrgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", purchasePlanModel.OrgForm));
                sb.AppendFormat(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM \r\n ", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.PurForm))
            {
                collection.Add(new QueryParameter("@PUR_FORM", purchasePlanModel.PurForm));
                sb.AppendFormat(" and PURCHASE_PLAN.PUR_FORM = @PUR_FORM \r\n ", "");
            }
            else //去掉批量采购的采购计划
            {
                // The "is null" branch is needed because "<>" compared with NULL is not true in
                // SQL, so plans with no PUR_FORM would otherwise be dropped along with those
                // matching this fixed code.
                collection.Add(new QueryParameter("@PUR_FORM", "ssxs001"));
                sb.AppendFormat(" and (PURCHASE_PLAN.PUR_FORM <> @PUR_FORM or PURCHASE_PLAN.PUR_FORM is null) \r\n ", "");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.AgencyCode))
            {
                collection.Add(new QueryParameter("@AGENCY_CODE", purchasePlanModel.AgencyCode));
                sb.AppendFormat(" and PURCHASE_PLAN.AGENCY_CODE = @AGENCY_CODE \r\n", "");
            }
            if (!string.IsNullOrEmpty(purchasePlanModel.PurMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purchasePlanModel.PurMet));
                sb.AppendFormat(" and PURCHASE_PLAN.PUR_MET = @PUR_MET \r\n", "");
            }
            // A set PlanPurchaseTime selects the whole calendar month containing it, not the exact
            // day.
            if (purchasePlanModel.PlanPurchaseTime != null)
            {
                // The start bound is the first day of the value's month, and the end bound is the
                // first day of the next month. For example, a value in December of year Y gives
                // Y/12/1 and, through AddMonths(1), (Y+1)/1/1. Because "/" in a custom format
                // takes the current culture's date separator, both bounds are sent as
                // culture-formatted strings.
                collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", purchasePlanModel.PlanPurchaseTime.Value.ToString("yyyy/M/1")));
                collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", purchasePlanModel.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy/M/1")));
                // Start inclusive and end exclusive, so a plan on the first day of the next month
                // is not counted twice across adjacent months.
                sb.AppendFormat(" and PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END \r\n", "");
            }

            string strcomm = sb.ToString();
            if (strcomm.EndsWith("and"))
            {
                strcomm = strcomm.Substring(0, strcomm.LastIndexOf("and") - 1);
            }
            // Rows come back sorted by planned purchase time ascending, then by compile time
            // newest first within the same planned time.
            sb.Append(" order by PLAN_PURCHASE_TIME,COMPILE_TIME desc \r\n");
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }
        #endregion


        #region GetWaitReportedPurchasePlanByCondition

        //通过不同的标识判断到底根据不同的角色进行查询
        public DataTable GetWaitReportedPurchasePlanByCondition(PurchasePlanModel purchasePlanModel,
            GatPurPlanModel gatPurPlanModel, string strReportUnitName, DateTime? startDate,
            DateTime? endDate, int purchaseType, int textContent, bool IsGradeOne, string strPurItem, string purUnitId)
        {
            // The two condition strings are built separately for the PURCHASE_PLAN and
            // GAT_PUR_PLAN selects, but both add parameters to the one shared collection.
            string conditionPurPlan, conditionGatPurPlan;
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();



            // A unit ID matches a plan when it is either the purchasing unit or the compiling
            // unit; the parentheses keep the OR from escaping the surrounding AND chain.
            if (!string.IsNullOrEmpty(purchasePlanModel.PurUnitId))
            {
                collection.Add(new QueryParameter("@PUR_UNIT_ID", purchasePlanModel.PurUnitId));

                sb.Append(" AND (PURCHASE_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @PUR_UNIT_ID )");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.CurAccUnitId))
            {
                collection.Add(new QueryParameter("@CUR_ACC_UNIT_ID", purchasePlanModel.CurAccUnitId));
                sb.Append(" AND PURCHASE_PLAN.CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID");
            }
            if (!string.IsNullOrEmpty(strReportUnitName))
            {
                // Surrounding the value with "%" turns the LIKE into a substring match, so a name
                // fragment finds every unit name containing it.
                collection.Add(new QueryParameter("@ReportUnitName", "%" + strReportUnitName + "%"));
                sb.Append(" AND PURCHASE_ORDERS.UNIT_NAME like @ReportUnitName");
            }
            if (!string.IsNullOrEmpty(purchasePlanModel.PurPlanState))
            {
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanModel.PurPlanState));
                sb.Append(" AND PURCHASE_PLAN.PUR_PLAN_STATE=@PUR_PLAN_STATE");
            }
            if (!string.IsNullOrEmpty(purchasePlanModel.PurchasePlanCode))
            {
                collection.Add(new QueryParameter("@PURCHASE_PLAN_CODE", purchasePlanModel.PurchasePlanCode));
                sb.Append(" AND PURCHASE_PLAN.PURCHASE_PLAN_CODE=@PURCHASE_PLAN_CODE");
            }
            if (!string.IsNullOrEmpty(purchasePlanModel.OrgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", purchasePlanModel.OrgForm));
                sb.Append(" AND PURCHASE_PLAN.ORG_FORM=@ORG_FORM");
            }
            if (!string.IsNullOrEmpty(purchasePlanModel.PurForm))
            {
                collection.Add(new QueryParameter("@PUR_FORM", purchasePlanModel.PurForm));
                sb.Append(" AND PURCHASE_PLAN.PUR_FORM=@PUR_FORM");
            }
            if (!string.IsNullOrEmpty(purchasePlanModel.PurMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purchasePlanModel.PurMet));
                sb.Append(" AND PURCHASE_PLAN.PUR_MET=@PUR_MET");
            }
            // Planned purchase time is filtered as a half-open range: the start date is inclusive
            // and the end date is exclusive.
            if (startDate.HasValue)
            {
                sb.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @StartDate");
                collection.Add("@StartDate", startDate);
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME < @EndDate");
                collection.Add("@EndDate", endDate);
            }
            // Item name is matched as a substring of PUR_ITEM_NAME in the same way as the unit
            // name above.
            if (!string.IsNullOrEmpty(strPurItem))
            {
                sb.Append(" AND PURCHASE_PLAN.PUR_ITEM_NAME like @PurItemName");
                collection.Add("@PurItemName", "%" + strPurItem + "%");
            }
            // conditionPurPlan holds only PURCHASE_PLAN clauses and is placed after the first
            // select's "where 1=1" in SelectWaitReportedPurchasePlanInfo.
            conditionPurPlan = sb.ToString();





            StringBuilder sbGat = new StringBuilder();
            // With a null gatPurPlanModel no GAT_PUR_PLAN clause is built, conditionGatPurPlan
            // stays empty, and the union part, when it is used, is limited only by "where 1=1".
            if (gatPurPlanModel != null)
            {
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurUnitId))
                {
                    collection.Add(new QueryParameter("@PUR_UNIT_ID", gatPurPlanModel.PurUnitId));

                    sbGat.Append(" AND GAT_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID ");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.CurAccUnitId))
                {
                    collection.Add(new QueryParameter("@CUR_ACC_UNIT_ID", gatPurPlanModel.CurAccUnitId));
                    sbGat.Append(" AND GAT_PUR_PLAN.CUR_ACC_UNIT_ID=@CUR_ACC_UNIT_ID");
                }
                if (!string.IsNullOrEmpty(strReportUnitName))
                {
                    collection.Add(new QueryParameter("@ReportUnitName", "%" + strReportUnitName + "%"));
                    sbGat.Append(" AND PURCHASE_ORDERS.UNIT_NAME like @ReportUnitName");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurPlanState))
                {
                    collection.Add(new QueryParameter("@PUR_PLAN_STATE", gatPurPlanModel.PurPlanState));
                    sbGat.Append(" AND GAT_PUR_PLAN.PUR_PLAN_STATE=@PUR_PLAN_STATE");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.GatPurPlanCode))
                {
                    collection.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", gatPurPlanModel.GatPurPlanCode));
                    sbGat.Append(" AND GAT_PUR_PLAN.GAT_PUR_PLAN_CODE=@GAT_PUR_PLAN_CODE");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.OrgForm))
                {
                    collection.Add(new QueryParameter("@ORG_FORM", gatPurPlanModel.OrgForm));
                    sbGat.Append(" AND GAT_PUR_PLAN.ORG_FORM=@ORG_FORM");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurForm))
                {
                    collection.Add(new QueryParameter("@PUR_FORM", gatPurPlanModel.PurForm));
                    sbGat.Append(" AND GAT_PUR_PLAN.PUR_FORM=@PUR_FORM");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurMet))
                {
                    collection.Add(new QueryParameter("@PUR_MET", gatPurPlanModel.PurMet));
                    sbGat.Append(" AND GAT_PUR_PLAN.PUR_MET=@PUR_MET");
                }
                if (startDate.HasValue)
                {
                    sbGat.Append(" AND GAT_PUR_PLAN.PLAN_PURCHASE_TIME >= @StartDate");
                    collection.Add("StartDate", startDate);
                }
                if (endDate.HasValue)
                {
                    sbGat.Append(" AND GAT_PUR_PLAN.PLAN_PURCHASE_TIME < @EndDate");
                    collection.Add("EndDate", endDate);
                }
                if (!string.IsNullOrEmpty(strPurItem))
                {
                    // In the GAT part the item name comes from the joined PURCHASE_ITEMS row,
                    // because that select takes PUR_ITEM_NAME from PURCHASE_ITEMS.
                    sbGat.Append(" AND PURCHASE_ITEMS.PUR_ITEM_NAME like @PurItemName");
                    collection.Add("PurItemName", "%" + strPurItem + "%");
                }
            }
            conditionGatPurPlan = sbGat.ToString();

            // The GAT conditions only take effect when IsGradeOne is true, textContent is 1 and
            // purchaseType is not 3; in every other case the result holds PURCHASE_PLAN rows only.
            return SelectWaitReportedPurchasePlanInfo(IsGradeOne, conditionPurPlan, conditionGatPurPlan, collection, purchaseType, textContent);
        }
        #endregion


        /// <summary>
        /// 查询全部临时预算的采购计划ID
        /// </summary>
        public List<string> SelectAllTempBudgetPurPlanId()
        {
            // Returns the IDs of plans linked through BUDGET_PURPLAN to a BUDGET_INFO row whose
            // TEMP_FLAG is '1'. The WHERE on b drops every row whose left joins found no budget.
            // With no DISTINCT, a plan linked to several such budgets appears once per link.
            List<string> list = new List<string>();
            string sql = "select p.PURCHASE_PLAN_ID from (PURCHASE_PLAN p left join BUDGET_PURPLAN bp  on p.PURCHASE_PLAN_ID=bp.PURCHASE_PLAN_ID)  left join BUDGET_INFO b on b.BUDGET_CODE=bp.BUDGET_CODE where b.TEMP_FLAG='1'";
            DataSet ds = DataAccess.ExecuteDataset(sql);
            DataTable dt = null;
            // If either the DataSet or its table is missing, an empty list is returned instead of
            // throwing.
            if (ds != null)
                dt = ds.Tables[0];
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(row["PURCHASE_PLAN_ID"].ToString());
                }
            }

            return list;
        }

        #region SelectWaitReportedPurchasePlanInfo
        /// <summary>
        /// 获取待上报的采购计划单信息,主要用于获取行政事业或者单一来源有ID、采购计划编号、采购项目、总预算金额、拟采购时间、组织形式、
        /// 采购方式、采购形式、强制政府采购标识、采购计划编制时间、使用单位等相关采购计划信息、集中采购机构数据的表
        /// </summary>
        /// <returns>ID、采购计划编号、采购项目、总预算金额、拟采购时间、组织形式、采购方式、采购形式、强制政府采购标识、采购计划编制时间、使用单位等相关采购计划信息、集中采购机构数据的表</returns>
        private DataTable SelectWaitReportedPurchasePlanInfo(bool IsGradeOne, string conditionPurPlan, string conditionGatPurPlan, QueryParameterCollection collection, int purchaseType, int textContent)
        {
            // sql is declared outside the try so the catch block can log whatever SQL text was
            // built before the failure.
            StringBuilder sql = new StringBuilder();
            try
            {
                // DISTINCT removes identical rows within this select.
                sql.Append(" select DISTINCT PURCHASE_PLAN.PURCHASE_PLAN_ID, ");
                sql.Append(" PURCHASE_PLAN.UNIT_NAME,  ");
                sql.Append(" PURCHASE_PLAN.PURCHASE_PLAN_CODE,  ");
                sql.Append(" PURCHASE_PLAN.PUR_ITEM_NAME, ");
                sql.Append(" PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, ");
                sql.Append(" PURCHASE_PLAN.PURCHASE_AMOUNT, ");
                sql.Append(" PURCHASE_PLAN.PLAN_PURCHASE_TIME, ");
                sql.Append(" PURCHASE_PLAN.ORG_FORM, ");
                sql.Append(" PURCHASE_PLAN.COMPILE_TIME, ");
                sql.Append(" PURCHASE_PLAN.PUR_MET, ");
                sql.Append(" PURCHASE_PLAN.PUR_FORM, ");
                sql.Append(" PURCHASE_PLAN.APPLY_TYPE, ");
                sql.Append(" PURCHASE_PLAN.IS_IMPORT, ");
                sql.Append(" PURCHASE_PLAN.PURITEM_CONFIG_TYPE, ");
                sql.Append(" PURCHASE_PLAN.COMPILE_TYPE, ");
                sql.Append(" PURCHASE_PLAN.ORDER_TYPE,  ");
                sql.Append(" PURCHASE_PLAN.IS_OVER_BUDGET,\r\n ");
                sql.Append(" PURCHASE_PLAN.EDIT_OR_IMPORT, \r\n ");
                // The constant STATE tells callers the row's source: 1 for PURCHASE_PLAN here and
                // 2 for GAT_PUR_PLAN in the union branch.
                sql.Append(" 1 as STATE, ");
                // IsBatch is a boolean expression computed by the database. It is true only when
                // PUR_FORM equals the fixed code and APPLY_TYPE is not '2'. A NULL in either
                // column does not yield true.
                sql.Append(" (PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2') AS IsBatch ");
                sql.Append(" from PURCHASE_PLAN ");
                sql.Append(" where 1=1  ");
                // conditionPurPlan already begins with " AND", so appending it directly after
                // "where 1=1" keeps the SQL valid.
                if (!string.IsNullOrEmpty(conditionPurPlan))
                {
                    sql.AppendFormat("{0} ", conditionPurPlan);
                }
                // This IS_SUMMARIZE clause is added only together with the union. It applies to
                // the PURCHASE_PLAN select and removes rows with IS_SUMMARIZE '1'. Rows where it
                // is NULL are also removed, because "<>" with NULL is not true.
                if (IsGradeOne && textContent == 1 && purchaseType != 3)
                {
                    sql.Append(" and  PURCHASE_PLAN.IS_SUMMARIZE <> '1' ");
                    // UNION requires the second select to return the same number of columns in the
                    // same order as the first. GAT_PUR_PLAN columns are renamed with aliases, and
                    // columns it lacks are filled with constants or NULL. Plain UNION also drops
                    // duplicate rows across both parts.
                    sql.Append(" union  select DISTINCT GAT_PUR_PLAN.GAT_PUR_PLAN_ID as PURCHASE_PLAN_ID, ");
                    sql.Append(" GAT_PUR_PLAN.UNIT_NAME,  ");
                    sql.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_CODE as PURCHASE_PLAN_CODE,  ");
                    sql.Append(" PURCHASE_ITEMS.PUR_ITEM_NAME, ");
                    sql.Append(" GAT_PUR_PLAN.GAT_BGT_AMT as PURCHASE_TOTAL_AMOUNT, ");
                    sql.Append(" GAT_PUR_PLAN.GAT_AMOUNT as PURCHASE_AMOUNT, ");
                    sql.Append(" GAT_PUR_PLAN.PLAN_PURCHASE_TIME, ");
                    sql.Append(" GAT_PUR_PLAN.ORG_FORM, ");
                    sql.Append(" GAT_PUR_PLAN.GAT_TIME as COMPILE_TIME, ");
                    sql.Append(" GAT_PUR_PLAN.PUR_MET, ");
                    sql.Append(" GAT_PUR_PLAN.PUR_FORM, ");
                    sql.Append(" NULL as APPLY_TYPE, ");
                    sql.Append(" GAT_PUR_PLAN.IS_IMPORT, ");
                    sql.Append(" '1' AS PURITEM_CONFIG_TYPE, ");
                    sql.Append(" '' as COMPILE_TYPE, ");
                    sql.Append(" GAT_PUR_PLAN.ORDER_TYPE,  ");
                    // These constants keep the column count and order matching the first select;
                    // IS_OVER_BUDGET and EDIT_OR_IMPORT carry a trailing space inside the literal.
                    sql.Append(" '0 ' AS IS_OVER_BUDGET,\r\n ");
                    sql.Append(" '2 ' AS EDIT_OR_IMPORT,\r\n ");
                    sql.Append(" 2 as STATE, ");
                    sql.Append(" (GAT_PUR_PLAN.PUR_FORM = 'ssxs001') AS IsBatch ");
                    // The join needs both item code and version to match, so the item name comes
                    // from the matching version. A plan with no such item still appears, with a
                    // NULL item name.
                    sql.Append(" from (GAT_PUR_PLAN LEFT JOIN PURCHASE_ITEMS ON (GAT_PUR_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE)");
                    sql.Append(" and (GAT_PUR_PLAN.VERSION = PURCHASE_ITEMS.VERSION)) ");
                    sql.Append(" where 1=1 ");
                    // GAT conditions are appended after this part's own "where 1=1", so they
                    // restrict only the GAT_PUR_PLAN rows.
                    if (!string.IsNullOrEmpty(conditionGatPurPlan))
                    {
                        sql.AppendFormat("{0} ", conditionGatPurPlan);
                    }
                  
                }
                // The ORDER BY comes after the whole statement and applies to the combined result
                // when the union is present.
                sql.Append("  Order by PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.COMPILE_TIME DESC");
                return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            }
            catch (Exception exception)
            {
                // On failure the message and generated SQL are logged and the method falls through
                // to return null, so callers must handle a null table.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectWaitReportedPurchasePlanInfo(string condition, QueryParameterCollection collection)", exception.Message, sql.ToString()));
            }
            finally
            {
                sql = null;
            }
            return null;
        }
        #endregion


        #region GetSendBacklist
        /// <summary>
        /// 查询获得采购单位退回信息
        /// </summary>

        public DataTable GetSendBacklist(string purUnitId, string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate, string orgForm,
            string purMet, DateTime? startDate, DateTime? endDate, string purchasePlanCode, string purPlanState, int role)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();

            // Item name and plan code are both substring matches; org form, method and state must
            // match exactly.
            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add("@PUR_ITEM_NAME", "%" + purItemName + "%");
                sb.Append(" AND PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME");
            }
            if (!string.IsNullOrEmpty(purchasePlanCode))
            {
                collection.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanCode + "%"));
                sb.Append(" AND PURCHASE_PLAN.PURCHASE_PLAN_CODE LIKE @PURCHASE_PLAN_CODE");
            }
            if (!string.IsNullOrEmpty(orgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", orgForm));
                sb.Append(" AND PURCHASE_PLAN.ORG_FORM=@ORG_FORM");
            }
            if (!string.IsNullOrEmpty(purMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purMet));
                sb.Append(" AND PURCHASE_PLAN.PUR_MET=@PUR_MET");
            }
            // Two independent half-open ranges can be given: planned purchase time here and
            // compile time below; either bound may be omitted.
            if (startPurPlanDate.HasValue)
            {
                collection.Add("@StartPurPlanDate", startPurPlanDate);
                sb.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @StartPurPlanDate");
            }
            if (endPurPlanDate.HasValue)
            {
                collection.Add("@EndPurPlanDate", endPurPlanDate);
                sb.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME < @EndPurPlanDate");
            }
            // startDate and endDate filter COMPILE_TIME, not PLAN_PURCHASE_TIME, unlike the other
            // methods in this class.
            if (startDate.HasValue)
            {
                collection.Add("@StartDate", startDate);
                sb.Append(" AND PURCHASE_PLAN.COMPILE_TIME >= @StartDate");
            }
            if (endDate.HasValue)
            {
                collection.Add("@EndDate", endDate);
                sb.Append(" AND PURCHASE_PLAN.COMPILE_TIME < @EndDate");
            }
            if (!string.IsNullOrEmpty(purPlanState))
            {
                collection.Add(new QueryParameter("@PUR_PLAN_STATE", purPlanState));
                sb.Append(" AND PURCHASE_PLAN.PUR_PLAN_STATE=@PUR_PLAN_STATE");
            }

            //判断是采购单位还是采购人
            if (role == 1)     //采购单位
            {
                if (!string.IsNullOrEmpty(purUnitId))
                {
                    collection.Add("@CUR_ACC_UNIT_ID", purUnitId);
                    sb.Append(" AND PURCHASE_PLAN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID");
                }
            }
            else if (role == 0)      //采购人
            {
                if (!string.IsNullOrEmpty(purUnitId))
                {
                    collection.Add(new QueryParameter("@PUR_UNIT_ID", purUnitId));

                    sb.Append(" AND (PURCHASE_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @PUR_UNIT_ID )");
                }
            }

            string conditionPurPlan = sb.ToString();

            // SelectSendBackInfo places these conditions after its own "where 1=1", runs the query
            // and returns null if it fails.
            return SelectSendBackInfo(conditionPurPlan, collection);
        }


        /// <summary>
        /// 获得采购单位退回信息
        /// </summary>
        private DataTable SelectSendBackInfo(string conditionPurPlan, QueryParameterCollection collection)
        {
            // As in SelectWaitReportedPurchasePlanInfo, sql sits outside the try so the catch can
            // log the text built so far.
            StringBuilder sql = new StringBuilder();

            try
            {
                sql.Append("SELECT distinct PURCHASE_PLAN.UNIT_NAME, \r\n");
                sql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE, \r\n");
                sql.Append("PURCHASE_PLAN.PUR_ITEM_NAME, \r\n");
                sql.Append("PURCHASE_PLAN.PURCHASE_AMOUNT, \r\n");
                sql.Append("PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, \r\n");
                sql.Append("PURCHASE_PLAN.PLAN_PURCHASE_TIME, \r\n");
                sql.Append("PURCHASE_PLAN.PUR_MET, \r\n");
                sql.Append("PURCHASE_PLAN.ORG_FORM, \r\n");
                sql.Append("PURCHASE_PLAN.COMPILE_TIME, \r\n");
                sql.Append("PURCHASE_PLAN.PROJECT_NAME, \r\n");
                sql.Append(" PURCHASE_PLAN.PURCHASE_PLAN_ID, \r\n");
                sql.Append("PURCHASE_PLAN.MIN_PUR_PLAN_CODE, \r\n");
                sql.Append("PURCHASE_PLAN.COMPILE_TYPE, \r\n");
                sql.Append("PURCHASE_PLAN.IS_OVER_BUDGET, \r\n");
                sql.Append("PURCHASE_PLAN.PUR_UNIT_ID, \r\n");
                sql.Append("PURCHASE_PLAN.APPLY_TYPE, \r\n");
                sql.Append(" PURCHASE_PLAN.EDIT_OR_IMPORT, \r\n ");
                // STATE here is the string '1', while SelectWaitReportedPurchasePlanInfo returns
                // it as a number.
                sql.Append(" '1' as STATE ");

                sql.Append(" FROM PURCHASE_PLAN \r\n");

                sql.Append(" where 1=1  ");
                if (!string.IsNullOrEmpty(conditionPurPlan))
                {
                    sql.AppendFormat("{0} ", conditionPurPlan);
                }

                // Same ordering as the other lists: planned purchase time ascending, then compile
                // time newest first.
                sql.Append("  Order by PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.COMPILE_TIME DESC");
                return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            }
            catch (Exception exception)
            {
                // Errors are logged with the SQL and swallowed; the method then returns null.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectSendBackInfo( string conditionPurPlan, QueryParameterCollection collection)", exception.Message, sql.ToString()));
            }
            finally
            {
                sql = null;
            }
            return null;
        }

        #endregion

        //根据关联ID查找追加单
        public DataTable SelectAdditionByRelationID(string purPlanID)
        {
            // Finds plans whose PRE_PURCHASE_PLAN_ID points to the given plan and whose
            // PUR_PLAN_TYPE is '3'.
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM PURCHASE_PLAN ");
            sql.Append(" WHERE PRE_PURCHASE_PLAN_ID = @PRE_PURCHASE_PLAN_ID");
            sql.Append(" AND PUR_PLAN_TYPE = '3'");
            QueryParameterCollection col = new QueryParameterCollection();
            // A null ID becomes an empty string, so the query runs and matches only rows whose
            // PRE_PURCHASE_PLAN_ID is empty.
            col.Add(new QueryParameter("@PRE_PURCHASE_PLAN_ID", purPlanID ?? string.Empty));
            col.Add(new QueryParameter("@ONE", "1"));
            try
            {
                return DataAccess.ExecuteDataset(sql.ToString(), col).Tables[0];
            }
            catch (Exception ex)
            {
                // Unlike the two private Select methods, this one logs and then rethrows, so
                // callers see the exception instead of a null table.
                Log.Error(string.Format("{0}->SelectAdditionByRelationID:{1}\nSQL:{2}", "PurchasePlanDal->SelectAdditionByRelationID(string purPlanID)", ex.Message, sql.ToString()));
                throw ex;

            }
        }

        //根据采购项目编码和采购计划配置类型查找没有送审的的采购计划
        public DataTable SelectAllByItemCodeAndPurItemConfigType(string code, string type)
        {
            // Returns only the IDs of plans that have the given item code and configuration type
            // and are in neither state '1' nor state '4'.
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT PURCHASE_PLAN_ID FROM PURCHASE_PLAN ");
            sql.Append(" WHERE PUR_ITEM_CODE = @PUR_ITEM_CODE");
            // Rows with a NULL PUR_PLAN_STATE are also left out, because "<>" with NULL is not
            // true in SQL.
            sql.Append(" AND PURITEM_CONFIG_TYPE = @PURITEM_CONFIG_TYPE AND PUR_PLAN_STATE<>'1' AND PUR_PLAN_STATE<>'4'"); 
            QueryParameterCollection collection = new QueryParameterCollection();
            // Null arguments become empty strings, so a null code or type matches only rows where
            // that column is empty.
            collection.Add(new QueryParameter("@PUR_ITEM_CODE", code ?? string.Empty));
            collection.Add(new QueryParameter("@PURITEM_CONFIG_TYPE", type ?? string.Empty));
            return DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// Looks up a plan by GPMS_YEAR and REL_PROJ_ID, again leaving out states '1' and '4', and
        /// maps it to a PurchasePlanModel; it returns null when no row matches.
        /// </summary>
        public PurchasePlanModel SelectAllByYearAndProjectId(string year, string id)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM PURCHASE_PLAN ");
            sql.Append(" WHERE GPMS_YEAR = @GPMS_YEAR");
            sql.Append(" AND REL_PROJ_ID = @REL_PROJ_ID AND PUR_PLAN_STATE<>'1' AND PUR_PLAN_STATE<>'4'"); 
            QueryParameterCollection collection = new QueryParameterCollection();
            // Null year or project ID becomes an empty string and matches only rows where that
            // column is empty.
            collection.Add(new QueryParameter("@GPMS_YEAR", year ?? string.Empty));
            collection.Add(new QueryParameter("@REL_PROJ_ID", id ?? string.Empty));
            PurchasePlanModel pp = null;
            if (DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0] != null && DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0].Rows.Count > 0)
            {
                // Only the first returned row is converted through DataRowToModel. With no ORDER
                // BY, which row comes first among several matches depends on the database.
                pp = DataRowToModel(DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0].Rows[0]);
            }
            return pp;
        }
    }
}
