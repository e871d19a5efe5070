/*
 * Fills and reads the government-purchase statistics tables for one report code. The two Add
 * methods first delete that code's existing category rows. They then turn the period arguments
 * into a start/end date range, query the source rows for that range and insert one row per result
 * with a running line number. The 2015 path writes integer PROJECT_TYPE values to
 * STA_GOV_BUY_STATISTICS_2015. The older path writes text category labels to
 * STA_GOV_BUY_STATISTICS. The two SelectGovMainInfo overloads read those rows back for export,
 * picking the table by report year and returning two categories as one ordered DataTable.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Windows.Forms;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        #region 添加

        public bool Add2015GovMainInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Clears the category rows (PROJECT_TYPE 4, 5 and 6) for this report code before
            // regenerating them, so calling the method twice does not duplicate lines.
            string sql = " delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=4 or PROJECT_TYPE=5 or PROJECT_TYPE=6)";
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, parameterCollection);

            // Both bounds stay null unless type is 0, 1 or 3 and period is in range. In that case
            // the null range is passed straight to the query.
            DateTime? startYear = null;
            DateTime? endYear = null;
            // Type 1 is quarterly: period 1 to 4 picks a quarter, and any other period leaves the
            // range null. The end bound is always the first instant of the next period.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startYear = Convert.ToDateTime(year + "-1-1 00:00");
                        endYear = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        startYear = Convert.ToDateTime(year + "-4-1 00:00");
                        endYear = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        startYear = Convert.ToDateTime(year + "-7-1 00:00");
                        endYear = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        startYear = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on January 1 of the following year, e.g. year
                        // "2015" gives 2015-10-1 to 2016-1-1.
                        endYear = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }

            // Type 0 is monthly. A non-numeric period makes int.Parse throw here, before anything
            // is inserted but after the delete has run.
            if (type == 0)
            {
                // December needs its own case because adding one to the month would give month 13,
                // which Convert.ToDateTime cannot parse.
                if (int.Parse(period) == 12)
                {
                    startYear = Convert.ToDateTime(year + "-12-1 00:00");
                    endYear = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    // Example: year "2015", period "3" gives 2015-3-1 00:00 to 2015-4-1 00:00.
                    startYear = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endYear = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // Type 3 covers the whole calendar year, e.g. "2015" gives 2015-1-1 to 2016-1-1.
            if (type == 3)
            {
                startYear = Convert.ToDateTime(year + "-1-1 00:00");
                endYear = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            try
            {
                // The loop runs only once, with j = 0.
                for (int j = 0; j < 1; j++)
                {
                    // Concatenating j with "3" gives "03" for j = 0; this string is passed as the
                    // report index of the source query.
                    string pReportIndex = j + "3";
                    // The result columns are read by position below: 0 project type, 1 project
                    // name, 3 goods, 4 engineering and 5 service amounts.
                    DataTable table = Select2015GovMainInfo(pReportIndex, startYear, endYear, pUnit.PurUnitId, execType, isAll);
                    // The line counter restarts at zero for each report index, so SORT_INFO runs
                    // 1, 2, 3… within each batch.
                    int i = 0;
                    foreach (DataRow row in table.Rows)
                    {
                        string insertSql = "insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                        QueryParameterCollection pCollection = new QueryParameterCollection();
                        // Each inserted row gets a fresh 32-character hex GUID as its ID.
                        pCollection.Add("@ID", Guid.NewGuid().ToString("N"));
                        pCollection.Add("@purStatisticsCode", purStatisticsCode);
                        pCollection.Add("@lineNumber", ++i);

                        // An empty cell, which also covers DBNull because its ToString is empty,
                        // is stored as type 0. Any other value must parse as an integer or the
                        // insert loop throws.
                        pCollection.Add("@ProjectType", row[0].ToString().Equals("") ? 0 : int.Parse(row[0].ToString()));
                        pCollection.Add("@ProjectName", row[1].ToString());
                        // The three fund amounts use the same rule: empty becomes 0.00, otherwise
                        // double.Parse. A non-numeric value throws and stops the batch partway.
                        pCollection.Add("@GoodsFund", "".Equals(row[3].ToString()) ? 0.00 : double.Parse(row[3].ToString()));
                        pCollection.Add("@EngineeringFund", "".Equals(row[4].ToString()) ? 0.00 : double.Parse(row[4].ToString()));
                        pCollection.Add("@ServeFund", "".Equals(row[5].ToString()) ? 0.00 : double.Parse(row[5].ToString()));
                        // Counts are not taken from the query and are always stored as zero.
                        pCollection.Add("@GoodsCount", 0);
                        pCollection.Add("@EngineeringCount", 0);
                        pCollection.Add("@ServeCount", 0);
                        // STATISTIC_TYPE is written as j + 1, i.e. "1", not the "03" string used
                        // for the query.
                        pCollection.Add("@pReportIndex", (j + 1).ToString());

                        DataAccess.ExecuteNonQuery(insertSql, pCollection);
                    }
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the caller sees the failure. Rows
                // already deleted or inserted by earlier statements are not undone by this method.
                throw;
            }

            return true;
        }

        public bool AddGovMainInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // The older table stores the category as text, so the delete matches the three
            // category labels instead of numeric types.
            string sql = " delete from STA_GOV_BUY_STATISTICS  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE='按单位性质划分' or PROJECT_TYPE='按政府级次划分' or PROJECT_TYPE='按所属系统划分')";
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, parameterCollection);

            DateTime? startYear = null;
            DateTime? endYear = null;
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startYear = Convert.ToDateTime(year + "-1-1 00:00");
                        endYear = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        startYear = Convert.ToDateTime(year + "-4-1 00:00");
                        endYear = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        startYear = Convert.ToDateTime(year + "-7-1 00:00");
                        endYear = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        startYear = Convert.ToDateTime(year + "-10-1 00:00");
                        endYear = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }

            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startYear = Convert.ToDateTime(year + "-12-1 00:00");
                    endYear = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    startYear = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endYear = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startYear = Convert.ToDateTime(year + "-1-1 00:00");
                endYear = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            try
            {
                // Three passes, j = 0, 1, 2, give report indexes "03", "13" and "23". Each is
                // queried and inserted as its own batch.
                for (int j = 0; j < 3; j++)
                {
                    string pReportIndex = j + "3";
                    DataTable table = SelectGovMainInfo(pReportIndex, startYear, endYear, pUnit.PurUnitId, execType, isAll);
                    int i = 0;
                    foreach (DataRow row in table.Rows)
                    {
                        // No column list is given, so the fourteen values must match the column
                        // order of STA_GOV_BUY_STATISTICS exactly.
                        string insertSql = "insert into STA_GOV_BUY_STATISTICS  values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@TotalCount,@Code,@Total,@pReportIndex)";
                        QueryParameterCollection pCollection = new QueryParameterCollection();
                        pCollection.Add("@purStatisticsCode", purStatisticsCode);
                        pCollection.Add("@lineNumber", ++i);
                        // Unlike the 2015 path, the category is copied as text, and an empty value
                        // is stored as an empty string rather than 0.
                        pCollection.Add("@ProjectType", row[0].ToString());
                        pCollection.Add("@ProjectName", row[1].ToString());
                        pCollection.Add("@GoodsFund", "".Equals(row[3].ToString()) ? 0.00 : double.Parse(row[3].ToString()));
                        pCollection.Add("@EngineeringFund", "".Equals(row[4].ToString()) ? 0.00 : double.Parse(row[4].ToString()));
                        pCollection.Add("@ServeFund", "".Equals(row[5].ToString()) ? 0.00 : double.Parse(row[5].ToString()));
                        pCollection.Add("@GoodsCount", 0);
                        pCollection.Add("@EngineeringCount", 0);
                        pCollection.Add("@ServeCount", 0);
                        pCollection.Add("@TotalCount", 0);
                        // The Code column is always left null.
                        pCollection.Add("@Code", null);
                        // The total comes from column 2 of the query result rather than being
                        // summed here; empty becomes 0.00.
                        pCollection.Add("@Total", "".Equals(row[2].ToString()) ? 0.00 : double.Parse(row[2].ToString()));
                        // Here STATISTIC_TYPE is the same report index string that was used for
                        // the query.
                        pCollection.Add("@pReportIndex", pReportIndex);
                        DataAccess.ExecuteNonQuery(insertSql, pCollection);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        #endregion

        #region 查询

        // 查询导出列表
        public DataTable SelectGovMainInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Stays null if the query throws, so callers must handle a null table.
            DataTable dt = null;
            StringBuilder sbSql = new StringBuilder();

            // No query is built for Oracle; the method returns null immediately.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                QueryParameterCollection parameters = new QueryParameterCollection();
                parameters.Add("@period", period);
                parameters.Add("@year", year);
                parameters.Add("@type", type);
                parameters.Add("@pReportIndex", pReportIndex);
                parameters.Add("@unitCode", unitCode);
                parameters.Add("@execType", execType);
                // Shared filter for both halves of the union: the report header must match period,
                // year, type, organisation and execution type, and have STATE above zero.
                string condition = " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period and STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and  STA_STATISTICS_CODE.TYPE=@type and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and STA_STATISTICS_CODE.STATE>0 and STA_STATISTICS_CODE.EXEC_TYPE=@execType";

                // Year "2014" reads the text-categorised old table, while "2015" and later read
                // the 2015 table. A non-numeric year throws here, outside the try block.
                if (int.Parse(year) < 2015)
                {
                    sbSql.Append("select ");
                    sbSql.Append(" PROJECT_TYPE as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    sbSql.Append(" where PROJECT_TYPE='按单位性质划分' ");
                    sbSql.Append(condition);
                    // Role "0" and role "1" each limit rows to one data level, using the enum
                    // member's numeric value. Any other role adds no DATA_LEVEL filter.
                    if (role == "0")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.ALL.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.GOVORG.GetHashCode().ToString());
                    }
                    // UNION ALL keeps duplicates; the trailing ORDER BY sorts the combined result,
                    // not just the second select.
                    sbSql.Append(" union all ");
                    sbSql.Append("select ");
                    sbSql.Append(" PROJECT_TYPE as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    sbSql.Append(" where  PROJECT_TYPE='按政府级次划分' ");
                    sbSql.Append(condition);
                    if (role == "0")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.ALL.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.GOVORG.GetHashCode().ToString());
                    }
                    // Old rows are ordered by LINE_NUMBER across both categories, so lines from
                    // the two categories interleave when their numbers overlap.
                    sbSql.Append("  order by LINE_NUMBER ");

                }
                else
                {
                    sbSql.Append("select ");
                    // The 2015 table stores numeric types, so the category label is written in as
                    // a constant for the export.
                    sbSql.Append(" '按单位性质划分' as 分类,");
                    // The total is computed as goods + engineering + service, whereas the old
                    // table supplies a stored TOTAL column.
                    sbSql.Append(" PROJECT_NAME as 单位性质,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,SORT_INFO");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    // Type 4 is the first category and type 5 the second. Type-6 rows written by
                    // Add2015GovMainInfo are not returned here.
                    sbSql.Append(" where PROJECT_TYPE=4 ");
                    sbSql.Append(condition);
                    if (role == "0")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.ALL.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.GOVORG.GetHashCode().ToString());
                    }
                    sbSql.Append(" union all ");
                    sbSql.Append("select ");
                    sbSql.Append(" '按政府级次划分' as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,SORT_INFO");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    sbSql.Append(" where  PROJECT_TYPE=5 ");
                    sbSql.Append(condition);
                    if (role == "0")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.ALL.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sbSql.AppendFormat(" and DATA_LEVEL='{0}' ", ZENROVIA.Comm.SysEnum.DataLevel.GOVORG.GetHashCode().ToString());
                    }
                    // Ordering uses SORT_INFO, the running line number assigned when the rows were
                    // inserted.
                    sbSql.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first result table is used; the union produces a single table.
                    dt = DataAccess.ExecuteDataset(sbSql.ToString(), parameters).Tables[0];
                }
                catch (Exception ex)
                {
                    // Failures are logged with the class name, the exception message and the full
                    // SQL text, then swallowed, so a null result is returned.
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbSql));
                }
                finally
                {

                }

                return dt;
            }

        }

        // 查询导出列表
        public DataTable SelectGovMainInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Differs from the overload above only in taking the data level as a bound parameter
            // instead of deriving it from a role. Every query therefore filters on DATA_LEVEL.
            DataTable dt = null;
            StringBuilder sbSql = new StringBuilder();

            // Oracle gets no query and a null result, as in the other overload.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                QueryParameterCollection parameters = new QueryParameterCollection();
                parameters.Add("@period", period);
                parameters.Add("@year", year);
                parameters.Add("@type", type);
                parameters.Add("@pReportIndex", pReportIndex);
                parameters.Add("@unitCode", unitCode);
                parameters.Add("@level", level);
                parameters.Add("@execType", execType);
                // The level value is bound as @level rather than formatted into the SQL text.
                string condition = " and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period and STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and  STA_STATISTICS_CODE.TYPE=@type and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and DATA_LEVEL=@level  and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE=@execType ";

                // The same year split as the other overload: years before 2015 use the
                // text-category table, later years the numeric-type 2015 table.
                if (int.Parse(year) < 2015)
                {
                    sbSql.Append("select ");
                    sbSql.Append(" PROJECT_TYPE as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    sbSql.Append(" where PROJECT_TYPE='按单位性质划分' ");
                    sbSql.Append(condition);
                    sbSql.Append(" union all ");
                    sbSql.Append("select ");
                    sbSql.Append(" PROJECT_TYPE as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    sbSql.Append(" where  PROJECT_TYPE='按政府级次划分' ");
                    sbSql.Append(condition);
                    // The order key LINE_NUMBER is selected in both halves, so the union can be
                    // sorted by it.
                    sbSql.Append("  order by LINE_NUMBER ");

                }
                else
                {
                    sbSql.Append("select ");
                    sbSql.Append(" '按单位性质划分' as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,SORT_INFO");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    sbSql.Append(" where PROJECT_TYPE=4 ");
                    sbSql.Append(condition);
                    sbSql.Append(" union all ");
                    sbSql.Append("select ");
                    sbSql.Append(" '按政府级次划分' as 分类,");
                    sbSql.Append(" PROJECT_NAME as 单位性质,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,SORT_INFO");
                    sbSql.Append(" from");
                    sbSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    sbSql.Append(" where  PROJECT_TYPE=5 ");
                    sbSql.Append(condition);
                    // Same column shape as the old-table branch except the last column is
                    // SORT_INFO, so callers reading by position get matching layouts.
                    sbSql.Append("  order by SORT_INFO ");
                }
                try
                {
                    // On a query error, dt stays null and the catch below logs the error instead
                    // of throwing.
                    dt = DataAccess.ExecuteDataset(sbSql.ToString(), parameters).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbSql));
                }
                finally
                {

                }

                // Callers receive either the filled table or null after a logged failure.
                return dt;
            }

        }
        #endregion
    }
}
