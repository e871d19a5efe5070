/*
 * Builds and runs one Access-style SQL report of contract-line purchase amounts, limited to
 * execution records whose Organ_Form is 'zzxs003'. The result holds a grand-total row, a subtotal
 * row for each root purchase item, and the item-level rows under each root. SelectReportData
 * drives the work: it writes the total query, asks SelectRootPurItems for the root items, and for
 * each root calls SelectDetailSql twice, all into one shared StringBuilder. SelectDetailSql holds
 * every filter, so all three kinds of row follow the same role, date, pay-kind and report-type
 * rules. On SQL Server, or when the query throws, the caller gets null.
 */
using System;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    //分散采购执行情况
    public class SeparatePurchaseExecuteSummaryReportDal : DalBase
    {
        // 获取数据信息   
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            // Returns the report table, or null when the database is SQL Server or the query
            // fails. Role chooses the unit filter and PurUnitId is the unit it compares against.
            // type chooses the pay-kind and execution-type filters, and reportType chooses which
            // money columns feed the amount totals. Every SelectDetailSql call receives these
            // values unchanged.
            DataTable dt = null;
            DataTable dtPur = new DataTable();
            // The SQL built below depends on Access functions and syntax: iif, single-argument
            // IsNull, #date# literals and a parenthesised join chain. It is never built for SQL
            // Server.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
            {//暂时不支持SQLSERVER型数据库
                return null;
            }
            StringBuilder sbSql = new StringBuilder();
            // The first SELECT is the grand-total row, labelled 总计. Its empty pur_item_code makes
            // it sort first. Each sum is wrapped in iif/IsNull so that an empty inner set gives 0
            // rather than NULL.
            sbSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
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
            sbSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from( \r\n");
            // An empty prefix means no item filter. The total therefore also counts lines whose
            // item has no PURCHASE_ITEMS match or falls under no root, so it can be larger than
            // the sum of the subtotals. SelectDetailSql appends to this same builder and returns
            // it.
            sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type);
            sbSql.Append(")  AS TableOne \r\n");
            // The root items are fetched only after the total query is written. If the result is
            // null or empty, the query stays as the single total row with no ORDER BY.
            dtPur = SelectRootPurItems();
            if (dtPur != null && dtPur.Rows.Count > 0)
            {
                for (int i = 0; i < dtPur.Rows.Count; i++)
                {
                    string PUR_NAME = dtPur.Rows[i]["PUR_ITEM_NAME"].ToString();
                    string PUR_CODE = dtPur.Rows[i]["PUR_ITEM_CODE"].ToString();
                    // Each root adds a subtotal row labelled with its own name and code. Both come
                    // from database text, so they are escaped before being spliced in.
                    sbSql.Append(" union select '" + EscapeSql(PUR_NAME) + "' as 品目,'' as 计量单位, \r\n");
                    sbSql.Append("'" + EscapeSql(PUR_CODE) + "' as pur_item_code,  \r\n");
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
                    // Passing the root code as the prefix restricts this subtotal to lines whose
                    // item code starts with it.
                    sbSql = SelectDetailSql(Role, sbSql, PUR_CODE, startDate, endDate, PurUnitId, payKind, reportType, type);
                    // The trailing union connects the subtotal to the item-level rows appended
                    // next. The following loop pass begins with its own " union select", so the
                    // parts stay joined.
                    sbSql.Append(")  AS TableOne union \r\n");
                    // This second, unwrapped call adds the root's item rows, one per name, unit
                    // and code. UNION removes exact duplicate rows, so a root listed twice with
                    // the same name and code still yields only one subtotal and one set of items.
                    sbSql = SelectDetailSql(Role, sbSql, PUR_CODE, startDate, endDate, PurUnitId, payKind, reportType, type);

                }
                // ORDER BY sorts the whole union. The total's empty code comes first, and a root
                // code sorts ahead of longer codes that begin with it, so each subtotal normally
                // precedes its items. Rows with equal codes are ordered by quantity, largest
                // first.
                sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");
            }
            try
            {
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure, the message and the full SQL text are logged and dt stays null, so
                // the caller sees the same null as in the SQL Server case.
                Log.Error(string.Format("{0}->SelectDetailDataByProjectExpenditure:{1}\nSQL:{2}", "DepartmentProcurementImplementationSummaryDal", ex.Message, sbSql.ToString()));
            }
            finally
            {
            }
            return dt;
        }

        //获取类型栏内容
        private DataTable SelectRootPurItems()
        {
            // Returns the top-level purchase items (PARENT_CODE = '0') with their code, version
            // and name, or null on SQL Server or error. The caller reads only name and code, and
            // each version row of a root gets its own subtotal pass.
            DataTable dt = null;
            string retVal = string.Empty;
            string cmdText = string.Empty;

            if (PersistenceProperty.DatabaseType == DatabaseType.SQLSERVER)
            {//暂时不支持SQLSERVER型数据库
                return null;
            }
            // The query text is constant and includes no caller input.
            cmdText = @"SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";
            try
            {
                dt = DataAccess.ExecuteDataset(cmdText).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged, and the method returns null.
                Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}", "PurchaseImplementationSummaryReportProExpentionDal", ex.Message, cmdText.ToString()));
            }
            finally
            {
            }

            return dt;
        }

        //明细总计sql语句
        private static StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int Type)
        {
            // Appends one complete grouped SELECT, without enclosing parentheses, and returns the
            // same builder. The string parameter type is an item-code prefix, where empty means no
            // filter. The int parameter Type chooses the pay-kind and execution-type filters. The
            // outer level sums the inner per-line values by item name, unit and code.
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
            // The inner query produces the per-line values. The joins and the WHERE clause below
            // decide which contract lines take part.
            sbSql.Append("from (select PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name as 品目, \r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位, \r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            // A NULL quantity counts as 0, so it never turns a sum into NULL.
            sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量, \r\n");

            //统计类型  0  预算统计  1  自筹统计  2  资金统计
            if (reportType == SysEnum.ReportType.YUSUANTJ)
            {//预算统计
                // For YUSUANTJ, plan money splits into a fiscal part (general budget + fund +
                // account) and an other part (other + no-budget), and the subtotal adds all five.
                // Each NULL counts as 0.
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

                // The actual amounts use the same split. For example, general 100, fund 50,
                // account NULL, other 20 and no-budget 10 give fiscal 150, other 30 and subtotal
                // 180.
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
            else if (reportType == SysEnum.ReportType.ZICHOUTJ)
            {//自筹统计
                // For ZICHOUTJ, only general budget money counts as fiscal; fund and account money
                // are left out. The other part is other + no-budget.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) as 计划采购金额_财政性资金,  \r\n");

                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");

                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");

                // The actual subtotal is general + no-budget + other. For example, general 100,
                // fund 50, other 20 and no-budget 10 give fiscal 100, other 30 and subtotal 130.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) as 实际采购金额_财政性资金, \r\n");

                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)),0,iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_其他金额, \r\n");

                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)),0,iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");
            }
            else if (reportType == SysEnum.ReportType.ZIZHUTJ)
            {//资金统计
                // For ZIZHUTJ, only fund money counts as fiscal and only other money counts as
                // other, so no-budget money is left out.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) as 计划采购金额_财政性资金,  \r\n");

                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY) as 计划采购金额_其他资金, \r\n");

                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");

                // For example, fund 50, other 20 and no-budget 10 give fiscal 50, other 20 and
                // subtotal 70. Only YUSUANTJ, ZICHOUTJ and ZIZHUTJ write the amount columns.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) as 实际采购金额_财政性资金, \r\n");

                sbSql.Append("iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money) as 实际采购金额_其他金额, \r\n");

                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");
            }

            // Each classification column holds the line's Actual_Purchase_Money_Sum (NULL as 0.0)
            // when the execution record carries the matching code, and 0.0 otherwise. These
            // columns do not depend on reportType. One line can fill a form column, a mode column
            // and an implementation column at the same time. Because the WHERE clause keeps only
            // Organ_Form 'zzxs003', 集中采购 and 部门集中采购 always come out 0.0 here.
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 网上竞价, \r\n");
            sbSql.Append("iif(ExecuteSituation.Implementation_Form='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 批量采购, \r\n");
            sbSql.Append("iif(ExecuteSituation.Implementation_Form='ssxs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 其它 \r\n");
            // Access requires the parentheses when several joins are chained. The inner joins drop
            // contracts that have no process info or contract line. The left joins keep lines that
            // lack an item, execution or budget match.
            sbSql.Append("from (((((ContractInfo  \r\n");
            sbSql.Append("inner join Item_ProcInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) \r\n");
            sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
            sbSql.Append("left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version=PURCHASE_ITEMS.Version)) \r\n");
            sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code)  \r\n");
            sbSql.Append("left join BUDGET_PURPLAN on ITEM_PROCINFO.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)  \r\n");
            sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE   \r\n");
            // Testing a column of the left-joined ExecuteSituation here also drops every line that
            // has no execution record.
            sbSql.Append("where ExecuteSituation.Organ_Form='zzxs003' \r\n");
            // When Type is 1 or 2, pay-kind and execution-type clauses are added. Any other Type
            // value adds neither. A payKind other than CAISHUI or XINGZHENG adds no pay_kind
            // clause. For Type 1, a line without a BUDGET_INFO match fails the pay_kind test.
            if (Type == 1)
            {
                if (payKind == SysEnum.PayKind.CAISHUI)
                {//财税
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx001'  \r\n");
                }
                else if (payKind == SysEnum.PayKind.XINGZHENG)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (Type == 2)
            {//财税
                if (payKind == SysEnum.PayKind.CAISHUI)
                {
                    // For Type 2 with CAISHUI, lines whose budget join found nothing (pay_kind
                    // NULL) are also kept.
                    sbSql.Append("and (BUDGET_INFO.pay_kind='zclx001' or isnull(BUDGET_INFO.pay_kind))  \r\n");
                }
                else if (payKind == SysEnum.PayKind.XINGZHENG)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002'  ");
            }

            // ZICHOUTJ keeps only lines with non-zero, non-NULL general budget money, and ZIZHUTJ
            // does the same for fund money. YUSUANTJ adds no such filter.
            if (reportType == SysEnum.ReportType.ZICHOUTJ)
            {
                sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == SysEnum.ReportType.ZIZHUTJ)
            {
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }
            // Role 0 matches the contract's signing unit, and Role 1 matches either the report or
            // the receive unit. Any other Role adds no unit filter. A null PurUnitId passes
            // through EscapeSql as null, and C# concatenation renders that as empty, so the
            // comparison is against ''.
            if (Role == 0)
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
            }
            else if (Role == 1)
            {
                sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSql(PurUnitId) + "'\r\n");
                sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSql(PurUnitId) + "')\r\n");
            }
            if (!string.IsNullOrEmpty(type))
            {
                // The prefix test is on PURCHASE_ITEMS. Whenever a prefix is given, lines with no
                // matching item (by code and version) drop out.
                sbSql.Append(" and PURCHASE_ITEMS.pur_item_code like '" + EscapeSql(type) + "%'\r\n");
            }
            if (startDate.HasValue)
            {
                // .Date cuts the value to midnight, and it is written with default DateTime
                // formatting inside # delimiters. The start bound is inclusive.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
            }
            if (endDate.HasValue)
            {
                // The end bound is exclusive, so any contract signed on the endDate day is left
                // out. Pass the following day to include it.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "# ");
            }
            //已经撤销的流程不参与统计
            sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");
            // The state test above uses <>, so records with a NULL state are dropped as well.
            sbSql.Append("group by \r\n");

            // The inner GROUP BY includes PRO_CON_INFOID and every source column used above. When
            // the joins repeat a line with identical values, for example through several budget
            // links, those copies collapse into one row.
            sbSql.Append("PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
            sbSql.Append("PRO_CON_INFO.Other_Money,ExecuteSituation.Organ_Mode,PRO_CON_INFO.Actual_Purchase_Money_Sum,PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY , \r\n");

            sbSql.Append("ExecuteSituation.Implementation_Form,ExecuteSituation.Organ_Form) as TableDetail \r\n");
            // The outer grouping keeps one row per item name, unit and code, so the same item with
            // two units gives two rows. The subtotal wrapper reads this row shape, and the
            // item-level rows use it directly.
            sbSql.Append("group by 品目,计量单位,pur_item_code \r\n");
            return sbSql;
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value stays inside its SQL literal: a'b becomes
            // a''b. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
