/*
 * Builds and reads government procurement fund statistics for a reporting unit and period.
 * Add2015GovPurFunsInfo clears the STA_GOV_BUY_FUND_2015 rows for one statistics code and turns a
 * month, quarter or whole-year period into a start and end date. It then fetches rows through a
 * SelectGovPurFunsInfo overload, totals them per goods, works and services category, and writes
 * one row per category back. The other SelectGovPurFunsInfo overloads read saved rows joined to
 * STA_STATISTICS_CODE, using the older STA_GOV_BUY_FUND table for years before 2015 and the _2015
 * table otherwise. SelectGovPurFunsInfoZG computes the same twelve-column shape live from purchase
 * items, contracts and execution records, and ColumnSumAll totals one column of such a table.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Text;

using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 政府采购资金统计报表
    /// </summary>
    public partial class StateInfoReportDal : DalBase
    {
        #region  成员方法

        /// <summary>
        /// 生成2015年政府采购资金统计信息
        /// </summary>
        /// <returns></returns>
        public bool Add2015GovPurFunsInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
         {
            // Existing rows for this statistics code are removed first, so regenerating a report
            // replaces its category rows instead of adding to them. The delete and the date
            // parsing below sit outside the try block. A bad period or year string, or a failing
            // delete, therefore throws to the caller rather than returning false.
            string strSql = " delete from STA_GOV_BUY_FUND_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(strSql, parameters);
            // Both dates stay null unless type is 0 (month), 1 (quarter) or 3 (whole year) and the
            // period falls in the handled range. Each end date is the first day of the following
            // period, so the start is inclusive and the end exclusive.
            DateTime? startDate = null;
            DateTime? endDate = null;
            if (type == 1)//季度
            {
                // Quarter example: year "2015" with period "2" gives 2015-4-1 to 2015-7-1. Quarter
                // 4 rolls the end into January 1 of the next year. A period outside 1 to 4 matches
                // no case and leaves both dates null.
                switch (int.Parse(period))
                {
                    case 1:
                        startDate = System.Convert.ToDateTime(year + "-1-1 00:00");
                        endDate = System.Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        startDate = System.Convert.ToDateTime(year + "-4-1 00:00");
                        endDate = System.Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        startDate = System.Convert.ToDateTime(year + "-7-1 00:00");
                        endDate = System.Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        startDate = System.Convert.ToDateTime(year + "-10-1 00:00");
                        endDate = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }//月份
            if (type == 0)
            {
                // December is handled on its own because adding one to the month would build
                // "year-13-1", which is not a date; it ends at January 1 of year+1 instead.
                // Example: period "5" of 2015 gives 2015-5-1 to 2015-6-1.
                if (int.Parse(period) == 12)
                {
                    startDate = System.Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // The whole year runs from January 1 up to January 1 of the next year, e.g. 2015-1-1
            // to 2016-1-1.
            if (type == 3) //本年
            {
                startDate = System.Convert.ToDateTime(year + "-1-1 00:00");
                endDate = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            try
            {
                // The outer loop runs only once, with i = 0. The query is therefore asked for
                // report index "01" (0 concatenated with "1"), and the saved rows carry
                // STATISTIC_TYPE "1".
                for (int i = 0; i < 1; i++)
                {
                    // lineNumber is reset per report index but not per category. The three inserts
                    // therefore get SORT_INFO 1, 2 and 3 in goods, works, services order, which
                    // the readers for 2015 and later sort by.
                    int lineNumber = 0;
                    string pReportIndex = i + "1";
                    DataTable dt = SelectGovPurFunsInfo(pReportIndex, startDate, endDate, pUnit.PurUnitId, execType, isAll);
                    // Each pass of j totals one category, so the whole result table is scanned
                    // three times, once per category name.
                    for (int j = 0; j < 3; j++)
                    {
                        double bf1 = 0;
                        double bf2 = 0;
                        double bo1 = 0;
                        double bo2 = 0;
                        double cf1 = 0;
                        double cf2 = 0;
                        double cpay = 0;
                        double sf11 = 0;
                        double so2 = 0;
                        double srate = 0;
                        double syz1 = 0;
                        string typeinfo = "";
                        switch (j)
                        {
                            case 0:
                                typeinfo = "货物";
                                break;
                            case 1:
                                typeinfo = "工程";
                                break;
                            case 2:
                                typeinfo = "服务";
                                break;

                        }
                        // Only rows whose first column equals the current category name are
                        // summed. A database null renders as an empty string through ToString and
                        // counts as zero. Any other non-numeric text makes double.Parse throw,
                        // which lands in the catch and returns false.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr[0].ToString().Equals(typeinfo))
                            {
                                bf1 = bf1 + ("".Equals(dr[1].ToString()) ? 0 : double.Parse(dr[1].ToString()));
                                bf2 = bf2 + ("".Equals(dr[2].ToString()) ? 0 : double.Parse(dr[2].ToString()));
                                bo1 = bo1 + ("".Equals(dr[3].ToString()) ? 0 : double.Parse(dr[3].ToString()));
                                bo2 = bo2 + ("".Equals(dr[4].ToString()) ? 0 : double.Parse(dr[4].ToString()));
                                cf1 = cf1 + ("".Equals(dr[5].ToString()) ? 0 : double.Parse(dr[5].ToString()));
                                cf2 = cf2 + ("".Equals(dr[6].ToString()) ? 0 : double.Parse(dr[6].ToString()));
                                sf11 = sf11 + ("".Equals(dr[7].ToString()) ? 0 : double.Parse(dr[7].ToString()));
                                so2 = so2 + ("".Equals(dr[8].ToString()) ? 0 : double.Parse(dr[8].ToString()));
                                syz1 = syz1 + ("".Equals(dr[9].ToString()) ? 0 : double.Parse(dr[9].ToString()));
                                cpay = cpay + ("".Equals(dr[10].ToString()) ? 0 : double.Parse(dr[10].ToString()));

                            }
                        }
                        // The rate is column 7's total as a percentage of column 1's total,
                        // rounded to two decimals by formatting with "F2" and parsing back.
                        // Example: 25 over 200 gives 12.5, formatted "12.50" and stored as 12.5. A
                        // zero denominator stores 0 instead of dividing.
                        if (bf1 != 0)
                        {
                            srate = double.Parse((sf11 / bf1 * 100).ToString("F2"));
                        }
                        else
                        {
                            srate = 0;
                        }
                        // Each category row is inserted with its own command. The totals of
                        // columns 2, 3, 5, 6, 8 and 9 fill the budget, buy and spare fund columns
                        // in the order bound below, column 10 fills CENTRALIZED_PAYMENT, and the
                        // category name goes into PROJECT_NAME.
                        string strSql2 = "insert into STA_GOV_BUY_FUND_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,BUDGET_FINANCIAL_FUND,BUDGET_OTHER_FUND,BUY_FINANCIAL_FUND,BUY_OTHER_FUND,SPARE_FINANCIAL_FUND,SPARE_OTHER_FUND,ECONOMIZE_PERCENTAGE,CENTRALIZED_PAYMENT,PROJECT_NAME,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@BudgetFinancialFund,@BudgetOtherlFund,@BuyFinancialFund,@BuyOtherFund,@SpaceFinancialFund,@SpaceOtherFund,@EconomizePercentage,@CentralizedPayment,@ProjectName,@pReportIndex)";
                        QueryParameterCollection parameters2 = new QueryParameterCollection();
                        // The "N" format gives a 32-character hex GUID without hyphens, so every
                        // inserted row gets a new key.
                        parameters2.Add("@ID", Guid.NewGuid().ToString("N"));
                        parameters2.Add("@purStatisticsCode", purStatisticsCode);
                        parameters2.Add("@lineNumber", ++lineNumber);
                        parameters2.Add("@BudgetFinancialFund", bf2);
                        parameters2.Add("@BudgetOtherlFund", bo1);
                        parameters2.Add("@BuyFinancialFund", cf1);
                        parameters2.Add("@BuyOtherFund", cf2);
                        parameters2.Add("@SpaceFinancialFund", so2);
                        parameters2.Add("@SpaceOtherFund", syz1);
                        parameters2.Add("@EconomizePercentage", srate);
                        parameters2.Add("@CentralizedPayment", cpay);
                        parameters2.Add("@ProjectName", typeinfo);
                        parameters2.Add("@pReportIndex", (i + 1).ToString());
                        DataAccess.ExecuteNonQuery(strSql2, parameters2);


                    }
                }
            }
            catch (Exception)
            {
                // Any exception inside the loop, from parsing or from an insert, is reported only
                // as false. Inserts completed before it are not undone here.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sums one column of a table and rounds the result to two decimals, returning 0 for a null
        /// or empty table. Cells that do not parse add 0 instead of failing. Example: "10.111", "x"
        /// and "5.002" total 15.113 and return 15.11. The column name must exist in the table,
        /// since the DataRow indexer throws for an unknown name.
        /// </summary>
        public double ColumnSumAll(DataTable dt, string ColumnName)
        {
            double allsum = 0;
            if (dt == null || dt.Rows.Count == 0) return allsum;
            foreach (DataRow dr in dt.Rows)
            {
                // An empty cell holds DBNull rather than null, so it passes this check; TryParse
                // then fails on its empty text and leaves doublesum at 0.
                if (dr[ColumnName] != null)
                {
                    double doublesum = 0;
                    try
                    {
                        double.TryParse(dr[ColumnName].ToString(), out doublesum);
                    }
                    catch
                    { }
                    allsum += doublesum;
                }
            }
            // Math.Round with no mode argument rounds an exact midpoint to the even digit.
            return Math.Round(allsum, 2);
        }
        /// <summary>
        /// 部门政府采购资金统计表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Reads saved statistics rows for one unit, year, period type, period, report index
            // and execution type, with every column aliased to a Chinese report heading. Years
            // before 2015 come from STA_GOV_BUY_FUND with its stored totals, ordered by
            // LINE_NUMBER. Later years come from STA_GOV_BUY_FUND_2015, ordered by SORT_INFO. year
            // must parse as an integer, or int.Parse throws.
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@year", year);
            parameters.Add("@type", type);
            parameters.Add("@period", period);
            parameters.Add("@pReportIndex", pReportIndex);
            parameters.Add("@unitCode", unitCode);
            parameters.Add("@execType", execType);
            
            if (int.Parse(year) < 2015)
            {
                sb.Append(" select PROJECT_NAME as 项目,BUDGET_TOTAL_FUND as 总计1,BUDGET_FINANCIAL_FUND as 财政性资金1,BUDGET_OTHER_FUND as 其他1,BUY_TOTAL_FUND as 总计2,");
                sb.Append("  BUY_FINANCIAL_FUND as 财政性资金2,BUY_OTHER_FUND as 其他2, SPARE_TOTAL_FUND as 节约总计,SPARE_FINANCIAL_FUND as 节约性财政资金,SPARE_OTHER_FUND as 节约性其他,ECONOMIZE_PERCENTAGE as 节约率1, CENTRALIZED_PAYMENT as 国库支付  ");
                sb.Append(" from   ");
                sb.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND.PUR_STATISTICS_CODE");
                sb.Append(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and STA_STATISTICS_CODE.TYPE=@type and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period  and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                // role "0" limits rows to the XZ data level and "1" to ZX; any other role adds no
                // level filter. GetHashCode on an int returns that same int, so the SQL holds the
                // enum's number as a quoted literal rather than a parameter.
                if (role == "0")
                {
                    sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.XZ).GetHashCode().ToString());
                }
                if (role == "1")
                {
                    sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.ZX).GetHashCode().ToString());
                }
                sb.Append(" order by LINE_NUMBER");
               
            }
            else
            {
                // Here 总计1, 总计2 and 节约总计 are computed as financial plus other fund.
                // STA_GOV_BUY_FUND_2015, as Add2015GovPurFunsInfo fills it, has no total columns.
                sb.Append(" select PROJECT_NAME as 项目,(BUDGET_FINANCIAL_FUND+BUDGET_OTHER_FUND) as 总计1,BUDGET_FINANCIAL_FUND as 财政性资金1,BUDGET_OTHER_FUND as 其他1,(BUY_FINANCIAL_FUND+BUY_OTHER_FUND) as 总计2,");
                sb.Append("  BUY_FINANCIAL_FUND as 财政性资金2,BUY_OTHER_FUND as 其他2, (SPARE_FINANCIAL_FUND+SPARE_OTHER_FUND) as 节约总计,SPARE_FINANCIAL_FUND as 节约性财政资金,SPARE_OTHER_FUND as 节约性其他,ECONOMIZE_PERCENTAGE as 节约率1, CENTRALIZED_PAYMENT as 国库支付  ");
                sb.Append(" from   ");
                sb.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2015  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2015.PUR_STATISTICS_CODE");
                
                sb.Append(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and STA_STATISTICS_CODE.TYPE=@type and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period  and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                if (role == "0")
                {
                    sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.XZ).GetHashCode().ToString());
                }
                if (role == "1")
                {
                    sb.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.ZX).GetHashCode().ToString());
                }
                sb.Append(" order by SORT_INFO");
            }
            // Query errors are not caught in this method and reach the caller.
            dt = DataAccess.ExecuteDataset(sb.ToString(), parameters).Tables[0];
            return dt;
        }
        /// <summary>
        /// 政府采购资金统计表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string level,string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Works like the previous reader, except that the data level comes from the level
            // argument as a bound parameter. It also returns only statistics codes whose STATE is
            // above 0.
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@year", year);
            parameters.Add("@type", type);
            parameters.Add("@period", period);
            parameters.Add("@pReportIndex", pReportIndex);
            parameters.Add("@unitCode", unitCode);
            parameters.Add("@level", level);
            parameters.Add("@execType", execType);
            if (int.Parse(year) < 2015)
            {
                sb.Append(" select PROJECT_NAME as 项目,BUDGET_TOTAL_FUND as 总计1,BUDGET_FINANCIAL_FUND as 财政性资金1,BUDGET_OTHER_FUND as 其他1,BUY_TOTAL_FUND as 总计2,");
                sb.Append("  BUY_FINANCIAL_FUND as 财政性资金2,BUY_OTHER_FUND as 其他2, SPARE_TOTAL_FUND as 节约总计,SPARE_FINANCIAL_FUND as 节约性财政资金,SPARE_OTHER_FUND as 节约性其他,ECONOMIZE_PERCENTAGE as 节约率1, CENTRALIZED_PAYMENT as 国库支付  ");
                sb.Append(" from   ");
                sb.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND.PUR_STATISTICS_CODE");
                sb.Append(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and STA_STATISTICS_CODE.TYPE=@type and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period  and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and DATA_LEVEL=@level and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE=@execType  ");
                sb.Append(" order by LINE_NUMBER");
                
            }
            else
            {
                sb.Append(" select PROJECT_NAME as 项目,(BUDGET_FINANCIAL_FUND+BUDGET_OTHER_FUND) as 总计1,BUDGET_FINANCIAL_FUND as 财政性资金1,BUDGET_OTHER_FUND as 其他1,(BUY_FINANCIAL_FUND+BUY_OTHER_FUND) as 总计2,");
                sb.Append("  BUY_FINANCIAL_FUND as 财政性资金2,BUY_OTHER_FUND as 其他2, (SPARE_FINANCIAL_FUND+SPARE_OTHER_FUND) as 节约总计,SPARE_FINANCIAL_FUND as 节约性财政资金,SPARE_OTHER_FUND as 节约性其他,ECONOMIZE_PERCENTAGE as 节约率1, CENTRALIZED_PAYMENT as 国库支付  ");
                sb.Append(" from   ");
                sb.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2015  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2015.PUR_STATISTICS_CODE");

                sb.Append(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and STA_STATISTICS_CODE.TYPE=@type and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period  and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and DATA_LEVEL=@level and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE=@execType  ");
                sb.Append(" order by SORT_INFO");
            }
            dt = DataAccess.ExecuteDataset(sb.ToString(), parameters).Tables[0];
            return dt;
        }
       /// <summary>
        ///政府采购资金统计表
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role,string code, string execType)
        {
            // Narrows the previous overload's query to one statistics code through @code. It keeps
            // the level filter and the STATE above 0 condition.
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@year", year);
            parameters.Add("@type", type);
            parameters.Add("@period", period);
            parameters.Add("@pReportIndex", pReportIndex);
            parameters.Add("@unitCode", unitCode);
            parameters.Add("@level", level);
            parameters.Add("@code", code);
            parameters.Add("@execType", execType);
            if (int.Parse(year) < 2015)
            {
                sb.Append(" select PROJECT_NAME as 项目,BUDGET_TOTAL_FUND as 总计1,BUDGET_FINANCIAL_FUND as 财政性资金1,BUDGET_OTHER_FUND as 其他1,BUY_TOTAL_FUND as 总计2,");
                sb.Append("  BUY_FINANCIAL_FUND as 财政性资金2,BUY_OTHER_FUND as 其他2, SPARE_TOTAL_FUND as 节约总计,SPARE_FINANCIAL_FUND as 节约性财政资金,SPARE_OTHER_FUND as 节约性其他,ECONOMIZE_PERCENTAGE as 节约率1, CENTRALIZED_PAYMENT as 国库支付  ");
                sb.Append(" from   ");
                sb.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND.PUR_STATISTICS_CODE");
                sb.Append(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and STA_STATISTICS_CODE.TYPE=@type and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period  and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and DATA_LEVEL=@level and STA_STATISTICS_CODE.PUR_STATISTICS_CODE=@code and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                sb.Append(" order by LINE_NUMBER");
                
            }
            else
            {
                sb.Append(" select PROJECT_NAME as 项目,(BUDGET_FINANCIAL_FUND+BUDGET_OTHER_FUND) as 总计1,BUDGET_FINANCIAL_FUND as 财政性资金1,BUDGET_OTHER_FUND as 其他1,(BUY_FINANCIAL_FUND+BUY_OTHER_FUND) as 总计2,");
                sb.Append("  BUY_FINANCIAL_FUND as 财政性资金2,BUY_OTHER_FUND as 其他2, (SPARE_FINANCIAL_FUND+SPARE_OTHER_FUND) as 节约总计,SPARE_FINANCIAL_FUND as 节约性财政资金,SPARE_OTHER_FUND as 节约性其他,ECONOMIZE_PERCENTAGE as 节约率1, CENTRALIZED_PAYMENT as 国库支付  ");
                sb.Append(" from   ");
                sb.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2015  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2015.PUR_STATISTICS_CODE");
                
                sb.Append(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR=@year and STA_STATISTICS_CODE.TYPE=@type and STA_STATISTICS_CODE.EXECUTESIT_PERIOD=@period  and STATISTIC_TYPE=@pReportIndex and STA_STATISTICS_CODE.ORG_CODE=@unitCode and DATA_LEVEL=@level and STA_STATISTICS_CODE.PUR_STATISTICS_CODE=@code and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE=@execType");
                sb.Append(" order by SORT_INFO");
            }
            dt = DataAccess.ExecuteDataset(sb.ToString(), parameters).Tables[0];
            return dt;
        }
        #endregion

        #region 政府采购周报信息
        /// <summary>
        /// Computes fund figures live for one unit from purchase items, their procurement info,
        /// contracts and execution records. It can optionally limit rows to contracts signed from
        /// startDate up to but not including endDate. The SQL uses iif, one-argument isnull, left
        /// and #-delimited dates, which are Access/Jet forms. For a SQL Server database the method
        /// returns null without querying, and it also returns null after logging a failed query, so
        /// callers must handle null.
        /// </summary>
        public DataTable SelectGovPurFunsInfoZG(string pReportIndex,DateTime? startDate, DateTime? endDate, string unitCode)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder();           
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) return null;
            #region
   sb.Append("select A.项目,A.总计1,A.财政性资金1,其他1,总计2, ");
            sb.Append(" 财政性资金2,其他2,节约总计,节约性财政资金,节约性其他,round(节约率,2) as 节约率1,国库支付   ");
             sb.Append("from      ");
             // The category comes from the first letter of PUR_ITEM_CODE: A is goods, B works, C
             // services. The innermost iif has no else value, so any other letter gives a null
             // category. Codes starting with "0" are excluded in the WHERE clause.
             sb.Append("(Select (iif(left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)='A','货物',");
             sb.Append(" (iif(left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)='B','工程', ");
             sb.Append(" (iif(left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)='C','服务')))))) as 项目, ");
            // pReportIndex picks which planned and actual money columns count as financial funds.
            // "01" counts general budget, fund, account and no-budget money, "11" only general
            // budget money, and "21" only fund money. In each case other money comes from the
            // Other columns, and each total is financial plus other. Every field is wrapped in
            // iif(isnull(...),0,...) so null amounts add nothing.
            switch (pReportIndex)
                { 
                case "01":
                       sb.Append("  sum(iif(isnull(Item_ProcInfo.Plan_General_Budget_Money),0,Item_ProcInfo.Plan_General_Budget_Money)  ");
            sb.Append("  +iif(isnull(Item_ProcInfo.Plan_fund_Money),0,Item_ProcInfo.Plan_fund_Money)   ");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_Account_Money),0,Item_ProcInfo.Plan_Account_Money) ");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_No_Budget_Money),0,Item_ProcInfo.Plan_No_Budget_Money)   ");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_Other_Money),0,Item_ProcInfo.Plan_Other_Money)) as 总计1, ");
            sb.Append(" sum(iif(isnull(Item_ProcInfo.Plan_General_Budget_Money),0,Item_ProcInfo.Plan_General_Budget_Money)");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_fund_Money),0,Item_ProcInfo.Plan_fund_Money)  ");
            sb.Append(" +iif(isnull(Item_ProcInfo.Plan_Account_Money),0,Item_ProcInfo.Plan_Account_Money)  ");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_No_Budget_Money),0,Item_ProcInfo.Plan_No_Budget_Money)) as 财政性资金1, ");
            sb.Append("sum(iif(isnull(Item_ProcInfo.Plan_Other_Money),0,Item_ProcInfo.Plan_Other_Money)) as 其他1,");
            sb.Append("sum(iif(isnull(Item_ProcInfo.General_Budget_Money),0,Item_ProcInfo.General_Budget_Money)   ");
            sb.Append("+iif(isnull(Item_ProcInfo.fund_Money),0,Item_ProcInfo.fund_Money)   ");
            sb.Append("+iif(isnull(Item_ProcInfo.Account_Money),0,Item_ProcInfo.Account_Money) ");
            sb.Append(" +iif(isnull(Item_ProcInfo.No_Budget_Money),0,Item_ProcInfo.No_Budget_Money)   ");
            sb.Append("+iif(isnull(Item_ProcInfo.Other_Money),0,Item_ProcInfo.Other_Money)) as 总计2, ");
            sb.Append("  sum(iif(isnull(Item_ProcInfo.General_Budget_Money),0,Item_ProcInfo.General_Budget_Money)  ");
            sb.Append("  +iif(isnull(Item_ProcInfo.fund_Money),0,Item_ProcInfo.fund_Money)   ");
            sb.Append(" +iif(isnull(Item_ProcInfo.Account_Money),0,Item_ProcInfo.Account_Money)  ");
            sb.Append(" +iif(isnull(Item_ProcInfo.No_Budget_Money),0,Item_ProcInfo.No_Budget_Money)) as 财政性资金2,");
            sb.Append("sum(iif(isnull(Item_ProcInfo.Other_Money),0,Item_ProcInfo.Other_Money)) as 其他2,  ");
                     break;
                    case "11":
                sb.Append("  sum(iif(isnull(Item_ProcInfo.Plan_General_Budget_Money),0,Item_ProcInfo.Plan_General_Budget_Money) ");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_Other_Money),0,Item_ProcInfo.Plan_Other_Money)) as 总计1, ");
            sb.Append(" sum(iif(isnull(Item_ProcInfo.Plan_General_Budget_Money),0,Item_ProcInfo.Plan_General_Budget_Money)) as 财政性资金1,");
            sb.Append("sum(iif(isnull(Item_ProcInfo.Plan_Other_Money),0,Item_ProcInfo.Plan_Other_Money)) as 其他1,");
            sb.Append("sum(iif(isnull(Item_ProcInfo.General_Budget_Money),0,Item_ProcInfo.General_Budget_Money)   ");
            sb.Append("+iif(isnull(Item_ProcInfo.Other_Money),0,Item_ProcInfo.Other_Money)) as 总计2, ");
            sb.Append("  sum(iif(isnull(Item_ProcInfo.General_Budget_Money),0,Item_ProcInfo.General_Budget_Money) ) as 财政性资金2, ");
            sb.Append("sum(iif(isnull(Item_ProcInfo.Other_Money),0,Item_ProcInfo.Other_Money)) as 其他2,  ");
                     break;
                    case "21":
            sb.Append("  sum(iif(isnull(Item_ProcInfo.Plan_fund_Money),0,Item_ProcInfo.Plan_fund_Money)  ");
            sb.Append("+iif(isnull(Item_ProcInfo.Plan_Other_Money),0,Item_ProcInfo.Plan_Other_Money)) as 总计1, ");
            sb.Append(" sum(iif(isnull(Item_ProcInfo.Plan_fund_Money),0,Item_ProcInfo.Plan_fund_Money)) as 财政性资金1,");
            sb.Append("sum(iif(isnull(Item_ProcInfo.Plan_Other_Money),0,Item_ProcInfo.Plan_Other_Money)) as 其他1,");
            sb.Append("sum(iif(isnull(Item_ProcInfo.fund_Money),0,Item_ProcInfo.fund_Money)  ");
            sb.Append("+iif(isnull(Item_ProcInfo.Other_Money),0,Item_ProcInfo.Other_Money)) as 总计2, ");
            sb.Append(" sum(iif(isnull(Item_ProcInfo.fund_Money),0,Item_ProcInfo.fund_Money)) as 财政性资金2,  ");
            sb.Append("sum(iif(isnull(Item_ProcInfo.Other_Money),0,Item_ProcInfo.Other_Money)) as 其他2,  ");
                     break;
                }
            // Savings are plan minus actual for the total, financial and other columns. The rate
            // is the total saving as a percentage of the planned total, or 0 when that total is 0,
            // and the outer select rounds it to two places. Example: plan 200 and actual 150 give
            // a saving of 50 and a rate of 25.
            sb.Append(" (总计1-总计2) as 节约总计,(财政性资金1-财政性资金2) as 节约性财政资金,(其他1-其他2) as 节约性其他, ");
            sb.Append("  iif(总计1 = 0, 0,((总计1-总计2)/总计1)*100) as 节约率, ");
            sb.Append(" sum(iif(isnull(Item_ProcInfo.Treasury_Payment),0,Item_ProcInfo.Treasury_Payment)) as 国库支付  ");
            sb.Append("from  (((PURCHASE_ITEMS    inner join  Item_ProcInfo ");
            sb.Append(" on PURCHASE_ITEMS.PUR_ITEM_CODE=Item_ProcInfo.PUR_ITEM_CODE and PURCHASE_ITEMS.VERSION=Item_ProcInfo.Item_Version   ) ");
            sb.Append(" inner join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
            sb.Append("inner join ExecuteSituation on Item_ProcInfo.Execute_Code=  ExecuteSituation.ExecuteSituation_ID)");
            sb.Append("where left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0' ");
            // The unit matches as either reporter or receiver of the execution record. The same
            // unitCode is bound under two names, one per placeholder.
            sb.Append("and ( ExecuteSituation.REPORT_UNIT_ID=@reportUnitId or ExecuteSituation.RECEIVE_UNIT_ID=@receiveUnitId) ");
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@reportUnitId", unitCode);
            parameters.Add("@receiveUnitId", unitCode);
            // Dates are written into the SQL as # literals rather than parameters. .Date drops the
            // time, so the bounds are whole days, and a null date leaves that side unbounded. In
            // .NET formatting, the '/' in the format string becomes the current culture's date
            // separator.
            if (startDate.HasValue)                           
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");  
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); 
            }
            // Rows are grouped and ordered by the item code's first letter, giving one row per
            // category letter present, in A, B, C order.
            sb.Append("  group by left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)  order by left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)) as A ");
            #endregion
            try
            {
                dt = DataAccess.ExecuteDataset(sb.ToString(), parameters).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the class name, the error message and the full SQL text.
                // dt stays null and that null is returned.
                Log.Error(string.Format("{0}->SelectGovPurFunsInfoZG:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sb));

            }
            finally
            {
               
            }
            return dt;
        }
        #endregion
    }
}
