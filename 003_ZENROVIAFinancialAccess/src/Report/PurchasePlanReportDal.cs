/*
 * Builds and runs the SQL for a purchase-execution summary: planned purchase quantities and
 * amounts, split by fund source, organisation form, purchase method, import status and two policy
 * flags. Both public methods take the same route. They build a subquery that picks
 * PURCHASE_PLAN_ID values by fund type and pay kind, wrap the grouped detail query from
 * SelectDetailSql in a '总计' total row, and run the whole text through DataAccess. SelectReportData
 * also reads the root purchase items from SelectRootPurItems and adds a subtotal row plus detail
 * rows for each root. SelectProjectReportData does not. The SQL uses iif, IsNull and #date#
 * literals, and a failed run is logged and returns null.
 */
using System;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data.SqlClient;
using System.Text;

namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// 采购执行情况统计表
    /// </summary>
    public class PurchasePlanReportDal : DalBase
    {
        //根据部门名称查询采购明细
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            // Stays null if the query throws, so the caller gets null both when the run fails and
            // when no database is configured.
            DataTable dt = null;
            DataTable dtPurItem = new DataTable();
            StringBuilder sbSql = new StringBuilder();
            // With no database type configured, no SQL is built and the method returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.None)
            {
                return null;
            }

            // Comma-separated, quoted FUND_TYPE codes for the IN list below: ReportType.Two admits
            // all three codes, General and Gov one each, and any other value leaves the list
            // empty.
            string fundType = "";
            if (reportType == SysEnum.ReportType.Two)
            {
                fundType = "'zjxz001','zjxz002','zjxz003'";
            }
            else if (reportType == SysEnum.ReportType.General)
            {
                fundType = "'zjxz001'";
            }
            else if (reportType == SysEnum.ReportType.Gov)
            {
                fundType = "'zjxz002'";
            }

            // This text is passed to SelectDetailSql as purchasePlanId and placed inside
            // "BUDGET_PURPLAN.PURCHASE_PLAN_ID in (...)", so it must stay a select of the single
            // PURCHASE_PLAN_ID column. The left join to BUDGET_INFO exists only so the PAY_KIND
            // filters below can be added.
            string table = "select p.PURCHASE_PLAN_ID from BUDGET_PURPLAN p left join BUDGET_INFO b on p.BUDGET_CODE=b.BUDGET_CODE  where  p.FUND_TYPE in (" + fundType + ") and p.PURCHASE_PLAN_ID is not null and p.BUDGET_CODE is not null";

            // Only Individual and Public narrow by PAY_KIND; any other PayKind value adds no
            // condition, so plans of both pay kinds are included.
            if (payKind == SysEnum.PayKind.Individual)
                table = table + (" and b.PAY_KIND='zclx001'");

            if (payKind == SysEnum.PayKind.Public)
                table = table + (" and b.PAY_KIND='zclx002'");

            // Grand-total row. Its pur_item_code is '', which sorts before every real code under
            // the final ORDER BY, so it comes out first.
            sbSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
            // The sum of an empty set is Null, and the iif/IsNull wrapper turns that into 0, so a
            // filter that matches nothing still yields a total row of zeros.
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他金额)),0,sum(TableOne.计划采购金额_其他金额)) as 计划采购金额_其他金额, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_一般公共预算资金)),0,sum(TableOne.计划采购金额_一般公共预算资金)) as 计划采购金额_一般公共预算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_政府性基金预算资金)),0,sum(TableOne.计划采购金额_政府性基金预算资金)) as 计划采购金额_政府性基金预算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_非财政性资金)),0,sum(TableOne.计划采购金额_非财政性资金)) as 计划采购金额_非财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_项目概算资金)),0,sum(TableOne.计划采购金额_项目概算资金)) as 计划采购金额_项目概算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.竞争性磋商)),0,sum(TableOne.竞争性磋商)) as 竞争性磋商, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.进口_是)),0,sum(TableOne.进口_是)) as  进口_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.进口_否)),0,sum(TableOne.进口_否)) as  进口_否, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.面向监狱企业_是)),0,sum(TableOne.面向监狱企业_是)) as  面向监狱企业_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.面向监狱企业_否)),0,sum(TableOne.面向监狱企业_否)) as  面向监狱企业_否, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.面向中小企业_是)),0,sum(TableOne.面向中小企业_是)) as  面向中小企业_是, \r\n");
            // UNION matches columns by position, so this list must keep the same count and order
            // as the columns SelectDetailSql emits and as every other branch of the union.
            sbSql.Append("iif(IsNull(sum(TableOne.面向中小企业_否)),0,sum(TableOne.面向中小企业_否)) as  面向中小企业_否  from ( \r\n");
            // An empty item code adds no PUR_ITEM_CODE prefix filter, so the total covers every
            // item that passes the other filters.
            sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type, false, table);
            sbSql.Append(")  AS TableOne \r\n");

            // Top-level purchase items; each one gets its own subtotal row plus its own detail
            // rows below.
            dtPurItem = SelectRootPurItems();
            // If the lookup fails (null) or finds no roots, the query is only the total row.
            if (dtPurItem != null && dtPurItem.Rows.Count > 0)
            {
                for (int i = 0; i < dtPurItem.Rows.Count; i++)
                {
                    string purItemName = dtPurItem.Rows[i]["PUR_ITEM_NAME"].ToString();
                    string purItemCode = dtPurItem.Rows[i]["PUR_ITEM_CODE"].ToString();

                    // Names and codes come from the database and are put into string literals, so
                    // single quotes are doubled first; a name such as a'b becomes 'a''b'.
                    sbSql.Append(" union select '" + EscapeSql(purItemName) + "' as 品目,'' as 计量单位, \r\n");
                    sbSql.Append("'" + EscapeSql(purItemCode) + "' as pur_item_code,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他金额)),0,sum(TableOne.计划采购金额_其他金额)) as 计划采购金额_其他金额, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_一般公共预算资金)),0,sum(TableOne.计划采购金额_一般公共预算资金)) as 计划采购金额_一般公共预算资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_政府性基金预算资金)),0,sum(TableOne.计划采购金额_政府性基金预算资金)) as 计划采购金额_政府性基金预算资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_非财政性资金)),0,sum(TableOne.计划采购金额_非财政性资金)) as 计划采购金额_非财政性资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_项目概算资金)),0,sum(TableOne.计划采购金额_项目概算资金)) as 计划采购金额_项目概算资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.竞争性磋商)),0,sum(TableOne.竞争性磋商)) as 竞争性磋商, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.进口_是)),0,sum(TableOne.进口_是)) as  进口_是, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.进口_否)),0,sum(TableOne.进口_否)) as  进口_否, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.面向监狱企业_是)),0,sum(TableOne.面向监狱企业_是)) as  面向监狱企业_是, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.面向监狱企业_否)),0,sum(TableOne.面向监狱企业_否)) as  面向监狱企业_否, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.面向中小企业_是)),0,sum(TableOne.面向中小企业_是)) as  面向中小企业_是, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.面向中小企业_否)),0,sum(TableOne.面向中小企业_否)) as  面向中小企业_否  from ( \r\n");
                    // Passing the root code makes SelectDetailSql filter with "PUR_ITEM_CODE like
                    // 'code%'", so this subtotal sums the root and every item whose code extends
                    // it.
                    sbSql = SelectDetailSql(Role, sbSql, purItemCode, startDate, endDate, PurUnitId, payKind, reportType, type, false, table);
                    // The trailing "union" joins the subtotal row to the detail rows of the same
                    // root that follow.
                    sbSql.Append(")  AS TableOne union \r\n");

                    // Detail rows for this root's subtree, one per 品目, 计量单位 and PUR_ITEM_CODE
                    // combination.
                    sbSql = SelectDetailSql(Role, sbSql, purItemCode, startDate, endDate, PurUnitId, payKind, reportType, type, false, table);
                    // Sorting by pur_item_code puts '' (total) first, then a root code before the
                    // longer codes that start with it. Rows with the same code are ordered by
                    // larger planned quantity first.
                    sbSql.Append("order by pur_item_code,计划采购数量 desc \r\n");
                }

            }
            try
            {
                // Only the first table of the returned DataSet is used, because the whole union is
                // one statement.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception e)
            {
                // Logs the error text together with the full SQL, so a malformed generated
                // statement can be inspected. The method then returns null.
                Log.Error(string.Format("{0}->SelectDetailDataByProjectExpenditure:{1}\nSQL:{2}", "DepartmentProcurementImplementationSummaryDal", e.Message, sbSql.ToString()));
            }
            finally
            {
            }


            return dt;
        }

        //根据部门名称查询采购明细
        public DataTable SelectProjectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            // Same flow as SelectReportData, except that there is no per-root breakdown.
            DataTable dt = null;
            DataTable dtPurItem = new DataTable();
            StringBuilder sbSql = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.None)
            {
                return null;
            }

            // Same fund-type mapping as in SelectReportData; any ReportType other than Two,
            // General or Gov leaves the list empty.
            string fundType = "";
            if (reportType == SysEnum.ReportType.Two)
            {
                fundType = "'zjxz001','zjxz002','zjxz003'";
            }
            else if (reportType == SysEnum.ReportType.General)
            {
                fundType = "'zjxz001'";
            }
            else if (reportType == SysEnum.ReportType.Gov)
            {
                fundType = "'zjxz002'";
            }

            // Subquery text that becomes the PURCHASE_PLAN_ID IN list inside SelectDetailSql;
            // PAY_KIND conditions are appended below.
            string table = "select p.PURCHASE_PLAN_ID from BUDGET_PURPLAN p left join BUDGET_INFO b on p.BUDGET_CODE=b.BUDGET_CODE  where  p.FUND_TYPE in (" + fundType + ") and p.PURCHASE_PLAN_ID is not null and p.BUDGET_CODE is not null";

            if (payKind == SysEnum.PayKind.Individual)
                table = table + (" and b.PAY_KIND='zclx001'");

            if (payKind == SysEnum.PayKind.Public)
                table = table + (" and b.PAY_KIND='zclx002'");

            // Total row; '' as pur_item_code keeps it first after sorting.
            sbSql.Append("select '总计' as 品目,'' as 计量单位, \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他金额)),0,sum(TableOne.计划采购金额_其他金额)) as 计划采购金额_其他金额, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_一般公共预算资金)),0,sum(TableOne.计划采购金额_一般公共预算资金)) as 计划采购金额_一般公共预算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_政府性基金预算资金)),0,sum(TableOne.计划采购金额_政府性基金预算资金)) as 计划采购金额_政府性基金预算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_非财政性资金)),0,sum(TableOne.计划采购金额_非财政性资金)) as 计划采购金额_非财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_项目概算资金)),0,sum(TableOne.计划采购金额_项目概算资金)) as 计划采购金额_项目概算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.集中采购)),0,sum(TableOne.集中采购)) as 集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.部门集中采购)),0,sum(TableOne.部门集中采购)) as 部门集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.分散采购)),0,sum(TableOne.分散采购)) as 分散采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.公开招标)),0,sum(TableOne.公开招标)) as 公开招标, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.邀请招标)),0,sum(TableOne.邀请招标)) as 邀请招标, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.竞争性谈判)),0,sum(TableOne.竞争性谈判)) as 竞争性谈判, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.竞争性磋商)),0,sum(TableOne.竞争性磋商)) as 竞争性磋商, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.单一来源)),0,sum(TableOne.单一来源)) as 单一来源, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.询价)),0,sum(TableOne.询价)) as 询价, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.协议供货)),0,sum(TableOne.协议供货)) as 协议供货, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.定点采购)),0,sum(TableOne.定点采购)) as 定点采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.网上竞价)),0,sum(TableOne.网上竞价)) as 网上竞价, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.进口_是)),0,sum(TableOne.进口_是)) as  进口_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.进口_否)),0,sum(TableOne.进口_否)) as  进口_否, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.面向监狱企业_是)),0,sum(TableOne.面向监狱企业_是)) as  面向监狱企业_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.面向监狱企业_否)),0,sum(TableOne.面向监狱企业_否)) as  面向监狱企业_否, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.面向中小企业_是)),0,sum(TableOne.面向中小企业_是)) as  面向中小企业_是, \r\n");
            // This column list must line up by position with the detail columns of the union.
            sbSql.Append("iif(IsNull(sum(TableOne.面向中小企业_否)),0,sum(TableOne.面向中小企业_否)) as  面向中小企业_否  from ( \r\n");
            // isProject = true switches the filter to COMPILE_TYPE='2', so only that compile type
            // is counted. An empty item code means no item prefix filter.
            sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type, true, table);
            sbSql.Append(")  AS TableOne union \r\n");
            // The detail rows are the same query again, unioned after the total, so the result is
            // one total row followed by per-item rows.
            sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type, true, table);
            // Orders by code then descending quantity, which puts the '' total row first.
            sbSql.Append("order by pur_item_code,计划采购数量 desc \r\n");
            try
            {
                // Takes the first table of the result set; on failure dt stays null.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception e)
            {
                // Records the exception message and the SQL text; the caller receives null.
                Log.Error(string.Format("{0}->SelectDetailDataByProjectExpenditure:{1}\nSQL:{2}", "DepartmentProcurementImplementationSummaryDal", e.Message, sbSql.ToString()));
            }
            finally
            {
            }
            return dt;
        }

        /// <summary>
        /// Reads the top-level purchase items that SelectReportData loops over. It returns null
        /// when no database is configured or the query fails.
        /// </summary>
        private DataTable SelectRootPurItems()
        {
            DataTable dt = null;
            string sqlText = string.Empty;
            string whereText = string.Empty;
            if (PersistenceProperty.DatabaseType == DatabaseType.None)
            {
                return null;
            }

            // PARENT_CODE = '0' selects items with no parent; VERSION is read but SelectReportData
            // uses only PUR_ITEM_NAME and PUR_ITEM_CODE.
            sqlText = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";

            try
            {
                // First table of the result; empty when no root items exist.
                dt = DataAccess.ExecuteDataset(sqlText).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the failure with the SQL; dt remains null, and SelectReportData then builds
                // only the total row.
                Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}", "PurchaseImplementationSummaryReportProExpentionDal", ex.Message, sqlText));
            }
            finally
            {
            }

            return dt;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, for example
            // a'b becomes a''b. Null stays null, and C# concatenation turns it into an empty
            // literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// 部门统计查询语句
        /// </summary>
        /// <returns></returns>
        private static StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int Type, bool isProject, string purchasePlanId)
        {
            // The SQL is built in three levels. The inner select gives one row per budget line of
            // a plan, the middle one merges a plan's budget lines, and this outer one sums per 品目,
            // 计量单位 and PUR_ITEM_CODE. The caller must add whatever comes before and after, since
            // the text is appended to its builder.
            sbSql.Append("select TableDetail.品目, \r\n");
            sbSql.Append("TableDetail.计量单位, \r\n");
            sbSql.Append("TableDetail.PUR_ITEM_CODE,\r\n");
            // Each outer sum is wrapped in iif/IsNull so an empty group reports 0 rather than
            // Null.
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购数量)),0,sum(TableDetail.计划采购数量)) as 计划采购数量, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_小计)),0,sum(TableDetail.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_财政性资金)),0,sum(TableDetail.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_其他金额)),0,sum(TableDetail.计划采购金额_其他金额)) as 计划采购金额_其他金额,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_一般公共预算资金)),0,sum(TableDetail.计划采购金额_一般公共预算资金)) as 计划采购金额_一般公共预算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_政府性基金预算资金)),0,sum(TableDetail.计划采购金额_政府性基金预算资金)) as 计划采购金额_政府性基金预算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_其他资金)),0,sum(TableDetail.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_非财政性资金)),0,sum(TableDetail.计划采购金额_非财政性资金)) as 计划采购金额_非财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.计划采购金额_项目概算资金)),0,sum(TableDetail.计划采购金额_项目概算资金)) as 计划采购金额_项目概算资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.集中采购)),0,sum(TableDetail.集中采购)) as 集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.部门集中采购)),0,sum(TableDetail.部门集中采购)) as 部门集中采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.分散采购)),0,sum(TableDetail.分散采购)) as 分散采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.公开招标)),0,sum(TableDetail.公开招标)) as 公开招标,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.邀请招标)),0,sum(TableDetail.邀请招标)) as 邀请招标, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.竞争性谈判)),0,sum(TableDetail.竞争性谈判)) as 竞争性谈判,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.竞争性磋商)),0,sum(TableDetail.竞争性磋商)) as 竞争性磋商,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.单一来源)),0,sum(TableDetail.单一来源)) as 单一来源, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.询价)),0,sum(TableDetail.询价)) as 询价,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.协议供货)),0,sum(TableDetail.协议供货)) as 协议供货, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.定点采购)),0,sum(TableDetail.定点采购)) as 定点采购, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.网上竞价)),0,sum(TableDetail.网上竞价)) as  网上竞价, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.进口_是)),0,sum(TableDetail.进口_是)) as  进口_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.进口_否)),0,sum(TableDetail.进口_否)) as  进口_否, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.面向监狱企业_是)),0,sum(TableDetail.面向监狱企业_是)) as  面向监狱企业_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.面向监狱企业_否)),0,sum(TableDetail.面向监狱企业_否)) as  面向监狱企业_否, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.面向中小企业_是)),0,sum(TableDetail.面向中小企业_是)) as  面向中小企业_是, \r\n");
            sbSql.Append("iif(IsNull(sum(TableDetail.面向中小企业_否)),0,sum(TableDetail.面向中小企业_否)) as  面向中小企业_否 \r\n");
            sbSql.Append("from (");

            // Middle level: sums the MAKE_AMOUNT-based columns (suffix 1) per plan while keeping
            // the plan-wide columns as grouping keys. A plan's total amount is therefore counted
            // once even when it has several budget lines.
            sbSql.Append("select PURCHASE_PLAN.PURCHASE_PLAN_CODE,品目,计量单位,pur_item_code,计划采购数量,sum(计划采购金额_小计1) as 计划采购金额_小计,sum(计划采购金额_财政性资金1) as 计划采购金额_财政性资金,");
            sbSql.Append("sum(计划采购金额_一般公共预算资金1) as 计划采购金额_一般公共预算资金,sum(计划采购金额_政府性基金预算资金1) as 计划采购金额_政府性基金预算资金,sum(计划采购金额_其他资金1) as 计划采购金额_其他资金,sum(计划采购金额_非财政性资金1) as 计划采购金额_非财政性资金,sum(计划采购金额_项目概算资金1) as 计划采购金额_项目概算资金,");
            sbSql.Append("sum(计划采购金额_其他金额1) as 计划采购金额_其他金额, 集中采购, 部门集中采购,分散采购, 公开招标, 邀请招标,竞争性谈判,竞争性磋商,单一来源,询价,协议供货,定点采购,网上竞价,");
            sbSql.Append("进口_是,进口_否,  面向中小企业_是, 面向中小企业_否,  面向监狱企业_是, 面向监狱企业_否  from (");

            // Inner level: one row per BUDGET_PURPLAN line joined to its plan, item and policy
            // results.
            sbSql.Append("select PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.PUR_ITEM_NAME as 品目, \r\n");
            sbSql.Append("PURCHASE_ITEMS.Measure_Unit as 计量单位, \r\n");
            sbSql.Append("PURCHASE_PLAN.PUR_ITEM_CODE,\r\n");
            // Null quantities count as 0, so later sums never turn Null.
            sbSql.Append("iif(IsNull(PURCHASE_PLAN.PURCHASE_AMOUNT),0,PURCHASE_PLAN.PURCHASE_AMOUNT) as 计划采购数量, \r\n");
            // The subtotal and all fund-source columns use the budget line's MAKE_AMOUNT; the
            // organisation-form, method, import and policy columns below use the plan's
            // PURCHASE_TOTAL_AMOUNT.
            sbSql.Append("iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT) as 计划采购金额_小计1, \r\n");
            // Fiscal funds are budget lines whose fund type is zjxz001, zjxz002 or zjxz003; any
            // other type contributes 0 here.
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz001',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz002',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz003',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0))) as 计划采购金额_财政性资金1, \r\n");
            // Fund types zjxz004 and zjxz005 go to 其他金额, so each line lands in 财政性资金 or 其他金额, or
            // in neither for an unlisted type.
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz004',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz005',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0))  as 计划采购金额_其他金额1, \r\n");
            //添加采购资金来源的映射结构
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz001',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0)  as 计划采购金额_一般公共预算资金1, \r\n");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz002',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0)  as 计划采购金额_政府性基金预算资金1, \r\n");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz003',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0)  as 计划采购金额_其他资金1, \r\n");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz004',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0)  as 计划采购金额_非财政性资金1, \r\n");
            sbSql.Append("iif(BUDGET_PURPLAN.FUND_TYPE='zjxz005',iif(IsNull(BUDGET_PURPLAN.MAKE_AMOUNT),0,BUDGET_PURPLAN.MAKE_AMOUNT),0)  as 计划采购金额_项目概算资金1, \r\n");
            // Organisation form picks one of three columns by ORG_FORM code; a plan with any other
            // code is counted in none of them.
            sbSql.Append("iif(PURCHASE_PLAN.ORG_FORM='zzxs001',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 集中采购, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.ORG_FORM='zzxs002',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 部门集中采购, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.ORG_FORM='zzxs003',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 分散采购, \r\n");
            // Purchase method columns select on PUR_MET, each taking the full plan total when its
            // code matches and 0 otherwise.
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs001',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 公开招标, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs002',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 邀请招标, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs003',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,) as 竞争性谈判, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs003001',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,) as 竞争性磋商, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs005',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 单一来源, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs004',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 询价, \r\n");
            // 协议供货 adds the cgfs006001 and cgfs006 amounts, and 网上竞价 below also takes cgfs006001,
            // so a cgfs006001 plan's total appears in both columns.
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs006001',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) +  \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs006',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 协议供货, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs007',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 定点采购, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.PUR_MET='cgfs006001',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 网上竞价, \r\n");
            // IS_IMPORT '1' counts as imported and '0' as not; a null or other value adds to
            // neither column.
            sbSql.Append("iif(PURCHASE_PLAN.IS_IMPORT='1',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 进口_是, \r\n");
            sbSql.Append("iif(PURCHASE_PLAN.IS_IMPORT='0',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 进口_否, \r\n");
            // In iif a Null condition takes the false branch, so a plan with no matching policy
            // result goes to 面向中小企业_否. Every plan therefore falls into exactly one of the yes/no
            // pair; the prison-enterprise pair below works the same way.
            sbSql.Append("iif(POLICY_REQ_RESULT1.ATTR_ITME_CODE='wxqy',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 面向中小企业_是, \r\n");
            sbSql.Append("iif(POLICY_REQ_RESULT1.ATTR_ITME_CODE='wxqy',0.0,iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT)) as 面向中小企业_否,  \r\n");
            sbSql.Append("iif(POLICY_REQ_RESULT2.ATTR_ITME_CODE='xmjy',iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0) as 面向监狱企业_是, \r\n");
            sbSql.Append("iif(POLICY_REQ_RESULT2.ATTR_ITME_CODE='xmjy',0.0,iif(IsNull(PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT),0.0,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT)) as 面向监狱企业_否  \r\n");
            // Jet SQL requires each additional join to be wrapped in parentheses, which is why the
            // FROM clause opens with five of them.
            sbSql.Append("from (((((BUDGET_PURPLAN  \r\n");
            sbSql.Append("left join PURCHASE_PLAN on PURCHASE_PLAN.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)  \r\n");
            // An item matches only when both code and version agree, so a plan pointing at a
            // version absent from PURCHASE_ITEMS gets a null 计量单位.
            sbSql.Append("left join PURCHASE_ITEMS on (PURCHASE_PLAN.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PURCHASE_PLAN.Version=PURCHASE_ITEMS.Version)) \r\n");
            // Each policy attribute is joined through its own alias pair (…1 for gysgm, …2 for
            // sfxmjyqy), so the two flags can be read side by side from one row.
            sbSql.Append("left join PUR_PLAN_POLICY_REQ as PUR_PLAN_POLICY_REQ1 on (PURCHASE_PLAN.PURCHASE_PLAN_ID=PUR_PLAN_POLICY_REQ1.PURCHASE_PLAN_ID and PUR_PLAN_POLICY_REQ1.POLICY_ATTRIBUTE_ID='gysgm'))   \r\n");
            sbSql.Append("left join POLICY_REQ_RESULT as POLICY_REQ_RESULT1 on (PUR_PLAN_POLICY_REQ1.PUR_PLAN_POLICY_REQ_CODE=POLICY_REQ_RESULT1.PUR_PLAN_POLICY_REQ_CODE)) \r\n");
            sbSql.Append("left join PUR_PLAN_POLICY_REQ as PUR_PLAN_POLICY_REQ2 on (PURCHASE_PLAN.PURCHASE_PLAN_ID=PUR_PLAN_POLICY_REQ2.PURCHASE_PLAN_ID and PUR_PLAN_POLICY_REQ2.POLICY_ATTRIBUTE_ID='sfxmjyqy'))   \r\n");
            sbSql.Append("left join POLICY_REQ_RESULT as POLICY_REQ_RESULT2 on (PUR_PLAN_POLICY_REQ2.PUR_PLAN_POLICY_REQ_CODE=POLICY_REQ_RESULT2.PUR_PLAN_POLICY_REQ_CODE) \r\n");
            // Filtering on PURCHASE_PLAN columns in WHERE drops budget lines with no matching
            // plan, despite the left join. Only plans in state '6' whose IDs the caller's subquery
            // returns are kept.
            sbSql.Append("where PURCHASE_PLAN.PUR_PLAN_STATE='6'  and BUDGET_PURPLAN.PURCHASE_PLAN_ID in (" + purchasePlanId + ")   \r\n");
            // isProject chooses COMPILE_TYPE '2' for SelectProjectReportData and '1' for
            // SelectReportData.
            if (isProject)
                sbSql.Append(" and COMPILE_TYPE='2'  \r\n");
            else
                sbSql.Append(" and COMPILE_TYPE='1'  \r\n");
            // Role 0 limits rows to the unit in PurUnitId; every other role value sees all units.
            if (Role == 0)
            {
                sbSql.Append(" and PURCHASE_PLAN.PUR_UNIT_ID = '" + EscapeSql(PurUnitId) + "'\r\n");
            }
            // A non-empty item code is used as a prefix, matching the item itself and every code
            // that extends it.
            if (!string.IsNullOrEmpty(type))
            {
                sbSql.Append(" and PURCHASE_PLAN.PUR_ITEM_CODE like '" + EscapeSql(type) + "%'\r\n");
            }

            // Both bounds are cut to midnight, and the start is inclusive. An endDate at 15:00
            // becomes midnight of that same day, and the end test is strict, so plans dated on the
            // end day itself fall outside the range.
            if (startDate != null)
                sbSql.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME >= #" + startDate.Value.Date.ToString("yyyy-MM-dd HH:mm:ss") + "#");

            if (endDate != null)
                sbSql.Append(" AND PURCHASE_PLAN.PLAN_PURCHASE_TIME < #" + endDate.Value.Date.ToString("yyyy-MM-dd HH:mm:ss") + "# ");

            // The inner level has no aggregates, so this GROUP BY only collapses rows that agree
            // on every listed column.
            sbSql.Append("group by \r\n");
            sbSql.Append("PURCHASE_PLAN.PUR_ITEM_NAME,PURCHASE_ITEMS.Measure_Unit,BUDGET_PURPLAN.MAKE_AMOUNT, PURCHASE_PLAN.PURCHASE_AMOUNT,BUDGET_PURPLAN.FUND_TYPE, \r\n");
            sbSql.Append("PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.PUR_ITEM_CODE, PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT,PURCHASE_PLAN.IS_IMPORT,POLICY_REQ_RESULT1.ATTR_ITME_CODE,POLICY_REQ_RESULT2.ATTR_ITME_CODE, \r\n");
            sbSql.Append("PURCHASE_PLAN.PUR_FORM,PURCHASE_PLAN.PUR_MET,PURCHASE_PLAN.PURCHASE_PLAN_CODE) \r\n");
            // Worked example: a plan with budget lines of 300 (zjxz001) and 200 (zjxz004) and a
            // total amount of 500 under cgfs001 enters as two rows. Here it becomes one row with
            // 小计 500, 财政性资金 300, 其他金额 200 and 公开招标 500, counted once.
            sbSql.Append("group by PURCHASE_PLAN_CODE,品目,计量单位,PUR_ITEM_CODE,计划采购数量, 集中采购, 部门集中采购,分散采购, 公开招标, 邀请招标,竞争性谈判,竞争性磋商,单一来源,询价,协议供货,定点采购,网上竞价,进口_是,进口_否,  面向中小企业_是, 面向中小企业_否,  面向监狱企业_是, 面向监狱企业_否)  as TableDetail\r\n");
            // Outer grouping gives one row per item name, unit and code; this is the row set the
            // callers sum for total and subtotal rows.
            sbSql.Append("group by 品目,计量单位,PUR_ITEM_CODE \r\n");
            // Returns the same builder it was given, with the text appended; callers reassign it
            // only for readability.
            return sbSql;
        }
    }
}
