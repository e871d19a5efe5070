/*
 * Builds energy- and water-saving government purchase statistics for one reporting period and
 * stores them as rows in statistic tables.
 * Select2015AllGovernmentPurchaseSpecialCountSaveEnergyData assembles an Access (Jet) SQL query
 * that groups contract product lines by purchase item code. For each group it sums total quantity
 * and money, plus the part whose product property is in a fixed set of codes. The two Add methods
 * first delete earlier rows for the statistics code and turn type, period and year into a
 * half-open date range. They then fetch the grouped rows and roll them up into fixed category
 * lines by item-code prefix, followed by a remainder line that keeps whatever the categories did
 * not take.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using ZENROVIA.Financial.DBUtility;
using System.IO;

using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// 项目名称:    政府采购节能产品、环境标志产品统计
    /// 类 名 称:    GovernmentPurchaseSpecialCountDal.cs
    /// 类 描 述:    政府采购节能产品、环境标志产品统计 数据访问类
    /// 所在路径:    ZENROVIA.Financial.Access.Report
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <Summary>
        ///查询
        /// </Summary>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountSaveEnergyData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // Stays null unless the query runs; a failed query also leaves it null, and null is
            // returned.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                // Only the Access path builds a query; under SQL Server the method returns null
                // without touching the database.
                return null;
            }
            else
            {
                // The exec type is placed inside a single-quoted SQL literal, so each quote is
                // doubled (O'x becomes O''x); a null exec type becomes an empty literal.
                string safeExecType = (execType ?? "").Replace("'", "''");

                strSql.Append("select ");
                // Column order is relied on by the Add methods: they read index 0 as the item code
                // and indexes 2 to 5 as the four sums. The code comes from the energy-saving list
                // joined through BC_GOODS when the iif test holds, and otherwise from the contract
                // line itself.
                strSql.Append("iif(ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,Pro_Con_Info.pur_item_code) as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
                // Sums run over aliases defined in the derived table opened after "from".
                strSql.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
                strSql.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
                strSql.Append("from ");
                strSql.Append("(SELECT PURCHASE_ITEMS.pur_item_name,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
                // The two IIf columns copy the line's quantity and money only when Pro_Property is
                // one of the four listed codes, and give 0 otherwise. Summing them gives the
                // qualifying share; for example, lines of 10 and 5 units where only the first
                // qualifies sum to 15 in total and 10 qualifying.
                strSql.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性," +
                            "IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, " +
                            "IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
                // Jet needs every join except the last wrapped in parentheses; the six opening
                // brackets match the six ") " closings before the final join.
                strSql.Append(" FROM ((((((Pro_Con_Info  ");
                strSql.Append(
                    "LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
                // Joins on version as well as code, so the item name comes from the catalogue
                // version the contract line used.
                strSql.Append(
                    "LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
                // The bracketed [;database=...;pwd=...] form reads a table from a second,
                // password-protected Access file in the Data folder under the process's current
                // directory. Changing the working directory changes which file is opened. This
                // alias e1 is matched by item code and is used only for the product-directory
                // filter.
                strSql.Append("LEFT JOIN [;database=" + Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER].ENERGY_SAV_ITEM_INFO e1 ON PURCHASE_ITEMS.pur_item_code = e1.pur_item_code)");
                strSql.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE) ");
                strSql.Append("LEFT JOIN [;database=" + Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER].BC_GOODS ON Pro_Con_Info.PRO_MODEL=BC_GOODS.GOODS_ID) ");
                // Second copy of the same table, matched through the goods' UNCODE_ITEM_UUID
                // rather than the item code; this copy supplies the code in column 0.
                strSql.Append("LEFT JOIN [;database=" + Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER].ENERGY_SAV_ITEM_INFO ON ENERGY_SAV_ITEM_INFO.ID=BC_GOODS.UNCODE_ITEM_UUID ");

                // With isAll the EDIT_OR_IMPORT and role-based unit filters are dropped.
                if (isAll)
                {
                    // The conditions on EXECUTESITUATION and e1 reject rows where those joins
                    // found no match, because comparisons with NULL are not true. In effect those
                    // two left joins act as inner joins.
                    strSql.Append(" WHERE  EXECUTESITUATION.state<>'4' and  e1.PRODUCT_DIR_ID='a5b6d3919711a5f7f9bf58edd35d20f2'  and  EXECUTESITUATION.TYPE='" + safeExecType + "'  ");
                }
                else
                {
                    // Same base filter as the isAll branch, with EDIT_OR_IMPORT='0' added.
                    strSql.Append(" WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  e1.PRODUCT_DIR_ID='a5b6d3919711a5f7f9bf58edd35d20f2'  and  EXECUTESITUATION.TYPE='" + safeExecType + "'  ");

                    //如果是采购人角色
                    if (role == "0")
                    {
                        // Role "0" filters by signing unit, written as a double-quoted Jet
                        // literal, so embedded double quotes are doubled; a null code becomes an
                        // empty literal.
                        strSql.Append(" and ContractInfo.Sign_Unit = \"" + (signUnitCode ?? "").Replace("\"", "\"\"") + "\"");
                    }
                    //如果是代理机构角色
                    if (role == "1")
                    {
                        // Role "1" accepts the unit as either the reporting or the receiving unit.
                        // Any other role adds no unit filter.
                        string safeSignUnitCode = (signUnitCode ?? "").Replace("'", "''");
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + safeSignUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + safeSignUnitCode + "')");
                    }
                }
                // Report index "18" keeps lines with a positive general budget amount and "28"
                // keeps lines with a positive fund amount. Any other index, such as "08", adds no
                // fund filter.
                if (pReportIndex == "18")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "28")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                // For exec type zxqkfl001 a line must have a positive sum of the three plan
                // amounts, with each NULL counted as 0. For example, NULL + 500 + NULL = 500
                // passes.
                if (execType.Equals("zxqkfl001"))
                {
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                // Only the date part is kept and written between Jet # delimiters. The start is
                // inclusive and the end exclusive, so 2015-04-01 to 2015-07-01 covers the second
                // quarter exactly.
                if (startDate != null)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                // The leading parenthesis closes the derived table opened after "from".
                strSql.Append(")group by  ");
                // Grouping includes both source codes, so the same output code can appear on
                // several rows. The Add methods add them all, because they match by prefix.
                strSql.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE  ");
                try
                {
                    // Uses the first table of the returned dataset.
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];

                }
                catch (Exception e)
                {
                    // Logs the message with the full SQL text and does not rethrow, so the caller
                    // gets null.
                    Log.Error(String.Format("{0}->SelectAllGovernmentPurchaseSpecialCountSaveData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", e.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }

        /// <Summary>
        ///增加
        /// </Summary>
        public bool AddAllGovernmentPurchaseSpecialCountSaveEnergyData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {

            // Removes this statistics code's earlier 节能 rows so a rerun replaces them. The delete
            // runs at once, before any totals are computed, so a later failure leaves only the
            // rows inserted up to that point.
            string strSql001 = " delete from STA_GOV_BUY_ENERGY  where PUR_STATISTICS_CODE=@purStatisticsCode and PROJECT_TYPE='节能'";
            QueryParameterCollection parasp = new QueryParameterCollection();
            parasp.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(strSql001, parasp);

            // Both dates stay null when type is not 0, 1 or 3, or when the period is out of range.
            // The query then applies no date filter at all.
            DateTime? startDate = null;
            DateTime? endDate = null;


            // Type 1 is a quarter; year "2015" with period "2" gives [2015-04-01, 2015-07-01).
            // int.Parse throws FormatException on a non-numeric period.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startDate = Convert.ToDateTime(year + "-1-1 00:00");
                        endDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        startDate = Convert.ToDateTime(year + "-4-1 00:00");
                        endDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        startDate = Convert.ToDateTime(year + "-7-1 00:00");
                        endDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        startDate = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on January 1 of the following year.
                        endDate = Convert.ToDateTime(((int.Parse(year)+1)).ToString() + "-1-1 00:00");
                        break;
                    default:
                        break;
                }
            }
            // Type 0 is a month; period "3" gives [2015-3-1, 2015-4-1). Month 12 is handled
            // separately because month 13 does not exist.
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00"); ;
                    endDate = Convert.ToDateTime(((int.Parse(year) + 1)).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00"); ;
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }
            // Type 3 is the whole year, ending on January 1 of the next year.
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime(((int.Parse(year) + 1)).ToString() + "-1-1 00:00");
            }
            try
            {
                // Three passes build report indexes "08", "18" and "28": no fund filter, general
                // budget only, and fund money only. Each pass writes nine rows: a total line,
                // seven category lines and a remainder line, all tagged with that index in
                // STATISTIC_TYPE.
                for (int j = 0; j < 3; j++)
                {

                    string pReportIndex = j + "8";
                    DataTable dt = SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(pReportIndex, startDate, endDate, pUnit.PurUnitId, role, execType, isAll);

                    // Line numbers restart at 1 in every pass; rows from different passes are told
                    // apart by STATISTIC_TYPE.
                    int i_lineNum = 0;

                    // These start as grand totals over every row. The category loop below
                    // subtracts matched rows, so by the end they hold only the unmatched rows.
                    double i_sum_purchase_count = 0;
                    double i_sum_purchase_money = 0;
                    double i_sum_energy_purchase_count = 0;
                    double i_sum_energy_purchase_money = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        i_sum_purchase_count += double.Parse(dr[2].ToString());
                        i_sum_purchase_money += double.Parse(dr[3].ToString());
                        i_sum_energy_purchase_count += double.Parse(dr[4].ToString());
                        i_sum_energy_purchase_money += double.Parse(dr[5].ToString());
                    }

                    string strSql0 = "insert into STA_GOV_BUY_ENERGY (PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE) values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";
                    QueryParameterCollection pp0 = new QueryParameterCollection();
                    pp0.Add("@purStatisticsCode", purStatisticsCode);
                    pp0.Add("@lineNumber", ++i_lineNum);
                    pp0.Add("@ProjectType", "节能");
                    pp0.Add("@ProjectName", "一、节能产品类");
                    pp0.Add("@BuyCount", i_sum_purchase_count);
                    pp0.Add("@BuyFund", i_sum_purchase_money);
                    pp0.Add("@EnvBuyCount", i_sum_energy_purchase_count);
                    pp0.Add("@EnvBuyFund", i_sum_energy_purchase_money);
                    // Percentage of money spent on qualifying products, with 0 when there was no
                    // spend; for example, 250 of 1000 gives 25.
                    pp0.Add("@EnvBuyRotio", (i_sum_purchase_money == 0) ? 0 : i_sum_energy_purchase_money / i_sum_purchase_money * 100);
                    pp0.Add("@ProProerty", null);
                    pp0.Add("@pReportIndex", pReportIndex);
                    DataAccess.ExecuteNonQuery(strSql0, pp0);

                    // Seven categories matched by code prefix. projectCodeLen equals the length of
                    // projectCode, so the test is "code starts with projectCode". None of these
                    // prefixes starts another, so a row is subtracted at most once.
                    for (int k = 0; k < 7; k++)
                    {
                        string projectCode = "";
                        string projectName = "";
                        int projectCodeLen = 0;
                        switch (k)
                        {
                            case 0: projectCode = "A020101"; projectName = projectCode + "计算机设备"; projectCodeLen = 7; break;
                            case 1: projectCode = "A02010601"; projectName = projectCode + "打印设备 "; projectCodeLen = 9; break;
                            case 2: projectCode = "A02061802"; projectName = "空调设备"; projectCodeLen = 9; break;
                            case 3: projectCode = "A02061808"; projectName = projectCode + "热水器"; projectCodeLen = 9; break;
                            case 4: projectCode = "A020619"; projectName = projectCode + "照明设备"; projectCodeLen = 7; break;
                            case 5: projectCode = "A0203"; projectName = projectCode + "车辆"; projectCodeLen = 5; break;
                            case 6: projectCode = "A060805"; projectName = projectCode + "便器"; projectCodeLen = 7; break;
                        }


                        double i_projectType_sum_purchase_count = 0;
                        double i_projectType_sum_purchase_money = 0;
                        double i_projectType_sum_energy_purchase_count = 0;
                        double i_projectType_sum_energy_purchase_money = 0;

                        foreach (DataRow dr in dt.Rows)
                        {
                            // Shorter codes are skipped because Substring would throw
                            // ArgumentOutOfRangeException.
                            if (dr[0].ToString().Length < projectCodeLen)
                                continue;
                            // A matching row is added to its category and removed from the running
                            // totals. For example, rows A02010104 (money 100) and A0501 (money 40)
                            // give a grand total of 140, computer equipment 100 and a remainder of
                            // 40.
                            if (dr[0].ToString().Substring(0, projectCodeLen).Equals(projectCode))
                            {
                                i_projectType_sum_purchase_count += double.Parse(dr[2].ToString());
                                i_projectType_sum_purchase_money += double.Parse(dr[3].ToString());
                                i_projectType_sum_energy_purchase_count += double.Parse(dr[4].ToString());
                                i_projectType_sum_energy_purchase_money += double.Parse(dr[5].ToString());
                                i_sum_purchase_count -= double.Parse(dr[2].ToString());
                                i_sum_purchase_money -= double.Parse(dr[3].ToString());
                                i_sum_energy_purchase_count -= double.Parse(dr[4].ToString());
                                i_sum_energy_purchase_money -= double.Parse(dr[5].ToString());
                            }
                        }

                        string strSql = "insert into STA_GOV_BUY_ENERGY (PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE) values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";
                        QueryParameterCollection pp = new QueryParameterCollection();
                        pp.Add("@purStatisticsCode", purStatisticsCode);
                        pp.Add("@lineNumber", ++i_lineNum);
                        pp.Add("@ProjectType", "节能");
                        pp.Add("@ProjectName", projectName);
                        pp.Add("@BuyCount", i_projectType_sum_purchase_count);
                        pp.Add("@BuyFund", i_projectType_sum_purchase_money);
                        pp.Add("@EnvBuyCount", i_projectType_sum_energy_purchase_count);
                        pp.Add("@EnvBuyFund", i_projectType_sum_energy_purchase_money);
                        pp.Add("@EnvBuyRotio", (i_projectType_sum_purchase_money == 0) ? 0 : i_projectType_sum_energy_purchase_money / i_projectType_sum_purchase_money * 100);
                        pp.Add("@ProProerty", null);
                        pp.Add("@pReportIndex", pReportIndex);
                        DataAccess.ExecuteNonQuery(strSql, pp);
                    }

                    // Remainder line, number 9, holding whatever no category claimed.
                    string strSql1 = "insert into STA_GOV_BUY_ENERGY (PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE) values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";
                    QueryParameterCollection pp1 = new QueryParameterCollection();
                    pp1.Add("@purStatisticsCode", purStatisticsCode);
                    pp1.Add("@lineNumber", ++i_lineNum);
                    pp1.Add("@ProjectType", "节能");
                    pp1.Add("@ProjectName", "其他1");
                    pp1.Add("@BuyCount", i_sum_purchase_count);
                    pp1.Add("@BuyFund", i_sum_purchase_money);
                    pp1.Add("@EnvBuyCount", i_sum_energy_purchase_count);
                    pp1.Add("@EnvBuyFund", i_sum_energy_purchase_money);
                    pp1.Add("@EnvBuyRotio", (i_sum_purchase_money == 0) ? 0 : i_sum_energy_purchase_money / i_sum_purchase_money * 100);
                    pp1.Add("@ProProerty", null);
                    pp1.Add("@pReportIndex", pReportIndex);
                    DataAccess.ExecuteNonQuery(strSql1, pp1);
                }


            }
            catch (Exception)
            {
                // Rethrows with the original stack. Rows already deleted or inserted stay as they
                // are.
                throw;
            }
            // Reached only when every statement succeeded.
            return true;
        }

         /// <Summary>
        ///增加
        /// </Summary>
        public bool Add2015AllGovernmentPurchaseSpecialCountSaveEnergyData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {

            // Clears all three project types for this code in the 2015 table, although this method
            // inserts only 节能节水 rows.
            string strSql001 = " delete from STA_GOV_BUY_ENERGY_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE='节能' or PROJECT_TYPE='节水' or PROJECT_TYPE='节能节水')";
            QueryParameterCollection parasp = new QueryParameterCollection();
            parasp.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(strSql001, parasp);

            DateTime? startDate = null;
            DateTime? endDate = null;


            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startDate = Convert.ToDateTime(year + "-1-1 00:00");
                        endDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        startDate = Convert.ToDateTime(year + "-4-1 00:00");
                        endDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        startDate = Convert.ToDateTime(year + "-7-1 00:00");
                        endDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        startDate = Convert.ToDateTime(year + "-10-1 00:00");
                        endDate = Convert.ToDateTime(((int.Parse(year)+1)).ToString() + "-1-1 00:00");
                        break;
                    default:
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00"); ;
                    endDate = Convert.ToDateTime(((int.Parse(year) + 1)).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00"); ;
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime(((int.Parse(year) + 1)).ToString() + "-1-1 00:00");
            }
            try
            {
                // Runs a single pass, so the report index is "08" with no fund filter.
                // STATISTIC_TYPE is written as j+1, that is "1", not as the index.
                for (int j = 0; j < 1; j++)
                {

                    string pReportIndex = j + "8";
                    // The grouped rows come from the 2015 query above.
                    DataTable dt = Select2015AllGovernmentPurchaseSpecialCountSaveEnergyData(pReportIndex, startDate, endDate, pUnit.PurUnitId, role, execType, isAll);
                    // 未填商品数量的执行，其数量合计为空，按 0 计
                    foreach (DataRow dr in dt.Rows) for (int c = 2; c < 6; c++) if (dr[c].ToString().Equals("")) dr[c] = 0;

                    // SORT_INFO values run from 1 to 24: 23 category lines and then the remainder.
                    int i_lineNum = 0;

                    double i_sum_purchase_count = 0;
                    double i_sum_purchase_money = 0;
                    double i_sum_energy_purchase_count = 0;
                    double i_sum_energy_purchase_money = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        i_sum_purchase_count += double.Parse(dr[2].ToString());
                        i_sum_purchase_money += double.Parse(dr[3].ToString());
                        i_sum_energy_purchase_count += double.Parse(dr[4].ToString());
                        i_sum_energy_purchase_money += double.Parse(dr[5].ToString());
                    }

                    // The 23 lines form parent groups (5- or 7-character codes) followed by child
                    // codes that extend them. A02010104, for instance, lies under A020101. A row
                    // therefore counts toward both its parent line and its child line.
                    for (int k = 0; k < 23; k++)
                    {
                        string projectCode = "";
                        string projectName = "";
                        int projectCodeLen = 0;
                        switch (k)
                        {
                            case 0: projectCode = "A020101"; projectName = "计算机设备"; projectCodeLen = 7; break;
                            case 1: projectCode = "A02010104"; projectName = "台式计算机 "; projectCodeLen = 9; break;
                            case 2: projectCode = "A02010105"; projectName = "便携式计算机"; projectCodeLen = 9; break;

                            case 3: projectCode = "A02010107"; projectName = "平板式微型计算机"; projectCodeLen = 9; break;
                            case 4: projectCode = "A020106"; projectName = "输入输出设备"; projectCodeLen = 7; break;
                            case 5: projectCode = "A0201060102"; projectName = "激光打印机"; projectCodeLen = 11; break;
                            case 6: projectCode = "A0201060104"; projectName = "针式打印机"; projectCodeLen = 11; break;
                            case 7: projectCode = "A0201060401"; projectName = "液晶显示器"; projectCodeLen = 11; break;
                            case 8: projectCode = "A0203"; projectName = "车辆"; projectCodeLen = 5; break;
                            case 9: projectCode = "A020305"; projectName = "乘用车"; projectCodeLen = 7; break;
                            case 10: projectCode = "A020307"; projectName = "专用车辆"; projectCodeLen = 7; break;
                            case 11: projectCode = "A020523"; projectName = "制冷空调设备"; projectCodeLen = 7; break;
                            case 12: projectCode = "A020609"; projectName = "镇流器"; projectCodeLen = 7; break;
                            case 13: projectCode = "A020618"; projectName = "生活用电器"; projectCodeLen = 7; break;
                            case 14: projectCode = "A0206180203"; projectName = "空调机"; projectCodeLen = 11; break;
                            case 15: projectCode = "A0206180801"; projectName = "电热水器"; projectCodeLen = 11; break;
                            case 16: projectCode = "A020619"; projectName = "照明设备"; projectCodeLen = 7; break;
                            case 17: projectCode = "A0206199901"; projectName = "普通照明用自镇流荧光灯"; projectCodeLen = 11; break;
                            case 18: projectCode = "A0206199902"; projectName = "普通照明用双端荧光灯"; projectCodeLen = 11; break;
                            case 19: projectCode = "A0206199903"; projectName = "高压钠灯"; projectCodeLen = 11; break;
                            case 20: projectCode = "A020910"; projectName = "电视设备"; projectCodeLen = 7; break;
                            case 21: projectCode = "A060805"; projectName = "便器"; projectCodeLen = 7; break;
                            case 22: projectCode = "A060806"; projectName = "水嘴"; projectCodeLen = 7; break;
                        }


                        double i_projectType_sum_purchase_count = 0;
                        double i_projectType_sum_purchase_money = 0;
                        double i_projectType_sum_energy_purchase_count = 0;
                        double i_projectType_sum_energy_purchase_money = 0;

                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr[0].ToString().Length < projectCodeLen)
                                continue;
                            // Under A020619 only, rows coded exactly A0206190001, A0206190002 or
                            // A0206190003 are left out; for every other projectCode the second
                            // clause is true. So A0206199901 counts in both 照明设备 and its own line,
                            // while A0206190002 counts in no category and ends up in 其他.
                            if (dr[0].ToString().Substring(0, projectCodeLen).Equals(projectCode)
                                && (!(dr[0].ToString().Equals("A0206190001") ||
                                dr[0].ToString().Equals("A0206190002") ||
                                dr[0].ToString().Equals("A0206190003")) || !projectCode.Equals("A020619")))
                            {
                                i_projectType_sum_purchase_count += double.Parse(dr[2].ToString());
                                i_projectType_sum_purchase_money += double.Parse(dr[3].ToString());
                                i_projectType_sum_energy_purchase_count += double.Parse(dr[4].ToString());
                                i_projectType_sum_energy_purchase_money += double.Parse(dr[5].ToString());
                                // Only parent-level codes subtract from the running totals. Child
                                // lines are contained in their parents, so each row is removed at
                                // most once, because the parent codes do not overlap one another.
                                if (projectCode.Equals("A020101") ||
                                    projectCode.Equals("A020106") ||
                                    projectCode.Equals("A0203") ||
                                    projectCode.Equals("A020523") ||
                                    projectCode.Equals("A020609") ||
                                    projectCode.Equals("A020618") ||
                                    projectCode.Equals("A020619") ||
                                    projectCode.Equals("A020910") ||
                                    projectCode.Equals("A0206190001") ||
                                    projectCode.Equals("A0206190002") ||
                                    projectCode.Equals("A0206190003") ||
                                    projectCode.Equals("A060805") ||
                                    projectCode.Equals("A060806"))
                                {
                                    i_sum_purchase_count -= double.Parse(dr[2].ToString());
                                    i_sum_purchase_money -= double.Parse(dr[3].ToString());
                                    i_sum_energy_purchase_count -= double.Parse(dr[4].ToString());
                                    i_sum_energy_purchase_money -= double.Parse(dr[5].ToString());
                                }
                            }
                        }

                        // Each row gets a fresh GUID in "N" format (32 hex digits, no hyphens) as
                        // its ID; the line number goes into SORT_INFO.
                        string strSql = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                        QueryParameterCollection pp = new QueryParameterCollection();
                        pp.Add("@ID", System.Guid.NewGuid().ToString("N"));
                        pp.Add("@purStatisticsCode", purStatisticsCode);
                        pp.Add("@lineNumber", ++i_lineNum);
                        pp.Add("@ProjectType", "节能节水");
                        // The stored name is the code followed by the label, for example
                        // "A0203车辆".
                        pp.Add("@ProjectName", projectCode + projectName);
                        pp.Add("@BuyCount", i_projectType_sum_purchase_count);
                        pp.Add("@BuyFund", i_projectType_sum_purchase_money);
                        pp.Add("@EnvBuyCount", i_projectType_sum_energy_purchase_count);
                        pp.Add("@EnvBuyFund", i_projectType_sum_energy_purchase_money);
                        // Two percentages, each rounded to 2 decimals: money share into
                        // ENV_BUY_FUND_ROTIO and quantity share into ENV_BUY_COUNT_ROTIO. For
                        // example, 3 qualifying units out of 7 gives 42.86.
                        pp.Add("@EnvBuyRotio", (i_projectType_sum_purchase_money == 0) ? 0 : Math.Round(i_projectType_sum_energy_purchase_money / i_projectType_sum_purchase_money * 100,2));
                        pp.Add("@pReportIndex", (j+1).ToString());
                        pp.Add("@EnvBuyCountRotio",(i_projectType_sum_purchase_count==0)? 0 : Math.Round(i_projectType_sum_energy_purchase_count / i_projectType_sum_purchase_count * 100,2));
                        DataAccess.ExecuteNonQuery(strSql, pp);
                    }

                    string strSql1 = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    QueryParameterCollection pp1 = new QueryParameterCollection();
                    pp1.Add("@ID", System.Guid.NewGuid().ToString("N"));
                    pp1.Add("@purStatisticsCode", purStatisticsCode);
                    pp1.Add("@lineNumber", ++i_lineNum);
                    pp1.Add("@ProjectType", "节能节水");
                    pp1.Add("@ProjectName", "其他");
                    pp1.Add("@BuyCount", i_sum_purchase_count);
                    pp1.Add("@BuyFund", i_sum_purchase_money);
                    pp1.Add("@EnvBuyCount", i_sum_energy_purchase_count);
                    pp1.Add("@EnvBuyFund", i_sum_energy_purchase_money);
                    pp1.Add("@EnvBuyRotio", (i_sum_purchase_money == 0) ? 0 : Math.Round(i_sum_energy_purchase_money / i_sum_purchase_money * 100, 2));
                    pp1.Add("@pReportIndex", ( j + 1).ToString());
                    pp1.Add("@EnvBuyCountRotio", (i_sum_purchase_count == 0) ? 0 : Math.Round(i_sum_energy_purchase_count / i_sum_purchase_count * 100, 2));
                    DataAccess.ExecuteNonQuery(strSql1, pp1);


                }


            }
            catch (Exception)
            {
                // Rethrows unchanged; rows written before the failure remain.
                throw;
            }
            // True whenever no exception escaped.
            return true;
        }

    }
}
