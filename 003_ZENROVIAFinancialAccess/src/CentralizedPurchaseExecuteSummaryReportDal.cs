///***************************************************************
///类 名 称：CentralizedPurchaseExecuteSummaryReportDal                  
///版 本 号：V1.0.0.0                                              
///生成日期：2016-11-25 15:04:10                                   
///功能描述： 数据访问层-集中采购执行情况汇总表
///***************************************************************
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Data.SqlClient;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Builds and runs one SQL report that sums contract execution amounts by purchase item for a
    /// date range, a unit and a funding type. It returns a total row, a summary row for each root
    /// item and the item rows under each root. SelectReportData writes the outer select for the
    /// total row, then has SelectDetailSql append the grouped per-item subquery into the same
    /// StringBuilder. It repeats that for each root item read by SelectRootPurItems, joining the
    /// parts with union. Every string value put into the SQL text passes through EscapeSql first,
    /// and a failed query is logged and yields null instead of a table.
    /// </summary>
    public class CentralizedPurchaseExecuteSummaryReportDal : DalBase
    {

        /// <summary>
        /// 查询集中采购执行情况汇总表
        /// </summary>
        /// <param name="Role">单位角色（0：采购人；1：采购代理机构）</param>
        /// <param name="startDate">起始时间</param>
        /// <param name="endDate">截至时间</param>
        /// <param name="PurUnitId">单位</param>
        /// <param name="reportType">资金类型（资金渠道分类）</param>
        /// <param name="type">执行情况分类（1、2）</param>
        /// <returns>集中采购执行情况汇总数据</returns>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId,
            SysEnum.ReportType reportType, int type)
        {
            // Stays null unless the query succeeds, so callers get null both when execution throws
            // and when the database-type check returns early.
            DataTable list = null;
            DataTable dtRootPurItems = new DataTable();
            StringBuilder sbSql = new StringBuilder();
            // When the configured database type is AccessDataBase, the method returns null before
            // any SQL is built.
            if (PersistenceProperty.DatabaseType == DatabaseType.AccessDataBase)
            {
                return null;
            }
            //总计sql语句
            sbSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
            // Each column sums the detail rows and turns a null sum into 0. With no matching
            // contracts, an aggregate without group by still yields one row, so the total row
            // shows zeros rather than disappearing.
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
            // The select list ends with an open parenthesis, so the detail subquery appended next
            // must follow at once and then be closed with the alias TableOne.
            sbSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from( \r\n");
            // An empty item code makes SelectDetailSql add no pur_item_code filter, so the total
            // covers every item. SelectDetailSql appends to the builder it is given and returns
            // it, so the reassignment only keeps the chain.
            sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, reportType, type);
            sbSql.Append(")  AS TableOne \r\n");
            //获取所有根品目
            dtRootPurItems = SelectRootPurItems();
            if (dtRootPurItems != null && dtRootPurItems.Rows.Count > 0)
            {
                //循环根品目
                for (int rp = 0; rp < dtRootPurItems.Rows.Count; rp++)
                {
                    // Both values are read as text; a DBNull cell becomes an empty string through
                    // ToString.
                    string rootPurItemName = dtRootPurItems.Rows[rp]["PUR_ITEM_NAME"].ToString();
                    string PurItemCode = dtRootPurItems.Rows[rp]["PUR_ITEM_CODE"].ToString();
                    //根品目sql语句
                    sbSql.Append(" union select '" + EscapeSql(rootPurItemName) + "' as 品目,'' as 计量单位, \r\n");
                    sbSql.Append("'" + EscapeSql(PurItemCode) + "' as pur_item_code,  \r\n");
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
                    sbSql.Append("iif(IsNull(sum(TableOne.其它)),0,sum(TableOne.其它)) as 其它 from (  \r\n");
                    // Uses the same filters as the total row plus the root's code, so this summary
                    // sums only items whose code starts with that root code.
                    sbSql = SelectDetailSql(Role, sbSql, PurItemCode, startDate, endDate, PurUnitId, reportType, type);
                    // The trailing union joins this summary row to the item rows appended next.
                    // Because it is union and not union all, rows that are exact duplicates across
                    // the parts appear once.
                    sbSql.Append(")  AS TableOne union \r\n");
                    // Appends the per-item rows under this root. This is the same subquery the
                    // summary just wrapped, so the summary's columns equal the sums of these rows.
                    sbSql = SelectDetailSql(Role, sbSql, PurItemCode, startDate, endDate, PurUnitId, reportType, type);
                }
                // Example with root code R1: the total row (code '') comes first, then R1's
                // summary, then detail codes such as R101 and R102, because a code sorts before
                // longer codes it prefixes. Rows sharing a code are ordered by larger quantity
                // first.
                sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");
            }
            try
            {
                // Only the first table of the returned dataset is used.
                list = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the message together with the full SQL text. The exception is not rethrown,
                // so list stays null.
                Log.Error(string.Format("{0}->SelectDetailDataByBaseExpend:{1}\nSQL:{2}",
                    "ConcentrationPurchaseImplementationSummaryReportDal", ex.Message, sbSql.ToString()));
            }
            return list;
        }


        /// <summary>
        /// 组合基础拼接查询条件的SQL
        /// </summary>
        private static StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type,
            DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.ReportType reportType, int Type)
        {
            // Appends one complete select, without surrounding parentheses, whose rows are grouped
            // by item name, unit and code; the caller wraps it or unions it. The inner select,
            // TableDetail, picks amounts per joined contract row, and this outer layer sums them
            // per item.
            sbSql.Append("select TableDetail.品目, \r\n");
            sbSql.Append("TableDetail.计量单位, \r\n");
            sbSql.Append("TableDetail.pur_item_code,\r\n");
            // The same null-to-zero pattern as the report's outer layer, applied one level down.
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
            // The inner query starts here. The item name comes from PURCHASE_ITEMS through a left
            // join, so a row with no matching item and version gets a null name.
            sbSql.Append("from (select PURCHASE_ITEMS.pur_item_name as 品目, \r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位, \r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量, \r\n");
            // The funding type decides which money columns feed the amounts. The outer select
            // reads 实际采购金额_小计, 实际采购金额_财政性资金 and 实际采购金额_其他金额 from TableDetail, so each branch has
            // to define those three aliases.
            if (reportType == SysEnum.ReportType.Allfunded) //全部资金类型
            {
                // For all funding, the planned fiscal amount is general budget plus fund plus
                // account money, with each null treated as 0 before adding.
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)\r\n");
                sbSql.Append(
                    ")),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))) as 计划采购金额_财政性资金, \r\n");
                // The planned other amount is other money plus no-budget money.
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))) as 计划采购金额_其他资金, \r\n");
                // The planned subtotal adds all five plan fields, so it equals planned fiscal plus
                // planned other.
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))) as 计划采购金额_小计, \r\n");
                // The actual amounts follow the same split. Fiscal is General_Budget_Money +
                // fund_Money + Account_Money, so values 100, null and 20 give 120 because the null
                // counts as 0.
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)\r\n");
                sbSql.Append(
                    ")),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money))) as 实际采购金额_财政性资金, \r\n");
                // The actual other amount is Other_Money + No_Budget_Money. The subtotal below
                // adds all five, so in this branch the subtotal equals fiscal plus other.
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))),0,sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))) as 实际采购金额_其他金额, \r\n");
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)\r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计, \r\n");
            }
            else if (reportType == SysEnum.ReportType.Government) //财政性资金
            {
                // For government funding, the planned fiscal amount is the row's
                // PLAN_GENERAL_BUDGET_MONEY alone and not summed. This fits the grouped query
                // because that column is added to the group by for this branch.
                sbSql.Append(
                    "iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))) as 计划采购金额_其他资金, \r\n");
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0, \r\n");
                sbSql.Append("sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))) as 计划采购金额_小计, \r\n");
                // The actual fiscal amount is likewise General_Budget_Money alone, which is also
                // added to this branch's group by. The subtotal below sums general budget,
                // no-budget and other money.
                sbSql.Append(
                    "iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))),0,sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))) as 实际采购金额_其他金额, \r\n");
                sbSql.Append(
                    "iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计,  \r\n");
            }
            else if (reportType == SysEnum.ReportType.NonGovernment) //非财政性资金
            {
                // Non-government funding defines only actual columns: the subtotal is FUND_MONEY
                // plus Other_Money, each null counted as 0.
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY) \r\n");
                sbSql.Append(
                    "+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计, \r\n");
                // Here the fiscal column carries FUND_MONEY and the other column carries
                // Other_Money, both bare. Their columns are listed in this branch's group by
                // below.
                sbSql.Append(
                    "iif(IsNull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append(
                    "iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money) as 实际采购金额_其他金额, \r\n");
            }
            //获取组织形式，实施组织方式，执行模式参数
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购, \r\n");
            // This and the neighbouring classification columns put the row's
            // Actual_Purchase_Money_Sum into the column whose code the execution record matches,
            // and 0.0 elsewhere. After summing, each column therefore totals the money of rows
            // with that code. The codes are read from Organ_Form, Organ_Mode or
            // Implementation_Form.
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 竞争性谈判, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 网上竞价, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Implementation_Form='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 批量采购, \r\n");
            sbSql.Append(
                "iif(ExecuteSituation.Implementation_Form='ssxs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 其它 \r\n");
            // Access SQL requires nested parentheses when more than one join is chained, hence the
            // brackets opened here and each closed after its join.
            sbSql.Append(
                "from ((((ContractInfo  \r\n");
            // The inner joins drop contracts that have no Item_ProcInfo rows or no PRO_CON_INFO
            // rows.
            sbSql.Append(
                "inner join Item_ProcInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) \r\n");
            sbSql.Append(
                " inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE)  \r\n");
            // Matches both code and version, so the name shown is that of the item version
            // recorded on the row.
            sbSql.Append(
                "left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) \r\n");
            // This is a left join, but the where clause tests ExecuteSituation.Organ_Form, so rows
            // without an execution record do not reach the result.
            sbSql.Append(
                "left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code)  \r\n");
            // Only rows whose Organ_Form is 'zzxs001' pass. Every condition after this is appended
            // with a leading and.
            sbSql.Append("where ExecuteSituation.Organ_Form='zzxs001' \r\n");
            if (reportType == SysEnum.ReportType.Government) //财政性资金
            {
                // A government report keeps only rows whose general budget money is non-null and
                // non-zero.
                sbSql.Append(
                    " and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == SysEnum.ReportType.NonGovernment) //非财政性资金
            {
                // A non-government report keeps only rows whose fund money is non-null and
                // non-zero.
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }
            // Role 0 filters on the contract's signing unit, and role 1 on the report or receiving
            // unit. The or is bracketed so it does not escape the other and-conditions. Any other
            // role adds no unit filter.
            if (Role == 0) //单位角色：采购人 
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
            }
            else if (Role == 1) // 单位角色：采购代理机构
            {
                sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSql(PurUnitId) + "'\r\n");
                sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSql(PurUnitId) + "')\r\n");
            }
            // This string parameter is the item-code prefix, not the execution type; null or empty
            // skips the filter. Prefix R1 matches R1, R101 and any other code that begins with R1.
            if (!string.IsNullOrEmpty(type))
            {
                sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSql(type) + "%' \r\n");
            }
            if (startDate.HasValue) //合同签订时间
            {
                // The start bound is cut to midnight and is inclusive. It is written between #
                // signs as a date literal, using DateTime's default text form.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
            }
            if (endDate.HasValue) //合同签订时间
            {
                // The end bound is exclusive at midnight of the end date. An end date of day D at
                // 14:00 becomes D at 00:00, so contracts signed on D itself are left out.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
            }
            // Values 1 and 2 choose the execution classification code. Any other value leaves the
            // classification unfiltered.
            if (Type == 1)
            {
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (Type == 2)
            {
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002' ");
            }
            // The inner group by has to list every column the select uses outside an aggregate,
            // including the bare funding columns each branch reads.
            sbSql.Append("group by \r\n");
            sbSql.Append("PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
            sbSql.Append("PRO_CON_INFO.Other_Money,ExecuteSituation.Organ_Mode,PRO_CON_INFO.Actual_Purchase_Money_Sum, PRO_CON_INFO.pur_item_code, \r\n");
            // The government and non-government branches add their own bare columns. The all-funds
            // branch uses only sums and needs none.
            if (reportType == SysEnum.ReportType.Government) //财政性资金
            {
                sbSql.Append(" PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY,PRO_CON_INFO.General_Budget_Money, \r\n");
            }
            else if (reportType == SysEnum.ReportType.NonGovernment) //非财政性资金
            {
                sbSql.Append(" PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.fund_Money, \r\n");
            }
            // Closes the inner select, which the outer query reads as TableDetail.
            sbSql.Append(
                "ExecuteSituation.Implementation_Form,ExecuteSituation.Organ_Form) as TableDetail \r\n");
            // The outer group merges the contract rows into one row per item name, unit and code,
            // so an item recorded with two units yields two rows.
            sbSql.Append("group by 品目,计量单位,pur_item_code \r\n");
            // Returns the same builder that was passed in, now with the whole select appended.
            return sbSql;
        }


        /// <summary>
        /// 查询所有根品目（父节点编号为零的品目）
        /// </summary>
        private DataTable SelectRootPurItems()
        {
            // Stays null on the early return and on failure; the caller then builds only the total
            // row.
            DataTable list = null;
            string sql = string.Empty;
            // For AccessDataBase it returns null without querying, as the report method does.
            if (PersistenceProperty.DatabaseType == DatabaseType.AccessDataBase)
            {
                return null;
            }
            // Roots are items whose PARENT_CODE is the text '0'. No version filter is applied, so
            // a code stored under several versions yields several rows.
            sql = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";
            try
            {
                // Only the first table of the dataset is used. A failure is logged below with the
                // SQL and leaves list null.
                list = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}",
                    "ConcentrationPurchaseImplementationSummaryReportDal", ex.Message, sql));
            }
            return list;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so a'b ends up as 'a''b' inside the literal. Null becomes
            // an empty string, which for a null unit id produces a comparison with an empty id.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
