/*
 * Rebuilds and reads the vehicle section of a government purchase statistics report. Each Add
 * method first deletes every row stored under one statistics code. It then turns the period, year
 * and type into a start and end time, fetches aggregated rows for that window through a Select
 * overload, and inserts them back one at a time with a running line number. The first Add method
 * fills STA_GOV_BUY_BUS by copying columns by position. The 2015 method fills
 * STA_GOV_BUY_BUS_2015, splitting each vehicle class into 0 and 1 parts and computing the class
 * and grand totals itself. The Select method joins the statistics code table to one of these two
 * tables, chosen by year, and returns the rows as a DataTable or null.
 */
using System;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;

using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        //删除一张车 根据单位统计表 插入批量的数据
        public bool AddAllGovernmentPurchaseSpecialCountCarData(string purStatisticsCode, string period,
            string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Clears every row already stored under this statistics code before anything is
            // fetched, so a rerun replaces the earlier result instead of adding duplicate lines;
            // the delete runs even when the fetch later returns nothing or throws.
            string sql = " delete from STA_GOV_BUY_BUS  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection qp = new QueryParameterCollection();
            qp.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, qp);

            // Both bounds stay null unless type is 1, 0 or 3 and period is in the range that type
            // handles; in every branch the end bound is the first instant of the next period.
            DateTime? st = null;
            DateTime? et = null;
            //获取统计起止时间
            if (type == 1)
            {
                // Type 1 is quarterly: period 1 to 4 picks a three-month window, for example year
                // "2014" with period "3" gives 2014-07-01 to 2014-10-01; int.Parse throws if
                // period is not a whole number, and any other number leaves both bounds null.
                switch (int.Parse(period))
                {
                    case 1:
                        st = Convert.ToDateTime(year + "-1-1 00:00");
                        et = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        st = Convert.ToDateTime(year + "-4-1 00:00");
                        et = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        st = Convert.ToDateTime(year + "-7-1 00:00");
                        et = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        st = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on 1 January of the next year, found by parsing
                        // year and adding one, so "2014" gives 2015-01-01.
                        et = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            // Type 0 is monthly, with period taken as the month number.
            if (type == 0)
            {
                // December is handled apart because the general branch would build month 13 for
                // the end; year 2014 with period 12 gives 2014-12-01 to 2015-01-01.
                if (int.Parse(period) == 12)
                {
                    st = Convert.ToDateTime(year + "-12-1 00:00");
                    et = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    // For any other month the end is the next month of the same year, so period
                    // "5" gives 2014-05-01 to 2014-06-01; Convert.ToDateTime parses the text with
                    // the current culture and throws for a month outside 1 to 12.
                    st = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    et = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }
            // Type 3 covers the whole calendar year, from 1 January to 1 January of the next year.
            if (type == 3)
            {
                st = Convert.ToDateTime(year + "-1-1 00:00");
                et = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }

            //获取【01-02第一张车】数据按照条件获取数据，插入【STA_GOV_BUY_BUS】表
            try
            {
                // Makes three passes with report indexes "07", "17" and "27", built by putting the
                // loop counter in front of "7"; each pass fetches its own rows and stores them
                // with that index.
                for (int i = 0; i < 3; i++)
                {
                    string reportIndex = i + "7";
                    // Calls the overload that takes the computed start and end times and the isAll
                    // flag instead of period and year strings; the unit's PurUnitId is passed as
                    // the unit code.
                    DataTable sdt = SelectAllGovernmentPurchaseSpecialCountCarData(reportIndex, st, et,
                        pUnit.PurUnitId, role, execType, isAll);
                    // The counter restarts at 1 for each report index, so the same LINE_NUMBER
                    // value recurs once per index under one statistics code.
                    int n = 0;
                    foreach (DataRow dr in sdt.Rows)
                    {
                        string strSql = "insert into STA_GOV_BUY_BUS(PUR_STATISTICS_CODE,LINE_NUMBER,BRAND_ZH_NAME," +
                                        "CAR_2_COUNT,CAR_2_FUND,CAR_23_COUNT,CAR_23_FUND,CAR_3_COUNT,CAR_3_FUND,CAR_TOTAL_COUNT,CAR_TOTAL_FUND,SUV_COUNT,SUV_FUND,VEHICLE_COUNT,VEHICLE_FUND," +
                                        "BUSINESS_COUNT,BUSINESS_FUND,OTHER_COUNT,OTHER_FUND,TOTAL_COUNT,TOTAL_FUND,STATISTIC_TYPE) values(@purStatisticsCode,@lineNumber,@BrandZhName,@Car2Count,@Car2Fund,@Car23Count,@Car23Fund," +
                                        "@Car3Count,@Car3Fund,@CarTotalCount,@CarTotalFund,@SuvCount,@SuvFund,@VehicleCount,@VehicleFund,@BusinessCount,@BusinessFund,@OtherCount,@OtherFund,@TotalCount," +
                                        "@TotalFund,@pReportIndex)";

                        QueryParameterCollection qp3 = new QueryParameterCollection();

                        qp3.Add("@purStatisticsCode", purStatisticsCode);
                        qp3.Add("@lineNumber", ++n);
                        // An empty brand cell, which is also what a DBNull cell becomes after
                        // ToString, is passed as null instead of an empty string.
                        qp3.Add("@BrandZhName", dr[0].ToString().Equals("") ? null : dr[0].ToString());
                        // Values are read by position and passed on as strings. The positions
                        // match the column order of the pre-2015 query in
                        // SelectAllGovernmentPurchaseSpecialCountCarData: brand, SUV, special
                        // vehicle, other, the three sedan bands, business, subtotal, total.
                        // Reordering those columns would move every value into the wrong field.
                        qp3.Add("@Car2Count", dr[7].ToString());
                        qp3.Add("@Car2Fund", dr[8].ToString());
                        qp3.Add("@Car23Count", dr[9].ToString());
                        qp3.Add("@Car23Fund", dr[10].ToString());
                        qp3.Add("@Car3Count", dr[11].ToString());
                        qp3.Add("@Car3Fund", dr[12].ToString());
                        qp3.Add("@CarTotalCount", dr[15].ToString());
                        qp3.Add("@CarTotalFund", dr[16].ToString());
                        qp3.Add("@SuvCount", dr[1].ToString());
                        qp3.Add("@SuvFund", dr[2].ToString());
                        qp3.Add("@VehicleCount", dr[3].ToString());
                        qp3.Add("@VehicleFund", dr[4].ToString());
                        qp3.Add("@BusinessCount", dr[13].ToString());
                        qp3.Add("@BusinessFund", dr[14].ToString());
                        qp3.Add("@OtherCount", dr[5].ToString());
                        qp3.Add("@OtherFund", dr[6].ToString());
                        qp3.Add("@TotalCount", dr[17].ToString());
                        qp3.Add("@TotalFund", dr[18].ToString());
                        // The report index that filtered the fetch is stored as the row's
                        // STATISTIC_TYPE.
                        qp3.Add("@pReportIndex", reportIndex); 
                        DataAccess.ExecuteNonQuery(strSql, qp3);
                    }
                }                
            }
            catch (Exception ex)
            {
                // The bare throw hands the exception to the caller with its original stack trace;
                // nothing in this method logs it.
                throw;
            }
            // True is the only value returned; a failure shows up as an exception instead.
            return true;
        }


        public bool Add2015AllGovernmentPurchaseSpecialCountCarData(string purStatisticsCode, string period,
            string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
           
            // Same reset as the first method, but on the 2015 table, keyed on the same statistics
            // code.
            string sql = " delete from STA_GOV_BUY_BUS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection qp = new QueryParameterCollection();
            qp.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, qp);

            // The window is worked out exactly as in the first method: quarters for type 1, months
            // for type 0, the whole year for type 3, and null bounds otherwise.
            DateTime? st = null;
            DateTime? et = null;
            //获取统计起止时间
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        st = Convert.ToDateTime(year + "-1-1 00:00");
                        et = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        st = Convert.ToDateTime(year + "-4-1 00:00");
                        et = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        st = Convert.ToDateTime(year + "-7-1 00:00");
                        et = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        st = Convert.ToDateTime(year + "-10-1 00:00");
                        et = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    st = Convert.ToDateTime(year + "-12-1 00:00");
                    et = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    st = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    et = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }
            if (type == 3)
            {
                st = Convert.ToDateTime(year + "-1-1 00:00");
                et = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }

            //获取【01-02第一张车】数据按照条件获取数据，插入【STA_GOV_BUY_BUS_2015】表
            try
            {
                // A single pass, so only report index "07" is fetched.
                for (int i = 0; i < 1; i++)
                {
                    string reportIndex = i + "7";
                    // Columns of the returned table are read by their aliases, not by position, so
                    // the fetch must supply every 0 and 1 column named below for each vehicle
                    // class.
                    DataTable sdt = Select2015AllGovernmentPurchaseSpecialCountCarData(reportIndex, st, et,
                        pUnit.PurUnitId, role, execType, isAll);
                    int n = 0;
                    foreach (DataRow dr in sdt.Rows)
                    {
                        string strSql = "insert into STA_GOV_BUY_BUS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,BRAND_ZH_NAME," +
                                        "CAR_TOTAL_COUNT,CAR_TOTAL_FUND,CAR_NEWENERGY_COUNT,CAR_NEWENERGY_FUND,CAR_OTHER_COUNT,CAR_OTHER_FUND," +
                                        "SUV_COUNT,SUV_FUND,SUV_NEWENERGY_COUNT,SUV_NEWENERGY_FUND,SUV_OTHER_COUNT,SUV_OTHER_FUND," +
                                        "VEHICLE_COUNT,VEHICLE_FUND,VEHICLE_NEWENERGY_COUNT,VEHICLE_NEWENERGY_FUND,VEHICLE_OTHER_COUNT,VEHICLE_OTHER_FUND," +
                                        "CAR_BUSINESS_COUNT,CAR_BUSINESS_FUND,CAR_BUSINESS_NEWENERGY_COUNT,CAR_BUSINESS_NEWENERGY_FUND,CAR_BUSINESS_OTHER_COUNT,CAR_BUSINESS_OTHER_FUND," +
                                        "OTHER_COUNT,OTHER_FUND,OTHER_NEWENERGY_COUNT,OTHER_NEWENERGY_FUND,OTHER_OTHER_COUNT,OTHER_OTHER_FUND," +
                                        "TOTAL_COUNT,TOTAL_FUND,TOTAL_NEWENERGY_COUNT,TOTAL_NEWENERGY_FUND,TOTAL_OTHER_COUNT,TOTAL_OTHER_FUND," +
                                        "STATISTIC_TYPE)"+
                                        "values(@ID,@purStatisticsCode,@lineNumber,@BrandZhName," +
                                        "@CarCount,@CarFund,@Car0Count,@Car0Fund,@Car1Count,@Car1Fund," +
                                        "@SuvCount,@SuvFund,@Suv0Count,@Suv0Fund,@Suv1Count,@Suv1Fund," +
                                        "@VehicleCount,@VehicleFund,@Vehicle0Count,@Vehicle0Fund,@Vehicle1Count,@Vehicle1Fund," +
                                        "@BusinessCount,@BusinessFund,@Business0Count,@Business0Fund,@Business1Count,@Business1Fund," +
                                        "@OtherCount,@OtherFund,@Other0Count,@Other0Fund,@Other1Count,@Other1Fund," +
                                        "@TotalCount,@TotalFund,@Total0Count,@Total0Fund,@Total1Count,@Total1Fund,@pReportIndex)";

                        QueryParameterCollection qp3 = new QueryParameterCollection();

                        // Each inserted row gets a fresh GUID string as its ID.
                        qp3.Add("@ID", Guid.NewGuid().ToString());
                        qp3.Add("@purStatisticsCode", purStatisticsCode);
                        // The running counter fills SORT_INFO, which the 2015 read orders by.
                        qp3.Add("@lineNumber", ++n);
                        qp3.Add("@BrandZhName", dr[0].ToString().Equals("") ? null : dr[0].ToString());
                        // Every figure goes through double.Parse on the cell text. That throws on
                        // an empty string, such as DBNull.ToString() yields, and follows the
                        // current culture's number format, so each referenced column must hold a
                        // number. A class total is the sum of its two parts: 轿车0数量 2 and 轿车1数量 3
                        // give CarCount 5.
                        qp3.Add("@CarCount", double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["轿车1数量"].ToString()));
                        qp3.Add("@CarFund", double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["轿车1金额"].ToString()));
                        // The 0 parts go to the NEWENERGY columns and the 1 parts to the OTHER
                        // columns, the same pairing the 2015 select uses when it reads them back.
                        qp3.Add("@Car0Count", double.Parse(dr["轿车0数量"].ToString()));
                        qp3.Add("@Car0Fund", double.Parse(dr["轿车0金额"].ToString()) );
                        qp3.Add("@Car1Count", double.Parse(dr["轿车1数量"].ToString()));
                        qp3.Add("@Car1Fund", double.Parse(dr["轿车1金额"].ToString()) );
                        qp3.Add("@SuvCount", double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString()));
                        qp3.Add("@SuvFund", double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString()));
                        qp3.Add("@Suv0Count", double.Parse(dr["越野车0数量"].ToString()));
                        qp3.Add("@Suv0Fund", double.Parse(dr["越野车0金额"].ToString()) );
                        qp3.Add("@Suv1Count", double.Parse(dr["越野车1数量"].ToString()));
                        qp3.Add("@Suv1Fund", double.Parse(dr["越野车1金额"].ToString()) );
                        qp3.Add("@VehicleCount", double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString()));
                        qp3.Add("@VehicleFund", double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString()));
                        qp3.Add("@Vehicle0Count", double.Parse(dr["专用车0数量"].ToString()));
                        qp3.Add("@Vehicle0Fund", double.Parse(dr["专用车0金额"].ToString()) );
                        qp3.Add("@Vehicle1Count", double.Parse(dr["专用车1数量"].ToString()));
                        qp3.Add("@Vehicle1Fund", double.Parse(dr["专用车1金额"].ToString()) );
                        qp3.Add("@BusinessCount", double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString()));
                        qp3.Add("@BusinessFund", double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString()));
                        qp3.Add("@Business0Count", double.Parse(dr["商务车0数量"].ToString()));
                        qp3.Add("@Business0Fund", double.Parse(dr["商务车0金额"].ToString()) );
                        qp3.Add("@Business1Count", double.Parse(dr["商务车1数量"].ToString()));
                        qp3.Add("@Business1Fund", double.Parse(dr["商务车1金额"].ToString()) );
                        qp3.Add("@OtherCount", double.Parse(dr["其他汽车0数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString()));
                        qp3.Add("@OtherFund", double.Parse(dr["其他汽车0金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString()));
                        qp3.Add("@Other0Count", double.Parse(dr["其他汽车0数量"].ToString()));
                        qp3.Add("@Other0Fund", double.Parse(dr["其他汽车0金额"].ToString()) );
                        qp3.Add("@Other1Count", double.Parse(dr["其他汽车1数量"].ToString()));
                        qp3.Add("@Other1Fund", double.Parse(dr["其他汽车1金额"].ToString()) );
                        // The grand count adds all ten part counts across sedan, SUV, special,
                        // business and other vehicles; with 5 sedans, 1 SUV and nothing else it is
                        // 6.
                        qp3.Add("@TotalCount", double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["轿车1数量"].ToString()) 
                            + double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString()) 
                            + double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString())
                            + double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString())
                            + double.Parse(dr["其他汽车0数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString()));
                        qp3.Add("@TotalFund", double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["轿车1金额"].ToString())
                            + double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString())
                            + double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString())
                            + double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString())
                            + double.Parse(dr["其他汽车0金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString()));
                        // Total0 sums the five 0 columns and Total1 the five 1 columns, so for
                        // counts TotalCount equals Total0Count plus Total1Count.
                        qp3.Add("@Total0Count", double.Parse(dr["轿车0数量"].ToString()) 
                            + double.Parse(dr["越野车0数量"].ToString())
                            + double.Parse(dr["专用车0数量"].ToString()) 
                            + double.Parse(dr["商务车0数量"].ToString()) 
                            + double.Parse(dr["其他汽车0数量"].ToString()));
                        qp3.Add("@Total0Fund", double.Parse(dr["轿车0金额"].ToString())
                        + double.Parse(dr["越野车0金额"].ToString()) 
                        + double.Parse(dr["专用车0金额"].ToString())
                        + double.Parse(dr["商务车0金额"].ToString()) 
                        + double.Parse(dr["其他汽车0金额"].ToString()));
                        qp3.Add("@Total1Count", double.Parse(dr["轿车1数量"].ToString()) 
                        + double.Parse(dr["越野车1数量"].ToString())
                        + double.Parse(dr["专用车1数量"].ToString()) 
                        + double.Parse(dr["商务车1数量"].ToString()) 
                        + double.Parse(dr["其他汽车1数量"].ToString()));
                        qp3.Add("@Total1Fund", double.Parse(dr["轿车1金额"].ToString())
                        + double.Parse(dr["越野车1金额"].ToString()) 
                        + double.Parse(dr["专用车1金额"].ToString())
                        + double.Parse(dr["商务车1金额"].ToString()) 
                        + double.Parse(dr["其他汽车1金额"].ToString()));
                        // STATISTIC_TYPE comes from the loop counter here, "1" for the only pass,
                        // not from reportIndex, which was "07" for the fetch.
                        qp3.Add("@pReportIndex", (i+1).ToString());
                        DataAccess.ExecuteNonQuery(strSql, qp3);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, as in the first method.
                throw;
            }
            return true;
        }

        /// <summary>
        /// 取得单条汽车数据,获取【01-02第一张车】数据
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string pReportIndex, string period,
            string year, int? type, string signUnitCode, string role, string execType)
        {
            // Stays null unless the query succeeds, so callers get null both on Oracle and after a
            // failed query.
            DataTable dt = null;
            StringBuilder sb = new StringBuilder();
            // On Oracle the method returns null without touching the database, so callers must
            // handle a null table.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                //暂不支持oracle数据库
                return null;
            }
            else
            {
                // Years before 2015 read the older table, which has three sedan bands, and order
                // by LINE_NUMBER. 2015 and later read STA_GOV_BUY_BUS_2015 and order by SORT_INFO.
                // int.Parse throws if year is null or not a whole number.
                if (int.Parse(year) < 2015)
                {
                    // Each column is wrapped in the Access-style iif(isnull(x),0,x), so a null
                    // count or fund comes back as 0 and only the brand can be null; position-based
                    // readers depend on this column order.
                    sb.Append(" select BRAND_ZH_NAME as 品牌, " +
                      " iif(isnull(SUV_COUNT),0,SUV_COUNT) as 越野车数量, " +
                      " iif(isnull(SUV_FUND),0,SUV_FUND) as 越野车金额, " +

                      " iif(isnull(VEHICLE_COUNT),0,VEHICLE_COUNT) as 专用车数量, " +
                      " iif(isnull(VEHICLE_FUND),0,VEHICLE_FUND) as 专用车金额, " +

                      " iif(isnull(OTHER_COUNT),0,OTHER_COUNT) as 其他汽车数量, " +
                      " iif(isnull(OTHER_FUND),0,OTHER_FUND)as 其他汽车金额, " +

                      " iif(isnull(CAR_2_COUNT),0,CAR_2_COUNT)as 轿车2数量, " +
                      " iif(isnull(CAR_2_FUND),0,CAR_2_FUND)as 轿车2金额, " +

                      " iif(isnull(CAR_23_COUNT),0,CAR_23_COUNT)as 轿车2_3数量, " +
                      " iif(isnull(CAR_23_FUND),0,CAR_23_FUND)as 轿车2_3金额, " +

                      " iif(isnull(CAR_3_COUNT),0,CAR_3_COUNT)as 轿车3数量, " +
                      " iif(isnull(CAR_3_FUND),0,CAR_3_FUND) as 轿车3金额, " +

                      " iif(isnull(BUSINESS_COUNT),0,BUSINESS_COUNT) as 商务车数量, " +
                      " iif(isnull(BUSINESS_FUND),0,BUSINESS_FUND) as 商务车金额, " +

                      " iif(isnull(CAR_TOTAL_COUNT),0,CAR_TOTAL_COUNT) as 小计数量, " +
                      " iif(isnull(CAR_TOTAL_FUND),0,CAR_TOTAL_FUND) as 小计金额, " +

                      " iif(isnull(TOTAL_COUNT),0,TOTAL_COUNT) as 合计数量, " +
                      " iif(isnull(TOTAL_FUND),0,TOTAL_FUND) as 合计金额 " +
                      " from  " + 
                      " STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_BUS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_BUS.PUR_STATISTICS_CODE");
                    // Filter values go in as quoted literals with single quotes doubled, so a
                    // quote inside a value stays part of the literal. A null period, report index,
                    // unit code or execType becomes an empty string, and type is written unquoted
                    // as a number. STATE>0 keeps only statistics codes with a positive state.
                    sb.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2} " +
                      "and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'",
                      (period ?? "").Replace("'", "''"), year.Replace("'", "''"), type,
                      (pReportIndex ?? "").Replace("'", "''"), (signUnitCode ?? "").Replace("'", "''"),
                      (execType ?? "").Replace("'", "''"));
                    // Role "0" limits rows to the Volume data level and role "1" to Provincial;
                    // any other role adds no DATA_LEVEL filter. GetHashCode on an int returns the
                    // int itself, so the literal is the enum's numeric value.
                    if (role == "0")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)(SysEnum.DataLevel.Volume)).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)(SysEnum.DataLevel.Provincial)).GetHashCode().ToString());
                    }
                    // LINE_NUMBER order returns rows in the sequence the Add method numbered them.
                    sb.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    // The 2015 layout puts NEWENERGY columns under 0 aliases and OTHER columns
                    // under 1 aliases next to each class total; CAR_TOTAL is aliased as plain
                    // sedan and CAR_BUSINESS as business.
                    sb.Append(" select BRAND_ZH_NAME as 品牌, " +
                      " iif(isnull(SUV_COUNT),0,SUV_COUNT) as 越野车数量, " +
                      " iif(isnull(SUV_FUND),0,SUV_FUND) as 越野车金额, " +

                      " iif(isnull(SUV_NEWENERGY_COUNT),0,SUV_NEWENERGY_COUNT) as 越野车0数量, " +
                      " iif(isnull(SUV_NEWENERGY_FUND),0,SUV_NEWENERGY_FUND) as 越野车0金额, " +
                      " iif(isnull(SUV_OTHER_COUNT),0,SUV_OTHER_COUNT) as 越野车1数量, " +
                      " iif(isnull(SUV_OTHER_FUND),0,SUV_OTHER_FUND) as 越野车1金额, " +

                      " iif(isnull(VEHICLE_COUNT),0,VEHICLE_COUNT) as 专用车数量, " +
                      " iif(isnull(VEHICLE_FUND),0,VEHICLE_FUND) as 专用车金额, " +

                      " iif(isnull(VEHICLE_NEWENERGY_COUNT),0,VEHICLE_NEWENERGY_COUNT) as 专用车0数量, " +
                      " iif(isnull(VEHICLE_NEWENERGY_FUND),0,VEHICLE_NEWENERGY_FUND) as 专用车0金额, " +
                      " iif(isnull(VEHICLE_OTHER_COUNT),0,VEHICLE_OTHER_COUNT) as 专用车1数量, " +
                      " iif(isnull(VEHICLE_OTHER_FUND),0,VEHICLE_OTHER_FUND) as 专用车1金额, " +

                      " iif(isnull(OTHER_COUNT),0,OTHER_COUNT) as 其他汽车数量, " +
                      " iif(isnull(OTHER_FUND),0,OTHER_FUND)as 其他汽车金额, " +

                      " iif(isnull(OTHER_NEWENERGY_COUNT),0,OTHER_NEWENERGY_COUNT) as 其他汽车0数量, " +
                      " iif(isnull(OTHER_NEWENERGY_FUND),0,OTHER_NEWENERGY_FUND)as 其他汽车0金额, " +
                      " iif(isnull(OTHER_OTHER_COUNT),0,OTHER_OTHER_COUNT) as 其他汽车1数量, " +
                      " iif(isnull(OTHER_OTHER_FUND),0,OTHER_OTHER_FUND)as 其他汽车1金额, " +

                      " iif(isnull(CAR_TOTAL_COUNT),0,CAR_TOTAL_COUNT)as 轿车数量, " +
                      " iif(isnull(CAR_TOTAL_FUND),0,CAR_TOTAL_FUND)as 轿车金额, " +

                      " iif(isnull(CAR_NEWENERGY_COUNT),0,CAR_NEWENERGY_COUNT)as 轿车0数量, " +
                      " iif(isnull(CAR_NEWENERGY_FUND),0,CAR_NEWENERGY_FUND)as 轿车0金额, " +
                      " iif(isnull(CAR_OTHER_COUNT),0,CAR_OTHER_COUNT)as 轿车1数量, " +
                      " iif(isnull(CAR_OTHER_FUND),0,CAR_OTHER_FUND) as 轿车1金额, " +

                      " iif(isnull(CAR_BUSINESS_COUNT),0,CAR_BUSINESS_COUNT) as 商务车数量, " +
                      " iif(isnull(CAR_BUSINESS_FUND),0,CAR_BUSINESS_FUND) as 商务车金额, " +

                      " iif(isnull(CAR_BUSINESS_NEWENERGY_COUNT),0,CAR_BUSINESS_NEWENERGY_COUNT) as 商务车0数量, " +
                      " iif(isnull(CAR_BUSINESS_NEWENERGY_FUND),0,CAR_BUSINESS_NEWENERGY_FUND) as 商务车0金额, " +
                      " iif(isnull(CAR_BUSINESS_OTHER_COUNT),0,CAR_BUSINESS_OTHER_COUNT) as 商务车1数量, " +
                      " iif(isnull(CAR_BUSINESS_OTHER_FUND),0,CAR_BUSINESS_OTHER_FUND) as 商务车1金额, " +

                      " iif(isnull(TOTAL_COUNT),0,TOTAL_COUNT) as 合计数量, " +
                      " iif(isnull(TOTAL_FUND),0,TOTAL_FUND) as 合计金额, " +
                      " iif(isnull(TOTAL_NEWENERGY_COUNT),0,TOTAL_NEWENERGY_COUNT) as 合计0数量, " +
                      " iif(isnull(TOTAL_NEWENERGY_FUND),0,TOTAL_NEWENERGY_FUND) as 合计0金额, " +
                      " iif(isnull(TOTAL_OTHER_COUNT),0,TOTAL_OTHER_COUNT) as 合计1数量, " +
                      " iif(isnull(TOTAL_OTHER_FUND),0,TOTAL_OTHER_FUND) as 合计1金额 " +
                      " from  " +
                      " STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_BUS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_BUS_2015.PUR_STATISTICS_CODE");
                    // Same filters as the older branch, applied to the 2015 join.
                    sb.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2} " +
                      "and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'",
                      (period ?? "").Replace("'", "''"), year.Replace("'", "''"), type,
                      (pReportIndex ?? "").Replace("'", "''"), (signUnitCode ?? "").Replace("'", "''"),
                      (execType ?? "").Replace("'", "''"));
                    if (role == "0")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)(SysEnum.DataLevel.Volume)).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)(SysEnum.DataLevel.Provincial)).GetHashCode().ToString());
                    }
                    // SORT_INFO holds the running number written by the 2015 Add method, so this
                    // keeps the insertion sequence.
                    sb.Append("  order by SORT_INFO ");
                }

                try
                {
                    // Only the first table of the returned data set is used, since the batch holds
                    // one select.
                    dt = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // A failure is logged with the message and the full SQL text and then
                    // swallowed, leaving dt null for the caller instead of throwing.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}",
                        "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                return dt;
            }
        }
    }
}
