/*
 * Builds Access-dialect SQL for government procurement statistics on water-saving and
 * energy-saving products, and rebuilds one stored report from it. The two environment queries join
 * contract, execution and item tables, mark each contract line's count and money as energy-saving
 * when its product property is one of four codes, and sum them per item. The save-water query
 * reads finished rows back from STA_GOV_BUY_ENERGY.
 * AddAllGovernmentPurchaseSpecialCountEnvironmentData deletes the old STA_GOV_BUY_ENV rows for a
 * statistics code, turns period, year and type into a date window, and runs the 2016 query three
 * times. From each result it inserts five fixed category rows and a remainder row. When the
 * database type is SqlServer, every query method returns null.
 */
using System;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// Doubles each occurrence of the given quote character, so the value can sit inside a
        /// literal delimited by that character; for example O'Brien becomes O''Brien. A null value
        /// comes back as null, which string.Format and concatenation then write as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value, string quote)
        {
            return value == null ? null : value.Replace(quote, quote + quote);
        }

        /// <summary>
        /// 政府采购——节水产品执行情况统计 
        /// </summary>
        /// <param name="pReportIndex">时期类型</param>
        /// <param name="signUnitCode">单位编码</param>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Starts as an empty table rather than null, so a failed query gives the caller an
            // empty table with no columns.
            DataTable list = new DataTable();
            StringBuilder sb = new StringBuilder();
            // The SQL below uses Access functions (iif, IsNull), so the SqlServer case stops here
            // and returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }

            // A year that is not a whole number throws FormatException here, before any SQL is
            // built and outside the try block. Years before 2015 use a layout with a single ratio
            // column; later years add a count ratio column.
            if (int.Parse(year) < 2015)
            {
                sb.Append(@"select ");
                sb.Append(" PROJECT_NAME as 项目,");
                // iif(IsNull(x),0,x) turns a NULL cell into 0, so each report column shows zero
                // instead of an empty value.
                sb.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sb.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sb.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sb.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sb.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购比重,  ");
                sb.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                sb.Append(" from ");
                sb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                sb.Append(@" where ");
                // Every string argument is escaped and wrapped in single quotes, while type is
                // written unquoted as a number. PROJECT_TYPE is fixed to 节水 and only rows with
                // STATE above 0 are read.
                sb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and PROJECT_TYPE='节水' and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}'  and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'",
                                    EscapeSqlLiteral(period, "'"), EscapeSqlLiteral(year, "'"), type, EscapeSqlLiteral(pReportIndex, "'"), EscapeSqlLiteral(signUnitCode, "'"), EscapeSqlLiteral(level, "'"), EscapeSqlLiteral(code, "'"), EscapeSqlLiteral(execType, "'"));

                // LINE_NUMBER keeps the rows in their stored report order.
                sb.Append(@"  order by LINE_NUMBER ");
            }
            else
            {
                sb.Append(@"select ");
                sb.Append(" PROJECT_NAME as 项目,");
                sb.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sb.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sb.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sb.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                // In this layout the money ratio and the new count ratio each get their own
                // column.
                sb.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购金额比重,  ");
                sb.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 节能、节水产品采购数量比重,  ");
                sb.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                sb.Append(" from ");
                sb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                sb.Append(@" where ");
                sb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and PROJECT_TYPE='节水' and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}'  and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'",
                                    EscapeSqlLiteral(period, "'"), EscapeSqlLiteral(year, "'"), type, EscapeSqlLiteral(pReportIndex, "'"), EscapeSqlLiteral(signUnitCode, "'"), EscapeSqlLiteral(level, "'"), EscapeSqlLiteral(code, "'"), EscapeSqlLiteral(execType, "'"));

                sb.Append(@"  order by LINE_NUMBER ");
            }

            try
            {

                // Only the first table of the returned DataSet is used.
                list = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged with the full SQL text and then swallowed, so callers see an
                // empty table, not an exception.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}",
                                                                       "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
            }
            finally
            {
            }
            return list;
        }

        /// <summary>
        /// 2015政府采购——环保专项综合统计
        /// </summary>
        /// <param name="pReportIndex">时期类型</param>
        /// <param name="signUnitCode">单位编码</param>
        /// <returns></returns>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountEnvironmentData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // Unlike the save-water query, a failed query here returns null.
            DataTable list = null;
            StringBuilder sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }

            // The outer select sums the per-line values of the derived table below, giving one row
            // per item code and name.
            sb.Append(@"select ");
            sb.Append("Pro_Con_Info.pur_item_code as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
            sb.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
            sb.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
            sb.Append("from ");

            // Each contract line adds its count and money to 节能数 and 节能金额 only when Pro_Property
            // is one of the four listed codes; otherwise it adds 0. Summing them in the outer
            // query therefore totals only those lines.
            sb.Append("(SELECT PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
            sb.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
            sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
            sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
            // Access needs each extra join nested in parentheses, hence the four opening brackets
            // matched by the closing ones after each join.
            sb.Append(" FROM ((((Pro_Con_Info  ");
            sb.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
            sb.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
            // ENERGY_SAV_ITEM_INFO is read from a second database file under Data in the process's
            // current directory, so the result depends on the working directory at call time.
            sb.Append("LEFT JOIN [;database=" + System.IO.Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER].ENERGY_SAV_ITEM_INFO ON PURCHASE_ITEMS.pur_item_code = ENERGY_SAV_ITEM_INFO.pur_item_code)");
            sb.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE ");
            // With isAll, neither EDIT_OR_IMPORT nor the unit filter is applied, so role and
            // signUnitCode have no effect.
            if (isAll)
            {
                // Execution rows with state '4' are excluded, and only items under the fixed
                // product directory id are kept.
                sb.Append(@" WHERE  EXECUTESITUATION.state<>'4' and  ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='4ee57687b9ee9187762f189067edbace'   and  EXECUTESITUATION.TYPE='" + EscapeSqlLiteral(execType, "'") + @"' ");
            }

            else
            {
                sb.Append(@" WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='4ee57687b9ee9187762f189067edbace'   and  EXECUTESITUATION.TYPE='" + EscapeSqlLiteral(execType, "'") + @"' ");
                // Role "0" limits rows to contracts signed by the unit, and role "1" to rows the
                // unit reported or received. Any other role adds no unit filter.
                if (role == "0")
                {
                    // This literal is delimited by double quotes, so double quotes are the
                    // character being doubled here.
                    sb.Append(@" and ContractInfo.Sign_Unit = """ + EscapeSqlLiteral(signUnitCode, "\"") + @"""");
                }
                if (role == "1")
                {
                    sb.Append(@" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSqlLiteral(signUnitCode, "'") + @"' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSqlLiteral(signUnitCode, "'") + @"')");
                }
            }
            //计划/合同限制
            if (pReportIndex == "18") //合同 
            {
                // Index "18" keeps lines with positive GENERAL_BUDGET_MONEY and "28" keeps lines
                // with positive FUND_MONEY; any other index adds no money filter.
                sb.Append(@"  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "28") //计划
            {
                sb.Append(@"  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }

            // For this execution type a line must have some plan money. The three plan amounts are
            // added with NULL counted as 0; for example NULL, 0 and 5 give 5, so the line is kept.
            if (execType.Equals("zxqkfl001"))//执行情况计划和合同都统计
            {
                sb.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
            }

            //时间周期限制
            if (startDate.HasValue)
            { sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + @"#"); }
            // Both bounds are cut to midnight and written as #yyyy/MM/dd 00:00:00# literals. The
            // start is inclusive and the end exclusive, so consecutive windows do not overlap.
            if (endDate.HasValue) { sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + @"#"); }

            // The bracket closes the derived table. Grouping leaves out Item_Version, so lines of
            // the same code and name under different versions are summed together.
            sb.Append(@")group by  ");
            sb.Append(@"PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code  ");

            try
            {

                list = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {

                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountEnvironmentData:{1}\nSQL:{2}",
                                                                       "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
            }
            finally
            {
            }
            return list;
        }

        /// <summary>
        /// 2016政府采购——环保专项综合统计
        /// </summary>
        /// <param name="pReportIndex">时期类型</param>
        /// <param name="signUnitCode">单位编码</param>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountEnvironmentData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // Same as the 2015 query except that items are selected through ITME_DIR by directory
            // code and there is no plan-money condition for zxqkfl001. As there, a failure returns
            // null.
            DataTable list = null;
            StringBuilder sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }

            sb.Append(@"select ");
            sb.Append("Pro_Con_Info.pur_item_code as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
            sb.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
            sb.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
            sb.Append("from ");

            sb.Append("(SELECT PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
            sb.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
            sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
            sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
            sb.Append(" FROM ((((Pro_Con_Info  ");
            sb.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
            sb.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
            // ITME_DIR takes the place of the external ENERGY_SAV_ITEM_INFO table used by the 2015
            // variant.
            sb.Append("LEFT JOIN ITME_DIR ON PURCHASE_ITEMS.pur_item_code = ITME_DIR.pur_item_code)");
            sb.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE ");
            if (isAll)
            {
                // Without a matching ITME_DIR row, DIR_CODE is NULL and the line is dropped, so
                // this WHERE turns the left join into a filter.
                sb.Append(@" WHERE  EXECUTESITUATION.state<>'4' and  ITME_DIR.DIR_CODE='2eecf1a6734c44aaa4692a87154a41b5'   and  EXECUTESITUATION.TYPE='" + EscapeSqlLiteral(execType, "'") + @"' ");
            }

            else
            {
                sb.Append(@" WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  ITME_DIR.DIR_CODE='2eecf1a6734c44aaa4692a87154a41b5'   and  EXECUTESITUATION.TYPE='" + EscapeSqlLiteral(execType, "'") + @"' ");
                if (role == "0")
                {
                    sb.Append(@" and ContractInfo.Sign_Unit = """ + EscapeSqlLiteral(signUnitCode, "\"") + @"""");
                }
                if (role == "1")
                {
                    sb.Append(@" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSqlLiteral(signUnitCode, "'") + @"' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSqlLiteral(signUnitCode, "'") + @"')");
                }
            }
            //计划/合同限制
            if (pReportIndex == "18") //合同 
            {
                sb.Append(@"  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "28") //计划
            {
                sb.Append(@"  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }

            //时间周期限制
            if (startDate.HasValue)
            { sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + @"#"); }
            if (endDate.HasValue) { sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + @"#"); }

            sb.Append(@")group by  ");
            sb.Append(@"PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code  ");

            try
            {

                // Only the first table of the returned DataSet is used.
                list = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {

                // The error is logged with the SQL and swallowed; list stays null.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountEnvironmentData:{1}\nSQL:{2}",
                                                                       "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
            }
            finally
            {
            }
            return list;
        }
        /// <summary>
        /// 添加节能产品采购报表数据
        /// </summary>
        /// <param name="purStatisticsCode">政府采购情况统计编号</param>
        /// <param name="period">执行时间周期类型</param>
        /// <param name="year">执行时间周年</param>
        /// <param name="type">类型</param>
        /// <param name="pUnit">单位model</param>
        /// <returns>成功或失败</returns>
        public bool AddAllGovernmentPurchaseSpecialCountEnvironmentData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Existing rows for this statistics code are removed first, so running the report
            // again replaces its rows instead of adding to them. The delete runs on its own,
            // before the try block and the inserts.
            string sql = " delete from STA_GOV_BUY_ENV  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, parameters);
            //填充数据
            DateTime? start = null;
            DateTime? end = null;

            #region 获取统计截止年份
            // Type 1 is quarterly, with period 1 to 4. For example, period 4 of year Y gives
            // Y-10-1 up to (Y+1)-1-1.
            if (type == 1 && type != null)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        start = Convert.ToDateTime(year + "-1-1 00:00");
                        end = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        start = Convert.ToDateTime(year + "-4-1 00:00");
                        end = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        start = Convert.ToDateTime(year + "-7-1 00:00");
                        end = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        start = Convert.ToDateTime(year + "-10-1 00:00");
                        end = Convert.ToDateTime(((int.Parse(year)) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            // Type 0 is monthly, with period as the month number. For example, period 5 of year Y
            // gives Y-5-1 up to Y-6-1. Month 12 is handled apart because "Y-13-1" would not parse,
            // so its end rolls over to January 1 of the next year.
            if (type == 0 && type != null)
            {
                if (int.Parse(period) == 12)
                {
                    start = Convert.ToDateTime(year + "-12-1 00:00");
                    end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    start = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    end = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // Type 3 covers the whole calendar year.
            if (type == 3 && type != null)
            {
                start = Convert.ToDateTime(year + "-1-1 00:00");
                end = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            try
            {
                // The three passes use indexes "09", "19" and "29". Each is stored as
                // STATISTIC_TYPE on its rows. None equals "18" or "28", so no pass applies the
                // plan or contract money filter.
                for (int k = 0; k < 3; k++)
                {
                    string pReportIndex = k + "9";

                    // A null table here, from SqlServer or a failed query, is not checked before
                    // the foreach below reads its rows.
                    System.Data.DataTable list = SelectAllGovernmentPurchaseSpecialCountEnvironmentData(
                        pReportIndex, start, end, pUnit.PurUnitId, role, execType, isAll);
                    int Index = 0;

                    // These start as totals over all rows. The loop below subtracts each row that
                    // matches a category, and what remains becomes the 其他 row.
                    double DCounts = 0.00;//合计采购数量
                    double DFunds = 0.00;//合计采购总金额
                    double DEnvBuyCounts = 0.00;//合计节能采购数量
                    double DEnvBuyFunds = 0.00;//合计节能采购金额

                    //foreach循环计算来自SelectAllGovernmentPurchaseSpecialCountEnvironmentData的合计项数据
                    foreach (DataRow r in list.Rows)
                    {
                        // Columns are read by position: 0 item code, 2 total count, 3 total money,
                        // 4 energy-saving count, 5 energy-saving money.
                        DCounts += double.Parse(r[2].ToString());
                        DFunds += double.Parse(r[3].ToString());
                        DEnvBuyCounts += double.Parse(r[4].ToString());
                        DEnvBuyFunds += double.Parse(r[5].ToString());
                    }

                    string sqlI = "insert into STA_GOV_BUY_ENV (PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE)" +
                    "  values(@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";

                    parameters = new QueryParameterCollection();

                    // Five fixed categories, each given by an item-code prefix. codeLength equals
                    // the prefix length, so the Substring below compares exactly the prefix.
                    for (int i = 0; i < 5; i++)
                    {
                        string Code = "";
                        string Name = "";
                        int codeLength = 0;
                        switch (i)
                        {
                            // The stored project name is the prefix followed by its label, for
                            // example "A020101计算机设备".
                            case 0:
                                Code = "A020101";
                                Name += Code + "计算机设备";
                                codeLength = 7;
                                break;
                            case 1:
                                Code = "A02010601";
                                Name += Code + "打印设备 ";
                                codeLength = 9;
                                break;
                            case 2:
                                Code = "A02061808";
                                Name += Code + "热水器";
                                codeLength = 9;
                                break;
                            case 3:
                                Code = "A0203";
                                Name += Code + "车辆";
                                codeLength = 5;
                                break;
                            case 4:
                                Code = "A06";
                                Name += Code + "家用家具";
                                codeLength = 3;
                                break;
                        }

                        double DCount = 0.00;
                        double DFund = 0.00;
                        double DEnvBuyCount = 0.00;
                        double DEnvBuyFund = 0.00;
                        foreach (DataRow r in list.Rows)
                        {
                            // Codes shorter than the prefix are skipped, so Substring never runs
                            // past the end of the string.
                            if (r[0].ToString().Length < codeLength)
                            {
                                continue;
                            }
                            // The five prefixes cannot both match one code, so a row joins at most
                            // one category and is subtracted from the totals only once. For
                            // example, code A020305 matches A0203 only, and the 其他 totals never go
                            // below what the unmatched rows sum to.
                            if (r[0].ToString().Substring(0, codeLength).Equals(Code))
                            {
                                DCount += double.Parse(r[2].ToString());
                                DFund += double.Parse(r[3].ToString());
                                DEnvBuyCount += double.Parse(r[4].ToString());
                                DEnvBuyFund += double.Parse(r[5].ToString());
                                // Subtracting the matched row leaves only unmatched rows in the
                                // running totals that feed 其他.
                                DCounts -= double.Parse(r[2].ToString());
                                DFunds -= double.Parse(r[3].ToString());
                                DEnvBuyCounts -= double.Parse(r[4].ToString());
                                DEnvBuyFunds -= double.Parse(r[5].ToString());
                            }

                        }
                        sqlI = "insert into STA_GOV_BUY_ENV (PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE)" +
                        " values(@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";
                        parameters = new QueryParameterCollection();

                        parameters.Add("@purStatisticsCode", purStatisticsCode);
                        // Index is incremented before use, so in each pass the categories get line
                        // numbers 1 to 5 and 其他 gets 6. Index is declared inside the pass loop, so
                        // the numbering restarts for each STATISTIC_TYPE.
                        parameters.Add("@lineNumber", Index = Index + 1);
                        parameters.Add("@ProjectName", Name);
                        parameters.Add("@BuyCount", DCount);
                        parameters.Add("@BuyFund", DFund);
                        parameters.Add("@EnvBuyCount", DEnvBuyCount);
                        parameters.Add("@EnvBuyFund", DEnvBuyFund);
                        // The ratio is energy-saving money as a percentage of total money, with 0
                        // when total money is 0. For example, 30 of 120 gives 25.
                        parameters.Add("@EnvBuyRotio", DFund == 0 ? 0.00 : DEnvBuyFund / DFund * 100);
                        // Product property is stored as NULL for these summary rows.
                        parameters.Add("@ProProerty", null);
                        parameters.Add("@pReportIndex", pReportIndex);
                        DataAccess.ExecuteNonQuery(sqlI, parameters);
                    }

                    //插入其他项
                    sqlI = "insert into STA_GOV_BUY_ENV (PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE)" +
                    " values(@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";

                    parameters = new QueryParameterCollection();

                    parameters.Add("@purStatisticsCode", purStatisticsCode);
                    parameters.Add("@lineNumber", Index = Index + 1);
                    // The remainder row holds every item whose code matched none of the five
                    // prefixes.
                    parameters.Add("@ProjectName", "其他");
                    parameters.Add("@BuyCount", DCounts);
                    parameters.Add("@BuyFund", DFunds);
                    parameters.Add("@EnvBuyCount", DEnvBuyCounts);
                    parameters.Add("@EnvBuyFund", DEnvBuyFunds);
                    // The ratio is computed the same way as for the category rows: a percentage of
                    // total money, with 0 when the remainder money is 0.
                    parameters.Add("@EnvBuyRotio", DFunds == 0 ? 0.00 : DEnvBuyFunds / DFunds * 100);
                    parameters.Add("@ProProerty", null);
                    parameters.Add("@pReportIndex", pReportIndex);
                    DataAccess.ExecuteNonQuery(sqlI, parameters);

                }
            }
            catch (Exception)
            {

                // The exception is passed on unchanged. Rows already deleted or inserted in this
                // call stay as they are, since nothing here undoes them.
                throw;
            }
            // True is returned only when all three passes finish; any failure reaches the caller
            // as an exception, not as false.
            return true;
        }
    }
}
