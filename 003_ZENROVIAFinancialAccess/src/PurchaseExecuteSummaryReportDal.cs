/*
 * Builds and runs one Access-style SQL statement (iif/IsNull, #date# literals, parenthesised
 * joins) that sums actual purchase quantities and amounts per purchase item for a summary report.
 * SelectReportData starts with a grand-total row, then asks SelectRootPurItems for the top-level
 * items and appends two UNION blocks per item: a subtotal row and that item's detail rows.
 * SelectDetailSql produces every one of these inner queries from the same filter arguments, so the
 * total, subtotals and details always share the same filters. EscapeSql doubles quotes in each
 * value spliced into a literal. On Oracle11g, or when execution throws, the caller gets null
 * instead of a table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 采购预算执行情况汇总表
    /// </summary>
    public class PurchaseExecuteSummaryReportDal : DalBase
    {
        #region SelectReportData 采购预算执行情况汇总表
        /// <summary>
        /// 采购预算执行情况汇总表
        /// </summary>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, PayKind payKind, ReportType reportType, int type)
        {
            // Stays null on the Oracle11g branch and whenever the query throws, so callers must
            // handle a null result.
            DataTable dataTable = null;
            DataTable dataTable2 = new DataTable();
            StringBuilder sbSql = new StringBuilder();
            // Nothing is built for Oracle11g; the report is only produced against the other
            // database type.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
            {
                return dataTable;
            }
            else
            {
                //计算总计
                sbSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
                // The outer column list must keep the same order as SelectDetailSql's select list,
                // because UNION matches columns by position, not by name.
                sbSql.Append("'' as pur_item_code,  \r\n");
                // iif(IsNull(sum(x)),0,sum(x)) turns the NULL that SUM returns over zero rows into
                // 0, so an empty filter result still gives a total row of zeros.
                sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.批量采购)),0,sum(TableOne.批量采购)) as 批量采购, \r\n");
                sbSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from(\r\n");
                // Passing an empty item code means SelectDetailSql adds no LIKE filter, so this
                // grand total covers every item that passes the other filters.
                sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type);
                sbSql.Append( ")  AS TableOne \r\n");

                // The freshly created table above is replaced here; the result can be null (error
                // or Oracle) or empty, and then only the total row is queried and no ORDER BY is
                // added.
                dataTable2 = this.SelectRootPurItems();   //查询所有跟节点品目
                if (dataTable2 != null && dataTable2.Rows.Count > 0)
                {
                    // Each root item adds its own subtotal block and detail block, so the
                    // statement grows linearly with the number of root rows returned.
                    for (int i = 0; i < dataTable2.Rows.Count; i++)
                    {
                        string name = dataTable2.Rows[i]["PUR_ITEM_NAME"].ToString();
                        string code = dataTable2.Rows[i]["PUR_ITEM_CODE"].ToString();
                        // The item name and code become string literals in the SQL, which is why
                        // both go through EscapeSql first.
                        sbSql.Append(" union select '" + EscapeSql(name) + "' as 品目,'' as 计量单位, \r\n");
                        sbSql.Append("'" + EscapeSql(code) + "' as pur_item_code,  \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.批量采购)),0,sum(TableOne.批量采购)) as 批量采购, \r\n");
                        sbSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from ( \r\n");
                        // This inner query is filtered by the root code as a prefix, so the
                        // subtotal sums every descendant item, e.g. code "A02" also sums "A0201"
                        // and "A0203".
                        sbSql = SelectDetailSql(Role, sbSql, code, startDate, endDate, PurUnitId, payKind, reportType, type);
                        // The trailing union joins the subtotal to the next block. Plain UNION,
                        // not UNION ALL, drops rows that are identical in every column.
                        sbSql.Append(")  AS TableOne union  \r\n");
                        // Appended without an aggregating wrapper, so the same prefix-filtered
                        // query contributes its per-item rows directly under the subtotal.
                        sbSql = SelectDetailSql(Role, sbSql, code, startDate, endDate, PurUnitId, payKind, reportType, type);
                    }
                    // Sorting by code puts the total row (code '') first and each root subtotal
                    // ahead of its longer child codes. Rows with equal codes are ordered by
                    // quantity, largest first.
                    sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");
                }
                #region 查询数据
                try
                {
                    // The whole UNION statement runs as one command, and only the first result
                    // table is used.
                    dataTable = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Failures are only logged together with the full SQL text. The exception is
                    // not rethrown, so the method returns null instead.
                    Log.Error(string.Format("{0}->SelectAllPurchaseImplementationSummaryReportProExpentionData:{1}\nSQL:{2}"
                        , "PurchaseImplementationSummaryReportProExpentionDal", ex.Message, sbSql.ToString()));
                }
                finally
                {

                }
                #endregion

                return dataTable;
            }
        }
        #endregion

        #region SelectDetailSql 拼sql
        /// <summary>
        /// 拼接统计语句
        /// </summary>
        private static StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type, DateTime? startDate, DateTime? endDate, string PurUnitId, PayKind payKind, ReportType reportType,int Type)
        {
            // The result has two levels: an inner query that aggregates per PRO_CON_INFO row and
            // an outer query that regroups those rows by item name, unit and code. The outer
            // column order must match SelectReportData's wrappers.
            sbSql.Append("select TableDetail.品目, \r\n");
            sbSql.Append("TableDetail.计量单位, \r\n");
            sbSql.Append("TableDetail.pur_item_code,\r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.实际采购数量)),0,sum(TableDetail.实际采购数量)) as 实际采购数量, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.实际采购金额_小计)),0,sum(TableDetail.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.实际采购金额_财政性资金)),0,sum(TableDetail.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.实际采购金额_其他金额)),0,sum(TableDetail.实际采购金额_其他金额)) as 实际采购金额_其他金额,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.集中采购)),0,sum(TableDetail.集中采购)) as 集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.部门集中采购)),0,sum(TableDetail.部门集中采购)) as 部门集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.分散采购)),0,sum(TableDetail.分散采购)) as 分散采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.公开招标)),0,sum(TableDetail.公开招标)) as 公开招标,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.邀请招标)),0,sum(TableDetail.邀请招标)) as 邀请招标, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.竞争性谈判)),0,sum(TableDetail.竞争性谈判)) as 竞争性谈判,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.单一来源)),0,sum(TableDetail.单一来源)) as 单一来源, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.询价)),0,sum(TableDetail.询价)) as 询价,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.协议供货)),0,sum(TableDetail.协议供货)) as 协议供货, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.定点采购)),0,sum(TableDetail.定点采购)) as 定点采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.网上竞价)),0,sum(TableDetail.网上竞价)) as  网上竞价, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.批量采购)),0,sum(TableDetail.批量采购)) as 批量采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.其它)),0,sum(TableDetail.其它)) as  其它 \r\n");
            // The inner query also computes the planned-amount columns (计划采购金额_*), but the outer
            // select only reads the actual-amount and method columns.
            sbSql.Append("from (select PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name as 品目, \r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位, \r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            // Quantity is summed inside the inner group, so duplicate rows produced by the joins
            // for one detail row are added together.
            sbSql.Append("sum(iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num)) as 实际采购数量, \r\n");
            // reportType decides which money fields make up the actual amounts. Under AllMoney,
            // 财政性资金 = General_Budget + fund + Account, 其他金额 = Other + No_Budget, and 小计 is all
            // five. Example: 100, NULL, 20, 5, NULL gives 120, 5 and 125.
            if (reportType == ReportType.AllMoney)
            {
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)\r\n");
                sbSql.Append("),0,iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)) as 计划采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)\r\n");
                sbSql.Append("),0,iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)),0,iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)),0,iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计, \r\n");
            }
            else if (reportType == ReportType.BudgetMoney)
            {
                // Under BudgetMoney, 财政性资金 is General_Budget_Money alone, 其他金额 is Other +
                // No_Budget, and 小计 adds General_Budget, No_Budget and Other. Each term is already
                // null-coalesced, so a missing field counts as 0.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)),0,iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)),0,iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");
            }
            else if (reportType == ReportType.SelfMoney)
            {
                // Under SelfMoney, 财政性资金 is fund_Money and 其他金额 is Other_Money alone
                // (No_Budget_Money is left out). 小计 is their sum, e.g. fund 80 plus Other NULL
                // gives 80.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY) as 计划采购金额_其他资金, \r\n");
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");
            }
            // Each method column sums Actual_Purchase_Money_Sum only for rows whose
            // ExecuteSituation code equals the one in that line, and adds 0.0 otherwise. These
            // columns ignore reportType and always use the same money field.
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 网上竞价, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Implementation_Form='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 批量采购, \r\n");
            sbSql.Append("sum(iif(ExecuteSituation.Implementation_Form='ssxs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 其它 \r\n");
            // Access needs every join after the first wrapped in parentheses, hence the nested
            // brackets. The two inner joins drop contracts that have no Item_ProcInfo or
            // PRO_CON_INFO rows.
            sbSql.Append("from (((((ContractInfo  \r\n");
            sbSql.Append("inner join Item_ProcInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) \r\n");
            sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
            // The item name is looked up by both code and Item_Version, so a detail row whose
            // version has no matching item gets a NULL 品目.
            sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) \r\n");
            // Execution situation and budget data are left-joined, but the WHERE conditions below
            // test their columns, so unmatched rows are mostly filtered out anyway.
            sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code)  \r\n");
            sbSql.Append("left join BUDGET_PURPLAN on ITEM_PROCINFO.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)  \r\n");
            sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE   \r\n");

            // WHERE is written only inside these Type and payKind branches. Every later condition
            // begins with AND and relies on one of these branches having written it.
            if (Type == 1)
            {
                if (payKind == PayKind.Budget)
                {
                    sbSql.Append("where BUDGET_INFO.pay_kind='zclx001'  \r\n");
                }
                else if (payKind == PayKind.Self)
                {
                    sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                // Type 1 limits execution situations to one TYPE code and Type 2 to another, in
                // addition to the pay-kind test.
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (Type == 2)
            {
                if (payKind == PayKind.Budget)
                {
                    // Unlike Type 1, the Type 2 budget case also accepts rows whose BUDGET_INFO
                    // left join found nothing, i.e. NULL pay_kind.
                    sbSql.Append("where (BUDGET_INFO.pay_kind='zclx001' or isnull(BUDGET_INFO.pay_kind))  \r\n");
                }
                else if (payKind == PayKind.Self)
                {
                    sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002'  ");
            }

            // These filters drop detail rows whose main fund field is zero or NULL, so BudgetMoney
            // and SelfMoney count only rows funded from their own field. AllMoney adds no such
            // filter.
            if (reportType == ReportType.BudgetMoney)
            {
                sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == ReportType.SelfMoney)
            {
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }

            // Role 0 restricts to contracts signed by PurUnitId, and Role 1 to execution
            // situations it reported or received. Any other role adds no unit filter.
            if (Role == 0)	//采购单位
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
            }
            else if (Role == 1) //代理机构
            {
                sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSql(PurUnitId) + "'\r\n");
                sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSql(PurUnitId) + "')\r\n");
            }
            // The code filter is a prefix match. An empty or null code, as used for the grand
            // total, leaves every item in.
            if (!string.IsNullOrEmpty(type))
            {
                sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSql(type) + "%' \r\n");
            }
            // Only the date part is used, so the start day is counted in full. The value is
            // written through DateTime's default string form inside Access # delimiters.
            if (startDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #"+ startDate.Value.Date +"#");
            }
            if (endDate.HasValue)
            {
                // The end bound is exclusive and truncated to midnight, so contracts signed on the
                // end day itself are not counted.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
            }
            // Excludes execution situations whose state is '4'. Rows with no ExecuteSituation also
            // fail this comparison because it is against NULL.
            sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");
            sbSql.Append("group by  \r\n");
            // Grouping by the detail id plus every field used in the non-aggregated expressions
            // lets Access accept those expressions. Each detail row still splits into separate
            // groups per distinct Organ_Mode, Implementation_Form or Organ_Form.
            sbSql.Append("PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
            sbSql.Append("PRO_CON_INFO.Other_Money,ExecuteSituation.Organ_Mode,PRO_CON_INFO.Actual_Purchase_Money_Sum,PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY, \r\n");
            sbSql.Append("ExecuteSituation.Implementation_Form,ExecuteSituation.Organ_Form) as TableDetail \r\n");
            // The same item code with different 品目 or 计量单位 values yields separate rows here, and
            // so separate rows in the final report.
            sbSql.Append("group by 品目,计量单位,pur_item_code  \r\n");
            return sbSql;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a value inside its '...' literal, e.g. a'b becomes
            // a''b. Null passes through, and concatenating it into the SQL adds an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 查询所有的根结点的品目
        /// <summary>
        /// 查询所有的根结点的品目
        /// </summary>
        private DataTable SelectRootPurItems()
        {
            DataTable dt = null;
            string sql = string.Empty;
            string strResult = string.Empty;
            // Returns null for Oracle11g, so SelectReportData adds no per-item blocks in that
            // case.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
            {
                return null;
            }

            // Root items are those with PARENT_CODE '0'. No version filter is applied, so a code
            // present in several versions comes back once per version.
            sql = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";
            #region  查询数据
            try
            {
                // On failure the error is logged, dt stays null and the caller falls back to the
                // total row only.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}", "PurchaseImplementationSummaryReportProExpentionDal", ex.Message, sql));
            }
            finally
            {

            }
            #endregion

            // Null on Oracle11g or error, otherwise the possibly empty table of root codes,
            // versions and names.
            return dt;
        }
        #endregion
    }
}
