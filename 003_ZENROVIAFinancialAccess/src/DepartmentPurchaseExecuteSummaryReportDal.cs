/*
 * Builds and runs one Access-style SQL query (IIf, IsNull, #date# literals) that summarizes
 * department purchase execution per procurement item. SelectReportData writes a grand-total row,
 * then for each root item from SelectRootPurItems a subtotal row followed by that item's detail
 * rows, joined with UNION and sorted by item code. Every block's rows come from SelectDetailSql,
 * which appends the same filtered two-level aggregation into the one shared StringBuilder.
 * EscapeSqlValue doubles single quotes in each text value spliced into the SQL. On an Oracle
 * database both query methods return null without running anything, and a failed query is logged
 * and also yields null.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Comm;
using System.Windows.Forms;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 部门采购执行情况汇总表
    /// </summary>
    public class DepartmentPurchaseExecuteSummaryReportDal : DalBase
    {

        #region 用于查询数据表中数据

        /// <summary>
        /// 查询数据表中所有记录
        /// </summary>
        /// <returns>所有明细表数据</returns>
        public DataTable SelectReportData(int Role,DateTime? startDate,
        DateTime? endDate,string PurUnitId,SysEnum .PayKind payKind,SysEnum .ReportType reportType,int type)
        {        
            // Stays null when the query fails or the database is Oracle, so callers must handle a
            // null table as well as an empty one.
            DataTable dt = null;            
            // Replaced by the result of SelectRootPurItems, which can itself be null.
            DataTable TypeItems = new DataTable();  //用于查询根节点采购目录
            // One builder collects the whole UNION query; SelectDetailSql appends into this same
            // instance in place.
            StringBuilder sbSql = new StringBuilder();
                      
            // Only the Access-style dialect is built here; Oracle gets null at once, which callers
            // see the same way as a failed query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                return null;

            // Grand-total row: a constant label with empty unit and code, summing every detail row
            // produced with no item-code filter. The empty pur_item_code sorts before any
            // non-empty code, so under the final ORDER BY this row comes first.
            sbSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
            // Each IIf(IsNull(Sum(...)),0,Sum(...)) turns the NULL that Sum returns over no rows
            // into 0, so a period with no matching lines gives a row of zeros instead of NULLs.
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
            // An empty item code makes SelectDetailSql skip its prefix filter, so the total covers
            // all items that pass the other filters.
            sbSql = SelectDetailSql(Role,sbSql,string.Empty,startDate,endDate,PurUnitId,payKind,reportType,type);
            sbSql.Append(")  AS TableOne \r\n");

            //得到所有根采购节点
            TypeItems = SelectRootPurItems();
            // With no root items, or a failed root query, the SQL stays a single total row and no
            // ORDER BY is added.
            if (TypeItems != null && TypeItems.Rows.Count > 0)
            {
                for (int i = 0; i < TypeItems.Rows.Count; i++)
                {
                    // Name and code are read as text and quote-escaped before being spliced in as
                    // literals.
                    string strItem = TypeItems.Rows[i]["PUR_ITEM_NAME"].ToString();
                    string strCode = TypeItems.Rows[i]["PUR_ITEM_CODE"].ToString();
                    // Subtotal row for one root item: the same column list as the total, labelled
                    // with the root name and carrying the root code so it sorts directly ahead of
                    // its children.
                    sbSql.Append(" union select '" + EscapeSqlValue(strItem) + "' as 品目,'' as 计量单位, \r\n");
                    sbSql.Append("'" + EscapeSqlValue(strCode) + "' as pur_item_code,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量, \r\n");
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
                    // Passing the root code limits the inner detail rows to item codes that start
                    // with it, so this row sums the root's whole subtree.
                    sbSql = SelectDetailSql(Role,sbSql,strCode,startDate,endDate,PurUnitId,payKind,reportType,type);

                    // After closing the subtotal's derived table, the same filtered detail query
                    // is appended bare, so its per-item rows become further UNION members beneath
                    // the subtotal. UNION, not UNION ALL, drops rows that are identical in every
                    // column.
                    sbSql.Append(")  AS TableOne union  \r\n");
                    sbSql = SelectDetailSql(Role, sbSql, strCode, startDate, endDate, PurUnitId, payKind, reportType, type);
                }
                // Example with a root A02 whose children are A0201 and A0203: rows come back as
                // the total (empty code), the A02 subtotal, then A0201 and A0203. A detail row
                // whose code equals the root code ties with the subtotal and is ordered by 实际采购数量
                // descending.
                sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");
            }

            try
            {
                // Tables[0] is the single result set of the UNION query.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging its message with the full SQL text,
                // leaving dt null.
                Log.Error(string.Format("{0}->SelectDetailDataByProjectExpenditure:{1}\nSQL:{2}", "DepartmentProcurementImplementationSummaryDal", ex.Message, sbSql.ToString()));
            }
            finally
            { }
            // Null from the Oracle check, null after a logged failure, otherwise the result table.
            return dt;
        }
        #endregion

        /// <summary>
        /// 用于查询所有的跟节点采购目录
        /// </summary>
        /// <returns>采购目录</returns>
        private DataTable SelectRootPurItems()
        {
            DataTable dt = null;
            string strSql = string.Empty;

            // Returns null on Oracle like the report query, which is why the caller checks for
            // null before looping.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                return null;

            // Root items are those whose PARENT_CODE is the text '0'; the caller reads only
            // PUR_ITEM_NAME and PUR_ITEM_CODE from each row.
            strSql = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";

            try
            {
                // Rows come back in whatever order the database returns them; the report's final
                // ORDER BY, not this order, decides where each block lands.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the error is logged and null is returned, which makes the report fall
                // back to the total row alone.
                Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}", "PurchaseImplementationSummaryReportProExpentionDal", ex.Message, strSql));
            }
            finally
            { }
            return dt;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubling each single quote keeps the value inside its quoted literal; for example
            // a'b becomes a''b. A null stays null, which C# string concatenation then appends as
            // nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成操作SQL
        /// </summary>
        /// <param name="sbSql">已有的sql</param>
        /// <param name="type">采购品目编码</param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns>生成的操作SQL</returns>
        private static StringBuilder SelectDetailSql(int Role,StringBuilder sbSql, string type, DateTime? startDate,
        DateTime? endDate,string PurUnitId,SysEnum.PayKind payKind,SysEnum .ReportType reportType,int Type)
        {
            // Outer level: groups the per-line rows of TableDetail by item name, unit and code and
            // sums each measure, again mapping an all-NULL sum to 0. The caller either wraps this
            // in another Sum for a total or subtotal, or uses its rows directly as detail lines.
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
            // Inner level: one row per PRO_CON_INFO line with its joined contract, item, execution
            // and budget data, each NULL amount replaced by 0.
            sbSql.Append("from (select PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name as 品目, \r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位, \r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量, \r\n");
            // The three report types derive the plan and actual fiscal, other and subtotal amounts
            // from different money columns, but each emits the same aliases so the outer query can
            // sum them by name.
            if (reportType == SysEnum.ReportType.QuCaiZheng)
            {
                // QuCaiZheng: fiscal is general budget plus fund plus account money, other is
                // other plus no-budget money, and subtotal is all five. Example: general 100, fund
                // 20, account NULL, no-budget 5, other 10 gives fiscal 120, other 15, subtotal
                // 135.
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

                // Actual amounts follow the same split as the plan amounts, using the columns
                // without the PLAN_ prefix.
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
            else if (reportType == SysEnum.ReportType.BuMenBen)
            {
                // BuMenBen: fiscal is the general budget money alone, other is other plus
                // no-budget money, and subtotal is general plus no-budget plus other. Example:
                // general 100, no-budget 5, other 10 gives 100, 15 and 115.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");

                // Actual amounts use the same three formulas on the non-plan columns.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)),0,iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)),0,iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");
            }
            else if (reportType == SysEnum.ReportType.XiaJi)
            {
                // XiaJi: fiscal is fund money, other is other money, and subtotal is their sum;
                // for fund 20 and other 10 the subtotal is 30.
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
            // Each category column carries the line's Actual_Purchase_Money_Sum when its
            // ExecuteSituation code matches the one tested, else 0.0, so one line's amount lands
            // in at most one column of each of the Organ_Form, Organ_Mode and Implementation_Form
            // groups. Because the WHERE clause keeps only Organ_Form 'zzxs002', of the three
            // Organ_Form columns only 部门集中采购 can be non-zero.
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
            // Access needs each additional join nested in parentheses. The two inner joins keep
            // only contracts that have procurement info lines; the left joins keep lines without a
            // matching item, execution record or budget link.
            sbSql.Append("from (((((ContractInfo  \r\n");
            sbSql.Append("inner join Item_ProcInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) \r\n");
            sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE)  \r\n");
            sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) \r\n");
            // Although this is a left join, the Organ_Form test in the WHERE clause drops lines
            // with no execution record, because a NULL Organ_Form never equals the tested code.
            sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code)  \r\n");
            // Lines without a purchase plan or budget keep NULL BUDGET_INFO columns; when a
            // pay-kind filter is added, only the Type 2 CaiZheng condition admits those NULLs.
            sbSql.Append("left join BUDGET_PURPLAN on ITEM_PROCINFO.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)  \r\n");
            sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.BUDGET_CODE=BUDGET_INFO.BUDGET_CODE   \r\n");
            sbSql.Append("where ExecuteSituation.Organ_Form='zzxs002' \r\n");

            // Type selects the execution-record kind and, with payKind, the budget pay-kind
            // filter; a Type other than 1 or 2 adds neither, and a payKind other than CaiZheng or
            // QiTa adds no pay-kind condition.
            if (Type == 1)
            {
                if (payKind == SysEnum.PayKind.CaiZheng)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx001'  \r\n");
                }
                else if (payKind == SysEnum.PayKind.QiTa)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                // Fragments appended without a trailing line break begin with a space so they do
                // not run into the next clause.
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (Type == 2)
            {
                if (payKind == SysEnum.PayKind.CaiZheng)
                {
                    // IsNull(pay_kind) also admits lines whose budget link is missing, so under
                    // Type 2 they count in the CaiZheng report.
                    sbSql.Append("and (BUDGET_INFO.pay_kind='zclx001' or isnull(BUDGET_INFO.pay_kind))  \r\n");
                }
                else if (payKind == SysEnum.PayKind.QiTa)
                {
                    sbSql.Append("and BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002'  ");
            }

            // Restricts rows to lines that actually carry the money column this report type treats
            // as fiscal; QuCaiZheng adds no such restriction.
            if (reportType == SysEnum.ReportType.BuMenBen)
            {
                sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == SysEnum.ReportType.XiaJi)
            {
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }

            // Role 0 matches the contract's signing unit, Role 1 matches either the reporting or
            // the receiving unit of the execution record, and any other Role adds no unit filter.
            if (Role == 0)
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSqlValue(PurUnitId) + "'\r\n");
            }
            else if (Role == 1)
            {
                // The OR pair is parenthesized so it binds as one condition after the preceding
                // ANDs.
                sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSqlValue(PurUnitId) + "'\r\n");
                sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSqlValue(PurUnitId) + "')\r\n");
            }
                        
            // This string type is an item-code prefix, distinct from the integer Type; it is empty
            // for the grand total.
            if (!string.IsNullOrEmpty(type))
            {
                // The trailing % makes this a prefix match, so code A02 also selects A0201 and
                // A0203.
                sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSqlValue(type) + "%'\r\n");
            }

            if (startDate.HasValue)
            {
                // Both bounds are cut to midnight: startDate is inclusive and endDate exclusive,
                // so passing any time on day D as endDate leaves out contracts signed on D.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
            }
            if (endDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
            }

            //剔除无效的合同
            sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");

            // The inner GROUP BY lists every column the inner SELECT uses, with PRO_CON_INFOID
            // keeping separate lines apart; joined rows that agree on all these columns collapse
            // into one, so a line matched by several budget rows yields one row while its
            // execution record columns agree.
            sbSql.Append("group by \r\n");
            sbSql.Append("PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
            sbSql.Append("PRO_CON_INFO.Other_Money,ExecuteSituation.Organ_Mode,PRO_CON_INFO.Actual_Purchase_Money_Sum, PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY , \r\n");
            sbSql.Append("ExecuteSituation.Implementation_Form,ExecuteSituation.Organ_Form) as TableDetail \r\n");
            // Merges lines with the same item name, unit and code into one detail row; lines with
            // the same code but different units stay separate rows.
            sbSql.Append("group by 品目,计量单位,pur_item_code \r\n");
            // Returns the builder it appended to, so callers may reassign or ignore the return
            // value.
            return sbSql;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public DepartmentPurchaseExecuteSummaryReportDal()
        {
        }
    }
}
