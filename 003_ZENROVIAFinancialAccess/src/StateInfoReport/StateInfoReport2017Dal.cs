/*
 * Builds a government-purchase fund report by category. One SelectGovPurFunsInfo overload computes
 * live totals from contract execution data, grouped into goods, works and services.
 * Add2017GovPurFunsInfo turns those totals into three stored rows of STA_GOV_BUY_FUND_2016 under a
 * statistics code, and the other overloads read stored rows back, joined to STA_STATISTICS_CODE.
 * The live query and the stored-row reads expose the same Chinese column aliases, so the adding
 * code and report consumers read amounts by one set of names. String values are placed into SQL
 * text through EscapeSql, while the delete and the inserts use named parameters.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2017Dal:DalBase
    {
        public StateInfoReport2017Dal()
        { }
        public StateInfoReport2017Dal(IDataAccess pDataaccess)
            : base(pDataaccess) { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, so ab'c
            // becomes ab''c. Null passes through as null, which AppendFormat then renders as empty
            // text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region select

        /// <summary>
        /// 查询类型的报表
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <param name="execType"></param>
        /// <param name="isAll">是否选择总院标识（为了处置单独多录入的问题）</param>
        /// <returns></returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, string period, string year, int? type, string unitCode, string execType,bool isAll)
        {
            // dt stays null if the query throws, so callers get null both on an Oracle database
            // and after a failed query.
            DataTable dt = null;
            StringBuilder str = new StringBuilder();
            if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // The outer level A sums the per-plan rows of B by the first letter of the item
                // code. It labels the letters A, B and C as 货物, 工程 and 服务, which are the names
                // Add2017GovPurFunsInfo matches on.
                str.Append("select (iif(A.项目='A','货物', (iif(A.项目='B','工程',  (iif(A.项目='C','服务')))))) as 项目 ,");
                str.Append("sum(A.总计1) as 总计1,sum(A.合计1) as 合计1,  sum(A.一般公共预算1) as 一般公共预算1,sum(A.政府性基金预算1) as 政府性基金预算1,sum(A.其他资金1) as 其他资金1,sum(A.非财政性资金1) as 非财政性资金1,");
                str.Append("sum(A.总计2) as 总计2,sum(A.合计2) as 合计2,  sum(A.一般公共预算2) as 一般公共预算2,sum(A.政府性基金预算2) as 政府性基金预算2,sum(A.其他资金2) as 其他资金2,sum(A.非财政性资金2) as 非财政性资金2,sum(A.节约总计) as 节约总计,");
                str.Append("sum(A.国库支付) as 国库支付  from (");
                // The middle level B groups by the plan columns and PURCHASE_PLAN_ID. A plan's
                // budget figures repeat on each of its execution rows, so grouping counts them
                // once while its actual amounts are summed across those rows. For example, a
                // budget of 1000 against actuals of 600 and 250 gives a 节约总计 of 150.
                str.Append(" select B.项目,B.总计1,B.合计1,B.一般公共预算1,B.政府性基金预算1,B.其他资金1,B.非财政性资金1,sum(B.总计2) as 总计2,sum(B.合计2) as 合计2,  sum(B.一般公共预算2) as 一般公共预算2,sum(B.政府性基金预算2) as 政府性基金预算2,sum(B.其他资金2) as 其他资金2,sum(B.非财政性资金2) as 非财政性资金2,");
                str.Append("  B.总计1-sum(B.总计2) as 节约总计,sum(B.国库支付) as 国库支付 ");
                str.Append("from   ");
                // The innermost query yields one row per execution code, purchase plan and item
                // code. The first character of the item code becomes 项目 and drives the grouping
                // above.
                str.Append("   (Select PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,left(PURCHASE_ITEMS.PUR_ITEM_CODE,1) as 项目,  ");
                // Only index "01" appends the plan (…1) and actual (…2) amount columns that the
                // outer levels sum.
                switch (pReportIndex)
                {
                    case "01":
                        // 总计1 adds all five plan amounts, counting nulls as 0, and 合计1 is the same
                        // sum without Plan_No_Budget_Money. For example, general 500, fund 0,
                        // account 100, no-budget 200 and other 50 give 850 and 650.
                        str.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)  ");
                        str.Append("  +iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 总计1, ");
                        str.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money)  ");
                        str.Append("  +iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money) ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money) as 合计1, ");
                        // Plan_Other_Money is added into the general budget and government fund
                        // columns only when that column is above zero. A zero or negative value is
                        // kept as it is, and null becomes 0. With general 500 and other 50,
                        // 一般公共预算1 is 550.
                        str.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,iif(PRO_CON_INFO.Plan_General_Budget_Money>0,PRO_CON_INFO.Plan_General_Budget_Money+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money),PRO_CON_INFO.Plan_General_Budget_Money)) as 一般公共预算1, ");
                        str.Append("  iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,iif(PRO_CON_INFO.Plan_fund_Money>0,PRO_CON_INFO.Plan_fund_Money+iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money),PRO_CON_INFO.Plan_fund_Money))  as 政府性基金预算1, ");
                        // 其他资金1 comes from Plan_Account_Money, not from Plan_Other_Money, which is
                        // already added into the two columns above when they are positive.
                        str.Append("  iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money)  as 其他资金1,");
                        str.Append("  iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)  as 非财政性资金1,  ");
                        // The actual amounts mirror the plan ones but are wrapped in sum, so
                        // several contract rows for the same execution code and plan add up. 总计2
                        // has all five amounts, and 合计2 leaves out No_Budget_Money.
                        str.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money) ");
                        str.Append(" +iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 总计2, ");
                        str.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)   ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money) ");
                        str.Append("+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 合计2, ");
                        // For the actual general budget and fund columns, the test is on the plan
                        // column. When the plan amount is above zero, Other_Money is added even if
                        // the actual column itself is null. Otherwise the actual value is used,
                        // and a null actual counts as 0.
                        str.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),iif(PRO_CON_INFO.Plan_General_Budget_Money>0,iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),0),iif(PRO_CON_INFO.Plan_General_Budget_Money>0,PRO_CON_INFO.General_Budget_Money+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),PRO_CON_INFO.General_Budget_Money)))   as 一般公共预算2, ");
                        str.Append("sum(iif(isnull(PRO_CON_INFO.fund_Money),iif(PRO_CON_INFO.Plan_fund_Money>0,iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),0),iif(PRO_CON_INFO.Plan_fund_Money>0,PRO_CON_INFO.fund_Money+iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money),PRO_CON_INFO.fund_Money)))  as 政府性基金预算2, ");
                        str.Append("sum(iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)) as 其他资金2, ");
                        str.Append(" sum(iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 非财政性资金2,  ");
                        break;
                }
                str.Append(" (总计1-总计2) as 节约总计,");
                // 国库支付 sums Treasury_Payment for every report index, outside the "01" branch, with
                // nulls counted as 0.
                str.Append("sum(iif(isnull(PRO_CON_INFO.Treasury_Payment),0,PRO_CON_INFO.Treasury_Payment)) as 国库支付   ");
                str.Append("from  ");
                // PURCHASE_ITEMS is matched on both item code and Item_Version, so only the item
                // row of the version the record points to joins in.
                str.Append("(((PRO_CON_INFO    ");
                str.Append("left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_CODE=PRO_CON_INFO.PUR_ITEM_CODE and PURCHASE_ITEMS.VERSION=PRO_CON_INFO.Item_Version)   ");
                str.Append("left join  Item_ProcInfo on  PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE   ");
                str.Append(") left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                str.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                // With isAll, the unit filter is dropped, and rows of every signing unit and every
                // EDIT_OR_IMPORT value count. Otherwise only rows with EDIT_OR_IMPORT '0' and
                // SIGN_UNIT equal to unitCode count. Both branches keep state '8', the chosen
                // TYPE, and item codes that do not start with '0'.
                if (isAll)
                    str.AppendFormat("where EXECUTESITUATION.state='8' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0'  and  EXECUTESITUATION.TYPE='{0}'", EscapeSql(execType));
                else
                    str.AppendFormat("where EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  left(PURCHASE_ITEMS.PUR_ITEM_CODE,1)<>'0' and  SIGN_UNIT  ='{0}' and  EXECUTESITUATION.TYPE='{1}'", EscapeSql(unitCode), EscapeSql(execType));

                // part puts one zero between year and period, so year "2017" with period "3" gives
                // "201703". Type 1 matches that quarter exactly, and type 3 matches every quarter
                // whose first four characters equal the year. Any other type, null included, adds
                // no period filter.
                string part = year + "0" + period;
                switch (type)
                {
                    case 1:
                        str.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSql(part) + "'");
                        break;
                    case 3:
                        str.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSql(year) + "'");
                        break;
                    default:
                        break;
                }
                // Grouping on the plan columns keeps each plan figure as a single value per row,
                // so the select list shows them unsummed beside the summed actuals.
                str.Append("  group by PRO_CON_INFO.EXECUTE_CODE,Item_ProcInfo.PURCHASE_PLAN_ID,PURCHASE_ITEMS.PUR_ITEM_CODE,PRO_CON_INFO.Plan_General_Budget_Money,PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.Plan_Account_Money,PRO_CON_INFO.Plan_No_Budget_Money,PRO_CON_INFO.Plan_Other_Money");
                // The closing text ends the inner select and groups it as B by category, plan
                // figures and PURCHASE_PLAN_ID. It then groups B as A by category alone, ordered
                // by the item letter.
                str.Append(" order by PURCHASE_ITEMS.PUR_ITEM_CODE) as B group by  B.项目,B.总计1,B.合计1,B.一般公共预算1,B.政府性基金预算1,B.其他资金1,B.非财政性资金1,B.PURCHASE_PLAN_ID) as A group by A.项目 order by  A.项目");

                try
                {
                    // Only the first table of the returned data set is used.
                    dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The failure is logged with the full SQL text and then swallowed, so the
                    // caller sees it only as a null result.
                    Log.Error(string.Format("{0}->SelectGovPurFunsInfo:{1}\nSQL:{2}", "StateInfoReportDal",
                                            ex.Message, str));
                }
                finally
                {
                }
                return dt;
            }

        }

        /// <summary>
        /// 查询类型的和年份报
        /// </summary>
        /// <returns>返回报表数据</returns>
        public DataTable SelectGovPurFunsInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Reads rows already stored for a statistics code instead of recomputing them. The
            // aliases match the live query's, plus 节约率 for the stored saving rate. There is no
            // try/catch here, so a failing query throws to the caller.
            DataTable dt = new DataTable();
            StringBuilder str = new StringBuilder();
            str.Append(" select PROJECT_NAME as 项目,purchase_plan_fund_all as 总计1,budget_fund_all as 合计1,budget_common_budget as 一般公共预算1,budget_overnment_fund as 政府性基金预算1,purchase_other_fund as 其他资金1,purchase_fiscall_fund_not as 非财政性资金1,practical_achat_fund_all as 总计2,");
            str.Append("  practical_fund_all as 合计2,practical_common_budget as 一般公共预算2,practical_overnment_fund as 政府性基金预算2,practical_other_fund as 其他资金2,practical_fiscal_fund_not as 非财政性资金2, spare_other_fund_all as 节约总计,ECONOMIZE_PERCENTAGE as 节约率, CENTRALIZED_PAYMENT as 国库支付  ");
            str.Append(" from   ");
            str.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2016  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE");
            // type is formatted without quotes or escaping and compared as a number. pReportIndex
            // is matched against STATISTIC_TYPE, which Add2017GovPurFunsInfo writes as "1".
            str.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR='{0}' and STA_STATISTICS_CODE.TYPE={1} and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{2}'  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSql(year), type, EscapeSql(period), EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(execType));
            // Role "0" narrows the rows to FirstData and role "1" to SecondData. Any other role,
            // null included, leaves DATA_LEVEL unfiltered. The enum is cast to int, and
            // GetHashCode on an int returns that same value, so the level is compared as its
            // number in text.
            if (role == "0")
            {
                str.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.FirstData).GetHashCode().ToString());
            }
            if (role == "1")
            {
                str.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.SecondData).GetHashCode().ToString());
            }
            // SORT_INFO orders the rows 货物, 工程, 服务, because Add2017GovPurFunsInfo numbers them 1
            // to 3.
            str.Append(" order by SORT_INFO");
            dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];

            return dt;
        }
        /// <summary>
        /// 查询类型的和年份报
        /// </summary>
        /// <returns>返回报表数据</returns>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Same stored-row read, but the level is passed in as text instead of being derived
            // from a role, and only statistics codes with STATE above zero are returned.
            DataTable dt = new DataTable();
            StringBuilder str = new StringBuilder();
            str.Append(" select PROJECT_NAME as 项目,purchase_plan_fund_all as 总计1,budget_fund_all as 合计1,budget_common_budget as 一般公共预算1,budget_overnment_fund as 政府性基金预算1,purchase_other_fund as 其他资金1,purchase_fiscall_fund_not as 非财政性资金1,practical_achat_fund_all as 总计2,");
            str.Append("  practical_fund_all as 合计2,practical_common_budget as 一般公共预算2,practical_overnment_fund as 政府性基金预算2,practical_other_fund as 其他资金2,practical_fiscal_fund_not as 非财政性资金2, spare_other_fund_all as 节约总计,ECONOMIZE_PERCENTAGE as 节约率, CENTRALIZED_PAYMENT as 国库支付  ");
            str.Append(" from   ");
            str.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2016  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE");
            str.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR='{0}' and STA_STATISTICS_CODE.TYPE={1} and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{2}'  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'  ", EscapeSql(year), type, EscapeSql(period), EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(level), EscapeSql(execType));

            str.Append(" order by SORT_INFO");
            // Errors from the query are not caught here and reach the caller.
            dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];

            return dt;
        }
        /// <summary>
        /// 查询单个执行方式的和年份报
        /// </summary>
        /// <returns>返回报表数据</returns>
        public DataTable SelectGovPurFunsInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            // Narrows the stored-row read to a single statistics code, on top of the level filter
            // and the STATE above zero filter.
            DataTable dt = new DataTable();
            StringBuilder str = new StringBuilder();
            str.Append(" select PROJECT_NAME as 项目,purchase_plan_fund_all as 总计1,budget_fund_all as 合计1,budget_common_budget as 一般公共预算1,budget_overnment_fund as 政府性基金预算1,purchase_other_fund as 其他资金1,purchase_fiscall_fund_not as 非财政性资金1,practical_achat_fund_all as 总计2,");
            str.Append("  practical_fund_all as 合计2,practical_common_budget as 一般公共预算2,practical_overnment_fund as 政府性基金预算2,practical_other_fund as 其他资金2,practical_fiscal_fund_not as 非财政性资金2, spare_other_fund_all as 节约总计,ECONOMIZE_PERCENTAGE as 节约率, CENTRALIZED_PAYMENT as 国库支付  ");
            str.Append(" from   ");
            str.Append(" STA_STATISTICS_CODE  INNER JOIN STA_GOV_BUY_FUND_2016  ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE");
            // code is matched against PUR_STATISTICS_CODE, the key Add2017GovPurFunsInfo deletes
            // and inserts under, so this returns the rows written for that one form.
            str.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_YEAR='{0}' and STA_STATISTICS_CODE.TYPE={1} and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{2}'  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSql(year), type, EscapeSql(period), EscapeSql(pReportIndex), EscapeSql(unitCode), EscapeSql(level), EscapeSql(code), EscapeSql(execType));
            str.Append(" order by SORT_INFO");
            dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];

            return dt;
        }
        #endregion

        #region add

        /// <summary>
        /// 添加政府采购资金情况
        /// </summary>
        /// <param name="purStatisticsCode">采购备案单统计单号</param>
        /// <param name="period">录入期号</param>
        /// <param name="year">录入年号</param>
        /// <param name="type">录入统计方式标志；1季度，2年累计，3合计</param>
        /// <param name="pUnit">采购单位model</param>
        /// <param name="execType">执行方式</param>
        /// <param name="isAll">是否选择总院标识（为了处置单独多录入的问题）</param>
        /// <returns>返回是否成功</returns>
        public bool Add2017GovPurFunsInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Existing rows for this form are removed first, so re-running replaces the totals
            // instead of duplicating them. The delete runs outside the try, so its failure
            // propagates to the caller. If a later insert fails, the false returned makes the
            // caller's transaction roll the delete back.
            // The totals are read before the delete, so a failed read keeps the existing rows.
            DataTable fundTable = SelectGovPurFunsInfo("01", period, year, type, pUnit.PurUnitId, execType, isAll);
            // A null here covers both the Oracle case and a logged failure of the live query.
            if (fundTable == null)
            {
                return false;
            }
            // The delete binds the statistics code as a parameter, so it is not passed through
            // EscapeSql.
            string strSql = " delete from STA_GOV_BUY_FUND_2016  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection queryCollection = new QueryParameterCollection();
            queryCollection.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(strSql, queryCollection);
            try
            {
                // The outer loop runs once with m equal to 0, so rep is "01" and every inserted
                // row gets STATISTIC_TYPE "1".
                for (int m = 0; m < 1; m++)
                {
                    // i restarts for each report index, giving SORT_INFO 1, 2 and 3 to 货物, 工程 and
                    // 服务 in that order.
                    int i = 0;
                    //在分货物工程服务
                    string rep = m + "1";
                    // Index "01" reuses the totals read before the delete. For any other index, a
                    // failed query leaves dt null, reading dt.Rows throws, and the catch turns
                    // that into false.
                    DataTable dt = rep == "01" ? fundTable : SelectGovPurFunsInfo(rep, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // Exactly three rows are inserted, one per category, even when the query
                    // returned no row for a category. Such a row stores all zeros.
                    for (int j = 0; j < 3; j++)
                    {
                        // The accumulators start at 0 for each category, so nothing carries over
                        // from the category before.
                        double planTotalSum = 0;//采购预算总额
                        double planCombinedSum = 0;//预算总额合计
                        double planGeneralBudgetSum = 0;//其中：一般公共预算
                        double planGovFundSum = 0;//其中：政府性基金预算
                        double planOtherSum = 0;//其中：其他资金
                        double planNonFiscalSum = 0;//非财政性资金
                        double tradeTotalSum = 0;//成交总额
                        double tradeCombinedSum = 0;//成交额合计
                        double tradeGeneralBudgetSum = 0;//其中：一般公共预算
                        double tradeGovFundSum = 0;//其中：政府性基金预算
                        double tradeOtherSum = 0;//其中：其他资金
                        double tradeNonFiscalSum = 0;//非财政性资金
                        double spareSaveTotalSum = 0;//节约总计
                        double ratioSaveSum = 0;//比率
                        double centralPaySum = 0;//国库直接支付资金
                        string projectName = "";
                        switch (j)
                        {
                            case 0://货物
                                projectName = "货物";
                                break;
                            case 1://工程
                                projectName = "工程";
                                break;
                            case 2://服务
                                projectName = "服务";
                                break;
                            default:
                                break;
                        }
                        foreach (DataRow row in dt.Rows)
                        {
                            
                            // The first column holds the category label from the live query. Only
                            // rows whose label equals the current name add to the sums, so a row
                            // with any other label is never counted.
                            if (row[0].ToString().Equals(projectName))
                            {
                                // Null amounts arrive as DBNull, whose ToString is empty, so they
                                // count as 0. Any other text goes through double.Parse, which
                                // throws on non-numeric text and makes the method return false.
                                planTotalSum += "".Equals(row["总计1"].ToString()) ? 0 : double.Parse(row["总计1"].ToString());
                                planCombinedSum += "".Equals(row["合计1"].ToString()) ? 0 : double.Parse(row["合计1"].ToString());
                                planGeneralBudgetSum += "".Equals(row["一般公共预算1"].ToString()) ? 0 : double.Parse(row["一般公共预算1"].ToString());
                                planGovFundSum += "".Equals(row["政府性基金预算1"].ToString()) ? 0 : double.Parse(row["政府性基金预算1"].ToString());
                                planOtherSum += "".Equals(row["其他资金1"].ToString()) ? 0 : double.Parse(row["其他资金1"].ToString());
                                planNonFiscalSum += "".Equals(row["非财政性资金1"].ToString()) ? 0 : double.Parse(row["非财政性资金1"].ToString());
                                tradeTotalSum += "".Equals(row["总计2"].ToString()) ? 0 : double.Parse(row["总计2"].ToString());
                                tradeCombinedSum += "".Equals(row["合计2"].ToString()) ? 0 : double.Parse(row["合计2"].ToString());
                                tradeGeneralBudgetSum += "".Equals(row["一般公共预算2"].ToString()) ? 0 : double.Parse(row["一般公共预算2"].ToString());
                                tradeGovFundSum += "".Equals(row["政府性基金预算2"].ToString()) ? 0 : double.Parse(row["政府性基金预算2"].ToString());
                                tradeOtherSum += "".Equals(row["其他资金2"].ToString()) ? 0 : double.Parse(row["其他资金2"].ToString());
                                tradeNonFiscalSum += "".Equals(row["非财政性资金2"].ToString()) ? 0 : double.Parse(row["非财政性资金2"].ToString());
                                spareSaveTotalSum += "".Equals(row["节约总计"].ToString()) ? 0 : double.Parse(row["节约总计"].ToString());
                                centralPaySum += "".Equals(row["国库支付"].ToString()) ? 0 : double.Parse(row["国库支付"].ToString());

                            }

                        }
                        // The saving rate is the saving divided by the plan total, as a percentage
                        // rounded to two decimals: 150 saved on a plan of 1000 gives 15, and 1 on
                        // 3 gives 33.33. A zero plan total stores 0 instead of the infinity or NaN
                        // that double division would give.
                        if (planTotalSum != 0)
                        {
                            ratioSaveSum = double.Parse((spareSaveTotalSum / planTotalSum * 100).ToString("F2")); //节约比率
                        }
                        else
                        {
                            ratioSaveSum = 0;
                        }

                        // Plan figures go to the BUDGET_* and PURCHASE_* columns and actual
                        // figures to the PRACTICAL_* columns. 总计1 goes to PURCHASE_PLAN_FUND_ALL
                        // and 总计2 to PRACTICAL_ACHAT_FUND_ALL. These are the columns the select
                        // overloads alias back to the same names.
                        string strSqlIn = @"insert into STA_GOV_BUY_FUND_2016(ID,PROJECT_NAME,STATISTIC_TYPE,SORT_INFO,PUR_STATISTICS_CODE,BUDGET_FUND_ALL,BUDGET_COMMON_BUDGET,BUDGET_OVERNMENT_FUND,PURCHASE_OTHER_FUND,PURCHASE_FISCALL_FUND_NOT,SPARE_OTHER_FUND_ALL,ECONOMIZE_PERCENTAGE,CENTRALIZED_PAYMENT,PRACTICAL_FUND_ALL,PRACTICAL_COMMON_BUDGET,PRACTICAL_OVERNMENT_FUND,PRACTICAL_OTHER_FUND,PRACTICAL_FISCAL_FUND_NOT,PURCHASE_PLAN_FUND_ALL,PRACTICAL_ACHAT_FUND_ALL) VALUES(@ID,@PROJECT_NAME,@STATISTIC_TYPE,@SORT_INFO,@PUR_STATISTICS_CODE,@BUDGET_FUND_ALL,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@PURCHASE_FISCALL_FUND_NOT,@SPARE_OTHER_FUND_ALL,@ECONOMIZE_PERCENTAGE,@CENTRALIZED_PAYMENT,@PRACTICAL_FUND_ALL,@PRACTICAL_COMMON_BUDGET,@PRACTICAL_OVERNMENT_FUND,@PRACTICAL_OTHER_FUND,@PRACTICAL_FISCAL_FUND_NOT,@PURCHASE_PLAN_FUND_ALL,@PRACTICAL_ACHAT_FUND_ALL)";
                        QueryParameterCollection queryCollectionIn = new QueryParameterCollection();
                        // Each row gets a fresh Guid written as 32 hex digits without hyphens.
                        queryCollectionIn.Add("@ID", Guid.NewGuid().ToString("N"));
                        queryCollectionIn.Add("@PROJECT_NAME", projectName);
                        queryCollectionIn.Add("@STATISTIC_TYPE", (m + 1).ToString());
                        queryCollectionIn.Add("@SORT_INFO", ++i);
                        queryCollectionIn.Add("@PUR_STATISTICS_CODE", purStatisticsCode);
                        queryCollectionIn.Add("@BUDGET_FUND_ALL", planCombinedSum);
                        queryCollectionIn.Add("@BUDGET_COMMON_BUDGET", planGeneralBudgetSum);
                        queryCollectionIn.Add("@BUDGET_OVERNMENT_FUND", planGovFundSum);
                        queryCollectionIn.Add("@PURCHASE_OTHER_FUND", planOtherSum);
                        queryCollectionIn.Add("@PURCHASE_FISCALL_FUND_NOT", planNonFiscalSum);
                        queryCollectionIn.Add("@SPARE_OTHER_FUND_ALL", spareSaveTotalSum);
                        queryCollectionIn.Add("@ECONOMIZE_PERCENTAGE", ratioSaveSum);
                        queryCollectionIn.Add("@CENTRALIZED_PAYMENT", centralPaySum);
                        queryCollectionIn.Add("@PRACTICAL_FUND_ALL", tradeCombinedSum);
                        queryCollectionIn.Add("@PRACTICAL_COMMON_BUDGET", tradeGeneralBudgetSum);
                        queryCollectionIn.Add("@PRACTICAL_OVERNMENT_FUND", tradeGovFundSum);
                        queryCollectionIn.Add("@PRACTICAL_OTHER_FUND", tradeOtherSum);
                        queryCollectionIn.Add("@PRACTICAL_FISCAL_FUND_NOT", tradeNonFiscalSum);
                        queryCollectionIn.Add("@PURCHASE_PLAN_FUND_ALL", planTotalSum);
                        queryCollectionIn.Add("@PRACTICAL_ACHAT_FUND_ALL", tradeTotalSum);
                        // Each category is inserted by its own call, so rows for earlier
                        // categories have already been executed when a later one fails.
                        DataAccess.ExecuteNonQuery(strSqlIn, queryCollectionIn);
                    }
                }

            }
            catch (Exception)
            {
                // The exception is dropped without logging, so the cause of a false result is not
                // recorded here.
                return false;
            }

            // true means the delete and all three inserts ran without an exception.
            return true;
        }
        #endregion
    }
}
