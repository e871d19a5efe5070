/*
 * Builds and reads the 节水 section of a government purchase statistics report stored in
 * STA_GOV_BUY_ENERGY. Both save methods first delete the 节水 rows for one statistics code. They
 * then turn the report type, period and year into a start/end date pair. For each of the three
 * STATISTIC_TYPE values "08", "18" and "28", they fetch source rows through a date-range query
 * overload, sum them, and insert three rows: a category total, an A060805 subtotal and a
 * remainder, with the 2015 variant also writing a quantity ratio. The two read methods return the
 * stored rows joined to STA_STATISTICS_CODE, pick their column set by year, and filter data level
 * either by role or by an explicit level argument.
 */
using System;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Access.Report
{
	public partial class GovernmentPurchaseSpecialCountDal:DalBase
	{
        #region 政府采购自主创新产品和节水产品(填写8类数据)

        /// <summary>
        /// 添加政府采购自主创新产品和节水产品.保存节水及其它产品 
        /// </summary>
        public bool AddAllGovernmentPurchaseSpecialCountSaveWaterData
            (string purStatisticsCode, string period, string year, int? type, 
            PurchaseUnitModel pUnit, string role, string execType,
            bool isAll)
        {
            // Removes every previously saved 节水 row for this statistics code before anything is
            // recomputed, so saving again replaces the set instead of adding a second one. Rows
            // with other PROJECT_TYPE values under the same code are left untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from STA_GOV_BUY_ENERGY ");
            strSql.Append(" where ");
            strSql.Append(" PUR_STATISTICS_CODE=@purStatisticsCode and PROJECT_TYPE='节水'");

            QueryParameterCollection cmdParms = new QueryParameterCollection();
            cmdParms.Add("@purStatisticsCode", purStatisticsCode);

            // The delete runs on its own, before the date parsing and outside the try block. It
            // has therefore already taken effect if a later int.Parse or insert throws.
            DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms);
            
            // Both bounds stay null when type matches none of the three report kinds below, or
            // when a quarter period matches no QuarterType case. In that case the nulls are passed
            // unchanged to the source query.
            DateTime? pStartDate = null;//报表开始时间
            DateTime? pEndDate = null;//报表结束时间

            // Every range built below is half-open: the end is midnight on the first day of the
            // following period, not the last day of this one. int.Parse(period) throws
            // FormatException for a non-numeric period, and this happens outside the try block.
            if (type == (int)ReportType.Quarter)//季报
            {
                //按报表周期和年份查询开始结束时间
                switch (int.Parse(period))
                {
                    // For example, year "2016" with the first quarter gives 2016-01-01 00:00 to
                    // 2016-04-01 00:00.
                    case (int)QuarterType.First:
                        pStartDate = Convert.ToDateTime(year + "-1-1 00:00");
                        pEndDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case (int)QuarterType.Second:
                        pStartDate = Convert.ToDateTime(year + "-4-1 00:00");
                        pEndDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case (int)QuarterType.Third:
                        pStartDate = Convert.ToDateTime(year + "-7-1 00:00");
                        pEndDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    // The fourth quarter ends on January 1 of the next year, so year must parse as
                    // an integer here. For example, "2016" gives an end of 2017-01-01.
                    case (int)QuarterType.Forth:
                        pStartDate = Convert.ToDateTime(year + "-10-1 00:00");
                        pEndDate = Convert.ToDateTime(((int.Parse(year) + 1).ToString()) + "-1-1 00:00");
                        break;
                    // Any other period value leaves both dates null.
                    default:
                        break;
                }
            }
            // Month strings are built by concatenation. For example, period "3" with year "2016"
            // gives 2016-3-1 to 2016-4-1. December is handled separately because adding one would
            // give month 13, which Convert.ToDateTime rejects.
            if (type == (int)ReportType.Month)//月报
            {
                //按报表周期和年份查询开始结束时间

                if (int.Parse(period) == 12)
                {
                    // December runs from the first of December to January 1 of year + 1.
                    pStartDate = Convert.ToDateTime(year + "-12-1 00:00");
                    pEndDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    // The start uses period as given text, while the end uses the parsed month
                    // plus one. A padded value such as "03" still parses, but a period of 0 or 13
                    // produces an invalid date and Convert.ToDateTime throws FormatException.
                    pStartDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    pEndDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // A yearly report covers the whole calendar year, for example 2016-01-01 to
            // 2017-01-01.
            if (type == (int)ReportType.Year)//年报
            {

                pStartDate = Convert.ToDateTime(year + "-1-1 00:00");
                pEndDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }


            // The catch only rethrows, so a database or parse failure inside the loop reaches the
            // caller. true is returned only after all nine inserts (three per pass) have
            // completed.
            try
            {
                // One pass per statistic type: i = 0, 1 and 2 yields the index strings "08", "18"
                // and "28". Each string is used both to fetch source rows and as the
                // STATISTIC_TYPE of the rows written.
                for (int i = 0; i < 3; i++)
                {
                    // Source rows come from the overload taking the date range and
                    // pUnit.PurUnitId, so pUnit must not be null. Rows are read by position below:
                    // column 0 is matched against a product code prefix, and columns 2 to 5 feed
                    // BUY_COUNT, BUY_FUND, ENV_BUY_COUNT and ENV_BUY_FUND.
                    DataTable dataGov = SelectAllGovernmentPurchaseSpecialCountSaveWaterData("" + (i) + "8", pStartDate, pEndDate,pUnit.PurUnitId, role,execType,isAll);
                    int num = 9;
                    strSql = new StringBuilder();
                    // The column list and the placeholder list must stay in the same order.
                    // @ProProerty fills PRO_PROPERTY and @pReportIndex fills STATISTIC_TYPE.
                    strSql.Append("insert into STA_GOV_BUY_ENERGY (");
                    strSql.Append(" PUR_STATISTICS_CODE,");
                    strSql.Append(" LINE_NUMBER,");
                    strSql.Append(" PROJECT_TYPE,");
                    strSql.Append(" PROJECT_NAME,");
                    strSql.Append(" BUY_COUNT,");
                    strSql.Append(" BUY_FUND,");
                    strSql.Append(" ENV_BUY_COUNT,");
                    strSql.Append(" ENV_BUY_FUND,");
                    strSql.Append(" ENV_BUY_ROTIO,");
                    strSql.Append(" PRO_PROPERTY,");
                    strSql.Append(" STATISTIC_TYPE) ");
                    strSql.Append(" values(");
                    strSql.Append("@purStatisticsCode,");
                    strSql.Append("@lineNumber,");
                    strSql.Append("@ProjectType,");
                    strSql.Append("@ProjectName,");
                    strSql.Append("@BuyCount,");
                    strSql.Append("@BuyFund,");
                    strSql.Append("@EnvBuyCount,");
                    strSql.Append("@EnvBuyFund,");
                    strSql.Append("@EnvBuyRotio,");
                    strSql.Append("@ProProerty,");
                    strSql.Append("@pReportIndex)");
                    // Running sums over all source rows. They are first written as the category
                    // total; later the A060805 rows are subtracted from them, leaving the
                    // remainder.
                    double dBuyCount = 0.0;
                    double dBuyFund = 0.0;
                    double dEnvBuyCount = 0.0;
                    double dEnvBuyFund = 0.0;
                    foreach (DataRow drGovPurchase in dataGov.Rows)
                    {
                        // double.Parse uses the current culture and throws FormatException for a
                        // DBNull cell or non-numeric text. One such cell aborts the whole save
                        // through the rethrowing catch.
                        dBuyCount += double.Parse(drGovPurchase[2].ToString());
                        dBuyFund += double.Parse(drGovPurchase[3].ToString());
                        dEnvBuyCount += double.Parse(drGovPurchase[4].ToString());
                        dEnvBuyFund += double.Parse(drGovPurchase[5].ToString());
                    }

                    QueryParameterCollection cmdParms1 = new QueryParameterCollection();
                    cmdParms1.Add("@purStatisticsCode", purStatisticsCode);
                    cmdParms1.Add("@lineNumber", ++num);
                    cmdParms1.Add("@ProjectType", "节水");
                    cmdParms1.Add("@ProjectName", "二、节水产品类");
                    cmdParms1.Add("@BuyCount", dBuyCount);
                    cmdParms1.Add("@BuyFund", dBuyFund);
                    cmdParms1.Add("@EnvBuyCount", dEnvBuyCount);
                    cmdParms1.Add("@EnvBuyFund", dEnvBuyFund);
                    // Percentage of the amount spent on 节水 products, with a guard against division
                    // by zero. For example, an env amount of 30 out of a total of 120 stores 25,
                    // and a total of 0 stores 0.
                    cmdParms1.Add("@EnvBuyRotio",  dBuyFund == 0 ? 0 : dEnvBuyFund / dBuyFund * 100 );                  
                    cmdParms1.Add("@ProProerty", null);
                    // int + string is concatenation, so this yields the same "08", "18" or "28"
                    // used for the fetch.
                    cmdParms1.Add("@pReportIndex", i + "8");

                    DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms1);


                    // The loop runs once (j = 0). The switch maps j to a product code prefix, a
                    // display name made of the code followed by 便器, and the prefix length to
                    // compare.
                    for (int j = 0; j < 1; j++)
                    {
                        string statisticCode = "";
                        string name = "";
                        int length = 0;
                        switch (j)
                        {
                            case 0:
                                statisticCode = "A060805";
                                name = statisticCode + "便器";
                                length = 7;
                                break;
                        }
                        double cBuyCount = 0.0;
                        double cBuyFund = 0.0;
                        double cEnvBuyCount = 0.0;
                        double cEnvBuyFund = 0.0;
                        foreach (DataRow drGovPurchase in dataGov.Rows)
                        {
                            // Codes shorter than the prefix are skipped so that Substring(0,
                            // length) cannot throw ArgumentOutOfRangeException.
                            if (drGovPurchase[0].ToString().Length < length)
                            {
                                continue;
                            }
                            // The comparison is ordinal and case-sensitive. For example,
                            // "A06080501" matches while "a060805" does not.
                            if (drGovPurchase[0].ToString().Substring(0, length).Equals(statisticCode))
                            {
                                cBuyCount += double.Parse(drGovPurchase[2].ToString());
                                cBuyFund += double.Parse(drGovPurchase[3].ToString());
                                cEnvBuyCount += double.Parse(drGovPurchase[4].ToString());
                                cEnvBuyFund += double.Parse(drGovPurchase[5].ToString());

                                // Each matched row is moved out of the d* sums. The total row was
                                // inserted before this loop, so it still includes these rows. For
                                // example, a total amount of 150 with A060805 rows worth 100
                                // leaves 50 in dBuyFund.
                                dBuyCount -= double.Parse(drGovPurchase[2].ToString());
                                dBuyFund -= double.Parse(drGovPurchase[3].ToString());
                                dEnvBuyCount -= double.Parse(drGovPurchase[4].ToString());
                                dEnvBuyFund -= double.Parse(drGovPurchase[5].ToString());
                            }
                        }

                        strSql = new StringBuilder();
                        strSql.Append("insert into STA_GOV_BUY_ENERGY (");
                        strSql.Append(" PUR_STATISTICS_CODE,");
                        strSql.Append(" LINE_NUMBER,");
                        strSql.Append(" PROJECT_TYPE,");
                        strSql.Append(" PROJECT_NAME,");
                        strSql.Append(" BUY_COUNT,");
                        strSql.Append(" BUY_FUND,");
                        strSql.Append(" ENV_BUY_COUNT,");
                        strSql.Append(" ENV_BUY_FUND,");
                        strSql.Append(" ENV_BUY_ROTIO,");
                        strSql.Append(" PRO_PROPERTY,");
                        strSql.Append(" STATISTIC_TYPE) ");
                        strSql.Append(" values(");
                        strSql.Append("@purStatisticsCode,");
                        strSql.Append("@lineNumber,");
                        strSql.Append("@ProjectType,");
                        strSql.Append("@ProjectName,");
                        strSql.Append("@BuyCount,");
                        strSql.Append("@BuyFund,");
                        strSql.Append("@EnvBuyCount,");
                        strSql.Append("@EnvBuyFund,");
                        strSql.Append("@EnvBuyRotio,");
                        strSql.Append("@ProProerty,");
                        strSql.Append("@pReportIndex)");

                        QueryParameterCollection cmdParms2 = new QueryParameterCollection();
                        cmdParms2.Add("@purStatisticsCode", purStatisticsCode);
                        cmdParms2.Add("@lineNumber", ++num);
                        cmdParms2.Add("@ProjectType", "节水");
                        cmdParms2.Add("@ProjectName", name);
                        cmdParms2.Add("@BuyCount", cBuyCount);
                        cmdParms2.Add("@BuyFund", cBuyFund);
                        cmdParms2.Add("@EnvBuyCount", cEnvBuyCount );
                        cmdParms2.Add("@EnvBuyFund", cEnvBuyFund);
                        cmdParms2.Add("@EnvBuyRotio", cBuyFund == 0 ? 0 : cEnvBuyFund / cBuyFund * 100 );                       
                        cmdParms2.Add("@ProProerty", null);
                        cmdParms2.Add("@pReportIndex", i + "8");

                        DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms2);
                    }

                    strSql = new StringBuilder();
                    strSql.Append("insert into STA_GOV_BUY_ENERGY (");
                    strSql.Append(" PUR_STATISTICS_CODE,");
                    strSql.Append(" LINE_NUMBER,");
                    strSql.Append(" PROJECT_TYPE,");
                    strSql.Append(" PROJECT_NAME,");
                    strSql.Append(" BUY_COUNT,");
                    strSql.Append(" BUY_FUND,");
                    strSql.Append(" ENV_BUY_COUNT,");
                    strSql.Append(" ENV_BUY_FUND,");
                    strSql.Append(" ENV_BUY_ROTIO,");
                    strSql.Append(" PRO_PROPERTY,");
                    strSql.Append(" STATISTIC_TYPE) ");
                    strSql.Append(" values(");
                    strSql.Append("@purStatisticsCode,");
                    strSql.Append("@lineNumber,");
                    strSql.Append("@ProjectType,");
                    strSql.Append("@ProjectName,");
                    strSql.Append("@BuyCount,");
                    strSql.Append("@BuyFund,");
                    strSql.Append("@EnvBuyCount,");
                    strSql.Append("@EnvBuyFund,");
                    strSql.Append("@EnvBuyRotio,");
                    strSql.Append("@ProProerty,");
                    strSql.Append("@pReportIndex)");
                   
                    QueryParameterCollection cmdParms3 = new QueryParameterCollection();
                    cmdParms3.Add("@purStatisticsCode", purStatisticsCode);
                    cmdParms3.Add("@lineNumber", ++num);
                    cmdParms3.Add("@ProjectType", "节水");
                    cmdParms3.Add("@ProjectName", "其他2");
                    cmdParms3.Add("@BuyCount", dBuyCount);
                    cmdParms3.Add("@BuyFund", dBuyFund);
                    cmdParms3.Add("@EnvBuyCount", dEnvBuyCount);
                    cmdParms3.Add("@EnvBuyFund", dEnvBuyFund);
                    cmdParms3.Add("@EnvBuyRotio", dBuyFund == 0 ? 0 : dEnvBuyFund / dBuyFund * 100);
                    cmdParms3.Add("@ProProerty", null);
                    cmdParms3.Add("@pReportIndex", i + "8");

                    DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms3);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return true;
        }


        /// <summary>
        /// 15年后添加政府采购自主创新产品-节能产品、节水产品采购清单明细表
        /// </summary>
        public bool Add2015AllGovernmentPurchaseSpecialCountSaveWaterData
            (string purStatisticsCode, string period, string year, int? type, 
            PurchaseUnitModel pUnit, string role, string execType, 
            bool isAll)
        {
            // Follows the same replace-then-rebuild flow as the save method above, and also clears
            // every 节水 row of this code first. Each of the three inserted rows gains
            // ENV_BUY_COUNT_ROTIO.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from STA_GOV_BUY_ENERGY ");
            strSql.Append(" where ");
            strSql.Append(" PUR_STATISTICS_CODE=@purStatisticsCode and PROJECT_TYPE='节水'");
            QueryParameterCollection cmdParms = new QueryParameterCollection();
            cmdParms.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms);
            
            // These bounds are derived as in the earlier save method, and both stay null when type
            // or a quarter period matches nothing.
            DateTime? pStartDate = null;//报表开始时间
            DateTime? pEndDate = null;//报表结束时间

            // For example, year "2017" with the third quarter gives 2017-07-01 to 2017-10-01.
            if (type == (int)ReportType.Quarter)//季报
            {
                //按报表周期和年份查询开始结束时间
                switch (int.Parse(period))
                {
                    case (int)QuarterType.First:
                        pStartDate = Convert.ToDateTime(year + "-1-1 00:00");
                        pEndDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case (int)QuarterType.Second:
                        pStartDate = Convert.ToDateTime(year + "-4-1 00:00");
                        pEndDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case (int)QuarterType.Third:
                        pStartDate = Convert.ToDateTime(year + "-7-1 00:00");
                        pEndDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    // A non-numeric year makes this int.Parse throw FormatException before any
                    // insert runs.
                    case (int)QuarterType.Forth:
                        pStartDate = Convert.ToDateTime(year + "-10-1 00:00");
                        pEndDate = Convert.ToDateTime(((int.Parse(year) + 1).ToString()) + "-1-1 00:00");
                        break;
                    default:
                        break;
                }
            }
            // For example, period "12" with year "2017" gives 2017-12-01 to 2018-01-01. Other
            // months give month to month + 1 within the same year.
            if (type == (int)ReportType.Month)//月报
            {
                //按报表周期和年份查询开始结束时间

                if (int.Parse(period) == 12)
                {
                    pStartDate = Convert.ToDateTime(year + "-12-1 00:00");
                    pEndDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    pStartDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    pEndDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // A year report covers January 1 of year up to January 1 of year + 1.
            if (type == (int)ReportType.Year)//年报
            {

                pStartDate = Convert.ToDateTime(year + "-1-1 00:00");
                pEndDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }
            
            
            // Any exception from parsing or from the nine inserts inside is rethrown. Reaching
            // return true means every row was written.
            try
            {
                // Passes i = 0, 1 and 2 map to STATISTIC_TYPE "08", "18" and "28" and to the
                // matching source query.
                for (int i = 0; i < 3; i++)
                {
                    DataTable dataGov = SelectAllGovernmentPurchaseSpecialCountSaveWaterData("" + (i) + "8", 
                        pStartDate, pEndDate,pUnit.PurUnitId, role,execType,isAll);
                    // Line numbers again run 10, 11 and 12 within each pass.
                    int num = 9;

                    strSql = new StringBuilder();
                    strSql.Append("insert into STA_GOV_BUY_ENERGY (");
                    strSql.Append(" PUR_STATISTICS_CODE,");
                    strSql.Append(" LINE_NUMBER,");
                    strSql.Append(" PROJECT_TYPE,");
                    strSql.Append(" PROJECT_NAME,");
                    strSql.Append(" BUY_COUNT,");
                    strSql.Append(" BUY_FUND,");
                    strSql.Append(" ENV_BUY_COUNT,");
                    strSql.Append(" ENV_BUY_FUND,");
                    strSql.Append(" ENV_BUY_ROTIO,");
                    strSql.Append(" PRO_PROPERTY,");
                    strSql.Append(" STATISTIC_TYPE,");
                    // The extra column comes last in the column list, matching @EnvBuyCountRotio
                    // as the last placeholder.
                    strSql.Append(" ENV_BUY_COUNT_ROTIO) ");
                    strSql.Append(" values(");
                    strSql.Append("@purStatisticsCode,");
                    strSql.Append("@lineNumber,");
                    strSql.Append("@ProjectType,");
                    strSql.Append("@ProjectName,");
                    strSql.Append("@BuyCount,");
                    strSql.Append("@BuyFund,");
                    strSql.Append("@EnvBuyCount,");
                    strSql.Append("@EnvBuyFund,");
                    strSql.Append("@EnvBuyRotio,");
                    strSql.Append("@ProProerty,");
                    strSql.Append("@pReportIndex,");
                    strSql.Append("@EnvBuyCountRotio)");
                    double dBuyCount = 0.0;
                    double dBuyFund = 0.0;
                    double dEnvBuyCount = 0.0;
                    double dEnvBuyFund = 0.0;
                    foreach (DataRow drGovPurchase in dataGov.Rows)
                    {
                        // These sums include every source row. The cells must hold numbers,
                        // because DBNull or other text makes double.Parse throw.
                        dBuyCount += double.Parse(drGovPurchase[2].ToString());
                        dBuyFund += double.Parse(drGovPurchase[3].ToString());
                        dEnvBuyCount += double.Parse(drGovPurchase[4].ToString());
                        dEnvBuyFund += double.Parse(drGovPurchase[5].ToString());
                    }

                    QueryParameterCollection cmdParms1 = new QueryParameterCollection();
                    cmdParms1.Add("@purStatisticsCode", purStatisticsCode);
                    cmdParms1.Add("@lineNumber", ++num);
                    cmdParms1.Add("@ProjectType", "节水");
                    cmdParms1.Add("@ProjectName", "二、节水产品类");
                    cmdParms1.Add("@BuyCount", dBuyCount);
                    cmdParms1.Add("@BuyFund", dBuyFund);
                    cmdParms1.Add("@EnvBuyCount", dEnvBuyCount);
                    cmdParms1.Add("@EnvBuyFund", dEnvBuyFund);
                    cmdParms1.Add("@EnvBuyRotio", dBuyFund == 0 ? 0 : dEnvBuyFund / dBuyFund * 100);
                    cmdParms1.Add("@ProProerty", null);
                    cmdParms1.Add("@pReportIndex", i + "8");
                    // Quantity ratio: the 节水 count over the total count, times 100, or 0 when the
                    // count is 0. For example, 4 of 16 items stores 25.
                    cmdParms1.Add("@EnvBuyCountRotio", dBuyCount == 0 ? 0 : dEnvBuyCount / dBuyCount * 100);

                    DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms1);

                    // A single pass that splits out the A060805 rows, in the same way as the
                    // earlier save method.
                    for (int j = 0; j < 1; j++)
                    {
                        string statisticCode = "";
                        string name = "";
                        int length = 0;
                        switch (j)
                        {
                            case 0:
                                statisticCode = "A060805";
                                name = statisticCode + "便器";
                                length = 7;
                                break;
                        }
                        double cBuyCount = 0.0;
                        double cBuyFund = 0.0;
                        double cEnvBuyCount = 0.0;
                        double cEnvBuyFund = 0.0;
                        foreach (DataRow drGovPurchase in dataGov.Rows)
                        {
                            // Short codes are skipped before Substring is called.
                            if (drGovPurchase[0].ToString().Length < length)
                            {
                                continue;
                            }
                            if (drGovPurchase[0].ToString().Substring(0, length).Equals(statisticCode))
                            {
                                cBuyCount += double.Parse(drGovPurchase[2].ToString());
                                cBuyFund += double.Parse(drGovPurchase[3].ToString());
                                cEnvBuyCount += double.Parse(drGovPurchase[4].ToString());
                                cEnvBuyFund += double.Parse(drGovPurchase[5].ToString());

                                // Subtracting the matched rows leaves the remainder in d* for the
                                // 其他2 row. The total row already written keeps the full sums.
                                dBuyCount -= double.Parse(drGovPurchase[2].ToString());
                                dBuyFund -= double.Parse(drGovPurchase[3].ToString());
                                dEnvBuyCount -= double.Parse(drGovPurchase[4].ToString());
                                dEnvBuyFund -= double.Parse(drGovPurchase[5].ToString());
                            }
                        }

                        strSql = new StringBuilder();
                        strSql.Append("insert into STA_GOV_BUY_ENERGY (");
                        strSql.Append(" PUR_STATISTICS_CODE,");
                        strSql.Append(" LINE_NUMBER,");
                        strSql.Append(" PROJECT_TYPE,");
                        strSql.Append(" PROJECT_NAME,");
                        strSql.Append(" BUY_COUNT,");
                        strSql.Append(" BUY_FUND,");
                        strSql.Append(" ENV_BUY_COUNT,");
                        strSql.Append(" ENV_BUY_FUND,");
                        strSql.Append(" ENV_BUY_ROTIO,");
                        strSql.Append(" PRO_PROPERTY,");
                        strSql.Append(" STATISTIC_TYPE,");
                        strSql.Append(" ENV_BUY_COUNT_ROTIO) ");

                        strSql.Append(" values(");
                        strSql.Append("@purStatisticsCode,");
                        strSql.Append("@lineNumber,");
                        strSql.Append("@ProjectType,");
                        strSql.Append("@ProjectName,");
                        strSql.Append("@BuyCount,");
                        strSql.Append("@BuyFund,");
                        strSql.Append("@EnvBuyCount,");
                        strSql.Append("@EnvBuyFund,");
                        strSql.Append("@EnvBuyRotio,");
                        strSql.Append("@ProProerty,");
                        strSql.Append("@pReportIndex,");
                        strSql.Append("@EnvBuyCountRotio)");

                        QueryParameterCollection cmdParms2 = new QueryParameterCollection();
                        cmdParms2.Add("@purStatisticsCode", purStatisticsCode);
                        cmdParms2.Add("@lineNumber", ++num);
                        cmdParms2.Add("@ProjectType", "节水");
                        cmdParms2.Add("@ProjectName", name);
                        cmdParms2.Add("@BuyCount", cBuyCount);
                        cmdParms2.Add("@BuyFund", cBuyFund);
                        cmdParms2.Add("@EnvBuyCount", cEnvBuyCount);
                        cmdParms2.Add("@EnvBuyFund", cEnvBuyFund);
                        cmdParms2.Add("@EnvBuyRotio", cBuyFund == 0 ? 0 : cEnvBuyFund / cBuyFund * 100);
                        cmdParms2.Add("@ProProerty", null);
                        cmdParms2.Add("@pReportIndex", i + "8");
                        // The subtotal's quantity ratio, computed from the c* counts only.
                        cmdParms2.Add("@EnvBuyCountRotio", cBuyCount == 0 ? 0 : cEnvBuyCount / cBuyCount * 100);

                        DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms2);
                    }
                    strSql = new StringBuilder();
                    strSql.Append("insert into STA_GOV_BUY_ENERGY (");
                    strSql.Append(" PUR_STATISTICS_CODE,");
                    strSql.Append(" LINE_NUMBER,");
                    strSql.Append(" PROJECT_TYPE,");
                    strSql.Append(" PROJECT_NAME,");
                    strSql.Append(" BUY_COUNT,");
                    strSql.Append(" BUY_FUND,");
                    strSql.Append(" ENV_BUY_COUNT,");
                    strSql.Append(" ENV_BUY_FUND,");
                    strSql.Append(" ENV_BUY_ROTIO,");
                    strSql.Append(" PRO_PROPERTY,");
                    strSql.Append(" STATISTIC_TYPE,");
                    strSql.Append(" ENV_BUY_COUNT_ROTIO) ");
                    strSql.Append(" values(");
                    strSql.Append("@purStatisticsCode,");
                    strSql.Append("@lineNumber,");
                    strSql.Append("@ProjectType,");
                    strSql.Append("@ProjectName,");
                    strSql.Append("@BuyCount,");
                    strSql.Append("@BuyFund,");
                    strSql.Append("@EnvBuyCount,");
                    strSql.Append("@EnvBuyFund,");
                    strSql.Append("@EnvBuyRotio,");
                    strSql.Append("@ProProerty,");
                    strSql.Append("@pReportIndex,");
                    strSql.Append("@EnvBuyCountRotio)");

                    QueryParameterCollection cmdParms3 = new QueryParameterCollection();
                    cmdParms3.Add("@purStatisticsCode", purStatisticsCode);
                    cmdParms3.Add("@lineNumber", ++num);
                    cmdParms3.Add("@ProjectType", "节水");
                    cmdParms3.Add("@ProjectName", "其他2");
                    cmdParms3.Add("@BuyCount",  dBuyCount);
                    cmdParms3.Add("@BuyFund", dBuyFund);
                    cmdParms3.Add("@EnvBuyCount", dEnvBuyCount);
                    cmdParms3.Add("@EnvBuyFund", dEnvBuyFund);
                    cmdParms3.Add("@EnvBuyRotio", dBuyFund == 0 ? 0 : dEnvBuyFund / dBuyFund * 100);
                    cmdParms3.Add("@ProProerty", null);
                    cmdParms3.Add("@pReportIndex", i + "8");
                    // The remainder's quantity ratio uses the reduced d* counts, so it can differ
                    // from the total row's ratio. For example, 10 of 20 items overall with 6 of 8
                    // in A060805 leaves 4 of 12, which is about 33.3.
                    cmdParms3.Add("@EnvBuyCountRotio", dBuyCount == 0 ? 0 : dEnvBuyCount / dBuyCount * 100);

                    DataAccess.ExecuteNonQuery(strSql.ToString(), cmdParms3);

                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return true;
        }

        #endregion	

        #region 查询政府采购自主创新产品和节水产品(填写8类数据)

        /// <summary>
        /// 查询政府采购自主创新产品和节水产品（所有采购单位）
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string pReportIndex, string period, string year, int? type,
            string signUnitCode, string role, string execType)
        {
            // This table is returned unchanged when the query fails, so a failed read yields an
            // empty table rather than null.
            DataTable myDataTable = new DataTable();

            StringBuilder strSql = new StringBuilder();
            // On an Oracle database the method returns null before building any SQL. Callers
            // therefore have to handle null as well as an empty table.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            QueryParameterCollection cmdParms = new QueryParameterCollection();
            strSql.Append("select ");
            // Years before 2015 select seven columns with one combined ratio. 2015 and later
            // select eight, with separate amount and quantity ratios, which moves 产品属性 from index
            // 6 to index 7. int.Parse(year) throws FormatException for non-numeric input, outside
            // the try.
            if (int.Parse(year) < 2015)
            {

                strSql.Append(" PROJECT_NAME as 项目,");
                // iif(IsNull(col),0,col) replaces null values with 0, so each numeric column reads
                // as a number.
                strSql.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                strSql.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                strSql.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购比重,  ");
                strSql.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                strSql.Append(" from ");
                // The inner join keeps only STA_GOV_BUY_ENERGY rows whose PUR_STATISTICS_CODE has
                // a matching STA_STATISTICS_CODE row. The period, year, type, org, state and exec
                // type filters below apply to that joined row.
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                strSql.Append(" where ");

                // Each filter appends its SQL text and adds the matching named parameter.
                strSql.Append(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period ");
                cmdParms.Add("@period", period);
                strSql.Append(" and STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year ");//执行数年份
                cmdParms.Add("@year", year);
                strSql.Append(" and  STA_STATISTICS_CODE.TYPE=@type ");
                cmdParms.Add("@type", type);

                // Only 节水 rows of the requested STATISTIC_TYPE, for example "18", are returned.
                strSql.Append(" and PROJECT_TYPE='节水' and  STATISTIC_TYPE=@pReportIndex ");
                cmdParms.Add("@pReportIndex", pReportIndex);
                strSql.Append(" and STA_STATISTICS_CODE.ORG_CODE=@signUnitCode  ");//取得用户的部门
                cmdParms.Add("@signUnitCode", signUnitCode);

                // Role "0" limits rows to the department data level and role "1" to the system
                // level. Any other role adds no DATA_LEVEL filter. GetHashCode() on an int returns
                // the int itself, and the value is formatted into the SQL text in quotes rather
                // than bound as a parameter.
                if (role == "0")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.Department).GetHashCode());
                }
                if (role == "1")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.System).GetHashCode());
                }
                // STATE>0 drops statistics code rows whose state is 0 or negative.
                strSql.Append(" and STA_STATISTICS_CODE.STATE>0 ");
                strSql.Append(" and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                cmdParms.Add("@execType", execType);

                // Ordering by LINE_NUMBER returns the saved rows in line order, for example 10, 11
                // and 12 for the total, subtotal and remainder.
                strSql.Append("  order by LINE_NUMBER ");
            }
            else
            {
                // From 2015 the filters are unchanged and ENV_BUY_COUNT_ROTIO appears as its own
                // column after the amount ratio.
                strSql.Append(" PROJECT_NAME as 项目,");
                strSql.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                strSql.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                strSql.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购金额比重,  ");
                strSql.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 节能、节水产品采购数量比重,  ");
                strSql.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                strSql.Append(" from ");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                strSql.Append(" where ");

                strSql.Append(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period ");
                cmdParms.Add("@period", period);
                strSql.Append(" and STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year ");//执行数年份
                cmdParms.Add("@year", year);
                strSql.Append(" and  STA_STATISTICS_CODE.TYPE=@type ");
                cmdParms.Add("@type", type);

                strSql.Append(" and PROJECT_TYPE='节水' and  STATISTIC_TYPE=@pReportIndex ");
                cmdParms.Add("@pReportIndex", pReportIndex);
                strSql.Append(" and STA_STATISTICS_CODE.ORG_CODE=@signUnitCode  ");//取得用户的部门
                cmdParms.Add("@signUnitCode", signUnitCode);

                // The role-based DATA_LEVEL filter works as in the pre-2015 branch.
                if (role == "0")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.Department).GetHashCode());
                }
                if (role == "1")
                {
                    strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.System).GetHashCode());
                }

                strSql.Append(" and STA_STATISTICS_CODE.STATE>0 ");
                strSql.Append(" and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                cmdParms.Add("@execType", execType);


                strSql.Append("  order by LINE_NUMBER ");
            }
            try
            {
                // Only the first result table is used. On any exception the message and the SQL
                // text are logged, and the empty table created at the start is returned instead of
                // throwing.
                myDataTable = DataAccess.ExecuteDataset(strSql.ToString(), cmdParms).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
            }
            finally
            {
            }
            return myDataTable;
        }

        /// <summary>
        /// 查询政府采购自主创新产品和节水产品（下级行政单位）
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string level, string pReportIndex, string period, string year, int? type,
            string signUnitCode, string role, string execType)
        {
            // Differs from the role-based overload only in how DATA_LEVEL is filtered. Here it
            // comes from the level argument, so every call filters by level. It still returns null
            // on Oracle and an empty table when the query fails.
            DataTable myDataTable = new DataTable();

            StringBuilder strSql = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            QueryParameterCollection cmdParms = new QueryParameterCollection();
            strSql.Append("select ");
            // The year split is the same as in the role-based overload: before 2015 there is one
            // ratio column; from 2015 the amount and quantity ratios are separate.
            if (int.Parse(year) < 2015)
            {

                strSql.Append(" PROJECT_NAME as 项目,");
                strSql.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                strSql.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                strSql.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购比重,  ");
                strSql.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                strSql.Append(" from ");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                strSql.Append(" where ");

                strSql.Append(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period ");
                cmdParms.Add("@period", period);
                strSql.Append(" and STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year ");//执行数年份
                cmdParms.Add("@year", year);
                strSql.Append(" and  STA_STATISTICS_CODE.TYPE=@type ");
                cmdParms.Add("@type", type);

                strSql.Append(" and PROJECT_TYPE='节水' and  STATISTIC_TYPE=@pReportIndex ");
                cmdParms.Add("@pReportIndex", pReportIndex);
                strSql.Append(" and STA_STATISTICS_CODE.ORG_CODE=@signUnitCode  ");//取得用户的部门
                cmdParms.Add("@signUnitCode", signUnitCode);
                // level is bound as a parameter, and role plays no part in this overload's
                // filtering.
                strSql.Append(" and DATA_LEVEL=@level ");
                cmdParms.Add("@level", level);
                strSql.Append(" and STA_STATISTICS_CODE.STATE>0 ");
                strSql.Append(" and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                cmdParms.Add("@execType", execType);


                strSql.Append("  order by LINE_NUMBER ");
            }
            else
            {
                // For 2015 and later the column list matches the role-based overload, including
                // the quantity ratio.
                strSql.Append(" PROJECT_NAME as 项目,");
                strSql.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                strSql.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                strSql.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                strSql.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购金额比重,  ");
                strSql.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 节能、节水产品采购数量比重,  ");
                strSql.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                strSql.Append(" from ");
                strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                strSql.Append(" where ");

                strSql.Append(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period ");
                cmdParms.Add("@period", period);
                strSql.Append(" and STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year ");//执行数年份
                cmdParms.Add("@year", year);
                strSql.Append(" and  STA_STATISTICS_CODE.TYPE=@type ");
                cmdParms.Add("@type", type);

                strSql.Append(" and PROJECT_TYPE='节水' and  STATISTIC_TYPE=@pReportIndex ");
                cmdParms.Add("@pReportIndex", pReportIndex);
                strSql.Append(" and STA_STATISTICS_CODE.ORG_CODE=@signUnitCode  ");//取得用户的部门
                cmdParms.Add("@signUnitCode", signUnitCode);
                // The level filter is placed after the org code filter here, as in the pre-2015
                // branch.
                strSql.Append(" and DATA_LEVEL=@level ");
                cmdParms.Add("@level", level);
                strSql.Append(" and STA_STATISTICS_CODE.STATE>0 ");
                strSql.Append(" and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                cmdParms.Add("@execType", execType);

                strSql.Append("  order by LINE_NUMBER ");
            }

            try
            {
                // Query failures are logged with the SQL text and swallowed, leaving the empty
                // table to be returned.
                myDataTable = DataAccess.ExecuteDataset(strSql.ToString(), cmdParms).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
            }
            finally
            {
            }
            return myDataTable;

        }
        #endregion

    }
}
