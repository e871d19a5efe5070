/*
 * Builds and reads the 2015-format environmental-label purchase statistics. The add method starts
 * by deleting the rows already stored under one statistics code. It then works out a month,
 * quarter or whole-year date window and fetches detail rows through
 * Select2015AllGovernmentPurchaseSpecialCountEnvironmentData. From those rows it writes fifteen
 * fixed category rows plus one remainder row into STA_GOV_BUY_ENV_2015. The three SelectAll
 * overloads read such summaries back joined to STA_STATISTICS_CODE, choosing the older
 * STA_GOV_BUY_ENV table or the 2015 table by year, and narrowing by a role-derived data level, an
 * explicit level, or also a single statistics code. Every string filter value taken from a
 * parameter passes through EscapeSqlLiteral before it is placed in the query text.
 */
using System;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using System.Windows.Forms;
namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// 政府采购专门统计数数据库操作类(环境标志类)
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {

        /// <summary>
        /// Recomputes the environmental summary for one statistics code and returns true once all
        /// rows are written; any exception inside the try is rethrown to the caller. A null pUnit
        /// fails when PurUnitId is read. A null type matches none of the period branches, so both
        /// dates stay null and are passed that way to the select.
        /// </summary>
        public bool Add2015AllGovernmentPurchaseSpecialCountEnvironmentData(string purStatisticsCode, string period, string year, Int32? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // The old rows for this code are deleted first, so running the method again replaces
            // the summary instead of adding a second copy. The delete happens before the period is
            // parsed, so the old rows are gone even if parsing later throws.
            string sql = " delete from STA_GOV_BUY_ENV_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection queryParameterCollection = new QueryParameterCollection();
            queryParameterCollection.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, queryParameterCollection);
            // These dates stay null for any type other than 0, 1 or 3, and also for a quarter
            // number outside 1 to 4.
            DateTime? purchaseDateBegin = null;
            DateTime? purchaseDateEnd = null;
            // Type 1 is a quarter and the end date is exclusive. For example, period "2" with year
            // "2015" gives 2015-4-1 to 2015-7-1, and period "4" gives 2015-10-1 to 2016-1-1.
            if (type == 1)
            {
                switch (Int32.Parse(period))
                {
                    case 1:
                        purchaseDateBegin = Convert.ToDateTime(year + "-1-1 00:00");
                        purchaseDateEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        purchaseDateBegin = Convert.ToDateTime(year + "-4-1 00:00");
                        purchaseDateEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        purchaseDateBegin = Convert.ToDateTime(year + "-7-1 00:00");
                        purchaseDateEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        purchaseDateBegin = Convert.ToDateTime(year + "-10-1 00:00");
                        purchaseDateEnd = Convert.ToDateTime((Int32.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            // Type 0 is a single month. The period string is used as the month number, and the
            // window ends on the first day of the next month.
            if (type == 0)
            {
                // December is handled on its own because month 13 does not exist: period "12" with
                // year "2015" gives 2015-12-1 to 2016-1-1.
                if (Int32.Parse(period) == 12)
                {
                    purchaseDateBegin = Convert.ToDateTime(year + "-12-1 00:00");
                    purchaseDateEnd = Convert.ToDateTime((Int32.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    // For example, period "3" with year "2015" builds "2015-3-1 00:00" and
                    // "2015-4-1 00:00". A non-numeric period makes Int32.Parse throw.
                    purchaseDateBegin = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    purchaseDateEnd = Convert.ToDateTime(year + "-" + (Int32.Parse(period) + 1) + "-1 00:00");
                }
            }


            // Type 3 covers the whole year: year "2015" gives 2015-1-1 up to, but not including,
            // 2016-1-1.
            if (type == 3)
            {
                purchaseDateBegin = Convert.ToDateTime(year + "-1-1 00:00");
                purchaseDateEnd = Convert.ToDateTime((Int32.Parse(year) + 1) + "-1-1 00:00");
            }


            try
            {
                // The body runs once, with i = 0. The value of i produces both the environment
                // flag passed to the select and the STATISTIC_TYPE value written on every row.
                for (int i = 0; i < 1; i++)
                {
                    // With i = 0 the flag is the string "09".
                    string environmentFlag = i + "9";
                    // Only these columns of the returned table are read. Column 0 is a category
                    // code compared by prefix, and columns 2 to 5 are purchase count, purchase
                    // fund, environmental count and environmental fund. Each cell is converted
                    // with ToString and Double.Parse, so a DBNull cell becomes an empty string and
                    // throws FormatException.
                    DataTable dataTable = Select2015AllGovernmentPurchaseSpecialCountEnvironmentData(environmentFlag, purchaseDateBegin, purchaseDateEnd, pUnit.PurUnitId, role, execType, isAll);
                    // Shared by the fifteen category inserts and the final remainder insert. It is
                    // pre-incremented, so the rows get SORT_INFO values 1 to 16.
                    int lineNumber = 0;
                    double buyCount = 0;
                    double buyFund = 0;
                    double envBuyCount = 0;
                    double envBuyFund = 0;
                    // These four totals start as the grand totals over every detail row. The
                    // category loop then subtracts the rows it claims, so what is left is the
                    // remainder written under "其他".
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        buyCount = buyCount + Double.Parse(dataRow[2].ToString());
                        buyFund = buyFund + Double.Parse(dataRow[3].ToString());
                        envBuyCount = envBuyCount + Double.Parse(dataRow[4].ToString());
                        envBuyFund = envBuyFund + Double.Parse(dataRow[5].ToString());

                    }

                    sql = "insert into STA_GOV_BUY_ENV_2015(" +
                           "ID," +
                           "PUR_STATISTICS_CODE," +
                           "SORT_INFO," +
                           "PROJECT_NAME," +
                           "BUY_COUNT," +
                           "BUY_FUND," +
                           "ENV_BUY_COUNT," +
                           "ENV_BUY_FUND," +
                           "ENV_BUY_FUND_ROTIO," +
                           "STATISTIC_TYPE," +
                           "ENV_BUY_COUNT_ROTIO" +
                           ") values(" +
                           "@ID," +
                           "@purStatisticsCode," +
                           "@lineNumber," +
                           "@ProjectName," +
                           "@BuyCount," +
                           "@BuyFund," +
                           "@EnvBuyCount," +
                           "@EnvBuyFund," +
                           "@EnvBuyRotio," +
                           "@pReportIndex," +
                           "@EnvBuyCountRotio" +
                           ")";
                    queryParameterCollection = new QueryParameterCollection();

                    //添加数据
                    for (int j = 0; j < 15; j++)
                    {
                        string sortCode = "";
                        string projectName = "";
                        int sortTypeLength = 0;
                        switch (j)
                        {
                            case 0:
                                sortCode = "A020101";
                                projectName = "计算机设备";
                                sortTypeLength = 7;
                                break;
                            case 1:
                                sortCode = "A020106";
                                projectName = "输入输出设备";
                                sortTypeLength = 7;
                                break;
                            case 2:
                                sortCode = "A0203";
                                projectName = "车辆";
                                sortTypeLength = 5;
                                break;
                            case 3:
                                sortCode = "A020301";
                                projectName = "载货汽车";
                                sortTypeLength = 7;
                                break;
                            case 4:
                                sortCode = "A020305";
                                projectName = "乘用车";
                                sortTypeLength = 7;
                                break;
                            case 5:
                                sortCode = "A020306";
                                projectName = "客车";
                                sortTypeLength = 7;
                                break;
                            case 6:
                                sortCode = "A020307";
                                projectName = "专用车辆";
                                sortTypeLength = 7;
                                break;
                            case 7:
                                sortCode = "A020609";
                                projectName = "镇流器";
                                sortTypeLength = 7;
                                break;
                            case 8:
                                sortCode = "A02061808";
                                projectName = "热水器";
                                sortTypeLength = 9;
                                break;
                            case 9:
                                sortCode = "A020619";
                                projectName = "照明设备";
                                sortTypeLength = 7;
                                break;
                            case 10:
                                sortCode = "A06";
                                projectName = "家具用具";
                                sortTypeLength = 3;
                                break;
                            case 11:
                                sortCode = "A060805";
                                projectName = "便器";
                                sortTypeLength = 7;
                                break;
                            case 12:
                                sortCode = "A060806";
                                projectName = "水嘴";
                                sortTypeLength = 7;
                                break;
                            case 13:
                                sortCode = "A090101";
                                projectName = "复印纸";
                                sortTypeLength = 7;
                                break;
                            case 14:
                                sortCode = "A090201";
                                projectName = "鼓粉盒";
                                sortTypeLength = 7;
                                break;
                            default:
                                break;
                        }
                        // Per-category sums are reset for each category, while the grand totals
                        // above carry across all fifteen iterations.
                        double buyCount1 = 0;
                        double buyFund1 = 0;
                        double envBuyCount1 = 0;
                        double envBuyFund1 = 0;
                        // Every detail row is scanned once per category, so a single row can count
                        // toward more than one category when its code starts with both a parent
                        // code and a child code.
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // A code shorter than the prefix is skipped so that Substring does not
                            // throw ArgumentOutOfRangeException. Such a row cannot match this
                            // category anyway.
                            if (dataRow[0].ToString().Length < sortTypeLength)
                            {
                                continue;
                            }
                            // Prefix match with ordinal string equality. For example, a row coded
                            // "A02030501" matches "A0203" at j = 2 and also "A020305" at j = 4, so
                            // it counts in both rows.
                            if (dataRow[0].ToString().Substring(0, sortTypeLength).Equals(sortCode))
                            {
                                buyCount1 = buyCount1 + Double.Parse(dataRow[2].ToString());
                                buyFund1 = buyFund1 + Double.Parse(dataRow[3].ToString());
                                envBuyCount1 = envBuyCount1 + Double.Parse(dataRow[4].ToString());
                                envBuyFund1 = envBuyFund1 + Double.Parse(dataRow[5].ToString());
                                // Indices 3 to 6 are subcodes of "A0203" (j = 2), and 11 and 12
                                // are subcodes of "A06" (j = 10). Their rows were already removed
                                // from the remainder when the parent matched, so subtracting again
                                // would count them twice. None of the subtracted codes is a prefix
                                // of another, so each detail row leaves the remainder at most
                                // once.
                                if (j != 3 && j != 4 && j != 5 && j != 6 && j != 11 && j != 12)
                                {
                                    // Example: with grand totals of 100 items, computer rows of 30
                                    // items and vehicle rows of 20 items, the remainder row ends
                                    // at 50 items. The fund and environmental sums change the same
                                    // way.
                                    buyCount = buyCount - Double.Parse(dataRow[2].ToString());
                                    buyFund = buyFund - Double.Parse(dataRow[3].ToString());
                                    envBuyCount = envBuyCount - Double.Parse(dataRow[4].ToString());
                                    envBuyFund = envBuyFund - Double.Parse(dataRow[5].ToString());
                                }
                            }
                        }
                        sql = "insert into STA_GOV_BUY_ENV_2015(" +
                              "ID," +
                              "PUR_STATISTICS_CODE," +
                              "SORT_INFO," +
                              "PROJECT_NAME," +
                              "BUY_COUNT," +
                              "BUY_FUND," +
                              "ENV_BUY_COUNT," +
                              "ENV_BUY_FUND," +
                              "ENV_BUY_FUND_ROTIO," +
                              "STATISTIC_TYPE," +
                              "ENV_BUY_COUNT_ROTIO" +
                              ") values(" +
                              "@ID," +
                              "@purStatisticsCode," +
                              "@lineNumber," +
                              "@ProjectName," +
                              "@BuyCount," +
                              "@BuyFund," +
                              "@EnvBuyCount," +
                              "@EnvBuyFund," +
                              "@EnvBuyRotio," +
                              "@pReportIndex," +
                              "@EnvBuyCountRotio" +
                              ")";
                        queryParameterCollection = new QueryParameterCollection();
                        // Each row gets a fresh key formatted as 32 hexadecimal digits with no
                        // hyphens.
                        queryParameterCollection.Add("@ID", Guid.NewGuid().ToString("N"));
                        queryParameterCollection.Add("@purStatisticsCode", purStatisticsCode);
                        // The pre-increment gives the first category SORT_INFO 1, and the reading
                        // query orders the 2015 table by this column.
                        queryParameterCollection.Add("@lineNumber", ++lineNumber);
                        // The stored project name is the code followed by the display name, for
                        // example "A0203" joined to its name.
                        queryParameterCollection.Add("@ProjectName", sortCode + projectName);
                        queryParameterCollection.Add("@BuyCount", buyCount1);
                        queryParameterCollection.Add("@BuyFund", buyFund1);
                        queryParameterCollection.Add("@EnvBuyCount", envBuyCount1);
                        queryParameterCollection.Add("@EnvBuyFund", envBuyFund1);
                        // The environmental share of the fund is a percentage rounded to two
                        // decimals, and it is 0 when the category fund is 0 so that no division by
                        // zero happens. For example, 30 out of 120 gives 25. Math.Round here uses
                        // its default midpoint rounding to even.
                        queryParameterCollection.Add("@EnvBuyRotio", buyFund1 == 0 ? 0 : Math.Round(envBuyFund1 / buyFund1 * 100, 2));
                        // STATISTIC_TYPE is "1" when i = 0. The SelectAll queries match this
                        // column against their pReportIndex argument, so "1" reads these rows
                        // back.
                        queryParameterCollection.Add("@pReportIndex", (i + 1).ToString());
                        // The same percentage rule applied to counts: 3 out of 12 items gives 25,
                        // and a zero count gives 0.
                        queryParameterCollection.Add("@EnvBuyCountRotio", buyCount1 == 0 ? 0 : Math.Round(envBuyCount1 / buyCount1 * 100, 2));
                        DataAccess.ExecuteNonQuery(sql, queryParameterCollection);
                    }
                    // The remainder row is written after all categories, with SORT_INFO 16. It
                    // holds the totals of the detail rows that no subtracted category claimed.
                    sql = "insert into STA_GOV_BUY_ENV_2015(" +
                           "ID," +
                           "PUR_STATISTICS_CODE," +
                           "SORT_INFO," +
                           "PROJECT_NAME," +
                           "BUY_COUNT," +
                           "BUY_FUND," +
                           "ENV_BUY_COUNT," +
                           "ENV_BUY_FUND," +
                           "ENV_BUY_FUND_ROTIO," +
                           "STATISTIC_TYPE," +
                           "ENV_BUY_COUNT_ROTIO" +
                           ") values(" +
                           "@ID," +
                           "@purStatisticsCode," +
                           "@lineNumber," +
                           "@ProjectName," +
                           "@BuyCount," +
                           "@BuyFund," +
                           "@EnvBuyCount," +
                           "@EnvBuyFund," +
                           "@EnvBuyRotio," +
                           "@pReportIndex," +
                           "@EnvBuyCountRotio" +
                           ")";
                    queryParameterCollection = new QueryParameterCollection();
                    queryParameterCollection.Add("@ID", Guid.NewGuid().ToString("N"));
                    queryParameterCollection.Add("@purStatisticsCode", purStatisticsCode);
                    queryParameterCollection.Add("@lineNumber", ++lineNumber);
                    queryParameterCollection.Add("@ProjectName", "其他");
                    queryParameterCollection.Add("@BuyCount", buyCount);
                    queryParameterCollection.Add("@BuyFund", buyFund);
                    queryParameterCollection.Add("@EnvBuyCount", envBuyCount);
                    queryParameterCollection.Add("@EnvBuyFund", envBuyFund);
                    // The remainder uses the same percentage and zero-guard rules as the category
                    // rows. Its name is only "其他", with no code in front.
                    queryParameterCollection.Add("@EnvBuyRotio", buyFund == 0 ? 0 : Math.Round(envBuyFund / buyFund * 100, 2));
                    queryParameterCollection.Add("@pReportIndex", (i + 1).ToString());
                    queryParameterCollection.Add("@EnvBuyCountRotio", buyCount == 0 ? 0 : Math.Round(envBuyCount / buyCount * 100, 2));
                    DataAccess.ExecuteNonQuery(sql, queryParameterCollection);
                }
            }
            catch (Exception)
            {
                // The exception propagates to the caller with its original stack. The code here
                // removes none of the rows already inserted before the failure.
                throw;
            }
            // Reached only when every insert succeeded.
            return true;
        }

        /// <summary>
        /// 访问2015年基本数据
        /// </summary>
        /// <returns>基本数据表</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string pReportIndex, string period, string year, Int32? type, string signUnitCode, string role, string execType)
        {
            // Reads one saved environmental summary for a period, year, type, statistic type,
            // organisation and execution type. A role of "0" or "1" also adds a data-level filter.
            // When the query fails, the error is logged and this empty table is returned, so
            // callers cannot tell a failure from a report with no rows.
            DataTable dtGovernmentPurchaseSpecialCountEnvironmentData = new DataTable();
            StringBuilder queryString = new StringBuilder();
            // For an Oracle database the method returns null rather than a table, so callers must
            // check for null as well as for empty.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Year is parsed outside the try, so a non-numeric year throws FormatException to
                // the caller. Years before 2015 read the older table, and 2015 and later read the
                // table written by the add method.
                if (int.Parse(year) < 2015)
                {
                    queryString.Append("select ");
                    queryString.Append(" PROJECT_NAME as 项目, ");
                    // Each iif(IsNull(...)) maps a NULL column value to 0 in the result.
                    queryString.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                    queryString.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 环保产品采购数量, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 环保产品采购金额, ");
                    // The older table has one combined ratio and a product property column, giving
                    // seven result columns.
                    queryString.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 环保产品采购比重,  ");
                    queryString.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                    queryString.Append(" from ");
                    queryString.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENV ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENV.PUR_STATISTICS_CODE");
                    queryString.Append(" where ");
                    // pReportIndex is matched against STATISTIC_TYPE and signUnitCode against
                    // ORG_CODE. Only statistics codes with STATE above zero are included. Type is
                    // numeric, so it is written without quotes, while the escaped strings go
                    // inside quoted literals.
                    queryString.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(execType));
                    // Role "0" and role "1" each add a data-level filter built from GetHashCode on
                    // a SysEnum.DataLevel member. Any other role adds no level filter.
                    if (role == "0")
                    {
                        queryString.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Zero.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        queryString.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.One.GetHashCode().ToString());
                    }
                    // Older rows are ordered by their stored LINE_NUMBER.
                    queryString.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    queryString.Append("select ");
                    queryString.Append(" PROJECT_NAME as 项目, ");
                    queryString.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                    queryString.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 环保产品采购数量, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 环保产品采购金额, ");
                    // The 2015 table stores separate fund and count ratios, which the add method
                    // fills as two-decimal percentages.
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND_ROTIO),0,ENV_BUY_FUND_ROTIO)as 环保产品采购金额比重,  ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 环保产品采购数量比重,  ");
                    // An empty product property column keeps the 产品属性 name present in both shapes.
                    // This branch still returns eight columns against seven for older years, so
                    // callers must handle both layouts.
                    queryString.Append(" '' as 产品属性 ");
                    queryString.Append(" from ");
                    queryString.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENV_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENV_2015.PUR_STATISTICS_CODE");
                    queryString.Append(" where ");
                    queryString.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(execType));
                    if (role == "0")
                    {
                        queryString.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.Zero.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        queryString.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.One.GetHashCode().ToString());
                    }
                    // SORT_INFO holds the line number written by the add method, so rows come back
                    // ordered by the value stored from 1 to 16.
                    queryString.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first table of the returned data set is used.
                    dtGovernmentPurchaseSpecialCountEnvironmentData = DataAccess.ExecuteDataset(queryString.ToString()).Tables[0];
                }
                catch (Exception exception)
                {
                    // The failure is logged together with the full SQL text, and the method then
                    // falls through to return the empty table created above.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", exception.Message, queryString));
                }
                finally { }
                return dtGovernmentPurchaseSpecialCountEnvironmentData;
            }
        }

        /// <summary>
        /// 访问2015年基本数据
        /// </summary>
        /// <returns>基本数据表</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string level, string pReportIndex, string period, string year, Int32? type, string signUnitCode, string role, string execType)
        {
            // Same query as the previous overload, except that the data level comes directly from
            // the level argument instead of from a role value. Oracle again yields null, and a
            // failed query yields an empty table after logging.
            DataTable dtGovernmentPurchaseSpecialCountEnvironmentData = new DataTable();
            StringBuilder queryString = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // The year threshold chooses the table and column layout exactly as in the
                // previous overload, and a non-numeric year throws before the try.
                if (int.Parse(year) < 2015)
                {
                    queryString.Append("select ");
                    queryString.Append(" PROJECT_NAME as 项目, ");
                    queryString.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                    queryString.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 环保产品采购数量, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 环保产品采购金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 环保产品采购比重,  ");
                    queryString.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                    queryString.Append(" from ");
                    queryString.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENV ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENV.PUR_STATISTICS_CODE");
                    queryString.Append(" where ");
                    // DATA_LEVEL is always filtered here, using the escaped level string,
                    // alongside the same period, year, type, statistic type, organisation, state
                    // and execution-type filters.
                    queryString.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(execType));
                    queryString.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    queryString.Append("select ");
                    queryString.Append(" PROJECT_NAME as 项目, ");
                    queryString.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                    queryString.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 环保产品采购数量, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 环保产品采购金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND_ROTIO),0,ENV_BUY_FUND_ROTIO)as 环保产品采购金额比重,  ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 环保产品采购数量比重,  ");
                    queryString.Append(" '' as 产品属性 ");
                    queryString.Append(" from ");
                    queryString.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENV_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENV_2015.PUR_STATISTICS_CODE");
                    queryString.Append(" where ");
                    queryString.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(execType));
                    // The 2015 rows are ordered by the line number the add method stored in
                    // SORT_INFO.
                    queryString.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first table of the returned data set is used.
                    dtGovernmentPurchaseSpecialCountEnvironmentData = DataAccess.ExecuteDataset(queryString.ToString()).Tables[0];
                }
                catch (Exception exception)
                {
                    // The failure is logged together with the SQL text, and the empty table
                    // created above is returned.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", exception.Message, queryString));
                }
                finally { }
                return dtGovernmentPurchaseSpecialCountEnvironmentData;
            }
        }

        /// <summary>
        /// 访问2015年基本数据
        /// </summary>
        /// <returns>基本数据表</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string level, string pReportIndex, string period, string year, Int32? type, string signUnitCode, string role, string code, string execType)
        {
            // Narrows the level-based query further to a single statistics code, so it reads one
            // specific saved report rather than every matching report for the period.
            DataTable dtGovernmentPurchaseSpecialCountEnvironmentData = new DataTable();
            StringBuilder queryString = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // The table and column layout are chosen by year as in the other overloads, and
                // int.Parse throws here, outside the try, on a non-numeric year.
                if (int.Parse(year) < 2015)
                {
                    queryString.Append("select ");
                    queryString.Append(" PROJECT_NAME as 项目, ");
                    queryString.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                    queryString.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 环保产品采购数量, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 环保产品采购金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 环保产品采购比重,  ");
                    queryString.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                    queryString.Append(" from ");
                    queryString.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENV ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENV.PUR_STATISTICS_CODE");
                    queryString.Append(" where ");
                    // The extra PUR_STATISTICS_CODE filter uses the escaped code argument. It is
                    // the same key under which the add method deletes and inserts its rows.
                    queryString.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}' ", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    queryString.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    queryString.Append("select ");
                    queryString.Append(" PROJECT_NAME as 项目, ");
                    queryString.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                    queryString.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 环保产品采购数量, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 环保产品采购金额, ");
                    queryString.Append(" iif(IsNull(ENV_BUY_FUND_ROTIO),0,ENV_BUY_FUND_ROTIO)as 环保产品采购金额比重,  ");
                    queryString.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 环保产品采购数量比重,  ");
                    queryString.Append(" '' as 产品属性 ");
                    queryString.Append(" from ");
                    queryString.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENV_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENV_2015.PUR_STATISTICS_CODE");
                    queryString.Append(" where ");
                    // Same filters for the 2015 table, where the rows for the given code are the
                    // sixteen written by the add method.
                    queryString.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}' ", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    queryString.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first table of the returned data set is used.
                    dtGovernmentPurchaseSpecialCountEnvironmentData = DataAccess.ExecuteDataset(queryString.ToString()).Tables[0];
                }
                catch (Exception exception)
                {
                    // The failure is logged together with the SQL text, and the empty table
                    // created above is returned.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", exception.Message, queryString));
                }
                finally { }
                return dtGovernmentPurchaseSpecialCountEnvironmentData;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so that a value cannot end the quoted literal it is placed
            // in; for example "a'b" becomes "a''b". A null stays null, which AppendFormat writes
            // as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
