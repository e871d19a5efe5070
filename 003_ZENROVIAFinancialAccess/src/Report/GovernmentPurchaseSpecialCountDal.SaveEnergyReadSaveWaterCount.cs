/*
 * Builds and runs Access-style SQL queries for the government-purchase energy-saving and
 * water-saving statistics report, and returns each result as a DataTable. The queries use IIf,
 * IsNull, #date# literals and nested join parentheses. Two methods aggregate live contract lines:
 * they join lines to contracts, purchase items, the item directory and execution situations,
 * filter by execution type, unit, report number and signing dates, then sum the totals and the
 * saving-product totals per purchase item. Three overloads of
 * SelectAllGovernmentPurchaseSpecialCountSaveEnergyData read statistics that are already saved,
 * choosing the pre-2015 or the 2015 table by year and narrowing by data level and, in one
 * overload, by a statistic code. Unit codes, periods, levels, codes and execution types pass
 * through EscapeSqlText before they are spliced into quoted literals. Exceptions from running a
 * query are logged instead of rethrown.
 */
namespace ZENROVIA.Financial.Access.Report
{
    using System;
    using System.Data;
    using System.Text;
    using ZENROVIA.Financial.DBUtility;

    /// <summary>
    /// 政府采购--节能产品、服务采购情况统计表Dal
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// 根据报表编号获取项目合并后的采购数量、金额及节能、节水产品采购数量、金额
        /// </summary>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="startDate">签订开始日期</param>
        /// <param name="endDate">签订结束日期</param>
        /// <param name="signUnitCode">单位编码</param>
        /// <param name="role">操作权限</param>
        /// <param name="execType">执行情况类型</param>
        /// <param name="isAll">是否提取全部数据</param>
        /// <returns>DateTable</returns>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountSaveWaterData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // Stays null if the query throws, so a failed run hands null back to the caller rather
            // than an empty table.
            DataTable resultdatatable = null;
            StringBuilder sbSelectAll = new StringBuilder();
            // The SQL below uses Access/Jet syntax (IIf, # date literals, parenthesized join
            // chains), so under an Oracle database the method returns null without querying.
            if (DBUtility.PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            sbSelectAll.Append("select ");

            // 编号 takes the energy-saving item's code when the goods row links to one. When the
            // left join finds nothing, the IIf condition is Null and the contract line's own
            // purchase item code is used instead.
            sbSelectAll.Append("iif(ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,Pro_Con_Info.pur_item_code) as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");

            // The outer query sums the per-line 总数 and 总金额 columns produced by the derived table
            // below, giving one output row per group.
            sbSelectAll.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
            sbSelectAll.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");

            sbSelectAll.Append("from ");

            // Derived table: one row per contract line, carrying the raw quantity and money plus
            // copies of them that are kept only for saving products.
            sbSelectAll.Append("(SELECT PURCHASE_ITEMS.pur_item_name,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
            sbSelectAll.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
            // A line counts as a saving product only when Pro_Property equals one of four fixed
            // codes; otherwise it adds 0. Example: a cpsx002 line with quantity 10 and money 5000,
            // plus another line with quantity 4 and money 800 under the same item, give 采购总数量 14,
            // 采购总金额 5800, saving quantity 10 and saving money 5000.
            sbSelectAll.Append("IIf((Pro_Con_Info.Pro_Property='cpsx002' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
            sbSelectAll.Append("IIf((Pro_Con_Info.Pro_Property='cpsx002' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");

            // Access needs each extra join wrapped in another pair of parentheses. The six opening
            // brackets here must stay one fewer than the seven joins that follow, so adding or
            // removing a join means adjusting both the brackets and the closing ones below.
            sbSelectAll.Append(" FROM ((((((Pro_Con_Info  ");
            sbSelectAll.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
            sbSelectAll.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
            sbSelectAll.Append("LEFT JOIN ITME_DIR ON PURCHASE_ITEMS.pur_item_code = ITME_DIR.pur_item_code)");
            sbSelectAll.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE) ");
            // BC_GOODS and ENERGY_SAV_ITEM_INFO link each line's product model to an energy-saving
            // item, which supplies the alternative code used for 编号.
            sbSelectAll.Append("LEFT JOIN BC_GOODS ON Pro_Con_Info.PRO_MODEL=BC_GOODS.GOODS_ID) ");
            sbSelectAll.Append("LEFT JOIN ENERGY_SAV_ITEM_INFO ON ENERGY_SAV_ITEM_INFO.ID=BC_GOODS.UNCODE_ITEM_UUID ");

            // With isAll true, the edit/import flag and the role-based unit filter are skipped, so
            // lines from every unit are included. The state, directory and execution-type tests
            // apply in both branches.
            if (isAll)
            {
                // These tests read columns of left-joined tables. A line with no matching
                // execution-situation or directory row compares against Null, fails, and is
                // dropped.
                sbSelectAll.Append(" WHERE  EXECUTESITUATION.state<>'4' and  ITME_DIR.DIR_CODE='9a6f52f4d6fc48beb6c9f42fbe81fd7b'   and  EXECUTESITUATION.TYPE='" + EscapeSqlText(execType) + "' ");
            }
            else
            {
                // Only execution rows whose EDIT_OR_IMPORT is '0' are kept in this branch.
                sbSelectAll.Append(" WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  ITME_DIR.DIR_CODE='9a6f52f4d6fc48beb6c9f42fbe81fd7b'   and  EXECUTESITUATION.TYPE='" + EscapeSqlText(execType) + "' ");
                // Role "0" restricts to contracts signed by the unit, and role "1" to executions
                // the unit reported or received. Any other role adds no unit filter.
                if (role == "0")
                {
                    sbSelectAll.Append(" and ContractInfo.Sign_Unit = '" + EscapeSqlText(signUnitCode) + "'");
                }

                if (role == "1")
                {
                    sbSelectAll.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSqlText(signUnitCode) + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSqlText(signUnitCode) + "')");
                }
            }

            // Report number 18 keeps only lines with positive GENERAL_BUDGET_MONEY, and 28 only
            // lines with positive FUND_MONEY. Other report numbers add no money filter.
            if (pReportIndex == "18")
            {
                sbSelectAll.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "28")
            {
                sbSelectAll.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }

            // 执行情况中节能、节水资金为零的不提取数据
            if (execType.Equals("zxqkfl001"))
            {
                // Each of the three plan money columns counts as 0 when Null before summing.
                // Example: 0 + Null + 0 gives 0 and the line is dropped; 100 + Null + 0 gives 100
                // and the line is kept.
                sbSelectAll.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
            }

            // Both date bounds are optional; a missing one leaves that side of the signing-date
            // range open.
            if (startDate.HasValue)
            {
                // .Date drops the time, so the literal is always midnight and the lower bound
                // includes the whole start day.
                sbSelectAll.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }

            if (endDate.HasValue)
            {
                // The upper bound is exclusive at midnight of endDate. Example: endDate 2015-12-31
                // 14:00 becomes < #2015/12/31 00:00:00#, so contracts signed on the 31st are not
                // counted.
                sbSelectAll.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }

            // The closing bracket ends the derived table opened after FROM; the group-by below
            // works on its columns.
            sbSelectAll.Append(")group by  ");
            // Grouping also by the energy item code means a purchase item whose lines link to two
            // different energy item codes yields two rows, each with its own sums.
            sbSelectAll.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code ,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE ");

            try
            {
                // Only the first table of the returned DataSet is used.
                resultdatatable = DataAccess.ExecuteDataset(sbSelectAll.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception message and the full SQL text are logged and the exception is
                // swallowed, leaving resultdatatable null.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountSaveData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sbSelectAll));
            }
            finally
            {
            }

            // Null here means either an Oracle database or a failed query; the return value alone
            // does not tell which.
            return resultdatatable;
        }

        /// <summary>
        /// 根据年度编号获取报表中的数据
        /// </summary>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="period">编制期间</param>
        /// <param name="year">年份</param>
        /// <param name="type">类型(1:区总(合);2:分总(合);3:区总(分))</param>       
        /// <param name="signUnitCode">单位编码</param>
        /// <param name="role">操作权限</param>
        /// <param name="execType">执行情况类型</param>
        /// <returns>DateTable</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Starts as an empty table, so a failed query returns an empty table with no columns
            // instead of null. Only the Oracle branch returns null.
            DataTable resultdatatable = new DataTable();
            StringBuilder sbSelectAll = new StringBuilder();
            if (DBUtility.PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // year must parse as an integer, and it selects the data layout: before 2015 the
            // STA_GOV_BUY_ENERGY table, from 2015 on the STA_GOV_BUY_ENERGY_2015 table. Example:
            // "2014" takes this branch and "2015" the other.
            if (int.Parse(year) < 2015)
            {
                sbSelectAll.Append("select ");
                sbSelectAll.Append(" PROJECT_NAME as 项目, ");
                // Each numeric column is wrapped in IIf(IsNull(...),0,...), so Null values come
                // back as 0.
                sbSelectAll.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sbSelectAll.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购比重,  ");
                // In this layout 产品属性 comes from PRO_PROPERTY, which also defaults to 0 when Null.
                sbSelectAll.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                sbSelectAll.Append(" from ");
                // The inner join keeps only statistic header rows that have matching detail rows,
                // and detail rows that have a header.
                sbSelectAll.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                sbSelectAll.Append(" where ");

                // Filters by period, year, type, the energy project type, report number as
                // STATISTIC_TYPE, unit, execution type and STATE > 0. year and type are inserted
                // as given, year inside quotes and type without.
                sbSelectAll.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and PROJECT_TYPE='节能' and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlText(period), year, type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(execType));
                // Role "0" keeps 本级-level rows and role "1" keeps 分级-level rows, each level
                // written as the string of the enum member's GetHashCode. Any other role adds no
                // level filter.
                if (role == "0")
                {
                    sbSelectAll.AppendFormat(" and DATA_LEVEL='{0}' ", Comm.SysEnum.DataLevel.本级.GetHashCode().ToString());
                }

                if (role == "1")
                {
                    sbSelectAll.AppendFormat(" and DATA_LEVEL='{0}' ", Comm.SysEnum.DataLevel.分级.GetHashCode().ToString());
                }

                // Rows in this layout come back in LINE_NUMBER order.
                sbSelectAll.Append("  order by LINE_NUMBER ");
            }
            else
            {
                // The 2015 layout returns the same leading columns but two ratios, one by money
                // and one by quantity, instead of a single ratio.
                sbSelectAll.Append("select ");
                sbSelectAll.Append(" PROJECT_NAME as 项目, ");
                sbSelectAll.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sbSelectAll.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND_ROTIO),0,ENV_BUY_FUND_ROTIO)as 节能、节水产品采购金额比重,  ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 节能、节水产品采购数量比重,  ");
                // This layout has no product property column, so 产品属性 is always an empty string,
                // keeping the column name present for readers of the result.
                sbSelectAll.Append(" '' as 产品属性 ");
                sbSelectAll.Append(" from ");
                sbSelectAll.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY_2015\t ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY_2015.PUR_STATISTICS_CODE");
                sbSelectAll.Append(" where ");

                // Unlike the pre-2015 branch, project types 节能, 节水 and 节能节水 are all accepted.
                sbSelectAll.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and (PROJECT_TYPE='节能' or PROJECT_TYPE='节水' or PROJECT_TYPE='节能节水')  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlText(period), year, type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(execType));
                if (role == "0")
                {
                    sbSelectAll.AppendFormat(" and DATA_LEVEL='{0}' ", Comm.SysEnum.DataLevel.本级.GetHashCode().ToString());
                }

                if (role == "1")
                {
                    sbSelectAll.AppendFormat(" and DATA_LEVEL='{0}' ", Comm.SysEnum.DataLevel.分级.GetHashCode().ToString());
                }

                // The 2015 layout is ordered by SORT_INFO.
                sbSelectAll.Append("  order by SORT_INFO ");
            }

            try
            {
                resultdatatable = DataAccess.ExecuteDataset(sbSelectAll.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the message and the SQL, then falls through to return the empty table
                // created above.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sbSelectAll));
            }
            finally
            {
            }

            return resultdatatable;
        }

        /// <summary>
        /// 根据年度编号获取报表中的数据
        /// </summary>
        /// <param name="level">数据级次</param>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="period">编制期间</param>
        /// <param name="year">年份</param>
        /// <param name="type">类型(1:区总(合);2:分总(合);3:区总(分))</param>       
        /// <param name="signUnitCode">单位编码</param>
        /// <param name="role">操作权限</param>
        /// <param name="execType">执行情况类型</param>
        /// <returns>DateTable</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // A failed query returns this empty table; only the Oracle branch returns null.
            DataTable resultdatatable = new DataTable();
            StringBuilder sbSelectAll = new StringBuilder();
            if (DBUtility.PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // Same year split as the overload without level: the pre-2015 table in LINE_NUMBER
            // order, otherwise the 2015 table in SORT_INFO order.
            if (int.Parse(year) < 2015)
            {
                sbSelectAll.Append("select ");
                sbSelectAll.Append(" PROJECT_NAME as 项目, ");
                sbSelectAll.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sbSelectAll.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购比重,  ");
                sbSelectAll.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                sbSelectAll.Append(" from ");
                sbSelectAll.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                sbSelectAll.Append(" where ");

                // DATA_LEVEL is taken directly from the level argument here instead of being
                // derived from role.
                sbSelectAll.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and PROJECT_TYPE='节能' and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}' ", EscapeSqlText(period), year, type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(execType));
                sbSelectAll.Append("  order by LINE_NUMBER ");
            }
            else
            {
                sbSelectAll.Append("select ");
                sbSelectAll.Append(" PROJECT_NAME as 项目, ");
                sbSelectAll.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sbSelectAll.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND_ROTIO),0,ENV_BUY_FUND_ROTIO)as 节能、节水产品采购金额比重,  ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 节能、节水产品采购数量比重,  ");
                sbSelectAll.Append(" '' as 产品属性 ");
                sbSelectAll.Append(" from ");
                sbSelectAll.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY_2015\t ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY_2015.PUR_STATISTICS_CODE");
                sbSelectAll.Append(" where ");

                // Same filters as the pre-2015 branch, widened to the three project types.
                sbSelectAll.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and (PROJECT_TYPE='节能' or PROJECT_TYPE='节水' or PROJECT_TYPE='节能节水')  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}' ", EscapeSqlText(period), year, type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(execType));
                sbSelectAll.Append("  order by SORT_INFO ");
            }

            try
            {
                resultdatatable = DataAccess.ExecuteDataset(sbSelectAll.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // After logging, the empty table is returned.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sbSelectAll));
            }
            finally
            {
            }

            return resultdatatable;
        }

        /// <summary>
        /// 根据年度编号获取报表中的数据
        /// </summary>
        /// <param name="level">数据级次</param>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="period">编制期间</param>
        /// <param name="year">年份</param>
        /// <param name="type">类型(1:区总(合);2:分总(合);3:区总(分))</param>       
        /// <param name="signUnitCode">单位编码</param>
        /// <param name="role">操作权限</param>
        /// <param name="code">节能产品统计编号</param>
        /// <param name="execType">执行情况类型</param>
        /// <returns>DateTable</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // Empty table on query failure and null under Oracle, as in the other overloads.
            DataTable resultdatatable = new DataTable();
            StringBuilder sbSelectAll = new StringBuilder();
            if (DBUtility.PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // Same year split as the other overloads; this one adds a filter on a single statistic
            // code.
            if (int.Parse(year) < 2015)
            {
                sbSelectAll.Append("select ");
                sbSelectAll.Append(" PROJECT_NAME as 项目, ");
                sbSelectAll.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sbSelectAll.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_ROTIO),0,ENV_BUY_ROTIO)as 节能、节水产品采购比重,  ");
                sbSelectAll.Append(" iif(IsNull(PRO_PROPERTY),0,PRO_PROPERTY) as 产品属性 ");
                sbSelectAll.Append(" from ");
                sbSelectAll.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE");
                sbSelectAll.Append(" where ");

                // PUR_STATISTICS_CODE = code narrows the result to one saved statistic, on top of
                // the level, unit, period, report-number and execution-type tests.
                sbSelectAll.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and PROJECT_TYPE='节能' and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}'  and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}' ", EscapeSqlText(period), year, type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(code), EscapeSqlText(execType));
                sbSelectAll.Append("  order by LINE_NUMBER ");
            }
            else
            {
                sbSelectAll.Append("select ");
                sbSelectAll.Append(" PROJECT_NAME as 项目, ");
                sbSelectAll.Append(" iif(IsNull(BUY_COUNT),0,BUY_COUNT) as 采购总数量, ");
                sbSelectAll.Append(" iif(IsNull(BUY_FUND),0,BUY_FUND) as 采购总金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT),0,ENV_BUY_COUNT) as 节能、节水产品采购数量, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND),0,ENV_BUY_FUND) as 节能、节水产品采购金额, ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_FUND_ROTIO),0,ENV_BUY_FUND_ROTIO)as 节能、节水产品采购金额比重,  ");
                sbSelectAll.Append(" iif(IsNull(ENV_BUY_COUNT_ROTIO),0,ENV_BUY_COUNT_ROTIO)as 节能、节水产品采购数量比重,  ");
                sbSelectAll.Append(" '' as 产品属性 ");
                sbSelectAll.Append(" from ");
                sbSelectAll.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_ENERGY_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_ENERGY_2015.PUR_STATISTICS_CODE");
                sbSelectAll.Append(" where ");

                // The 2015 branch applies the same code filter together with the three project
                // types.
                sbSelectAll.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and (PROJECT_TYPE='节能' or PROJECT_TYPE='节水' or PROJECT_TYPE='节能节水') and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}'  and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}' ", EscapeSqlText(period), year, type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(code), EscapeSqlText(execType));
                sbSelectAll.Append("  order by SORT_INFO ");
            }

            try
            {
                resultdatatable = DataAccess.ExecuteDataset(sbSelectAll.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sbSelectAll));
            }
            finally
            {
            }

            return resultdatatable;
        }

        /// <summary>
        /// 根据报表编号获取项目合并后的采购数量、金额及节能、节水产品采购数量、金额
        /// </summary>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="startDate">签订开始日期</param>
        /// <param name="endDate">签订结束日期</param>
        /// <param name="signUnitCode">单位编码</param>
        /// <param name="role">操作权限</param>
        /// <param name="execType">执行情况类型</param>
        /// <param name="isAll">是否提取全部数据</param>
        /// <returns>DateTable</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountSaveWaterData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // Null on failure, as in the first aggregation method.
            DataTable resultdatatable = null;
            StringBuilder sbSelectAll = new StringBuilder();
            if (DBUtility.PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // Same aggregation as the first method, but without the goods and energy-item joins,
            // so 编号 is always the contract line's own purchase item code.
            sbSelectAll.Append("select ");
            sbSelectAll.Append("Pro_Con_Info.pur_item_code as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
            sbSelectAll.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
            sbSelectAll.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
            sbSelectAll.Append("from ");
            sbSelectAll.Append("(SELECT PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
            sbSelectAll.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
            sbSelectAll.Append("IIf((Pro_Con_Info.Pro_Property='cpsx002' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
            sbSelectAll.Append("IIf((Pro_Con_Info.Pro_Property='cpsx002' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
            // Four opening brackets for the five joins that follow, following the same Access
            // nesting as in the first method.
            sbSelectAll.Append(" FROM ((((Pro_Con_Info  ");
            sbSelectAll.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
            sbSelectAll.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
            sbSelectAll.Append("LEFT JOIN ITME_DIR ON PURCHASE_ITEMS.pur_item_code = ITME_DIR.pur_item_code)");
            sbSelectAll.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE ");

            // Same isAll, role, report-number and date filters as the first method. This query has
            // no plan-money filter for execution type zxqkfl001.
            if (isAll)
            {
                sbSelectAll.Append(" WHERE  EXECUTESITUATION.state<>'4' and  ITME_DIR.DIR_CODE='9a6f52f4d6fc48beb6c9f42fbe81fd7b'   and  EXECUTESITUATION.TYPE='" + EscapeSqlText(execType) + "' ");
            }
            else
            {
                sbSelectAll.Append(" WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  ITME_DIR.DIR_CODE='9a6f52f4d6fc48beb6c9f42fbe81fd7b'   and  EXECUTESITUATION.TYPE='" + EscapeSqlText(execType) + "' ");
                if (role == "0")
                {
                    sbSelectAll.Append(" and ContractInfo.Sign_Unit = '" + EscapeSqlText(signUnitCode) + "'");
                }

                if (role == "1")
                {
                    sbSelectAll.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSqlText(signUnitCode) + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSqlText(signUnitCode) + "')");
                }
            }

            if (pReportIndex == "18")
            {
                sbSelectAll.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "28")
            {
                sbSelectAll.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }

            if (startDate.HasValue)
            {
                sbSelectAll.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }

            // Same exclusive midnight upper bound as in the first method.
            if (endDate.HasValue)
            {
                sbSelectAll.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }

            sbSelectAll.Append(")group by  ");
            // Groups only by item name and code, so all lines of one purchase item form a single
            // row.
            sbSelectAll.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code  ");

            try
            {
                resultdatatable = DataAccess.ExecuteDataset(sbSelectAll.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountSaveData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sbSelectAll));
            }
            finally
            {
            }

            return resultdatatable;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value stays inside its '...' literal; for example,
            // A'B becomes A''B. A null value stays null, which the string concatenation and
            // AppendFormat calls above render as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
