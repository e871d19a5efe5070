/*
 * Builds and runs the Access SQL behind a purchase-execution report grouped by purchase item
 * category, and returns the rows as one DataTable. Each public SelectReportData overload writes a
 * grand-total row. Then, for every PURCHASE_ITEMS row whose PARENT_CODE is '0', it adds a category
 * summary row followed by that category's detail rows, joined with UNION and sorted by item code.
 * A private SelectDetailSql overload appends the detail select to the same StringBuilder the
 * caller is filling, so the caller opens the surrounding "from(" or "union" before the call and
 * closes it afterwards. Quoted values pass through EscapeSql.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
    //采购执行情况（按品目归类）
    public class PurchaseExecuteReportDal : DalBase
    {
        /// <summary>
        /// 采购执行情况---按品目分类
        /// </summary>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="PurUnitId">采购单位ID</param>
        /// <returns></returns>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate,
          string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
        {
            // Returns null when the database is Oracle or the query throws. Otherwise it returns a
            // 16-column table: first the grand total, then a summary row and the detail rows for
            // each root category. This overload uses the SelectDetailSql variant that filters by
            // Type and supports Role 0 and 1.
            DataTable dt = null;
            DataTable purItems = new DataTable();
            StringBuilder sbSql = new StringBuilder();
            // Numbers the category summary rows. The total row carries 0 in 采购申请编号 and the loop
            // raises this before each category, so with three categories the summary rows carry 1,
            // 2 and 3. Detail rows hold the plan code in that column instead.
            int isSpan = 0;

            // The generated text relies on Access-only syntax (iif, one-argument IsNull,
            // #-delimited dates, parenthesised join chains). For Oracle no query is built and the
            // caller receives null.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // This is the grand-total row, summing the unfiltered detail select below. Its empty
            // pur_item_code sorts ahead of every category code in the final order by, so it comes
            // out first.
            sbSql.Append("select 0 as 采购申请编号, \r\n");
            sbSql.Append("'总计' as 品目,  \r\n");
            sbSql.Append("'' as 计量单位,  \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
            // A sum over no rows is Null in Access, and the iif turns it into 0. A period with no
            // matching contracts therefore still yields a total row of zeros rather than Nulls.
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");

            // These empty placeholders stand in for the six text columns of the detail select.
            // UNION pairs columns by position, so this list must keep the same count (16 in all)
            // and order as the detail select. The trailing from( opens the subquery that is closed
            // after the next call.
            sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 协议供货定点采购网上竞价  from( \r\n");

            //获得采购明细的sql语句(一级节点查询)
            sbSql = this.SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type);

            // Closes the subquery opened by from( above. The detail select appended in between has
            // no category filter because an empty string was passed, so the total covers every
            // matching record.
            sbSql.Append(")  AS TableOne \r\n");

            //汇总查询---子节点采购明细查询
            //1.取品目二级分类信息
            purItems = SelectRootPurItems();
            // When SelectRootPurItems returns null (Oracle or a failed query) or no rows, the loop
            // is skipped and the result holds only the total row.
            if (purItems != null && purItems.Rows.Count > 0)
            {
                for (int i = 0; i < purItems.Rows.Count; i++)
                {
                    isSpan++;

                    //获得显示的数据
                    string strPurItemName = purItems.Rows[i]["PUR_ITEM_NAME"].ToString();
                    // The category code is used twice: as the literal pur_item_code of the summary
                    // row, which places that row in the sort, and as the prefix handed to
                    // SelectDetailSql, which keeps only detail rows whose code starts with it.
                    string strPurItemCode = purItems.Rows[i]["PUR_ITEM_CODE"].ToString();
                    // Each category block begins with a union onto whatever precedes it. Name and
                    // code go through EscapeSql so that a quote inside them cannot end the string
                    // literal early.
                    sbSql.Append(" union select " + isSpan + " as 采购申请编号,'" + EscapeSql(strPurItemName) + "' as 品目,'' as 计量单位, \r\n");
                    sbSql.Append("'" + EscapeSql(strPurItemCode) + "' as pur_item_code,  \r\n");           
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
                    sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 协议供货定点采购网上竞价  from( \r\n");

                    //获得采购明细的sql语句(采购申请二级节点查询)
                    sbSql = this.SelectDetailSql(Role, sbSql, strPurItemCode, startDate, endDate, PurUnitId, payKind, reportType, type);

                    // After closing this category's summary subquery, the trailing union links it
                    // to a second, unwrapped copy of the same filtered detail select appended
                    // next. Each category thus contributes one summary row plus its individual
                    // records. With categories A and B the text reads: total, union summary A,
                    // union detail A, union summary B, union detail B.
                    sbSql.Append(")  AS TableOne union \r\n");

                    //获得采购明细的sql语句(采购申请明细查询)
                    sbSql = this.SelectDetailSql(Role, sbSql, strPurItemCode, startDate, endDate, PurUnitId, payKind, reportType, type);
                }
            }

            // Sorting by code first keeps each summary row beside its details. The '' code puts
            // the total first, and a category code sorts before the longer codes it prefixes, so
            // the summary precedes those details. Rows with equal codes fall back to the larger
            // actual quantity first.
            sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");

            try
            {
                // ExecuteDataset runs the whole statement at once and only the first table is
                // kept; any exception leaves dt null.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line records the exception message together with the full generated SQL
                // text, which is where the built statement can be inspected after a failure.
                Log.Error(string.Format("{0}->SelectAllBaseData:{1}\nSQL:{2}", "PurImplementationReportProExpendDal", ex.Message, sbSql.ToString()));
            }
            finally
            {
            }

            // A null result means either Oracle or a failed query; the return value alone does not
            // tell which.
            return dt;
        }

        /// <summary>
        /// 采购执行情况---按品目分类---不同项目类型
        /// </summary>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="PurUnitId">采购单位ID</param>
        /// <returns></returns>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate,
          string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type, bool isProject)
        {
            // Works like the overload above but builds a 31-column result. It adds 采购申请名称, 资金性质
            // and eleven project, unit, date and enterprise columns, and passes isProject to the
            // other SelectDetailSql overload, which picks plans by COMPILE_TYPE.
            DataTable dt = null;
            DataTable purItems = new DataTable();
            StringBuilder sbSql = new StringBuilder();
            int isSpan = 0;

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // Grand-total row with an empty 采购申请名称 in second position, matching where the detail
            // select puts PROJECT_NAME.
            sbSql.Append("select 0 as 采购申请编号,'' as 采购申请名称, \r\n");
            sbSql.Append("'总计' as 品目,  \r\n");
            sbSql.Append("'' as 计量单位,  \r\n");
            sbSql.Append("'' as pur_item_code,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
            // 資金性质 sits between the quantities and the money columns in the detail select, so its
            // placeholder must sit here too for UNION's positional matching.
            sbSql.Append("'' as 资金性质, ");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
            sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
            // Besides the six text placeholders, eleven more empty columns line up with the
            // project code, unit, date, import and enterprise-type columns of the detail select.
            // Adding a column there means adding a placeholder here and in the category row below.
            sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 协议供货定点采购网上竞价,'' as 项目编号,'' as 采购单位ID,'' as 采购单位名称,'' as 计划采购时间,'' as  实际采购时间,'' as 计划是否进口, '' as 实际是否进口,'' as 计划面向中小企业, '' as 实际面向中小企业, '' as 计划面向监狱企业, '' as 实际面向监狱企业  from( \r\n");
            

            //获得采购明细的sql语句(一级节点查询)
            sbSql = this.SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type,isProject);

            // Closes the total's subquery. As in the other overload, the empty filter means all
            // matching records are summed.
            sbSql.Append(")  AS TableOne \r\n");

           
            //汇总查询---子节点采购明细查询
            //1.取品目二级分类信息
            purItems = SelectRootPurItems();
            // Without any category rows the result is the total row alone.
            if (purItems != null && purItems.Rows.Count > 0)
            {
                for (int i = 0; i < purItems.Rows.Count; i++)
                {
                    isSpan++;

                    //获得显示的数据
                    string strPurItemName = purItems.Rows[i]["PUR_ITEM_NAME"].ToString();
                    string strPurItemCode = purItems.Rows[i]["PUR_ITEM_CODE"].ToString();
                    // Summary row for one category: isSpan fills 采购申请编号, the escaped name fills
                    // 品目, and an empty 采购申请名称 keeps the column positions aligned with the detail
                    // select.
                    sbSql.Append(" union select " + isSpan + " as 采购申请编号,'' as 采购申请名称, '" + EscapeSql(strPurItemName) + "' as 品目,'' as 计量单位, \r\n");
                    sbSql.Append("'" + EscapeSql(strPurItemCode) + "' as pur_item_code,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");
                    sbSql.Append("'' as 资金性质, ");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
                    sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");
                    sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 协议供货定点采购网上竞价,'' as 项目编号,'' as 采购单位ID,'' as 采购单位名称,'' as 计划采购时间,'' as  实际采购时间,'' as 计划是否进口, '' as 实际是否进口,'' as 计划面向中小企业, '' as 实际面向中小企业, '' as 计划面向监狱企业, '' as 实际面向监狱企业    from( \r\n");
              

                    //获得采购明细的sql语句(采购申请二级节点查询)
                    sbSql = this.SelectDetailSql(Role, sbSql, strPurItemCode, startDate, endDate, PurUnitId, payKind, reportType, type,isProject);

                    // The trailing union chains the category summary to the unwrapped detail rows
                    // appended next, which use the same prefix filter.
                    sbSql.Append(")  AS TableOne union \r\n");

                    //获得采购明细的sql语句(采购申请明细查询)
                    sbSql = this.SelectDetailSql(Role, sbSql, strPurItemCode, startDate, endDate, PurUnitId, payKind, reportType, type,isProject);
                }
            }

            // Same ordering as the other overload: the total first, then each category's summary
            // followed by its details, with larger actual quantity first among equal codes.
            sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");

            try
            {
                // Any exception is logged together with the SQL and leaves dt null, which is what
                // the caller then receives.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAllBaseData:{1}\nSQL:{2}", "PurImplementationReportProExpendDal", ex.Message, sbSql.ToString()));
            }
            finally
            {
            }

            return dt;
        }

        #region 私有方法
        /// <summary>
        /// 采购执行情况---按品目分类 采购明细---不同项目类型
        /// </summary>
        /// <param name="sbSql">原来的sql语句</param>
        /// <param name="type">根据品目查询的条件</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="PurUnitId">采购单位</param>
        /// <returns></returns>
        private StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type,
            DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType,
            int Type, bool isProject)
        {
            // Appends one complete select (columns, joins, where, group by) to the caller's
            // builder and returns that same builder, so the caller decides whether it becomes a
            // subquery or a union member. The type argument is a category code prefix, empty for
            // no filter. reportType picks the money formulas and filters, isProject picks
            // COMPILE_TYPE, and Role 0 restricts to the signing unit.
            sbSql.Append(" select \r\n");
            // PROJECT_NAME follows the plan code here; the caller's summary rows reserve an empty
            // column in the same slot.
            sbSql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE as 采购申请编号, PURCHASE_PLAN.PROJECT_NAME as 采购申请名称,  \r\n");
            sbSql.Append("PURCHASE_ITEMS.pur_item_name as 品目,\r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位,\r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            // Null quantities become 0, so the caller's sums and the descending sort on 实际采购数量
            // always see numbers.
            sbSql.Append("iif(IsNull(PURCHASE_PLAN.purchase_amount),0,PURCHASE_PLAN.purchase_amount) as 计划采购数量, \r\n");
            sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量,\r\n");
            //协议供货额.资金性质（zjxz001,zjxz002）
            if (reportType == ZENROVIA.Comm.SysEnum.ReportType.协议供货额)
            {
                // Only the agreement-supply report derives 资金性质 per row. A positive
                // General_Budget_Money gives 'zjxz001'; zero, a negative value or Null (treated as
                // 0) gives 'zjxz002'.
                sbSql.Append("iif((iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money))>0,'zjxz001','zjxz002') as 资金性质, \r\n");

                // Planned fiscal money is the sum of the general, fund and account planned
                // columns, each Null counted as 0: general 100, fund Null and account 20 give 120.
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)\r\n");
                sbSql.Append("),0,iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)) as 计划采购金额_财政性资金, \r\n");
                // Planned other money adds PLAN_OTHER_MONEY and PLAN_NO_BUDGET_MONEY, so other 5
                // and no-budget Null give 5.
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");
                // The planned subtotal adds all five planned columns, so with the figures above it
                // is 100 + 0 + 20 + 0 + 5 = 125, equal to fiscal plus other.
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                // Actual amounts repeat the planned formulas on the executed columns. Fiscal uses
                // General_Budget_Money, fund_Money and Account_Money; other uses Other_Money and
                // No_Budget_Money; the subtotal uses all five.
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
            //政府采购额.资金性质固定为zjxz001
            else if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府采购额)
            {
                // This report sets 资金性质 to 'zjxz001' for every row rather than deriving it.
                sbSql.Append("'zjxz001' as 资金性质,  \r\n");

                // Planned fiscal money here is PLAN_GENERAL_BUDGET_MONEY alone; fund and account
                // money appear in no column of this report.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");
                // The subtotal value adds general budget, no-budget and other money (the IsNull
                // test itself checks only general plus other). General 100, no-budget 10 and other
                // 5 give 115.
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                // Actual fiscal money likewise is General_Budget_Money alone, the same column the
                // where clause below requires to be present and non-zero.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)),0,iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)),0,iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");

            }
            // 政府集中采购额.资金性质固定为zjxz002
            else if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府集中采购额)
            {
                // This report sets 资金性质 to 'zjxz002' for every row.
                sbSql.Append("'zjxz002' as 资金性质,  \r\n");

                // Planned fiscal money here is the fund column alone, while planned other money
                // still adds the other and no-budget amounts.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)),0,iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)) as 计划采购金额_其他资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)),0, \r\n");
                // The subtotal is fund plus no-budget plus other: fund 50, no-budget Null and
                // other 8 give 58.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                // Actual fiscal money is fund_Money, the same column the where clause below
                // requires to be present and non-zero.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)),0,iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)),0,iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");

            }
            // From here on, the columns are common to all report types, so each money branch above
            // ends with a trailing comma to join onto this list.
            sbSql.Append("BASE_DATA1.DATA_NAME as 计划采用组织形式, \r\n");
            sbSql.Append("BASE_DATA3.DATA_NAME as 实际采用组织形式, \r\n");
            sbSql.Append("SOCIAL_AGENCY.ORG_NAME as 计划委托的集中采购机构, \r\n");
            sbSql.Append("BASE_DATA2.DATA_NAME as 计划采用采购方式, \r\n");
            sbSql.Append("BASE_DATA4.DATA_NAME as 实际采用采购方式, \r\n");
            sbSql.Append("BASE_DATA5.DATA_NAME as 协议供货定点采购网上竞价, \r\n");
            sbSql.Append("BUDGET_INFO.PUR_PRO_CODE as 项目编号, \r\n");
            sbSql.Append("PURCHASE_PLAN.PUR_UNIT_ID as 采购单位ID, \r\n");
            sbSql.Append("PURCHASE_PLAN.UNIT_NAME as 采购单位名称, \r\n");
            sbSql.Append("PURCHASE_PLAN.COMPILE_TIME as 计划采购时间, \r\n");
            sbSql.Append("ContractInfo.SIGN_DATE as 实际采购时间, \r\n");
            // Flags are turned into '是' or '否' text. The planned import flag is '是' only when
            // IS_IMPORT equals '1'.
            sbSql.Append("iif(PURCHASE_PLAN.IS_IMPORT='1','是','否') as 计划是否进口, \r\n");
            // The actual import flag is '是' only when PLACE_TYPE equals 'cdlx002'.
            sbSql.Append("iif(Item_ProcInfo.PLACE_TYPE='cdlx002','是','否') as 实际是否进口, \r\n");
            sbSql.Append("iif(ExecuteSituation.IS_FACED_MID='1','是','否') as 计划面向中小企业, \r\n");
            // The scale codes are compared as strings. The row counts as facing small and medium
            // enterprises only when both the supplier and the producer code sort before
            // 'gysgm004', for example 'gysgm001' or 'gysgm003' on both sides.
            sbSql.Append("iif(PRO_CON_INFO.SUPPLY_SCALE<'gysgm004' and PRO_CON_INFO.PRODUCER_SCALE<'gysgm004','是','否') as 实际面向中小企业, \r\n");
            sbSql.Append("iif(ExecuteSituation.IS_FACED_PRISON='1','是','否') as 计划面向监狱企业, \r\n");
            // The actual prison-enterprise flag is '是' only when SPEC_PROP_CODE equals 'tsxz001'.
            sbSql.Append("iif(PRO_CON_INFO.SPEC_PROP_CODE='tsxz001','是','否') as 实际面向监狱企业 \r\n");
            // Access needs each join after the first wrapped in parentheses. These thirteen
            // opening parentheses pair with the closing one at the end of each of the fourteen
            // joins except the last, so adding or removing a join means changing this count too.
            sbSql.Append("from (((((((((((((ContractInfo \r\n");

            //合同和合同执行关联
            sbSql.Append("inner join Item_ProcInfo on ContractInfo.Contract_Code=Item_ProcInfo.Contract_Code) \r\n");
            //合同执行和商品分项执行信息
            sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
            //合同和合同执行情况
            sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code = ExecuteSituation.Contract_Code) \r\n");
            //合同执行信息和采购计划关联
            sbSql.Append("left join PURCHASE_PLAN on PURCHASE_PLAN.purchase_plan_id=ITEM_PROCINFO.PURCHASE_PLAN_ID)   \r\n");
            

            //采购计划和计划采用组织形式代码
            sbSql.Append("left join BASE_DATA as BASE_DATA1 on PURCHASE_PLAN.org_form=BASE_DATA1.BASE_DATA_ID)   \r\n");
            //采购计划和采购方式代码
            sbSql.Append("left join BASE_DATA as BASE_DATA2 on PURCHASE_PLAN.pur_met=BASE_DATA2.BASE_DATA_ID) \r\n");
            //商品分项执行信息和采购品目
            sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.ITEM_VERSION=PURCHASE_ITEMS.version))   \r\n");
            //采购计划与预算计划关联
            sbSql.Append("left join BUDGET_PURPLAN on PURCHASE_PLAN.purchase_plan_id=BUDGET_PURPLAN.PURCHASE_PLAN_ID) \r\n");
            //预算计划和预算批复关联
            sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.budget_code=BUDGET_INFO.budget_code) \r\n");
            //预算报批和采购项目关联
            sbSql.Append("left join PUR_PRO on BUDGET_INFO.pur_pro_ID=PUR_PRO.PUR_pro_ID)  \r\n");

            //合同执行情况表和执行组织形式
            sbSql.Append("left join BASE_DATA as BASE_DATA3 on ExecuteSituation.Organ_Form=BASE_DATA3.BASE_DATA_ID) \r\n");
            //合同执行情况表和采购方式
            sbSql.Append("left join BASE_DATA as BASE_DATA4 on ExecuteSituation.Organ_Mode=BASE_DATA4.BASE_DATA_ID) \r\n");
            //采购计划表与集中采购机构
            sbSql.Append("left join SOCIAL_AGENCY on SOCIAL_AGENCY.agency_code=PURCHASE_PLAN.agency_code) \r\n");
            //合同执行情况表和实施形式
            sbSql.Append("left join BASE_DATA as BASE_DATA5 on ExecuteSituation.Implementation_Form=BASE_DATA5.BASE_DATA_ID \r\n");
            // payKind Yes keeps budgets with pay_kind 'zclx001' and No keeps 'zclx002'. Because
            // BUDGET_INFO is left-joined, testing its column in the where clause also drops
            // records that have no budget row.
            if (payKind == SysEnum.PayKind.Yes)
            {
                sbSql.Append("where BUDGET_INFO.pay_kind='zclx001'  \r\n");
            }
            else if (payKind == SysEnum.PayKind.No)
            {
                sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
            }

            // Testing an ExecuteSituation column in the where clause drops contracts without a
            // matching ExecuteSituation row, despite the left join. Only situations of type
            // 'zxqkfl001' remain.
            sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");

            // isProject chooses between plans with COMPILE_TYPE '2' and plans with '1', so all
            // rows of one call come from a single kind of plan.
            if (isProject)
            {
                //项目
                sbSql.Append(" and PURCHASE_PLAN.COMPILE_TYPE='2'  \r\n");
            }
            else
            {
                //普通集中采购
                sbSql.Append(" and PURCHASE_PLAN.COMPILE_TYPE='1'  \r\n");
            }
            
            // The two government reports keep only rows whose fiscal column for that report is
            // present and non-zero; the agreement-supply report adds no money filter.
            if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府采购额)
            {
                sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府集中采购额)
            {
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }

            // Role 0 limits contracts to those signed by PurUnitId; any other Role adds no unit
            // filter in this overload.
            if (Role == 0)
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
            }
            // The category filter is a prefix match: a code 'X1' keeps rows coded 'X1', 'X10' or
            // 'X1A'. This is how the caller gathers a whole category under its root code.
            if (!string.IsNullOrEmpty(type))
            {
                sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSql(type) + "%' \r\n");
            }

            // Both bounds use only the date part, and the # delimiters mark an Access date literal
            // built from the DateTime's default string form. The start day is included.
            if (startDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
            }
            if (endDate.HasValue)
            {
                // The end day is excluded, so an endDate at any time on some day leaves out
                // contracts signed that day. A null bound leaves that side open.
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
            }
            // Execution situations with state '4' are excluded in every report.
            sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");

            // Access requires every non-aggregated selected column in the group by, so any column
            // added to the select list above must be added here too. Grouping on PRO_CON_INFOID
            // keeps distinct line records apart while collapsing rows that the left joins repeat
            // with identical values.
            sbSql.Append("group by BUDGET_INFO.PUR_PRO_CODE,PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.PROJECT_NAME,PURCHASE_PLAN.purchase_amount,PRO_CON_INFO.PLAN_OTHER_MONEY,BASE_DATA2.DATA_NAME, \r\n");
            sbSql.Append("BASE_DATA4.DATA_NAME,BASE_DATA5.DATA_NAME,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num,PURCHASE_PLAN.IS_IMPORT,Item_ProcInfo.PLACE_TYPE,PURCHASE_PLAN.PUR_UNIT_ID,PURCHASE_PLAN.UNIT_NAME,PURCHASE_PLAN.COMPILE_TIME,ContractInfo.SIGN_DATE, \r\n");
            sbSql.Append("BASE_DATA1.DATA_NAME,BASE_DATA3.DATA_NAME,PUR_PRO.PUR_PRO_CODE,PRO_CON_INFO.Other_Money,SOCIAL_AGENCY.ORG_NAME,PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY,ExecuteSituation.IS_FACED_MID,ExecuteSituation.IS_FACED_PRISON,PRO_CON_INFO.SPEC_PROP_CODE,PRO_CON_INFO.SUPPLY_SCALE,PRO_CON_INFO.PRODUCER_SCALE \r\n");
            return sbSql;
        }

        /// <summary>
        /// 采购执行情况---按品目分类 采购明细
        /// </summary>
        /// <param name="sbSql">原来的sql语句</param>
        /// <param name="type">根据品目查询的条件</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="PurUnitId">采购单位</param>
        /// <returns></returns>
        private StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type,
            DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int Type)
        {
            // Appends the 16-column detail select used by the SelectReportData overload without
            // isProject, and returns the same builder. Unlike the other overload, it has no name,
            // 资金性质 or project columns and ignores plan COMPILE_TYPE. It takes its
            // execution-situation type and pay-kind rule from Type, and it supports Role 1.
            sbSql.Append(" select \r\n");
            sbSql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE as 采购申请编号,  \r\n");
            sbSql.Append("PURCHASE_ITEMS.pur_item_name as 品目,\r\n");
            sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位,\r\n");
            sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");
            // Null quantities become 0 for the caller's sums and the quantity sort.
            sbSql.Append("iif(IsNull(PURCHASE_PLAN.purchase_amount),0,PURCHASE_PLAN.purchase_amount) as 计划采购数量, \r\n");
            sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量,\r\n");
            //协议供货额
            if (reportType == ZENROVIA.Comm.SysEnum.ReportType.协议供货额)
            {
                // Agreement-supply amounts use the same formulas as the other overload. Fiscal
                // adds general, fund and account money, other adds other and no-budget money, and
                // the subtotal adds all five, each Null counted as 0.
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
            //政府采购额
            else if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府采购额)
            {
                // Government procurement amounts also match the other overload: fiscal is general
                // budget money alone, and the subtotal adds general, no-budget and other money.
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
            // 政府集中采购额
            else if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府集中采购额)
            {
                // Centralised procurement differs from the other overload here: planned other
                // money is PLAN_OTHER_MONEY alone, without the no-budget amount.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) as 计划采购金额_财政性资金,  \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY) as 计划采购金额_其他资金, \r\n");
                // The subtotal value is fund plus other, so fund 50, other 8 and no-budget 10 give
                // 58; the no-budget column does not enter this report's subtotal.
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_小计, \r\n");
                // Actual amounts follow the same pattern: fund_Money for fiscal, Other_Money alone
                // for other, and their sum for the subtotal.
                sbSql.Append("iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) as 实际采购金额_财政性资金, \r\n");
                sbSql.Append("iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money) as 实际采购金额_其他金额, \r\n");
                sbSql.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) \r\n");
                sbSql.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_小计,  \r\n");
            }
            // The shared columns end here with no extra fields, which keeps this select at 16
            // columns to match the caller's placeholders.
            sbSql.Append("BASE_DATA1.DATA_NAME as 计划采用组织形式, \r\n");
            sbSql.Append("BASE_DATA3.DATA_NAME as 实际采用组织形式, \r\n");
            sbSql.Append("SOCIAL_AGENCY.ORG_NAME as 计划委托的集中采购机构, \r\n");
            sbSql.Append("BASE_DATA2.DATA_NAME as 计划采用采购方式, \r\n");
            sbSql.Append("BASE_DATA4.DATA_NAME as 实际采用采购方式, \r\n");
            sbSql.Append("BASE_DATA5.DATA_NAME as 协议供货定点采购网上竞价 \r\n");
            // Same thirteen-parenthesis join chain as the other overload; the join list and its
            // parentheses must change together.
            sbSql.Append("from (((((((((((((ContractInfo \r\n");

            //合同和合同执行关联
            sbSql.Append("inner join Item_ProcInfo on ContractInfo.Contract_Code=Item_ProcInfo.Contract_Code) \r\n");
            //合同执行和商品分项执行信息
            sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
            //合同和合同执行情况
            sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code = ExecuteSituation.Contract_Code) \r\n");
            //合同执行信息和采购计划关联
            sbSql.Append("left join PURCHASE_PLAN on PURCHASE_PLAN.purchase_plan_id=ITEM_PROCINFO.PURCHASE_PLAN_ID)   \r\n");
            //采购计划和计划采用组织形式代码
            sbSql.Append("left join BASE_DATA as BASE_DATA1 on PURCHASE_PLAN.org_form=BASE_DATA1.BASE_DATA_ID)   \r\n");
            //采购计划和采购方式代码
            sbSql.Append("left join BASE_DATA as BASE_DATA2 on PURCHASE_PLAN.pur_met=BASE_DATA2.BASE_DATA_ID) \r\n");
            //商品分项执行信息和采购品目
            sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.ITEM_VERSION=PURCHASE_ITEMS.version))   \r\n");
            //采购计划与预算计划关联
            sbSql.Append("left join BUDGET_PURPLAN on PURCHASE_PLAN.purchase_plan_id=BUDGET_PURPLAN.PURCHASE_PLAN_ID) \r\n");
            //预算计划和预算批复关联
            sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.budget_code=BUDGET_INFO.budget_code) \r\n");
            //预算报批和采购项目关联
            sbSql.Append("left join PUR_PRO on BUDGET_INFO.pur_pro_ID=PUR_PRO.PUR_pro_ID)  \r\n");

            //合同执行情况表和执行组织形式
            sbSql.Append("left join BASE_DATA as BASE_DATA3 on ExecuteSituation.Organ_Form=BASE_DATA3.BASE_DATA_ID) \r\n");
            //合同执行情况表和采购方式
            sbSql.Append("left join BASE_DATA as BASE_DATA4 on ExecuteSituation.Organ_Mode=BASE_DATA4.BASE_DATA_ID) \r\n");
            //采购计划表与集中采购机构
            sbSql.Append("left join SOCIAL_AGENCY on SOCIAL_AGENCY.agency_code=PURCHASE_PLAN.agency_code) \r\n");
            //合同执行情况表和实施形式
            sbSql.Append("left join BASE_DATA as BASE_DATA5 on ExecuteSituation.Implementation_Form=BASE_DATA5.BASE_DATA_ID \r\n");
            // Type 1 applies the strict pay-kind filter and keeps execution situations of type
            // 'zxqkfl001'.
            if (Type == 1)
            {
                if (payKind == ZENROVIA.Comm.SysEnum.PayKind.Yes)
                {
                    sbSql.Append("where BUDGET_INFO.pay_kind='zclx001'  \r\n");
                }
                else if (payKind == ZENROVIA.Comm.SysEnum.PayKind.No)
                {
                    sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (Type == 2)
            {
                // Type 2 keeps execution situations of type 'zxqkfl002'. For payKind Yes it also
                // admits records whose pay_kind is Null, including those with no budget row at
                // all.
                if (payKind == ZENROVIA.Comm.SysEnum.PayKind.Yes)
                {
                    sbSql.Append("where (BUDGET_INFO.pay_kind='zclx001' or isnull(BUDGET_INFO.pay_kind))  \r\n");
                }
                else if (payKind == ZENROVIA.Comm.SysEnum.PayKind.No)
                {
                    sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
                }
                sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002'  ");
            }

            // Same money filters as the other overload: each government report keeps only rows
            // with a present, non-zero value in its fiscal column.
            if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府采购额)
            {
                sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
            }
            else if (reportType == ZENROVIA.Comm.SysEnum.ReportType.政府集中采购额)
            {
                sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
            }

            // Role 0 restricts to contracts signed by PurUnitId.
            if (Role == 0)
            {
                sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
            }
            else if (Role == 1)
            {
                // Role 1 keeps execution situations reported or received by PurUnitId. The
                // parentheses stop the or from escaping the surrounding and conditions. Any other
                // Role adds no unit filter.
                sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSql(PurUnitId) + "'\r\n");
                sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSql(PurUnitId) + "')\r\n");
            }
            // Prefix match on the category code; the caller passes an empty string when it wants
            // all categories.
            if (!string.IsNullOrEmpty(type))
            {
                sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSql(type) + "%' \r\n");
            }

            // The start date is inclusive and the end date exclusive, both reduced to the date
            // part.
            if (startDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
            }
            if (endDate.HasValue)
            {
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
            }
            // State '4' is excluded in every report.
            sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");

            // Every selected non-aggregated column appears in this group by, as Access requires.
            // PRO_CON_INFOID keeps separate line records apart.
            sbSql.Append("group by PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.purchase_amount,PRO_CON_INFO.PLAN_OTHER_MONEY,BASE_DATA2.DATA_NAME, \r\n");
            sbSql.Append("BASE_DATA4.DATA_NAME,BASE_DATA5.DATA_NAME,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
            sbSql.Append("BASE_DATA1.DATA_NAME,BASE_DATA3.DATA_NAME,PUR_PRO.PUR_PRO_CODE,PRO_CON_INFO.Other_Money,SOCIAL_AGENCY.ORG_NAME,PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY \r\n");
            return sbSql;
        }
        /// <summary>
        /// 获取采购品目二级分类编码
        /// </summary>
        /// <returns></returns>
        private DataTable SelectRootPurItems()
        {
            // Returns the PURCHASE_ITEMS rows whose PARENT_CODE is '0', with code, version and
            // name. It returns null on Oracle or when the query fails.
            DataTable dt = null;
            string strExpanseBook = string.Empty;
            string strSql = string.Empty;

            // Oracle gets null, which both callers treat the same as having no categories.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // No version filter is applied. A code present under several versions therefore comes
            // back once per row, and the caller writes one summary block for each of those rows.
            strSql = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";

            try
            {
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The failure is logged together with the SQL, and dt stays null.
                Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}", "PurImplementationReportProExpendDal", ex.Message, strSql));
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
            // Doubles every single quote so the value can sit inside a quoted Access string
            // literal: a'b becomes a''b. A null value becomes an empty string, so a null PurUnitId
            // compares Sign_Unit with ''.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion
    }
}
