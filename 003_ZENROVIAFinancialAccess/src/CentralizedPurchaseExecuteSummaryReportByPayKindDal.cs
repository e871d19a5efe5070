/*
 * Builds and runs one Access-style SQL report (iif, single-argument IsNull, #date# literals) that
 * totals executed purchase contract lines by purchase-item category. Each row carries quantity,
 * money split by funding source, and money split by organisation form, purchase mode and
 * implementation form. SelectReportData builds a union of queries: one total row over every item,
 * then a subtotal row and the detail rows for each root item returned by SelectRootPurItems.
 * SelectDetailSql appends the shared detail query to the caller's StringBuilder, so every branch
 * uses the same filters and differs only in its item-code prefix. On MySql both query methods
 * return null before building any SQL.
 */
namespace ZENROVIA.Financial.Access
{
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.DBUtility;
    using System;
    using System.Data;
    using System.Text;

    public class CentralizedPurchaseExecuteSummaryReportByPayKindDal : DalBase
    {
        /// <summary>
        /// Passes every filter argument unchanged to each SelectDetailSql call and returns the
        /// first result table. It returns null on MySql and when the query throws; in the second
        /// case the error is logged.
        /// </summary>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, PayKind payKind, ReportType reportType, int type)
        {
            DataTable table = null;
            DataTable table3 = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // Callers must handle a null table here, because this returns before any SQL is built.
            if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
            {
                return null;
            }
            // The total row has the label 总计 and an empty item code. It sums the detail query with
            // an empty prefix, which adds no code filter, so it covers every item that passes the
            // other filters. Each IsNull wrapper turns a sum over zero rows into 0.
            strSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
            strSql.Append("'' as pur_item_code,  \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.批量采购)),0,sum(TableOne.批量采购)) as 批量采购, \r\n");
            strSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from( \r\n");
            // SelectDetailSql appends to the builder it receives and returns that same builder, so
            // reassigning strSql keeps one growing statement.
            strSql = SelectDetailSql(Role, strSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type);
            strSql.Append(")  AS TableOne \r\n");
            // Root items are the PURCHASE_ITEMS rows whose PARENT_CODE is '0'.
            table3 = this.SelectRootPurItems();
            // If the lookup returns null (MySql or a failed query) or no rows, only the total row
            // is queried and no order by clause is added.
            if ((table3 != null) && (table3.Rows.Count > 0))
            {
                for (int i = 0; i < table3.Rows.Count; i++)
                {
                    string str2 = table3.Rows[i]["PUR_ITEM_NAME"].ToString();
                    string str3 = table3.Rows[i]["PUR_ITEM_CODE"].ToString();
                    // Root names and codes come from the database but are spliced into quoted
                    // literals, so they are escaped like the user-supplied values.
                    strSql.Append(" union select '" + EscapeSqlText(str2) + "' as 品目,'' as 计量单位, \r\n");
                    strSql.Append("'" + EscapeSqlText(str3) + "' as pur_item_code,  \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.批量采购)),0,sum(TableOne.批量采购)) as 批量采购, \r\n");
                    strSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from ( \r\n");
                    // Passing the root code as the prefix limits this subtotal to detail rows
                    // whose pur_item_code begins with that code.
                    strSql = SelectDetailSql(Role, strSql, str3, startDate, endDate, PurUnitId, payKind, reportType, type);
                    // The trailing union attaches the root's own detail rows. The next iteration
                    // opens with " union select", so no union is left dangling after the last
                    // root. Plain union, unlike union all, merges rows that are identical in every
                    // column across branches.
                    strSql.Append(")  AS TableOne union \r\n");
                    strSql = SelectDetailSql(Role, strSql, str3, startDate, endDate, PurUnitId, payKind, reportType, type);
                }
                // Ascending code order puts the total row first, because its code is empty. A root
                // subtotal with code R sorts before detail codes that are R plus more characters.
                // Rows that share a code are ordered by quantity, largest first.
                strSql.Append("order by pur_item_code,实际采购数量 desc \r\n");
            }
            try
            {
                // Only the first table of the returned dataset is used.
                table = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is logged with its message and the full SQL and is not rethrown,
                // so table stays null.
                DalBase.Log.Error(string.Format("{0}->SelectReportData:{1}\nSQL:{2}", "CentralizedPurchaseExecuteSummaryReportByPayKindDal", ex.Message, strSql.ToString()));
            }
            finally
            {
            }
            return table;
        }

        /// <summary>
        /// Returns the code, version and name of every top-level purchase item; SelectReportData
        /// reads only the name and code. Returns null on MySql or when the query fails.
        /// </summary>
        private DataTable SelectRootPurItems()
        {
            DataTable table = null;
            string strSql = string.Empty;
            if (PersistenceProperty.DatabaseType == DatabaseType.MySql)
            {
                return null;
            }
            strSql = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";
            try
            {
                table = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // A failure is logged and yields null, which SelectReportData handles exactly like
                // having no root items.
                DalBase.Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}", "PurchaseImplementationSummaryReportProExpentionDal", ex.Message, strSql));
            }
            finally
            {
            }
            return table;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' literal; for example ab'c
        /// becomes ab''c. Null comes back as null, and string concatenation then renders it as
        /// nothing, so a null unit id is compared against ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Appends a two-level detail query. The inner level builds one row per contract item line
        /// with money columns and breakdown columns. The outer level sums those rows per item name,
        /// measure unit and code. The string type is the item-code prefix (empty means no prefix
        /// filter), and the int Type selects the pay-kind and execution-type filter.
        /// </summary>
        private static StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type, DateTime? startDate, DateTime? endDate, string PurUnitId, PayKind payKind, ReportType reportType, int Type)
        {
            // Outer level: each sum is wrapped in IsNull so that a group containing only nulls
            // reports 0.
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
            // Inner level: PRO_CON_INFOID is selected here so that the group by below can keep one
            // row per contract item line.
            sbSql.Append("from (select PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name as 品目, \r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位, \r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量, \r\n");
            // Only Plan, Finance and Poor emit the 实际采购金额_* columns that the outer level sums. The
            // 计划采购金额_* columns are computed here but are not selected by the outer level.
            if (reportType == ReportType.Plan)
            {
                // Plan: fiscal money is general budget plus fund plus account, other money is
                // other plus no-budget, and the subtotal is all five; each null term counts as 0.
                // Example: general 100, fund null, account 20, other 5, no-budget null gives
                // fiscal 120, other 5 and subtotal 125.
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
                // The actual amounts use the same Plan formulas, applied to the non-plan money
                // columns.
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
            else if (reportType == ReportType.Finance)
            {
                // Finance: fiscal money is general budget money alone, other money is other plus
                // no-budget, and the subtotal is general plus no-budget plus other. Example:
                // general 100, fund 50, no-budget 10, other 5 gives fiscal 100, other 15 and
                // subtotal 115, so fund money is left out.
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
            else if (reportType == ReportType.Poor)
            {
                // Poor: fiscal money is fund money alone, other money is other money alone, and
                // the subtotal adds the two.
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
            // Each breakdown column holds Actual_Purchase_Money_Sum (null becomes 0.0) when its
            // code matches and 0.0 otherwise. Matching is exact, so a row with cgfs006001 counts
            // toward 网上竞价 but not 协议供货. Because the where clause keeps only zzxs001, the 部门集中采购
            // and 分散采购 columns come out 0 in this query.
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 竞争性谈判, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 网上竞价, \r\n");
            sbSql.Append("iif(ExecuteSituation.Implementation_Form='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 批量采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Implementation_Form='ssxs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 其它 \r\n");
            // The inner joins keep only contracts that have procurement rows and item lines.
            // PURCHASE_ITEMS is matched on both code and version, so the name comes from the item
            // version the line was recorded with. The nested parentheses are the form Access
            // requires when a query has several joins.
            sbSql.Append("from (((((ContractInfo  \r\n");
            sbSql.Append("inner join Item_ProcInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) \r\n");
            sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
            sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) \r\n");
            sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code)  \r\n");
            sbSql.Append("left join BUDGET_PURPLAN on ITEM_PROCINFO.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)  \r\n");
            sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE   \r\n");
            // Every row must belong to organisation form zzxs001, and this condition also discards
            // contracts that have no ExecuteSituation row.
            sbSql.Append("where ExecuteSituation.Organ_Form='zzxs001' \r\n");
            // For Type 1, PayKind.None requires pay_kind zclx001 and Outter requires zclx002, and
            // the execution type must be zxqkfl001. Any other payKind adds no pay-kind condition,
            // and any Type other than 1 or 2 adds neither condition.
            if (Type == 1)
            {
                if (payKind == PayKind.None)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx001'  \r\n");
                }
                else if (payKind == PayKind.Outter)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (Type == 2)
            {
                if (payKind == PayKind.None)
                {
                    // For Type 2 with PayKind.None, a null pay_kind is also accepted. A null
                    // arises when the left joins find no budget row for the plan.
                    sbSql.Append("and (BUDGET_INFO.pay_kind='zclx001' or isnull(BUDGET_INFO.pay_kind))  \r\n");
                }
                else if (payKind == PayKind.Outter)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002'  ");
            }
            // Finance keeps only lines with non-null, non-zero general budget money, and Poor
            // keeps only lines with non-null, non-zero fund money. Plan adds no money condition.
            if (reportType == ReportType.Finance)
            {
                sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == ReportType.Poor)
            {
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }
            // Role 0 filters on the contract's signing unit, and Role 1 accepts either the
            // reporting unit or the receiving unit. Any other role adds no unit filter.
            if (Role == 0)
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSqlText(PurUnitId) + "'\r\n");
            }
            else if (Role == 1)
            {
                sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSqlText(PurUnitId) + "'\r\n");
                sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSqlText(PurUnitId) + "')\r\n");
            }
            // A prefix match on the item code, for example prefix R accepts R and every code that
            // begins with R. An empty or null prefix accepts all codes.
            if (!string.IsNullOrEmpty(type))
            {
                sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSqlText(type) + "%' \r\n");
            }
            // Both bounds are cut to midnight by .Date: the start day is included and the end day
            // is excluded. For example, an endDate at 15:00 becomes midnight of that day, so
            // nothing signed that day counts. The value is written between # delimiters using
            // DateTime's default text form.
            if (startDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
            }
            if (endDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
            }
            // Execution records whose state is '4' are excluded.
            sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");
            // Grouping by the line id together with every source column the inner select reads
            // merges rows that the joins repeat with identical values, such as several budget rows
            // for one plan. Rows that differ in Organ_Mode, Implementation_Form or Organ_Form stay
            // separate.
            sbSql.Append("group by \r\n");
            sbSql.Append("PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
            sbSql.Append("PRO_CON_INFO.Other_Money,ExecuteSituation.Organ_Mode,PRO_CON_INFO.Actual_Purchase_Money_Sum, PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY ,\r\n");
            sbSql.Append("ExecuteSituation.Implementation_Form,ExecuteSituation.Organ_Form) as TableDetail \r\n");
            // The outer level produces one row per item name, measure unit and code; the same code
            // with two different units gives two rows.
            sbSql.Append("group by 品目,计量单位 ,pur_item_code \r\n");
            // The same builder that was passed in is returned, now with the detail query appended.
            return sbSql;
        }
    }
}
