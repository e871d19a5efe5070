/*
 * Builds and runs Access-dialect SQL queries for two government-purchase statistics reports. The
 * first report is a car purchase table broken down by vehicle category, with a full-scope overload
 * and a single-statistics-code overload. The second is an energy- and water-saving product summary
 * grouped by purchase item. Each public method builds its SQL in a StringBuilder and returns null
 * at once when the configured database is SQL Server; otherwise it runs the text through
 * DataAccess.ExecuteDataset and returns the first table. Text parameters are embedded as literals
 * after EscapeSqlText doubles the enclosing quote character. A failed query is logged with its SQL
 * and yields null, so callers must handle a null table in both cases.
 */
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// 类名：GovernmentPurchaseSpecialCountDal
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// 财政部汽车统计表06-2
        /// </summary>
        /// <param name="level">汇总级别</param>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="period">报告周期</param>
        /// <param name="year">年份</param>
        /// <param name="type">类型</param>
        /// <param name="signUnitCode">签订单位编码</param>
        /// <param name="role">角色</param>
        /// <param name="execType">执行情况表类型</param>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode,
            string role, string execType)
        {
            // Stays null unless the query runs without throwing, so null is returned both for SQL
            // Server and for a failed query.
            DataTable result = null;
            StringBuilder strSql = new StringBuilder();
            // The SQL below uses Access syntax such as iif and single-argument isnull, so on SQL
            // Server the method returns null without querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                return null;
            }
            // Int32.Parse runs outside the try, so a null or non-numeric year throws to the caller
            // instead of being logged. Years before 2015 read STA_GOV_BUY_BUS, whose sedan figures
            // come in three bands plus a subtotal. Later years read STA_GOV_BUY_BUS_2015, where
            // each category has a total, a 0 and a 1 column. For example, "2014" takes this branch
            // and "2015" takes the else branch.
            if (Int32.Parse(year)<2015)
            {
                strSql.Append(" select BRAND_ZH_NAME as 品牌, ");
            
                // Every column is wrapped in iif(isnull(x),0,x), so a null count or amount comes
                // back as 0 rather than DBNull.
                strSql.Append(" iif(isnull(SUV_COUNT),0,SUV_COUNT) as 越野车数量, ");
                strSql.Append(" iif(isnull(SUV_FUND),0,SUV_FUND) as 越野车金额, ");
                strSql.Append(" iif(isnull(VEHICLE_COUNT),0,VEHICLE_COUNT) as 专用车数量, ");
                strSql.Append(" iif(isnull(VEHICLE_FUND),0,VEHICLE_FUND) as 专用车金额, ");
                strSql.Append(" iif(isnull(OTHER_COUNT),0,OTHER_COUNT) as 其他汽车数量, ");
                strSql.Append(" iif(isnull(OTHER_FUND),0,OTHER_FUND)as 其他汽车金额, ");
                strSql.Append(" iif(isnull(CAR_2_COUNT),0,CAR_2_COUNT)as 轿车2数量, ");
                strSql.Append(" iif(isnull(CAR_2_FUND),0,CAR_2_FUND)as 轿车2金额, ");
                strSql.Append(" iif(isnull(CAR_23_COUNT),0,CAR_23_COUNT)as 轿车2_3数量, ");
                strSql.Append(" iif(isnull(CAR_23_FUND),0,CAR_23_FUND)as 轿车2_3金额, ");
                strSql.Append(" iif(isnull(CAR_3_COUNT),0,CAR_3_COUNT)as 轿车3数量, ");
                strSql.Append(" iif(isnull(CAR_3_FUND),0,CAR_3_FUND) as 轿车3金额, ");
                strSql.Append(" iif(isnull(BUSINESS_COUNT),0,BUSINESS_COUNT) as 商务车数量, ");
                strSql.Append(" iif(isnull(BUSINESS_FUND),0,BUSINESS_FUND) as 商务车金额, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_COUNT),0,CAR_TOTAL_COUNT) as 小计数量, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_FUND),0,CAR_TOTAL_FUND) as 小计金额, ");
                strSql.Append(" iif(isnull(TOTAL_COUNT),0,TOTAL_COUNT) as 合计数量, ");
                strSql.Append(" iif(isnull(TOTAL_FUND),0,TOTAL_FUND) as 合计金额 ");
                strSql.Append(" from  ");
                // The inner join keeps only statistics codes that have a matching row in the bus
                // table; codes without one produce no row.
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_BUS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_BUS.PUR_STATISTICS_CODE");
                // Text parameters are escaped for single quotes because each sits inside '...'.
                // The year is the same string parsed above. The type is written without quotes, so
                // the TYPE column is compared as a number. STATE>0 limits the rows to statistics
                // codes whose state is positive.
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlText(period, '\''), year, type, EscapeSqlText(pReportIndex, '\''), EscapeSqlText(signUnitCode, '\''), EscapeSqlText(level, '\''), EscapeSqlText(execType, '\''));
                // Rows in the older table are ordered by LINE_NUMBER; the 2015 branch orders by
                // SORT_INFO instead.
                strSql.Append("  order by LINE_NUMBER ");
            }
            else
            {
                // The 2015-and-later layout: for each category, columns named with 0 come from the
                // NEWENERGY source fields and columns named with 1 come from the OTHER source
                // fields.
                strSql.Append(" select BRAND_ZH_NAME as 品牌, ");

                strSql.Append(" iif(isnull(SUV_COUNT),0,SUV_COUNT) as 越野车数量, ");
                strSql.Append(" iif(isnull(SUV_FUND),0,SUV_FUND) as 越野车金额, ");
                strSql.Append(" iif(isnull(SUV_NEWENERGY_COUNT),0,SUV_NEWENERGY_COUNT) as 越野车0数量, ");
                strSql.Append(" iif(isnull(SUV_NEWENERGY_FUND),0,SUV_NEWENERGY_FUND) as 越野车0金额, ");
                strSql.Append(" iif(isnull(SUV_OTHER_COUNT),0,SUV_OTHER_COUNT) as 越野车1数量, ");
                strSql.Append(" iif(isnull(SUV_OTHER_FUND),0,SUV_OTHER_FUND) as 越野车1金额, ");
                strSql.Append(" iif(isnull(VEHICLE_COUNT),0,VEHICLE_COUNT) as 专用车数量, ");
                strSql.Append(" iif(isnull(VEHICLE_FUND),0,VEHICLE_FUND) as 专用车金额, ");
                strSql.Append(" iif(isnull(VEHICLE_NEWENERGY_COUNT),0,VEHICLE_NEWENERGY_COUNT) as 专用车0数量, ");
                strSql.Append(" iif(isnull(VEHICLE_NEWENERGY_FUND),0,VEHICLE_NEWENERGY_FUND) as 专用车0金额, ");
                strSql.Append(" iif(isnull(VEHICLE_OTHER_COUNT),0,VEHICLE_OTHER_COUNT) as 专用车1数量, ");
                strSql.Append(" iif(isnull(VEHICLE_OTHER_FUND),0,VEHICLE_OTHER_FUND) as 专用车1金额, ");
                strSql.Append(" iif(isnull(OTHER_COUNT),0,OTHER_COUNT) as 其他汽车数量, ");
                strSql.Append(" iif(isnull(OTHER_FUND),0,OTHER_FUND)as 其他汽车金额, ");
                strSql.Append(" iif(isnull(OTHER_NEWENERGY_COUNT),0,OTHER_NEWENERGY_COUNT) as 其他汽车0数量, ");
                strSql.Append(" iif(isnull(OTHER_NEWENERGY_FUND),0,OTHER_NEWENERGY_FUND)as 其他汽车0金额, ");
                strSql.Append(" iif(isnull(OTHER_OTHER_COUNT),0,OTHER_OTHER_COUNT) as 其他汽车1数量, ");
                strSql.Append(" iif(isnull(OTHER_OTHER_FUND),0,OTHER_OTHER_FUND)as 其他汽车1金额, ");
                // Here CAR_TOTAL_COUNT and CAR_TOTAL_FUND are labelled as the sedan columns,
                // whereas the pre-2015 branch labels the same source fields as the subtotal.
                strSql.Append(" iif(isnull(CAR_TOTAL_COUNT),0,CAR_TOTAL_COUNT)as 轿车数量, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_FUND),0,CAR_TOTAL_FUND)as 轿车金额, ");
                strSql.Append(" iif(isnull(CAR_NEWENERGY_COUNT),0,CAR_NEWENERGY_COUNT)as 轿车0数量, ");
                strSql.Append(" iif(isnull(CAR_NEWENERGY_FUND),0,CAR_NEWENERGY_FUND)as 轿车0金额, ");
                strSql.Append(" iif(isnull(CAR_OTHER_COUNT),0,CAR_OTHER_COUNT)as 轿车1数量, ");
                strSql.Append(" iif(isnull(CAR_OTHER_FUND),0,CAR_OTHER_FUND) as 轿车1金额, ");
                // Business vehicles in this layout come from the CAR_BUSINESS_* fields, not the
                // BUSINESS_* fields used before 2015.
                strSql.Append(" iif(isnull(CAR_BUSINESS_COUNT),0,CAR_BUSINESS_COUNT) as 商务车数量, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_FUND),0,CAR_BUSINESS_FUND) as 商务车金额, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_NEWENERGY_COUNT),0,CAR_BUSINESS_NEWENERGY_COUNT) as 商务车0数量, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_NEWENERGY_FUND),0,CAR_BUSINESS_NEWENERGY_FUND) as 商务车0金额, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_OTHER_COUNT),0,CAR_BUSINESS_OTHER_COUNT) as 商务车1数量, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_OTHER_FUND),0,CAR_BUSINESS_OTHER_FUND) as 商务车1金额, ");
                strSql.Append(" iif(isnull(TOTAL_COUNT),0,TOTAL_COUNT) as 合计数量, ");
                strSql.Append(" iif(isnull(TOTAL_FUND),0,TOTAL_FUND) as 合计金额, ");
                strSql.Append(" iif(isnull(TOTAL_NEWENERGY_COUNT),0,TOTAL_NEWENERGY_COUNT) as 合计0数量, ");
                strSql.Append(" iif(isnull(TOTAL_NEWENERGY_FUND),0,TOTAL_NEWENERGY_FUND) as 合计0金额, ");
                strSql.Append(" iif(isnull(TOTAL_OTHER_COUNT),0,TOTAL_OTHER_COUNT) as 合计1数量, ");
                strSql.Append(" iif(isnull(TOTAL_OTHER_FUND),0,TOTAL_OTHER_FUND) as 合计1金额 ");
                strSql.Append(" from  ");
                // Same join rule as the older branch, but against the 2015 table, so only codes
                // with a row there are returned.
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_BUS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_BUS_2015.PUR_STATISTICS_CODE");
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlText(period, '\''), year, type, EscapeSqlText(pReportIndex, '\''), EscapeSqlText(signUnitCode, '\''), EscapeSqlText(level, '\''), EscapeSqlText(execType, '\''));
                // Sorted by SORT_INFO, which sets the row order of the returned table for this
                // layout.
                strSql.Append("  order by SORT_INFO ");
            }
            try
            {
                // Only the first result table of the dataset is used, since the SQL is a single
                // SELECT.
                result = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the exception message and the full SQL text, which is the
                // main aid for diagnosing a bad filter value; result stays null.
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "GovernmentPurchaseSpecialCountDal", "SelectAllGovernmentPurchaseSpecialCountComputerData", ex.Message, strSql));
            }
            // Either the query's table or null after a logged failure.
            return result;
        }

        /// <summary>
        /// 财政部汽车统计表06-2(单个)
        /// </summary>
        /// <param name="level">汇总级别</param>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="period">报告周期</param>
        /// <param name="year">年份</param>
        /// <param name="type">类型</param>
        /// <param name="signUnitCode">签订单位编码</param>
        /// <param name="role">角色</param>
        /// <param name="execType">执行情况表类型</param>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode,
            string role,string code, string execType)
        {
            // Identical to the overload above except for code, which restricts the result to a
            // single statistics code.
            DataTable result = null;
            StringBuilder strSql = new StringBuilder();
            // Returns null on SQL Server without building or running any query, as in the overload
            // above.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                return null;
            }
            // Same year split as the overload above: below 2015 uses STA_GOV_BUY_BUS, otherwise
            // STA_GOV_BUY_BUS_2015. A year that does not parse throws here.
            if (Int32.Parse(year) < 2015)
            {
                strSql.Append(" select BRAND_ZH_NAME as 品牌, ");
                // Nulls are turned into 0 exactly as in the full-scope query, so both overloads
                // return the same column set for a given year.
                strSql.Append(" iif(isnull(SUV_COUNT),0,SUV_COUNT) as 越野车数量, ");
                strSql.Append(" iif(isnull(SUV_FUND),0,SUV_FUND) as 越野车金额, ");
                strSql.Append(" iif(isnull(VEHICLE_COUNT),0,VEHICLE_COUNT) as 专用车数量, ");
                strSql.Append(" iif(isnull(VEHICLE_FUND),0,VEHICLE_FUND) as 专用车金额, ");
                strSql.Append(" iif(isnull(OTHER_COUNT),0,OTHER_COUNT) as 其他汽车数量, ");
                strSql.Append(" iif(isnull(OTHER_FUND),0,OTHER_FUND)as 其他汽车金额, ");
                strSql.Append(" iif(isnull(CAR_2_COUNT),0,CAR_2_COUNT)as 轿车2数量, ");
                strSql.Append(" iif(isnull(CAR_2_FUND),0,CAR_2_FUND)as 轿车2金额, ");
                strSql.Append(" iif(isnull(CAR_23_COUNT),0,CAR_23_COUNT)as 轿车2_3数量, ");
                strSql.Append(" iif(isnull(CAR_23_FUND),0,CAR_23_FUND)as 轿车2_3金额, ");
                strSql.Append(" iif(isnull(CAR_3_COUNT),0,CAR_3_COUNT)as 轿车3数量, ");
                strSql.Append(" iif(isnull(CAR_3_FUND),0,CAR_3_FUND) as 轿车3金额, ");
                strSql.Append(" iif(isnull(BUSINESS_COUNT),0,BUSINESS_COUNT) as 商务车数量, ");
                strSql.Append(" iif(isnull(BUSINESS_FUND),0,BUSINESS_FUND) as 商务车金额, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_COUNT),0,CAR_TOTAL_COUNT) as 小计数量, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_FUND),0,CAR_TOTAL_FUND) as 小计金额, ");
                strSql.Append(" iif(isnull(TOTAL_COUNT),0,TOTAL_COUNT) as 合计数量, ");
                strSql.Append(" iif(isnull(TOTAL_FUND),0,TOTAL_FUND) as 合计金额 ");
                strSql.Append(" from  ");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_BUS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_BUS.PUR_STATISTICS_CODE");
                // Adds PUR_STATISTICS_CODE='{6}' on top of the full-scope filters, so placeholder
                // {7} now carries the exec type. A maintainer editing this string must keep the
                // placeholder numbers and argument order in step.
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}'  and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlText(period, '\''), year, type, EscapeSqlText(pReportIndex, '\''), EscapeSqlText(signUnitCode, '\''), EscapeSqlText(level, '\''), EscapeSqlText(code, '\''), EscapeSqlText(execType, '\''));
                strSql.Append("  order by LINE_NUMBER ");
            }
            else
            {
                strSql.Append(" select BRAND_ZH_NAME as 品牌, ");

                // The 2015 layout mirrors the full-scope overload, with the 0 and 1 columns mapped
                // from the NEWENERGY and OTHER fields.
                strSql.Append(" iif(isnull(SUV_COUNT),0,SUV_COUNT) as 越野车数量, ");
                strSql.Append(" iif(isnull(SUV_FUND),0,SUV_FUND) as 越野车金额, ");
                strSql.Append(" iif(isnull(SUV_NEWENERGY_COUNT),0,SUV_NEWENERGY_COUNT) as 越野车0数量, ");
                strSql.Append(" iif(isnull(SUV_NEWENERGY_FUND),0,SUV_NEWENERGY_FUND) as 越野车0金额, ");
                strSql.Append(" iif(isnull(SUV_OTHER_COUNT),0,SUV_OTHER_COUNT) as 越野车1数量, ");
                strSql.Append(" iif(isnull(SUV_OTHER_FUND),0,SUV_OTHER_FUND) as 越野车1金额, ");
                strSql.Append(" iif(isnull(VEHICLE_COUNT),0,VEHICLE_COUNT) as 专用车数量, ");
                strSql.Append(" iif(isnull(VEHICLE_FUND),0,VEHICLE_FUND) as 专用车金额, ");
                strSql.Append(" iif(isnull(VEHICLE_NEWENERGY_COUNT),0,VEHICLE_NEWENERGY_COUNT) as 专用车0数量, ");
                strSql.Append(" iif(isnull(VEHICLE_NEWENERGY_FUND),0,VEHICLE_NEWENERGY_FUND) as 专用车0金额, ");
                strSql.Append(" iif(isnull(VEHICLE_OTHER_COUNT),0,VEHICLE_OTHER_COUNT) as 专用车1数量, ");
                strSql.Append(" iif(isnull(VEHICLE_OTHER_FUND),0,VEHICLE_OTHER_FUND) as 专用车1金额, ");
                strSql.Append(" iif(isnull(OTHER_COUNT),0,OTHER_COUNT) as 其他汽车数量, ");
                strSql.Append(" iif(isnull(OTHER_FUND),0,OTHER_FUND)as 其他汽车金额, ");
                strSql.Append(" iif(isnull(OTHER_NEWENERGY_COUNT),0,OTHER_NEWENERGY_COUNT) as 其他汽车0数量, ");
                strSql.Append(" iif(isnull(OTHER_NEWENERGY_FUND),0,OTHER_NEWENERGY_FUND)as 其他汽车0金额, ");
                strSql.Append(" iif(isnull(OTHER_OTHER_COUNT),0,OTHER_OTHER_COUNT) as 其他汽车1数量, ");
                strSql.Append(" iif(isnull(OTHER_OTHER_FUND),0,OTHER_OTHER_FUND)as 其他汽车1金额, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_COUNT),0,CAR_TOTAL_COUNT)as 轿车数量, ");
                strSql.Append(" iif(isnull(CAR_TOTAL_FUND),0,CAR_TOTAL_FUND)as 轿车金额, ");
                strSql.Append(" iif(isnull(CAR_NEWENERGY_COUNT),0,CAR_NEWENERGY_COUNT)as 轿车0数量, ");
                strSql.Append(" iif(isnull(CAR_NEWENERGY_FUND),0,CAR_NEWENERGY_FUND)as 轿车0金额, ");
                strSql.Append(" iif(isnull(CAR_OTHER_COUNT),0,CAR_OTHER_COUNT)as 轿车1数量, ");
                strSql.Append(" iif(isnull(CAR_OTHER_FUND),0,CAR_OTHER_FUND) as 轿车1金额, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_COUNT),0,CAR_BUSINESS_COUNT) as 商务车数量, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_FUND),0,CAR_BUSINESS_FUND) as 商务车金额, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_NEWENERGY_COUNT),0,CAR_BUSINESS_NEWENERGY_COUNT) as 商务车0数量, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_NEWENERGY_FUND),0,CAR_BUSINESS_NEWENERGY_FUND) as 商务车0金额, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_OTHER_COUNT),0,CAR_BUSINESS_OTHER_COUNT) as 商务车1数量, ");
                strSql.Append(" iif(isnull(CAR_BUSINESS_OTHER_FUND),0,CAR_BUSINESS_OTHER_FUND) as 商务车1金额, ");
                strSql.Append(" iif(isnull(TOTAL_COUNT),0,TOTAL_COUNT) as 合计数量, ");
                strSql.Append(" iif(isnull(TOTAL_FUND),0,TOTAL_FUND) as 合计金额, ");
                strSql.Append(" iif(isnull(TOTAL_NEWENERGY_COUNT),0,TOTAL_NEWENERGY_COUNT) as 合计0数量, ");
                strSql.Append(" iif(isnull(TOTAL_NEWENERGY_FUND),0,TOTAL_NEWENERGY_FUND) as 合计0金额, ");
                strSql.Append(" iif(isnull(TOTAL_OTHER_COUNT),0,TOTAL_OTHER_COUNT) as 合计1数量, ");
                strSql.Append(" iif(isnull(TOTAL_OTHER_FUND),0,TOTAL_OTHER_FUND) as 合计1金额 ");
                strSql.Append(" from  ");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_BUS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_BUS_2015.PUR_STATISTICS_CODE");
                // Same single-code filter as the pre-2015 branch, with the same placeholder order.
                strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}'  and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlText(period, '\''), year, type, EscapeSqlText(pReportIndex, '\''), EscapeSqlText(signUnitCode, '\''), EscapeSqlText(level, '\''), EscapeSqlText(code, '\''), EscapeSqlText(execType, '\''));
                strSql.Append("  order by SORT_INFO ");
            }
            try
            {
                // Runs the query and keeps the first result table.
                result = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // Logged the same way as the full-scope overload; result remains null.
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "GovernmentPurchaseSpecialCountDal", "SelectAllGovernmentPurchaseSpecialCountComputerData", ex.Message, strSql));
            }
            // Null on failure, otherwise the filtered table.
            return result;
        }

        /// <summary>
        /// 节能产品汇总表
        /// </summary>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="signUnitCode">签订单位编码</param>
        /// <param name="role">角色</param>
        /// <param name="execType">执行情况表类型</param>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode,
            string role, string execType,bool isAll)
        {
            // Null unless the grouped query succeeds.
            DataTable result = null;
            StringBuilder strSql = new StringBuilder();
            // The query relies on Access-only IIf and #date# literals, so SQL Server callers get
            // null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                return null;
            }
            // The outer SELECT sums, per purchase item, the per-line figures produced by the
            // derived table opened after FROM.
            strSql.Append("select ");
            strSql.Append("Pro_Con_Info.pur_item_code as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
            strSql.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
            strSql.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
            strSql.Append("from ");
            // The derived table yields one row per product line in Pro_Con_Info, carrying its
            // quantity, amount and product property.
            strSql.Append("(SELECT PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
            strSql.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
            // A line counts toward the saving columns only when its Pro_Property is one of the
            // four listed codes; any other property adds 0. Example: a line with GOODS_NUM 10 and
            // Deal_Money 5000 under a listed code adds 10 and 5000 to both the total and the
            // saving sums. Under another code it adds them to the totals only.
            strSql.Append("IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
            strSql.Append("IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
            // Access requires nested parentheses when joining more than two tables, which is why
            // the joins are wrapped in this bracket chain.
            strSql.Append(" FROM ((((Pro_Con_Info  ");
            strSql.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
            // PURCHASE_ITEMS is matched on both version and item code, so each line takes the item
            // name from the version it was recorded with.
            strSql.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
            strSql.Append("LEFT JOIN ITME_DIR ON PURCHASE_ITEMS.pur_item_code = ITME_DIR.pur_item_code)");
            strSql.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE ");
            // With isAll the query skips the edit/import flag and any unit restriction, covering
            // every unit's data.
            if (isAll)
            {
                // Although the joins are LEFT joins, these WHERE conditions on EXECUTESITUATION
                // and ITME_DIR are never true for null values. Lines without a matching execution
                // record or directory entry therefore drop out, which acts as an inner join. Lines
                // are also limited to one fixed directory code and to execution records whose
                // state is not '4'.
                strSql.Append(" WHERE  EXECUTESITUATION.state<>'4' and  ITME_DIR.DIR_CODE='eec8e36eddc94757910e8239fe728d56'  and  EXECUTESITUATION.TYPE='" + EscapeSqlText(execType, '\'') + "'  ");
            }
            else
            {
                // Without isAll, only records with EDIT_OR_IMPORT '0' are kept, and the unit
                // filter below depends on role.
                strSql.Append(" WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  ITME_DIR.DIR_CODE='eec8e36eddc94757910e8239fe728d56'  and  EXECUTESITUATION.TYPE='" + EscapeSqlText(execType, '\'') + "'  ");
                // For role "0" the signing unit must match. The literal is written in double
                // quotes, which Access accepts, so the value is escaped by doubling '"' rather
                // than the single quote.
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit = \"" + EscapeSqlText(signUnitCode, '"') + "\"");
                }
                // For role "1" the unit may be either the reporting or the receiving unit of the
                // execution record. Any role other than "0" or "1" adds no unit filter.
                if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSqlText(signUnitCode, '\'') + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSqlText(signUnitCode, '\'') + "')");
                }
            }
            // Report index "18" keeps only lines with a positive GENERAL_BUDGET_MONEY, and "28"
            // only lines with a positive FUND_MONEY. Any other index applies neither filter.
            if (pReportIndex == "18")
            {
                strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "28")
            {
                strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            // .Date drops the time of day, so the literal always ends in 00:00:00, and the start
            // day is included in full.
            if (startDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // The end bound is exclusive at midnight of the given day, so contracts signed on the
            // end date itself are left out.
            if (endDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // The closing parenthesis ends the derived table. Grouping by item name and code
            // merges lines of different Item_Version values that share both.
            strSql.Append(")group by  ");
            strSql.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code  ");
            try
            {
                // Runs the grouped query and keeps its single result table.
                result = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The log records the message and the generated SQL, including the date literals
                // and role filter actually applied.
                Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", "GovernmentPurchaseSpecialCountDal", "SelectAllGovernmentPurchaseSpecialCountSaveData", ex.Message, strSql));
            }
            // Grouped summary table, or null after a logged failure.
            return result;
        }

        /// <summary>
        /// 转义SQL文本中的引号
        /// </summary>
        private static string EscapeSqlText(string value, char quote)
        {
            // Doubles every occurrence of the quote character, so a'b becomes a''b inside single
            // quotes and a"b becomes a""b inside double quotes. A null value stays null, and the
            // callers' string concatenation or formatting renders it as an empty literal.
            return value == null ? null : value.Replace(quote.ToString(), new string(quote, 2));
        }
    }
}
