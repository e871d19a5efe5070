/*
 * Sums government purchase amounts into goods, works and services columns, once grouped by unit
 * nature (category 4) and once by affiliation grade (category 5), and stores each resulting row in
 * STA_GOV_BUY_STATISTICS_2015. Add2016GovMainInfo calls Select2016GovMainInfo, which builds the
 * SQL text with three private helpers: one picks the money column by report index, one writes the
 * shared WHERE clause, and one doubles single quotes in values placed inside literals. Old rows
 * are deleted and new ones inserted only after the query has returned a table.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2016Dal : DalBase
    {
        #region 申报年之前采购计划年的政府采购方式执行情况2016

        /// <summary>
        /// Returns null on Oracle and when the query throws, so callers read null as failure. The
        /// SQL relies on IIf, Left and one-argument isnull.
        /// </summary>
        public DataTable Select2016GovMainInfo(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            DataTable govMainInfoTable = null;
            StringBuilder sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // For example, year "2016" and period "3" give "201603", which is compared with
                // BELONG_STAT_QUARTER when type is 1.
                string quarter = EscapeGovMainInfoValue(year + "0" + period);
                string safeYear = EscapeGovMainInfoValue(year);
                string safeUnitCode = EscapeGovMainInfoValue(unitCode);
                string safeExecType = EscapeGovMainInfoValue(execType);

                // 按单位性质统计
                sb.Append("select '4' as 分类, A.单位性质,");
                // Because base_data is left-joined to the sums, every type '020' row appears. A
                // row with no matching contracts gets null in all three columns and a null total,
                // which Add2016GovMainInfo later stores as 0.
                sb.Append("(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                sb.Append("from  (");
                sb.Append("Select BASE_DATA_ID, DATA_NAME as 单位性质 from base_data where BASE_DATA_TYPE_ID='020'");
                sb.Append(") A   ");
                sb.Append("left join  ");
                sb.Append("( SELECT  Purchase_org_Prop, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                sb.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务   ");
                sb.Append("  FROM ");
                sb.Append("  (");
                // The first letter of pur_item_code picks the column: 'A' goes to goods, 'B' to
                // works and 'C' to services. Any other letter adds to no column.
                sb.Append("  SELECT  Purchase_org_Prop,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
                AppendGovMainInfoMoneyColumn(sb, pReportIndex);
                sb.Append(" FROM ((ContractInfo ");
                sb.Append("  left JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                sb.Append("left join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE   ");
                sb.Append(" ) left join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                AppendGovMainInfoCondition(sb, type, quarter, safeYear, safeUnitCode, safeExecType, isAll);
                sb.Append("   )  AS B  ");
                sb.Append("GROUP BY B.Purchase_org_Prop)  C ");
                sb.Append("on  A.BASE_DATA_ID=C.Purchase_org_Prop  ");
                sb.Append("union all ");

                // 按隶属关系统计
                sb.Append("select '5' as 分类, A.单位性质,");
                // Same shape as the first part but over base_data type '017' grouped by
                // RELATION_GRADE. Inner joins, including PURCHASE_UNIT on Sign_Unit, count only
                // contracts that have matching rows in every joined table.
                sb.Append(" (C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  from ");
                sb.Append("(Select BASE_DATA_ID, DATA_NAME as 单位性质");
                sb.Append(" from base_data where BASE_DATA_TYPE_ID='017') A  ");
                sb.Append("left join ");
                sb.Append("( SELECT  RELATION_GRADE, Sum(IIf(itemType='A',je,0)) AS 货物,");
                sb.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
                sb.Append("  FROM  ");
                sb.Append("( SELECT  RELATION_GRADE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
                AppendGovMainInfoMoneyColumn(sb, pReportIndex);
                sb.Append(" FROM (((ContractInfo ");
                sb.Append(" inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                sb.Append(" inner join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE )");
                sb.Append(" inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ) ");
                sb.Append("inner join PURCHASE_UNIT on ContractInfo.Sign_Unit= PURCHASE_UNIT.PUR_UNIT_ID ");
                AppendGovMainInfoCondition(sb, type, quarter, safeYear, safeUnitCode, safeExecType, isAll);
                sb.Append("   )  AS B  ");
                sb.Append("GROUP BY B.RELATION_GRADE");
                sb.Append(")  C ");
                sb.Append("on  A.BASE_DATA_ID=C.RELATION_GRADE");
                try
                {
                    // Both parts are joined by union all, so Tables[0] holds the category 4 and
                    // category 5 rows together.
                    govMainInfoTable = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The failing SQL text is logged, and the method still returns the table,
                    // which stays null.
                    Log.Error(string.Format("{0}->SelectGovMainInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sb));
                }

                return govMainInfoTable;
            }
        }

        /// <summary>
        /// "03" sums the actual purchase money, "13" the plan general budget and "23" the plan
        /// fund, with null read as 0 so the sums ignore missing amounts. Any other index writes no
        /// column.
        /// </summary>
        private static void AppendGovMainInfoMoneyColumn(StringBuilder sb, string reportIndex)
        {
            switch (reportIndex)
            {
                case "03":
                    sb.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "13":
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "23":
                    sb.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
        }

        /// <summary>
        /// Both query parts call this with the same values, so both categories count the same set
        /// of executions.
        /// </summary>
        private static void AppendGovMainInfoCondition(StringBuilder sb, int? type, string quarter, string year, string unitCode, string execType, bool isAll)
        {
            if (isAll)
            {
                sb.Append("  WHERE  EXECUTESITUATION.state='8' ");
            }
            else
            {
                sb.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            }
            // Type 1 filters on the exact quarter and type 3 on the year in the first four
            // characters. Any other type, null included, adds no period filter.
            if (type == 1)
            {
                sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
            }
            else if (type == 3)
            {
                sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
            }
            // With isAll the unit filter is left out, as is the EDIT_OR_IMPORT filter above, so
            // every unit's executions are counted.
            if (isAll)
            {
                sb.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", execType);
            }
            else
            {
                sb.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
            }
        }

        private static string EscapeGovMainInfoValue(string value)
        {
            // Doubling quotes keeps the value inside its quoted literal. Null passes through and
            // becomes empty text when concatenated.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// Clears rows of types 4, 5 and 6 for this report, then inserts one row per group from the
        /// query. The delete runs after the query, inside the transaction of the caller
        /// (StaStatisticsCodeDal.AddAutoReportByModel), which rolls it back if an insert fails.
        /// </summary>
        public bool Add2016GovMainInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            string sql = " delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=4 or PROJECT_TYPE=5 or PROJECT_TYPE=6)";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            try
            {
                string reportIndex;
                // The loop runs once with i = 0, so reportIndex is "03" and the amounts are actual
                // purchase money.
                for (int i = 0; i < 1; i++)
                {
                    reportIndex = i + "3";
                    // If the query fails, it is logged and null comes back, so nothing is deleted
                    // and false goes to the caller.
                    DataTable table = Select2016GovMainInfo(reportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                    if (table == null)
                    {
                        return false;
                    }
                    // The delete reuses the parameter collection built before the loop, keyed only
                    // on purStatisticsCode.
                    DataAccess.ExecuteNonQuery(sql, parameters);
                    // SORT_INFO is numbered 1, 2, 3… in the order the rows come back from the
                    // query.
                    int lineNumber = 0;
                    foreach (DataRow row in table.Rows)
                    {
                        sql = @"insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                        QueryParameterCollection param = new QueryParameterCollection();
                        param.Add("@ID", Guid.NewGuid().ToString("N"));
                        param.Add("@purStatisticsCode", purStatisticsCode);
                        param.Add("@lineNumber", ++lineNumber);
                        // Column 0 is the category literal '4' or '5'. Empty text is stored as 0.
                        param.Add("@ProjectType", row[0].ToString().Equals("") ? 0 : int.Parse(row[0].ToString()));
                        param.Add("@ProjectName", row[1].ToString());
                        // A null sum turns into empty text through ToString, so groups with no
                        // contracts get a fund of 0.
                        param.Add("@GoodsFund", "".Equals(row["货物"].ToString()) ? 0 : double.Parse(row["货物"].ToString()));
                        param.Add("@EngineeringFund", "".Equals(row["工程"].ToString()) ? 0 : double.Parse(row["工程"].ToString()));
                        param.Add("@ServeFund", "".Equals(row["服务"].ToString()) ? 0 : double.Parse(row["服务"].ToString()));
                        // The query counts no items, so all three count columns are written as 0.
                        param.Add("@GoodsCount", 0);
                        param.Add("@EngineeringCount", 0);
                        param.Add("@ServeCount", 0);
                       
                        // reportIndex is reused after the query has run, so STATISTIC_TYPE gets i
                        // + 1, which is "1" on the single pass.
                        reportIndex = (i + 1).ToString();
                       param.Add("@pReportIndex", reportIndex);
                       
                        DataAccess.ExecuteNonQuery(sql, param);
                    }

                }
               }
            catch (Exception)
            {
                // The rethrow keeps the original stack. Failures in the delete or an insert reach
                // the caller as exceptions rather than as false, and rows already inserted are not
                // removed here.
                throw;

            }
            return true;
        }
    }
}
