/*
 * Builds the optional WHERE-clause text for purchase plan queries from a filled-in
 * PurchasePlanModel and a few date bounds. Each filter that has a value appends an " and ..."
 * condition to a StringBuilder and adds a matching named parameter to the caller's
 * QueryParameterCollection, so the returned text and that collection must be used together in one
 * query. Because every piece starts with " and", the text has to be appended after an existing
 * condition. The second overload takes a page type and a return flag that change how the state
 * filter is built, adds order-type and report-type filters, lets IS_IMP_RES_EQU "0" also match
 * NULL, and handles the plan-time end date differently.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购计划
    /// </summary>
    public partial class PurchasePlanDal : DalBase
    {
        /// <summary>
        /// 根据条件获取物资采购计划的Sql语句
        /// </summary>
        /// <param name="purchasePlanInfo">物资采购计划条件</param>
        /// <param name="detBegin">计划采购时间起</param>
        /// <param name="detEnd">计划采购时间止</param>
        /// <param name="coll">参数集合</param>
        /// <returns>Sql语句</returns>
        public string GetPurchasePlanConditionByModel(PurchasePlanModel purchasePlanInfo, DateTime? detBegin,
            DateTime? detEnd, DateTime? detReportBegin, DateTime? detReportEnd, QueryParameterCollection coll)
        {
            // Starts empty; if no field of the model and no date is set, the method returns an
            // empty string and adds nothing to coll.
            StringBuilder sb = new StringBuilder();
            // Null and empty strings both skip a filter, so an empty text box in the model means
            // "no condition" rather than "match empty".
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurchasePlanCode))
            {
                // Name and code fields are wrapped in % for a LIKE substring search; a code of
                // "A01" becomes "%A01%" and matches any plan code containing A01.
                coll.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanInfo.PurchasePlanCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurItemName))
            {
                coll.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purchasePlanInfo.PurItemName + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.UnitName))
            {
                coll.Add(new QueryParameter("@UNIT_NAME", "%" + purchasePlanInfo.UnitName + "%"));
                sb.Append(" and PURCHASE_PLAN.UNIT_NAME like @UNIT_NAME ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.ProjectName))
            {
                coll.Add(new QueryParameter("@PROJECT_NAME", "%" + purchasePlanInfo.ProjectName + "%"));
                sb.Append(" and PURCHASE_PLAN.PROJECT_NAME like @PROJECT_NAME ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurItemCode))
            {
                coll.Add(new QueryParameter("@PUR_ITEM_CODE", "%" + purchasePlanInfo.PurItemCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_CODE like @PUR_ITEM_CODE ");
            }

            // From here on, code-like fields use exact equality instead of LIKE, so the value must
            // match the stored code exactly.
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurMet))
            {
                coll.Add(new QueryParameter("@PUR_MET", purchasePlanInfo.PurMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.OrgForm))
            {
                coll.Add(new QueryParameter("@ORG_FORM", purchasePlanInfo.OrgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM ");
            }
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurForm))
            {
                coll.Add(new QueryParameter("@PUR_FORM", purchasePlanInfo.PurForm));
                sb.Append(" and PURCHASE_PLAN.PUR_FORM = @PUR_FORM ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurPlanState))
            {
                coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
                sb.Append(" and PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurPlanType))
            {
                coll.Add(new QueryParameter("@PUR_PLAN_TYPE", purchasePlanInfo.PurPlanType));
                sb.Append(" and PURCHASE_PLAN.PUR_PLAN_TYPE = @PUR_PLAN_TYPE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.IsRepay))
            {
                coll.Add(new QueryParameter("@IS_REPAY", purchasePlanInfo.IsRepay));
                sb.Append(" and PURCHASE_PLAN.IS_REPAY = @IS_REPAY ");
            }
            if (!string.IsNullOrEmpty(purchasePlanInfo.IsSummarize))
            {
                coll.Add(new QueryParameter("@IS_SUMMARIZE", purchasePlanInfo.IsSummarize));
                sb.Append(" and PURCHASE_PLAN.IS_SUMMARIZE = @IS_SUMMARIZE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.IsTreatySupply))
            {
                coll.Add(new QueryParameter("@IS_TREATY_SUPPLY", purchasePlanInfo.IsTreatySupply));
                sb.Append(" and PURCHASE_PLAN.IS_TREATY_SUPPLY = @IS_TREATY_SUPPLY ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PrePurchasePlanId))
            {
                coll.Add(new QueryParameter("@PRE_PURCHASE_PLAN_ID", purchasePlanInfo.PrePurchasePlanId));
                sb.Append(" and PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID = @PRE_PURCHASE_PLAN_ID ");
            }

            // This filter uses the name @COMPILE_PUR_UNIT_ID; the purchasing-unit block below uses
            // @COMPILE_PUR_UNIT_ID1 for the same column, so both filters can be set at once
            // without two parameters sharing a name.
            if (!string.IsNullOrEmpty(purchasePlanInfo.CompilePurUnitId))
            {
                coll.Add(new QueryParameter("@COMPILE_PUR_UNIT_ID", purchasePlanInfo.CompilePurUnitId));
                sb.Append(" and PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.CurAccUnitId))
            {
                coll.Add(new QueryParameter("@CUR_ACC_UNIT_ID", purchasePlanInfo.CurAccUnitId));
                sb.Append(" and PURCHASE_PLAN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.IsImpResEqu))
            {
                coll.Add(new QueryParameter("@IS_IMP_RES_EQU", purchasePlanInfo.IsImpResEqu));
                sb.Append(" and PURCHASE_PLAN.IS_IMP_RES_EQU = @IS_IMP_RES_EQU ");
            }

            // 获取当前用户管辖范围下的集团公司下级单位的物资采购计划(采购主体单位或该用户所管辖的)
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurUnitId))
            {
                // The same unit id is added twice under two names so it can be compared against
                // both the purchasing unit and the compiling unit.
                coll.Add(new QueryParameter("@PUR_UNIT_ID", purchasePlanInfo.PurUnitId));
                coll.Add(new QueryParameter("@COMPILE_PUR_UNIT_ID1", purchasePlanInfo.PurUnitId));
                // The OR is wrapped in parentheses so it does not bind with the surrounding "and"
                // conditions; without them any earlier condition could be bypassed by a row
                // matching only the compiling unit.
                sb.Append(" and (PURCHASE_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID OR PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID1) \r\n ");
            }

            // 物质采购计划月份
            string newDetTime = "";

            // 物资采购计划日期范围
            if (!ObjectExtra.IsNullOrDBNull(purchasePlanInfo.PlanPurchaseTime))
            {
                // A plan purchase time on the model takes priority, and detBegin/detEnd are then
                // ignored. It is widened to its whole calendar month: a value of March 17 in year
                // YYYY gives the start string "YYYY-03-01".
                newDetTime = purchasePlanInfo.PlanPurchaseTime.Value.ToString("yyyy-MM-01");
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", newDetTime));
                // AddMonths(1) then forcing day 01 gives the first day of the next month,
                // "YYYY-04-01" in the example; December rolls over to January 1 of the following
                // year. Both bounds are passed as strings, not DateTime values.
                newDetTime = purchasePlanInfo.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy-MM-01");
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", newDetTime));

                // Start is inclusive and end exclusive, so every time within the month matches,
                // including the last day after midnight.
                sb.Append(" and (PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END )\r\n");
            }
            else
            {
                if (!ObjectExtra.IsNullOrDBNull(detBegin))
                {
                    // Used only when no plan purchase time is on the model; the lower bound is
                    // passed as a DateTime and is inclusive.
                    coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", detBegin.Value));
                    sb.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START ");
                }
                if (!ObjectExtra.IsNullOrDBNull(detEnd))
                {
                    // One day is added and compared with "<", so a detEnd of midnight on the 10th
                    // becomes "< midnight on the 11th" and the whole 10th is included.
                    coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", detEnd.Value.AddDays(1)));
                    sb.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END ");
                }
            }


            // 物资采购计划编制时间范围
            if (!ObjectExtra.IsNullOrDBNull(detReportBegin))
            {
                // The compile-time bounds are formatted as "yyyy-MM-dd" strings, which drops any
                // time of day; the start is inclusive.
                newDetTime = detReportBegin.Value.ToString("yyyy-MM-dd");
                coll.Add(new QueryParameter("@COMPILE_TIME_START", newDetTime));

                sb.Append(" and PURCHASE_PLAN.COMPILE_TIME >= @COMPILE_TIME_START ");
            }
            if (!ObjectExtra.IsNullOrDBNull(detReportEnd))
            {
                // The end bound is also cut to its date and compared with "<" with no day added,
                // so rows compiled on detReportEnd's own day at or after midnight fall outside the
                // range.
                newDetTime = detReportEnd.Value.ToString("yyyy-MM-dd");
                coll.Add(new QueryParameter("@COMPILE_TIME_END", newDetTime));

                sb.Append(" and PURCHASE_PLAN.COMPILE_TIME < @COMPILE_TIME_END ");
            }

            // The caller appends this text to its own WHERE clause and runs it with the parameters
            // now in coll.
            return sb.ToString();
        }

        /// <summary>
        /// 根据条件获取物资采购计划的Sql语句(详细版本)
        /// </summary>
        /// <param name="type">页面类型(1:物资采购计划汇总管理页面，首页进入)</param>
        /// <param name="purchasePlanInfo">物资采购计划条件</param>
        /// <param name="detBegin">计划采购时间起</param>
        /// <param name="detEnd">计划采购时间止</param>
        /// <param name="detReportBegin">编制（填报）时间起</param>
        /// <param name="detReportEnd">编制（填报）时间止</param>
        /// <param name="coll">参数集合</param>
        /// <param name="rtn">是否退回状态</param>
        /// <returns>Sql语句</returns>
        public string GetPurchasePlanConditionByModel(string type, PurchasePlanModel purchasePlanInfo, DateTime? detBegin,
            DateTime? detEnd, DateTime? detReportBegin, DateTime? detReportEnd, QueryParameterCollection coll, bool rtn)
        {
            // Same filter scheme as the overload above, with extra branches driven by type and
            // rtn; calling both overloads with one coll would add parameters under the same names
            // twice.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurchasePlanCode))
            {
                coll.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanInfo.PurchasePlanCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurItemName))
            {
                coll.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purchasePlanInfo.PurItemName + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.UnitName))
            {
                coll.Add(new QueryParameter("@UNIT_NAME", "%" + purchasePlanInfo.UnitName + "%"));
                sb.Append(" and PURCHASE_PLAN.UNIT_NAME like @UNIT_NAME ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.ProjectName))
            {
                coll.Add(new QueryParameter("@PROJECT_NAME", "%" + purchasePlanInfo.ProjectName + "%"));
                sb.Append(" and PURCHASE_PLAN.PROJECT_NAME like @PROJECT_NAME ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurItemCode))
            {
                coll.Add(new QueryParameter("@PUR_ITEM_CODE", "%" + purchasePlanInfo.PurItemCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_CODE like @PUR_ITEM_CODE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurMet))
            {
                coll.Add(new QueryParameter("@PUR_MET", purchasePlanInfo.PurMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET ");
            }

            // Order type is filtered only in this overload, by exact match.
            if (!string.IsNullOrEmpty(purchasePlanInfo.OrderType))
            {
                coll.Add(new QueryParameter("@ORDER_TYPE", purchasePlanInfo.OrderType));
                sb.Append(" and PURCHASE_PLAN.ORDER_TYPE = @ORDER_TYPE ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.OrgForm))
            {
                coll.Add(new QueryParameter("@ORG_FORM", purchasePlanInfo.OrgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM ");
            }
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurForm))
            {
                coll.Add(new QueryParameter("@PUR_FORM", purchasePlanInfo.PurForm));
                sb.Append(" and PURCHASE_PLAN.PUR_FORM = @PUR_FORM ");
            }

            // The state filter has three shapes depending on type, the state value and rtn; every
            // shape still adds a single @PUR_PLAN_STATE parameter.
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurPlanState))
            {
                //物资采购计划汇总管理页面进入且状态为2时，同时显示状态为4(已发布)的信息
                if (type.Equals("1") && purchasePlanInfo.PurPlanState.Equals("2"))
                {
                    coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
                    // The '4' is written into the SQL text as a literal while "2" comes from the
                    // parameter, so a search for state 2 also returns state-4 rows.
                    sb.Append(" and (PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE or PURCHASE_PLAN.PUR_PLAN_STATE = '4') ");
                }
                else if (purchasePlanInfo.PurPlanState.Equals("1"))
                {
                    // 状态为1且查退回数据时，同时查状态为6且上级退回(T_2_APPLY_MAIN表里的TYPE='1'或'4')的数据
                    if (rtn)
                    {
                        coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
                        // This condition names T_2_APPLY_MAIN, so when rtn is true and the state
                        // is "1" the query this text joins must include that table, or the SQL
                        // will not run. Rows in state 1, plus state-6 rows whose
                        // T_2_APPLY_MAIN.TYPE is '1' or '4', match.
                        sb.Append(" and (PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE or (PURCHASE_PLAN.PUR_PLAN_STATE='6' and  (T_2_APPLY_MAIN.TYPE='1' or T_2_APPLY_MAIN.TYPE='4')))");
                    }
                    else
                    {
                        // With rtn false, state "1" is a plain equality, identical to the general
                        // case below.
                        coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
                        sb.Append(" and PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE ");
                    }
                }
                else
                {
                    // Any other state value, and rtn for every state other than "1", gives an
                    // exact match on the state.
                    coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
                    sb.Append(" and PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE ");
                }
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PurPlanType))
            {
                coll.Add(new QueryParameter("@PUR_PLAN_TYPE", purchasePlanInfo.PurPlanType));
                sb.Append(" and PURCHASE_PLAN.PUR_PLAN_TYPE = @PUR_PLAN_TYPE ");
            }
            // Report type is filtered only in this overload, by exact match.
            if (!string.IsNullOrEmpty(purchasePlanInfo.ReportType))
            {
                coll.Add(new QueryParameter("@REPORT_TYPE", purchasePlanInfo.ReportType));
                sb.Append(" and PURCHASE_PLAN.REPORT_TYPE = @REPORT_TYPE ");
            }
            if (!string.IsNullOrEmpty(purchasePlanInfo.IsRepay))
            {
                coll.Add(new QueryParameter("@IS_REPAY", purchasePlanInfo.IsRepay));
                sb.Append(" and PURCHASE_PLAN.IS_REPAY = @IS_REPAY ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.IsImpResEqu))
            {
                // For "0" the condition also accepts NULL, so plans where the column was never set
                // are treated as "0"; any other value matches exactly and excludes NULL rows.
                if (purchasePlanInfo.IsImpResEqu.Equals("0"))
                {
                    coll.Add(new QueryParameter("@IS_IMP_RES_EQU", purchasePlanInfo.IsImpResEqu));
                    // The OR is in parentheses so the NULL alternative cannot escape the
                    // surrounding "and" chain.
                    sb.Append(" and (PURCHASE_PLAN.IS_IMP_RES_EQU = @IS_IMP_RES_EQU or PURCHASE_PLAN.IS_IMP_RES_EQU is null) ");
                }
                else
                {
                    coll.Add(new QueryParameter("@IS_IMP_RES_EQU", purchasePlanInfo.IsImpResEqu));
                    sb.Append(" and PURCHASE_PLAN.IS_IMP_RES_EQU = @IS_IMP_RES_EQU ");
                }
            }

            // From here through the purchasing-unit block the filters behave as in the first
            // overload, with the same parameter names and the same separate name
            // @COMPILE_PUR_UNIT_ID1.
            if (!string.IsNullOrEmpty(purchasePlanInfo.IsTreatySupply))
            {
                coll.Add(new QueryParameter("@IS_TREATY_SUPPLY", purchasePlanInfo.IsTreatySupply));
                sb.Append(" and PURCHASE_PLAN.IS_TREATY_SUPPLY = @IS_TREATY_SUPPLY ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.PrePurchasePlanId))
            {
                coll.Add(new QueryParameter("@PRE_PURCHASE_PLAN_ID", purchasePlanInfo.PrePurchasePlanId));
                sb.Append(" and PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID = @PRE_PURCHASE_PLAN_ID ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.CompilePurUnitId))
            {
                coll.Add(new QueryParameter("@COMPILE_PUR_UNIT_ID", purchasePlanInfo.CompilePurUnitId));
                sb.Append(" and PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID ");
            }

            if (!string.IsNullOrEmpty(purchasePlanInfo.CurAccUnitId))
            {
                coll.Add(new QueryParameter("@CUR_ACC_UNIT_ID", purchasePlanInfo.CurAccUnitId));
                sb.Append(" and PURCHASE_PLAN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID ");
            }

            // 获取当前用户管辖范围下的集团公司下级单位的物资采购计划(采购主体单位或该用户所管辖的)
            if (!string.IsNullOrEmpty(purchasePlanInfo.PurUnitId))
            {
                coll.Add(new QueryParameter("@PUR_UNIT_ID", purchasePlanInfo.PurUnitId));
                coll.Add(new QueryParameter("@COMPILE_PUR_UNIT_ID1", purchasePlanInfo.PurUnitId));
                sb.Append(" and (PURCHASE_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID OR PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID1) \r\n ");
            }

            // 物质采购计划月份
            string newDetTime = "";

            // 物资采购计划日期范围
            if (!ObjectExtra.IsNullOrDBNull(purchasePlanInfo.PlanPurchaseTime))
            {
                // As before, a plan purchase time on the model is widened to its whole month and
                // overrides detBegin and detEnd.
                newDetTime = purchasePlanInfo.PlanPurchaseTime.Value.ToString("yyyy-MM-01");
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", newDetTime));
                newDetTime = purchasePlanInfo.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy-MM-01");
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", newDetTime));

                sb.Append(" and (PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END )\r\n");
            }
            else
            {
                if (!ObjectExtra.IsNullOrDBNull(detBegin))
                {
                    // The lower bound is passed as a DateTime and is inclusive, as in the first
                    // overload.
                    coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", detBegin.Value));
                    sb.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START ");
                }
                if (!ObjectExtra.IsNullOrDBNull(detEnd))
                {
                    // Unlike the first overload, detEnd is passed without adding a day and
                    // compared with "<", so a midnight value for the 10th matches only times
                    // before the 10th begins.
                    coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", detEnd.Value));
                    sb.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END ");
                }
            }


            // 物资采购计划编制时间范围
            if (!ObjectExtra.IsNullOrDBNull(detReportBegin))
            {
                // Compile-time bounds are truncated to "yyyy-MM-dd" strings; the start is
                // inclusive.
                newDetTime = detReportBegin.Value.ToString("yyyy-MM-dd");
                coll.Add(new QueryParameter("@COMPILE_TIME_START", newDetTime));

                sb.Append(" and PURCHASE_PLAN.COMPILE_TIME >= @COMPILE_TIME_START ");
            }
            if (!ObjectExtra.IsNullOrDBNull(detReportEnd))
            {
                // The end is exclusive with no day added, so plans compiled during the
                // detReportEnd day itself are left out.
                newDetTime = detReportEnd.Value.ToString("yyyy-MM-dd");
                coll.Add(new QueryParameter("@COMPILE_TIME_END", newDetTime));

                sb.Append(" and PURCHASE_PLAN.COMPILE_TIME < @COMPILE_TIME_END ");
            }

            // Returns the assembled conditions, each starting with " and", for the caller to
            // append after its own WHERE condition.
            return sb.ToString();
        }
    }
}
