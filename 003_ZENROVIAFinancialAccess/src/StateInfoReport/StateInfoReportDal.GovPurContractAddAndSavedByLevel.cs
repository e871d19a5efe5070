/*
 * Fills and reads government procurement statistics rows for a statistics code, using a pre-2015
 * table (STA_GOV_BUY_STATISTICS) and a 2015 table (STA_GOV_BUY_STATISTICS_2015). Each Add method
 * follows the same steps: it deletes the code's existing category rows, turns year, period and
 * report type into a half-open date window, fetches summary rows through a select helper, and
 * inserts one row per result line. The two SelectGovPurContract overloads read those rows back
 * joined to STA_STATISTICS_CODE and pick the table by year. They return columns in a fixed
 * positional order (category, name, total, goods, engineering, service, total count, three counts,
 * sort key), matching the positions the Add methods read. The selects build SQL as text, with
 * quotes doubled by SqlText, while the Add methods pass values as query parameters.
 */
using System;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {

        /// <summary>
        /// ADD政府采购项目统计表
        /// </summary>
        /// <param name="purStatisticsCode">统计编码</param>
        /// <param name="period">期间</param>
        /// <param name="year">预算年份</param>
        /// <param name="type">0月表1季表3合计</param>
        /// <param name="pUnit">单位信息</param>
        public bool AddGovPurContract(string purStatisticsCode,string period, string year, int? type, PurchaseUnitModel pUnit,string execType,bool isAll)
        {
            // Only the three category groups for this code are cleared before refilling, so
            // rerunning for the same code replaces rather than duplicates them. This delete runs
            // before any parsing below, so a bad period or year throws after these rows are
            // already gone.
            string deleteSql = " delete from STA_GOV_BUY_STATISTICS" +
                               "  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE='按性质划分' or PROJECT_TYPE='按属地划分' or PROJECT_TYPE='按规模划分')";

            QueryParameterCollection list = new QueryParameterCollection();
            list.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(deleteSql, list);

            // Both bounds stay null unless type and period match a case below: type 1 needs period
            // 1 to 4, type 0 needs a month, and type 3 ignores period. Any other type, including
            // null, leaves the window unset, and it is passed on as null.
            DateTime? SelectStarttime = null;
            DateTime? SelectEndtime = null;

            // Quarterly windows run from the quarter's first day up to the next quarter's first
            // day. For example, period "2" with year "2014" gives 2014-4-1 up to 2014-7-1, and
            // quarter 4 ends on January 1 of year+1.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        SelectStarttime = Convert.ToDateTime(year + "-1-1 00:00");
                        SelectEndtime = Convert.ToDateTime(year + "-4-1 00:00"); break;
                    case 2:
                        SelectStarttime = Convert.ToDateTime(year + "-4-1 00:00");
                        SelectEndtime = Convert.ToDateTime(year + "-7-1 00:00"); break;
                    case 3:
                        SelectStarttime = Convert.ToDateTime(year + "-7-1 00:00");
                        SelectEndtime = Convert.ToDateTime(year + "-10-1 00:00"); break;
                    case 4:
                        SelectStarttime = Convert.ToDateTime(year + "-10-1 00:00");
                        SelectEndtime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00"); break;
                    default: break;
                }
            }
            if (type == 0)
            {
                // Month 12 is handled separately because building year-13-1 would not parse;
                // December instead ends on January 1 of the next year.
                if (int.Parse(period) == 12)
                {
                    SelectStarttime = Convert.ToDateTime(year + "-12-1 00:00");
                    SelectEndtime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {

                    // For months 1 to 11 the end is the first of the following month: period "3",
                    // year "2014" gives 2014-3-1 to 2014-4-1. A period of "0" or above 12 makes
                    // Convert.ToDateTime throw.
                    SelectStarttime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    SelectEndtime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                // Type 3 covers the whole year, from January 1 up to January 1 of year+1.
                SelectStarttime = Convert.ToDateTime(year + "-1-1 00:00");
                SelectEndtime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }

            // Exceptions are rethrown unchanged, so a failed select or insert reaches the caller;
            // rows already inserted before the failure are not removed here.
            try
            {
                // Three passes run with report indexes "04", "14" and "24", each being the loop
                // counter followed by "4". Every pass fetches its own table and stores its index
                // in the rows it inserts.
                for (int i = 0; i <= 2; i++)
                {
                    string ir = i + "4";

                    // pUnit must not be null, since PurUnitId is read on every pass.
                    DataTable dt = SelectGovPurContract(ir, SelectStarttime, SelectEndtime, pUnit.PurUnitId, execType, isAll);

                    // The line counter is declared inside the pass, so numbering restarts at 1 for
                    // each report index. For example, three rows per pass are numbered 1, 2, 3
                    // under "04" and again 1, 2, 3 under "14".
                    int index = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The insert names no columns, so these fourteen values must follow the
                        // table's own column order exactly.
                        string insert = "insert into STA_GOV_BUY_STATISTICS " +
                                        "  values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName," +
                                        "@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@TotalCount,@Code,@Total,@pReportIndex)";

                        QueryParameterCollection parameters = new QueryParameterCollection();
                        parameters.Add("@purStatisticsCode", purStatisticsCode);
                        // The expression both advances the counter and passes the new value, so
                        // the first row of each pass gets 1.
                        parameters.Add("@lineNumber", index = index + 1);
                        parameters.Add("@ProjectType", dr[0].ToString());
                        parameters.Add("@ProjectName", dr[1].ToString());

                        // Result columns are read by position: 2 is the total, 3 to 5 are goods,
                        // engineering and service funds, 6 is the total count, and 7 to 9 are the
                        // three counts. An empty cell, which is what ToString gives for DBNull,
                        // becomes 0. Any other non-numeric text makes double.Parse throw.
                        parameters.Add("@GoodsFund", "".Equals(dr[3].ToString()) ? 0d : double.Parse(dr[3].ToString()));
                        parameters.Add("@EngineeringFund", "".Equals(dr[4].ToString()) ? 0d : double.Parse(dr[4].ToString()));
                        parameters.Add("@ServeFund", "".Equals(dr[5].ToString()) ? 0d : double.Parse(dr[5].ToString()));
                        parameters.Add("@GoodsCount", "".Equals(dr[7].ToString()) ? 0d : double.Parse(dr[7].ToString()));
                        parameters.Add("@EngineeringCount", "".Equals(dr[8].ToString()) ? 0d : double.Parse(dr[8].ToString()));
                        parameters.Add("@ServeCount", "".Equals(dr[9].ToString()) ? 0d : double.Parse(dr[9].ToString()));
                        parameters.Add("@TotalCount", "".Equals(dr[6].ToString()) ? 0d : double.Parse(dr[6].ToString()));
                        // Code is inserted as null for every row this method writes.
                        parameters.Add("@Code", null);
                        parameters.Add("@Total", "".Equals(dr[2].ToString()) ? 0d : double.Parse(dr[2].ToString()));
                        // The stored report index is the pass string ("04", "14" or "24"), not a
                        // number.
                        parameters.Add("@pReportIndex", ir);

                        DataAccess.ExecuteNonQuery(insert, parameters);

                    }

                }
            }
            catch (Exception)
            {
                throw;
            }

            // Returns true whenever no exception escapes; failures surface as exceptions and never
            // as false.
            return true;
        }


        /// <summary>
        /// ADD政府采购项目统计表
        /// </summary>
        /// <param name="purStatisticsCode">统计编码</param>
        /// <param name="period">期间</param>
        /// <param name="year">预算年份</param>
        /// <param name="type">0月表1季表3合计</param>
        /// <param name="pUnit">单位信息</param>
        public bool Add2015GovPurContract(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // In the 2015 table the category groups are numeric PROJECT_TYPE values. Types 7, 8
            // and 9 are deleted for this code before refilling, and the selects read 8 back as
            // 按性质划分 and 9 as 按规模划分.
            string deleteSql = " delete from STA_GOV_BUY_STATISTICS_2015" +
                               "  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=7 or PROJECT_TYPE=8 or PROJECT_TYPE=9)";

            QueryParameterCollection list = new QueryParameterCollection();
            list.Add("@purStatisticsCode", purStatisticsCode);

            DataAccess.ExecuteNonQuery(deleteSql, list);

            // The window is built by the same rules as in AddGovPurContract, with null bounds for
            // an unmatched type or period.
            DateTime? SelectStarttime = null;
            DateTime? SelectEndtime = null;

            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        SelectStarttime = Convert.ToDateTime(year + "-1-1 00:00");
                        SelectEndtime = Convert.ToDateTime(year + "-4-1 00:00"); break;
                    case 2:
                        SelectStarttime = Convert.ToDateTime(year + "-4-1 00:00");
                        SelectEndtime = Convert.ToDateTime(year + "-7-1 00:00"); break;
                    case 3:
                        SelectStarttime = Convert.ToDateTime(year + "-7-1 00:00");
                        SelectEndtime = Convert.ToDateTime(year + "-10-1 00:00"); break;
                    case 4:
                        SelectStarttime = Convert.ToDateTime(year + "-10-1 00:00");
                        SelectEndtime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00"); break;
                    default: break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    SelectStarttime = Convert.ToDateTime(year + "-12-1 00:00");
                    SelectEndtime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {

                    SelectStarttime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    SelectEndtime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                SelectStarttime = Convert.ToDateTime(year + "-1-1 00:00");
                SelectEndtime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }

            try
            {
                // Only one pass runs, with i = 0. The fetch therefore uses report index "04",
                // while the rows are stored with STATISTIC_TYPE "1", taken from i + 1.
                for (int i = 0; i  <1; i++)
                {
                    string ir = i + "4";

                    DataTable dt = Select2015GovPurContract(ir, SelectStarttime, SelectEndtime, pUnit.PurUnitId, execType, isAll);

                    // Builds a combined small-and-micro row with PROJECT_TYPE "9" and every
                    // numeric column starting at 0. Because it is created from dt, it has the same
                    // columns as the fetched rows.
                    DataRow tempRow = dt.NewRow();
                    tempRow[0] = "9";
                    tempRow[1] = "小微企业";
                    tempRow[2] = 0;
                    tempRow[3] = 0;
                    tempRow[4] = 0;
                    tempRow[5] = 0;
                    tempRow[6] = 0;
                    tempRow[7] = 0;
                    tempRow[8] = 0;
                    tempRow[9] = 0;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Only rows named 小型企业 or 微型企业 are summed, column by column over positions
                        // 2 to 9, with empty cells counting as 0. For example, goods funds of 100
                        // and 50 give 150 in tempRow[3].
                        if (dr[1].ToString().Equals("小型企业") || dr[1].ToString().Equals("微型企业"))
                        {
                            tempRow[2] = double.Parse(tempRow[2].ToString()) + double.Parse(dr[2].ToString().Equals("") ? "0" : dr[2].ToString());
                            tempRow[3] = double.Parse(tempRow[3].ToString()) + double.Parse(dr[3].ToString().Equals("") ? "0" : dr[3].ToString());
                            tempRow[4] = double.Parse(tempRow[4].ToString()) + double.Parse(dr[4].ToString().Equals("") ? "0" : dr[4].ToString());
                            tempRow[5] = double.Parse(tempRow[5].ToString()) + double.Parse(dr[5].ToString().Equals("") ? "0" : dr[5].ToString());
                            tempRow[6] = double.Parse(tempRow[6].ToString()) + double.Parse(dr[6].ToString().Equals("") ? "0" : dr[6].ToString());
                            tempRow[7] = double.Parse(tempRow[7].ToString()) + double.Parse(dr[7].ToString().Equals("") ? "0" : dr[7].ToString());
                            tempRow[8] = double.Parse(tempRow[8].ToString()) + double.Parse(dr[8].ToString().Equals("") ? "0" : dr[8].ToString());
                            tempRow[9] = double.Parse(tempRow[9].ToString()) + double.Parse(dr[9].ToString().Equals("") ? "0" : dr[9].ToString());
                        }
                    }

                    // Position 2 puts the combined row after the first two fetched rows; if dt has
                    // fewer rows, InsertAt adds it at the end. The position does not decide the
                    // stored order, because SORT_INFO comes from the switch below.
                    dt.Rows.InsertAt(tempRow, 2);
                    

                    // Each row's name picks its SORT_INFO (1 to 6) and its stored label. Names
                    // without a case, including 小型企业 and 微型企业 themselves, keep index 0 and are
                    // skipped, so those two reach the table only through the combined row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        int index = 0;
                        string sortInfo = "";
                        switch (dr[1].ToString())
                        {
                            case "国内":
                                index = 1;
                                sortInfo = "国内";
                                break;
                            case "进口":
                                index = 2;
                                sortInfo = "进口";
                                break;
                            case "小微企业":
                                index = 3;
                                sortInfo = "小微企业";
                                break;
                            // The stored label for this row gets the "其中：" prefix, while the match
                            // key stays 监狱企业.
                            case "监狱企业":
                                index = 4;
                                sortInfo = "其中：监狱企业";
                                break;
                            case "中型企业":
                                index = 5;
                                sortInfo = "中型企业";
                                break;
                            case "大型企业":
                                index = 6;
                                sortInfo = "大型企业";
                                break;
                            default: break;
                        }
                        if (index != 0)
                        {
                            // This insert lists its columns and has no total columns. The selects
                            // compute 合计 and 合计cs as sums of the three fund or count columns, so
                            // tempRow[2] and tempRow[6] are summed above but never stored.
                            string insert = "insert into STA_GOV_BUY_STATISTICS_2015"+
                                            "(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,"+
                                            "SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)" +
                                            "  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName," +
                                            "@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";

                            QueryParameterCollection parameters = new QueryParameterCollection();
                            // Each inserted row gets a fresh GUID string as its ID.
                            parameters.Add("@ID", Guid.NewGuid().ToString());
                            parameters.Add("@purStatisticsCode", purStatisticsCode);
                            parameters.Add("@lineNumber", index);
                            // Column 0 must parse as an integer for every row that reaches this
                            // insert; a non-numeric category throws FormatException.
                            parameters.Add("@ProjectType", int.Parse(dr[0].ToString()));
                            parameters.Add("@ProjectName", sortInfo);
                            parameters.Add("@GoodsFund", "".Equals(dr[3].ToString()) ? 0d : double.Parse(dr[3].ToString()));
                            parameters.Add("@EngineeringFund", "".Equals(dr[4].ToString()) ? 0d : double.Parse(dr[4].ToString()));
                            parameters.Add("@ServeFund", "".Equals(dr[5].ToString()) ? 0d : double.Parse(dr[5].ToString()));
                            parameters.Add("@GoodsCount", "".Equals(dr[7].ToString()) ? 0d : double.Parse(dr[7].ToString()));
                            parameters.Add("@EngineeringCount", "".Equals(dr[8].ToString()) ? 0d : double.Parse(dr[8].ToString()));
                            parameters.Add("@ServeCount", "".Equals(dr[9].ToString()) ? 0d : double.Parse(dr[9].ToString()));
                            // This is stored as "1" for the single pass, not the "04" used for the
                            // fetch.
                            parameters.Add("@pReportIndex", (i + 1).ToString());

                            DataAccess.ExecuteNonQuery(insert, parameters);
                        }
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }

            // Returns true whenever no exception escapes; errors arrive as exceptions.
            return true;
        }



        #region 政府采购信息月年统计表

        /// <summary>
        /// 政府采购信息月年统计表 select
        /// </summary>
        public DataTable SelectGovPurContract(string level, string pReportIndex, string period, string year, int? type,
            string unitCode, string role, string execType)
        {
            DataTable dt = null;
            StringBuilder info = new StringBuilder();

            // On Oracle the method returns null without querying, so callers must handle a null
            // table.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Years before 2015 read the pre-2015 table with its stored TOTAL and TOTAL_COUNT
                // and sort by LINE_NUMBER. 2015 and later read the 2015 table and compute the
                // totals instead. The year must parse as an integer, and this parse sits outside
                // the try, so a bad year throws rather than being logged.
                if (int.Parse(year) < 2015)
                {
                    //按性质划分
                    info.Append("select ");
                    // Column order is positional: 分类, 产地类型, 合计, 货物, 工程, 服务, 合计cs, 货物cs, 工程cs,
                    // 服务cs, then the sort key. These match the indexes the Add methods read.
                    info.Append(" PROJECT_TYPE as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,TOTAL_COUNT as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,LINE_NUMBER");
                    info.Append(" from");
                    info.Append(
                        " STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");

                    info.Append(" where PROJECT_TYPE='按性质划分' ");

                    // Every value goes inside a quoted literal through SqlText except type, which
                    // is written bare. A null type formats as empty text, so the statement fails
                    // to run, the catch below logs it, and null is returned. pReportIndex is
                    // compared with STATISTIC_TYPE, level with DATA_LEVEL, and STATE>0 drops code
                    // records whose state is 0 or below.
                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(execType));

                    // UNION ALL keeps every row from both halves. The single ORDER BY at the end
                    // sorts the combined result, so the two groups can interleave by line number.
                    info.Append(" union all ");

                    //按规模划分
                    info.Append("select ");
                    info.Append(" PROJECT_TYPE as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,TOTAL_COUNT as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,LINE_NUMBER");
                    info.Append(" from");
                    info.Append(
                        " STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");

                    info.Append(" where  PROJECT_TYPE='按规模划分'");

                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(execType));

                    info.Append("  order by LINE_NUMBER ");
                }
                else
                {
                   

                    //按性质划分
                    info.Append("select ");
                    // The category is a fixed label rather than the stored PROJECT_TYPE: type 8 is
                    // shown as 按性质划分 here and type 9 as 按规模划分 below.
                    info.Append(" '按性质划分' as 分类,");
                    // Totals are the SQL sum of the three fund or count columns; if any of the
                    // three is NULL, that total is NULL.
                    info.Append(" PROJECT_NAME as 产地类型,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,SORT_INFO");
                    info.Append(" from");
                    info.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");

                    info.Append(" where PROJECT_TYPE=8 ");

                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(execType));

                    info.Append(" union all ");

                    //按规模划分
                    info.Append("select ");
                    info.Append(" '按规模划分' as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,SORT_INFO");
                    info.Append(" from");
                    info.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");

                    info.Append(" where  PROJECT_TYPE=9");

                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(execType));

                    // SORT_INFO holds the 1 to 6 index written by Add2015GovPurContract, so rows
                    // come back as domestic, import, small-and-micro, prison, medium, then large.
                    info.Append("  order by SORT_INFO "); 
               
                }

                try
                {
                    // ExecuteDataset returns a DataSet, and only its first table is used.
                    dt = DataAccess.ExecuteDataset(info.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // A query error is logged with its message and the full SQL text and then
                    // swallowed, so dt stays null. The caller gets null both here and on Oracle.
                    Log.Error(String.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message,
                        info));

                }
                finally
                {

                }
            }
            // Returns the table, which is empty when nothing matches, or null.
            return dt;

        }

        #endregion



        #region 政府采购信息月年统计表

        /// <summary>
        /// 政府采购信息月年统计表 select
        /// </summary>
        public DataTable SelectGovPurContract(string level, string pReportIndex, string period, string year, int? type, string unitCode,string role,string code, string execType)
        {
            DataTable dt = null;
            StringBuilder info = new StringBuilder();


            // As in the other overload, Oracle gets null without a query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // The table is chosen by the same year split, with the same parse outside the try.
                if (int.Parse(year) < 2015)
                {
                    //按性质划分
                    info.Append("select ");
                    info.Append(" PROJECT_TYPE as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,TOTAL_COUNT as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,LINE_NUMBER");
                    info.Append(" from");
                    info.Append(
                        " STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    info.Append(" where PROJECT_TYPE='按性质划分' ");

                    // Unlike the other overload, this filter also requires
                    // STA_STATISTICS_CODE.PUR_STATISTICS_CODE to equal code, narrowing the result
                    // to one statistics code. As there, type is written unquoted and the other
                    // values go through SqlText.
                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(code), SqlText(execType));

                    info.Append(" union all ");

                    //按规模划分
                    info.Append("select ");
                    info.Append(" PROJECT_TYPE as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,TOTAL_COUNT as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,LINE_NUMBER");
                    info.Append(" from");
                    info.Append(
                        " STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");

                    info.Append(" where  PROJECT_TYPE='按规模划分'");

                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(code), SqlText(execType));

                    // The pre-2015 branch orders the union by LINE_NUMBER.
                    info.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    

                    //按性质划分
                    info.Append("select ");
                    info.Append(" '按性质划分' as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,SORT_INFO");
                    info.Append(" from");
                    info.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");

                    info.Append(" where PROJECT_TYPE=8 ");

                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(code), SqlText(execType));

                    info.Append(" union all ");

                    //按规模划分
                    info.Append("select ");
                    info.Append(" '按规模划分' as 分类,");
                    info.Append(" PROJECT_NAME as 产地类型,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计cs,GOODS_COUNT as 货物cs,ENGINEERING_COUNT as 工程cs,SERVE_COUNT as 服务cs,SORT_INFO");
                    info.Append(" from");
                    info.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");

                    info.Append(" where  PROJECT_TYPE=9");

                    info.AppendFormat(
                        " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'",
                        SqlText(period), SqlText(year), type, SqlText(pReportIndex), SqlText(unitCode), SqlText(level), SqlText(code), SqlText(execType));

                    // The 2015 branch orders by SORT_INFO, the 1 to 6 index set on insert.
                    info.Append("  order by SORT_INFO "); 
                }                

                try
                {
                    dt = DataAccess.ExecuteDataset(info.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Errors are logged with the SQL and swallowed, leaving dt null.
                    Log.Error(String.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message,
                        info));

                }
                finally
                {

                }
            }
            // Returns null on Oracle or on a failed query; otherwise it returns the possibly empty
            // table.
            return dt;

        }

        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; for
            // example, a'b becomes a''b. A null value stays null, and String.Format then writes it
            // as empty text, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
