/*
 * Builds and runs a SQL query for the government purchase statistics of desktops, portable
 * computers, servers and small machines, and returns the result as a DataTable. Each of the three
 * overloads picks its source table by report year: years before 2015 read STA_GOV_BUY_COMPUTER,
 * and later years read STA_GOV_BUY_COMPUTER_2015. Both branches alias their columns to the same
 * Chinese headers, so callers get one column layout whatever the year. The overloads differ only
 * in how DATA_LEVEL is filtered and whether one statistics code is pinned. Each returns null on
 * SQL Server and an empty table if the query fails.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;

using ZENROVIA.Financial.DBUtility;

using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// 查询政府采购特殊品目统计表(台式机、便携式计算机、服务器、小型机)
        /// </summary>
        /// <returns>统计表数据</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string pReportIndex,
                                                                             string period,
                                                                             string year,
                                                                             int? type,
                                                                             string signUnitCode,
                                                                             string role,
                                                                             string execType)
        {
            // Stays an empty table with no columns if execution throws, so a failed query returns
            // this instead of null.
            DataTable dt = new DataTable();
            StringBuilder SQL = new StringBuilder();
            // SQL Server gets no query and a null result; callers must check for null as well as
            // for an empty table.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // A year below 2015 (for example "2014") selects the older table ordered by
                // LINE_NUMBER, and "2015" or later selects the _2015 table ordered by SORT_INFO.
                // The parse sits outside the try block, so a null or non-numeric year throws to
                // the caller instead of being logged.
                if (int.Parse(year) < 2015)
                {
                    // The alias list is the same in both branches, so any column renamed here must
                    // be renamed in the other branch and in the other overloads too.
                    SQL.Append(" select BRAND_ZH_NAME as 品牌,");
                    SQL.Append(" COMPUTER_COUNT as 台式数量, ");
                    SQL.Append(" COMPUTER_FUND as 台式金额, ");
                    SQL.Append(" PERSON_COUNT as 便携式数量, ");
                    SQL.Append(" PERSON_FUND as 便携式金额, ");
                    SQL.Append(" SERVER_COUNT as 服务器数量, ");
                    SQL.Append(" SERVER_FUND as 服务器金额, ");
                    SQL.Append(" MINI_COUNT as 小型机数量, ");
                    SQL.Append(" MINI_FUND as 小型机金额, ");
                    SQL.Append(" TOTAL_COUNT as 合计数量, ");
                    SQL.Append(" TOTAL_FUND as 合计金额 ");
                    SQL.Append(" from ");
                    // The inner join keeps only statistics headers that have a computer purchase
                    // row with the same PUR_STATISTICS_CODE.
                    SQL.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_COMPUTER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_COMPUTER.PUR_STATISTICS_CODE ");
                    // String arguments go through EscapeSql and are placed inside quotes. The int?
                    // type is inserted unquoted as its number. STATE>0 keeps only headers whose
                    // state is positive. The ORG_CODE match uses signUnitCode.
                    SQL.AppendFormat(" where EXECUTESIT_PERIOD='{0}' and  EXECUTESIT_YEAR='{1}' and TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' "
                                 + " and STA_STATISTICS_CODE.STATE>0 " +
                                 " and STA_STATISTICS_CODE.EXEC_TYPE='{5}'"
                        , EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(signUnitCode), EscapeSql(execType));
                    // Role "0" limits rows to the STareaLevel data level, written as the enum's
                    // GetHashCode text. Role "1" uses SignUnitLevel instead. Any other role adds
                    // no DATA_LEVEL filter, so rows of every level are returned.
                    if (role == "0")
                    {
                        SQL.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.STareaLevel.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        SQL.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.SignUnitLevel.GetHashCode().ToString());
                    }
                    // The order clause must come after every WHERE condition, so the role filters
                    // above are appended before it.
                    SQL.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    SQL.Append(" select BRAND_ZH_NAME as 品牌,");
                    SQL.Append(" COMPUTER_COUNT as 台式数量, ");
                    SQL.Append(" COMPUTER_FUND as 台式金额, ");
                    SQL.Append(" PERSON_COUNT as 便携式数量, ");
                    SQL.Append(" PERSON_FUND as 便携式金额, ");
                    SQL.Append(" SERVER_COUNT as 服务器数量, ");
                    SQL.Append(" SERVER_FUND as 服务器金额, ");
                    // From 2015 on, the small-machine figures come from MINI_PC_COUNT and
                    // MINI_PC_FUND, but they keep the same 小型机 aliases as the older MINI_ columns.
                    SQL.Append(" MINI_PC_COUNT as 小型机数量, ");
                    SQL.Append(" MINI_PC_FUND as 小型机金额, ");
                    SQL.Append(" TOTAL_COUNT as 合计数量, ");
                    SQL.Append(" TOTAL_FUND as 合计金额 ");
                    SQL.Append(" from ");
                    // Same join and filters as the older branch, but against the _2015 table.
                    SQL.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_COMPUTER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_COMPUTER_2015.PUR_STATISTICS_CODE ");
                    SQL.AppendFormat(" where EXECUTESIT_PERIOD='{0}' and  EXECUTESIT_YEAR='{1}' and TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' "
                                 + " and STA_STATISTICS_CODE.STATE>0 " +
                                 " and STA_STATISTICS_CODE.EXEC_TYPE='{5}'"
                        , EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(signUnitCode), EscapeSql(execType));
                    if (role == "0")
                    {
                        SQL.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.STareaLevel.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        SQL.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.SignUnitLevel.GetHashCode().ToString());
                    }
                    // SORT_INFO replaces LINE_NUMBER as the row order for 2015 and later.
                    SQL.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first table of the returned DataSet is used.
                    dt = DataAccess.ExecuteDataset(SQL.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The error is logged with the exception message and the full SQL text and is
                    // not rethrown. The method then returns the empty table created at the start.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, SQL));
                }
                finally
                {
                }
                // Callers cannot tell a failed query from a query that matched nothing, except
                // that the failure table has no columns.
                return dt;
            }

        }

        /// <summary>
        /// 查询政府采购特殊品目统计表(台式机、便携式计算机、服务器、小型机)
        /// </summary>
        /// <returns>统计表数据</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string level,
                                                                             string pReportIndex,
                                                                             string period,
                                                                             string year,
                                                                             int? type,
                                                                             string signUnitCode,
                                                                             string role,
                                                                             string execType)
        {
            DataTable dt = new DataTable();
            StringBuilder SQL = new StringBuilder();
            // As in the first overload, SQL Server returns null without building any SQL.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // Same year split as the first overload: before 2015 uses the older table and
                // LINE_NUMBER, otherwise the _2015 table and SORT_INFO.
                if (int.Parse(year) < 2015)
                {
                    SQL.Append(" select BRAND_ZH_NAME as 品牌,");
                    SQL.Append(" COMPUTER_COUNT as 台式数量, ");
                    SQL.Append(" COMPUTER_FUND as 台式金额, ");
                    SQL.Append(" PERSON_COUNT as 便携式数量, ");
                    SQL.Append(" PERSON_FUND as 便携式金额, ");
                    SQL.Append(" SERVER_COUNT as 服务器数量, ");
                    SQL.Append(" SERVER_FUND as 服务器金额, ");
                    SQL.Append(" MINI_COUNT as 小型机数量, ");
                    SQL.Append(" MINI_FUND as 小型机金额, ");
                    SQL.Append(" TOTAL_COUNT as 合计数量, ");
                    SQL.Append(" TOTAL_FUND as 合计金额 ");
                    SQL.Append(" from ");
                    SQL.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_COMPUTER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_COMPUTER.PUR_STATISTICS_CODE ");
                    // DATA_LEVEL is compared to the level argument as given, after EscapeSql,
                    // instead of being chosen from role. Here it is placeholder {5}, so execType
                    // moves to {6}.
                    SQL.AppendFormat(" where EXECUTESIT_PERIOD='{0}' and  EXECUTESIT_YEAR='{1}' and TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}'"
                                 + " and DATA_LEVEL='{5}'" +
                                  " and STA_STATISTICS_CODE.STATE>0 " +
                                 " and STA_STATISTICS_CODE.EXEC_TYPE='{6}'"
                        , EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(signUnitCode), EscapeSql(level), EscapeSql(execType));
                    // Ordering is added only after the complete WHERE clause.
                    SQL.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    SQL.Append(" select BRAND_ZH_NAME as 品牌,");
                    SQL.Append(" COMPUTER_COUNT as 台式数量, ");
                    SQL.Append(" COMPUTER_FUND as 台式金额, ");
                    SQL.Append(" PERSON_COUNT as 便携式数量, ");
                    SQL.Append(" PERSON_FUND as 便携式金额, ");
                    SQL.Append(" SERVER_COUNT as 服务器数量, ");
                    SQL.Append(" SERVER_FUND as 服务器金额, ");
                    SQL.Append(" MINI_PC_COUNT as 小型机数量, ");
                    SQL.Append(" MINI_PC_FUND as 小型机金额, ");
                    SQL.Append(" TOTAL_COUNT as 合计数量, ");
                    SQL.Append(" TOTAL_FUND as 合计金额 ");
                    SQL.Append(" from ");
                    SQL.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_COMPUTER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_COMPUTER_2015.PUR_STATISTICS_CODE ");
                    // Same level filter as the older branch, applied to the _2015 table.
                    SQL.AppendFormat(" where EXECUTESIT_PERIOD='{0}' and  EXECUTESIT_YEAR='{1}' and TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}'"
                                 + " and DATA_LEVEL='{5}'" +
                                  " and STA_STATISTICS_CODE.STATE>0 " +
                                 " and STA_STATISTICS_CODE.EXEC_TYPE='{6}'"
                        , EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(signUnitCode), EscapeSql(level), EscapeSql(execType));
                    SQL.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Executes the finished text and keeps only the first result table.
                    dt = DataAccess.ExecuteDataset(SQL.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // A failure is logged with the SQL text and swallowed, so the table created at
                    // the start is returned.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, SQL));
                }
                finally
                {
                }
                // Returns null only on SQL Server; otherwise a table, possibly empty.
                return dt;
            }

        }

        /// <summary>
        /// Narrows the level-filtered query to a single statistics code: besides the level filter,
        /// it matches STA_STATISTICS_CODE.PUR_STATISTICS_CODE against code.
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string level,
                                                                             string pReportIndex,
                                                                             string period,
                                                                             string year,
                                                                             int? type,
                                                                             string signUnitCode,
                                                                             string role, string code,
                                                                             string execType)
        {
            DataTable dt = new DataTable();
            StringBuilder SQL = new StringBuilder();
            // SQL Server again returns null before any SQL is built.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // Chooses the table and the ordering by year exactly as the other overloads do.
                if (int.Parse(year) < 2015)
                {
                    SQL.Append(" select BRAND_ZH_NAME as 品牌,");
                    SQL.Append(" COMPUTER_COUNT as 台式数量, ");
                    SQL.Append(" COMPUTER_FUND as 台式金额, ");
                    SQL.Append(" PERSON_COUNT as 便携式数量, ");
                    SQL.Append(" PERSON_FUND as 便携式金额, ");
                    SQL.Append(" SERVER_COUNT as 服务器数量, ");
                    SQL.Append(" SERVER_FUND as 服务器金额, ");
                    SQL.Append(" MINI_COUNT as 小型机数量, ");
                    SQL.Append(" MINI_FUND as 小型机金额, ");
                    SQL.Append(" TOTAL_COUNT as 合计数量, ");
                    SQL.Append(" TOTAL_FUND as 合计金额 ");
                    SQL.Append(" from ");
                    SQL.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_COMPUTER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_COMPUTER.PUR_STATISTICS_CODE ");
                    // Placeholders {5} (level) and {6} (code) come before execType at {7}. Adding
                    // or removing a condition means renumbering these placeholders and the
                    // argument list together.
                    SQL.AppendFormat(" where EXECUTESIT_PERIOD='{0}' and  EXECUTESIT_YEAR='{1}' and TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}'"
                                 + " and DATA_LEVEL='{5}'" + " and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}'" +
                                 " and STA_STATISTICS_CODE.STATE>0 " +
                                 " and STA_STATISTICS_CODE.EXEC_TYPE='{7}'"
                        , EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(signUnitCode), EscapeSql(level), EscapeSql(code), EscapeSql(execType));
                    SQL.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    SQL.Append(" select BRAND_ZH_NAME as 品牌,");
                    SQL.Append(" COMPUTER_COUNT as 台式数量, ");
                    SQL.Append(" COMPUTER_FUND as 台式金额, ");
                    SQL.Append(" PERSON_COUNT as 便携式数量, ");
                    SQL.Append(" PERSON_FUND as 便携式金额, ");
                    SQL.Append(" SERVER_COUNT as 服务器数量, ");
                    SQL.Append(" SERVER_FUND as 服务器金额, ");
                    SQL.Append(" MINI_PC_COUNT as 小型机数量, ");
                    SQL.Append(" MINI_PC_FUND as 小型机金额, ");
                    SQL.Append(" TOTAL_COUNT as 合计数量, ");
                    SQL.Append(" TOTAL_FUND as 合计金额 ");
                    SQL.Append(" from ");
                    SQL.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_COMPUTER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_COMPUTER_2015.PUR_STATISTICS_CODE ");
                    // The 2015 branch applies the same level, code, state and exec-type filters to
                    // the _2015 join.
                    SQL.AppendFormat(" where EXECUTESIT_PERIOD='{0}' and  EXECUTESIT_YEAR='{1}' and TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}'"
                                 + " and DATA_LEVEL='{5}'" + " and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}'" +
                                 " and STA_STATISTICS_CODE.STATE>0 " +
                                 " and STA_STATISTICS_CODE.EXEC_TYPE='{7}'"
                        , EscapeSql(period), EscapeSql(year), type, EscapeSql(pReportIndex), EscapeSql(signUnitCode), EscapeSql(level), EscapeSql(code), EscapeSql(execType));
                    // Even when one code is pinned, several brand rows can match, so an order is
                    // still applied.
                    SQL.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first table of the DataSet is read. An error skips the assignment
                    // and leaves the empty table in place.
                    dt = DataAccess.ExecuteDataset(SQL.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, SQL));
                }
                finally
                {
                }
                // Null means SQL Server. A column-less empty table means the query failed and was
                // logged.
                return dt;
            }

        }

    }
}
