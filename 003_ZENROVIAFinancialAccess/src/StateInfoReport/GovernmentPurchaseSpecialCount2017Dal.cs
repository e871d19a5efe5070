/*
 * Builds the 2017 special-count statistics for one report code. It reads contract, execution,
 * procurement-item and catalog tables and writes summary rows into the service-item, computer,
 * vehicle, energy-saving and environmental statistics tables. Each section pairs two methods. A
 * Select method concatenates one large query and returns its DataTable, or null on the SQL Server
 * setting or after a logged query error. The matching Add method deletes the report's earlier
 * rows, calls that Select, reshapes each returned row by column position or name, and inserts it
 * with bound parameters. AddAutoReport2017 runs the five Add methods in a fixed order with the
 * same arguments. Every Select repeats the same filters: execution state '8', the execution type,
 * a unit filter chosen by role, and a quarter or year filter chosen by type.
 */
using System;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 本月份采购年统计表
    /// </summary>
    public class GovernmentPurchaseSpecialCount2017Dal : DalBase
    {
        /// <summary>
        /// 功能描述:前台显示查询使用的带参构造函数
        /// </summary>
        public GovernmentPurchaseSpecialCount2017Dal(IDataAccess pDataaccess)
            : base(pDataaccess) { }

        /// <summary>
        /// 功能描述：默认无参构造函数
        /// </summary>
        public GovernmentPurchaseSpecialCount2017Dal()
            : base()
        {
        }
                  
        #region  政府采购项目增减变化情况表

        /// <summary>
        /// 政府采购项目增减变化情况表_项目名称数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public DataTable Select2017AllGovernmentPurchaseSpecialCountServiceItemData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role,string execType, bool isAll)
        {
            // Stays null when the query throws, because the catch at the end only logs. Callers
            // therefore get null rather than an exception, and must check before reading Rows.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // On the SQL Server setting no query is built and null comes back at once. Only the
            // other database type has a query here, written with iif, IsNull and parenthesized
            // join nesting. The Add method that calls this reads dtAll.Rows directly, so on this
            // setting it throws inside its try and rethrows.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) { 
                return null ;
            }
            else
            {
                // Only the four values spliced into the query text are escaped. role and
                // pReportIndex are compared in C# and never reach the SQL. Escaping has to come
                // before pQuarterly is built so that the quarter key carries the same doubled
                // quotes.
                execType = EscapeSql(execType);
                signUnitCode = EscapeSql(signUnitCode);
                year = EscapeSql(year);
                period = EscapeSql(period);

                // Quarter key in the form stored in CONTRACTINFO.BELONG_STAT_QUARTER: the year, a
                // literal '0', then the period. Year "2017" and period "3" give "201703". Only the
                // type 1 filter uses it; the year filter compares the first four characters
                // instead.
                string pQuarterly = year + "0" + period;

                // First of three union all branches: one row per 品目 within each 类别. The outer
                // select sums the per-plan inner rows. Its column order is 类别, 集中, 部门集中, 分散, 公开招标,
                // 邀请, 竞争性谈判, 单一来源, 询价, 定点, 协议, 采购金额合计, 竞争性磋商, 预算金额合计, 品目. The Add method reads
                // that order by index 0 to 14, so all three branches must keep the same list.
                strSql.Append("select 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                // Each method column adds a pair of inner columns, because two Organ_Mode codes
                // feed one method. For example, 30 under the f1 code and 20 under the f2 code give
                // 邀请招标 50. 采购金额合计 adds the three Organ_Form sums, and 预算金额合计 sums the one budget
                // value carried by each plan row.
                strSql.Append("sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,品目 ");
                strSql.Append("from ");
                strSql.Append("(select ");
                // Inner query, grouped per purchase plan further down. 类别 comes from BASE_DATA
                // through SERV_PROJ_TYPE_CODE. 品目 comes from PURCHASE_ITEMS, matched on both item
                // code and item version, so a version mismatch leaves 品目 null.
                strSql.Append("BASE_DATA.DATA_NAME AS 类别,PURCHASE_ITEMS.PUR_ITEM_NAME AS 品目, ");
                // The budget is not summed at this level. BUDGET_MONEY_SUM is one of the inner
                // group keys, so each plan contributes its budget once however many execution rows
                // join to it. A null budget becomes 0.0 here, and the outer select then adds the
                // plans' budgets together.
                strSql.Append("iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                // Every money column has the same shape. It takes the line's actual purchase sum,
                // with null read as 0.0, only when the execution row carries the column's code,
                // and 0.0 otherwise. A row therefore lands in at most one Organ_Form column and in
                // at most one Organ_Mode column, and rows with other codes still count in 预算金额合计.
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                // The bgcgfs code and the cgfs code of one method fill an f1 and an f2 column. The
                // outer select adds them together, so both codes must stay listed here for the
                // method total to be complete.
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                // These three repeat the 集中, 部门集中 and 分散 expressions under new names so that the
                // outer select can form 采购金额合计 as f1 + f2 + f3. With 100, 50 and 20 the total is
                // 170. A line whose Organ_Form has none of the three codes adds nothing to the
                // total.
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");
                // Five opening parentheses for five joins. Each join's closing parenthesis ends
                // one nesting level, so adding or removing a join needs this count changed to
                // match, or the statement no longer parses.
                strSql.Append("from ((((( ");
                strSql.Append("PRO_CON_INFO ");
                // Join chain: product line to procurement item by EXECUTE_CODE, then to contract,
                // then to execution situation by contract code. The WHERE below tests
                // ExecuteSituation columns, so only lines with a matching execution row in state
                // '8' take part, despite the left joins.
                strSql.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                strSql.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                strSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) ");
                strSql.Append("LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");

                // isAll drops the EDIT_OR_IMPORT='0' condition and the unit filter. Every unit's
                // rows with state '8' and this execution type are then counted.
                if (isAll)
                {
                    strSql.Append(" where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {

                    // Without isAll, only rows with EDIT_OR_IMPORT '0' count, and role picks the
                    // unit filter. Role '0' matches the contract's signing unit. Role '1' matches
                    // either the reporting unit or the receiving unit. Any other role value adds
                    // no unit filter and counts all units.
                    strSql.Append(" where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    // Role is compared as text, so an int 0 converted elsewhere has to arrive as
                    // "0" for this filter to apply.
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // pReportIndex '2' keeps only procurement items with a positive general budget,
                // and '3' keeps only those with positive fund money. Any other value adds neither
                // condition. The Add method passes '1', so on that path all items count.
                if (pReportIndex == "2")
                {
                    // The not-null test and the positive test both live on Item_ProcInfo, not on
                    // the product line, so one qualifying procurement item admits all of its
                    // lines.
                    strSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "3")
                {
                    strSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // type 1 matches the exact quarter key, such as '201703' for year 2017 and
                    // period 3.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    // type 3 compares the first four characters, so every quarter key starting
                    // '2017' counts. Any other type, including month 0, adds no period filter, and
                    // all periods are counted.
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }

                // Grouping by PURCHASE_PLAN_ID together with category, item name and budget gives
                // one inner row per plan and item. The outer query then sums those rows per 品目 and
                // 类别. Adding another selected non-aggregate column here needs it in this list too.
                strSql.Append(" group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PURCHASE_ITEMS.PUR_ITEM_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
                // Drops plans whose SERV_PROJ_TYPE_CODE found no BASE_DATA row. Such plans
                // therefore appear in none of the three branches.
                strSql.Append(" where 类别 is not null ");
                // Item rows are grouped per 品目 and 类别 and ordered by 品目. union all then appends
                // the subtotal and total branches without removing duplicates.
                strSql.Append(" group by 品目,类别 order by 品目");
                // union all needs every branch to return the same number of columns in the same
                // order. That is why the later branches add a constant '' as 品目.
                strSql.Append(" union all ");
                // Second branch: one subtotal row per 类别. 品目 is set to '', which the Add method
                // uses to route the row to STA_GOV_SERVICE_ITEM_HJ.
                strSql.Append("select 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                strSql.Append("sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,'' as 品目 ");
                strSql.Append("from ");
                strSql.Append("(select ");
                // No 品目 here, so the inner rows group by plan, category and budget only. Each
                // plan's amounts are summed across all of its items and its budget is counted
                // once.
                strSql.Append("BASE_DATA.DATA_NAME AS 类别, ");
                strSql.Append("iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");
                strSql.Append("from ((((( ");
                strSql.Append("PRO_CON_INFO ");
                strSql.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                strSql.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                strSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) ");
                strSql.Append("LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                // The filters of the first branch are appended again in the same order. Each
                // branch of a union has its own WHERE clause, so these copies are what keep the
                // subtotals consistent with the item rows.
                if (isAll)
                {
                    strSql.Append(" where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    // Same unit rules as in the first branch: role '0' signing unit, role '1'
                    // reporting or receiving unit, otherwise none.
                    strSql.Append(" where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Same budget rule, so the subtotals cover the same procurement items as the item
                // rows.
                if (pReportIndex == "2")
                {
                    strSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "3")
                {
                    strSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // Same quarter key as the first branch.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    // Same year prefix test as the first branch.
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }

                // Inner grouping without the item name. The outer group by 类别 below then yields
                // one subtotal row per category.
                strSql.Append(" group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
                // Uncategorised plans are dropped here too, so subtotals and item rows cover the
                // same plans.
                strSql.Append(" where 类别 is not null ");
                // One row per category, with 品目 left as ''.
                strSql.Append(" group by 类别 ");
                // Appends the grand total branch.
                strSql.Append(" union all ");
                // Third branch: a single grand total row labelled '合计' over all categories, with
                // 品目 ''. The Add method sends it to the HJ table, and the category switch there
                // gives it an empty code.
                strSql.Append("select '合计' as 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                strSql.Append("sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,'' as 品目 ");
                strSql.Append("from ");
                strSql.Append("(select ");
                strSql.Append("BASE_DATA.DATA_NAME AS 类别, ");
                strSql.Append("iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                strSql.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");
                strSql.Append("from ((((( ");
                strSql.Append("PRO_CON_INFO ");
                strSql.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                strSql.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                strSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) ");
                strSql.Append("LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                // Third copy of the filters. A change to any filter has to be made in all three
                // branches, or the total and subtotal rows stop agreeing with the item rows.
                if (isAll)
                {
                    strSql.Append(" where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {

                    // Same EDIT_OR_IMPORT and unit rules as the other two branches.
                    strSql.Append(" where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Same budget rule once more.
                if (pReportIndex == "2")
                {
                    strSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "3")
                {
                    strSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }
                //报表季度
                if (type == 1)
                {
                    // Same quarter filter once more.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    // Same year filter once more.
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }

                // Inner grouping per plan and category, as in the subtotal branch.
                strSql.Append(" group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
                // No outer GROUP BY follows, so the sums run over all remaining inner rows and
                // give exactly one total row. If no plan matches, that row still appears, with
                // null sums. The Add method reads null sums as 0.0.
                strSql.Append(" where 类别 is not null ");
                // Only query execution is guarded. Errors while building the text would propagate,
                // but the building steps above only append strings.
                try
                {
                    // Tables[0] is the single result set of the union. Its row order is whatever
                    // the database returns for the union all.
                    dt = base.DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Errors are logged with the full query text and swallowed, and the method
                    // then returns null. The message names
                    // SelectAllGovernmentPurchaseSpecialCountOtherData and
                    // GovernmentPurchaseSpecialCountDal rather than this method, so search the log
                    // for those names.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountOtherData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                finally { }
                // null here means either the SQL Server setting or a failed query. A table with no
                // rows means the query ran and matched nothing.
                return dt;
            
           
        }
        }
       
        /// <summary>
        /// 新增政府采购项目增减变化情况表数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool Add2017AllGovernmentPurchaseSpecialCountServiceItemData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role,string execType, bool isAll)
        {
            // Clears this report's earlier item rows first, so a rerun for the same
            // purStatisticsCode replaces the rows instead of adding to them. Both deletes run
            // before and outside the try block, so they stand even if the inserts later fail.
            string sqlNoData = " delete from STA_GOV_SERVICE_ITEM_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection queryParamsNo = new QueryParameterCollection();
            queryParamsNo.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sqlNoData, queryParamsNo);

            // The same parameter collection, holding only @purStatisticsCode, serves the delete of
            // the subtotal table as well.
            sqlNoData = " delete from STA_GOV_SERVICE_ITEM_HJ  where PUR_STATISTICS_CODE=@purStatisticsCode";
            DataAccess.ExecuteNonQuery(sqlNoData, queryParamsNo);

            try
            {
                // Runs once, with index 1. reportIndex is therefore '1' and STATISTIC_TYPE is
                // written as '1'. The Select's '2' and '3' budget filters are not triggered on
                // this path.
                for (int index = 1; index < 2; index++)
                {
                    // Passed on as pReportIndex, which the Select only compares with '2' and '3'.
                    string reportIndex = index.ToString();

                    // The unit is passed as its PurUnitId, which the Select escapes and compares
                    // with the signing, reporting or receiving unit columns. pUnit must not be
                    // null, or this line throws. A null table makes dtAll.Rows throw, and the
                    // catch rethrows it after the deletes above have run.
                    DataTable dtAll = Select2017AllGovernmentPurchaseSpecialCountServiceItemData(reportIndex, period, year, type, pUnit.PurUnitId, role,execType, isAll);

                    // One counter serves both target tables, so SORT_INFO keeps rising across item
                    // rows and subtotal rows. With three item rows followed by two subtotal rows,
                    // the item rows get 1 to 3 and the subtotal rows 4 and 5.
                    int lineNumber = 0;

                    #region 添加
                    // Rows are taken in the order the union returns them. Each row produces
                    // exactly one insert, into one of the two tables.
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        // A non-empty 品目 marks a row from the first union branch. An empty 品目
                        // marks a category subtotal or the 合计 row, and those go to
                        // STA_GOV_SERVICE_ITEM_HJ in the else branch. An item row whose 品目 is null
                        // would read as "" and also go to the HJ table.
                        if (!dr["品目"].ToString().Equals(""))
                        {
                            string dataname = dr[0].ToString();
                            string code = "";
                            // Maps the three category names to their codes. Any other name keeps
                            // the code ''. The match is exact, so a BASE_DATA name with extra
                            // spaces also gets ''.
                            switch (dataname)
                            {
                                case "保障政府自身运转":
                                    code = "fwlxmlb001";
                                    break;
                                case "政府履行职能服务":
                                    code = "fwlxmlb002";
                                    break;
                                case "向社会提供公共服务":
                                    code = "fwlxmlb003";
                                    break;
                            }

                            // All thirteen amounts start at 0.0 and stay 0.0 when the matching
                            // cell is null or empty. DBNull.ToString() returns "", which the
                            // Equals("") tests below catch. double.Parse uses the current culture,
                            // so the cell text must use its decimal separator.
                            double te17total = 0.0;
                            double te17focus = 0.0;
                            double te17branch = 0.0;
                            double te17scatter = 0.0;
                            double te17pub = 0.0;
                            double te17invite = 0.0;
                            double te17comp = 0.0;
                            double te17single = 0.0;
                            double te17inquiry = 0.0;
                            double te17fix = 0.0;
                            double te17agree = 0.0;
                            double te17cs = 0.0;
                            double te17pre = 0.0;


                            //采购合计金额
                            te17total = (ObjectExtra.IsNullOrDBNull(dr[11].ToString()) || dr[11].ToString().Equals("")) ? 0.0 : double.Parse(dr[11].ToString());
                            //集中采购
                            te17focus = (ObjectExtra.IsNullOrDBNull(dr[1].ToString()) || dr[1].ToString().Equals("")) ? 0.0 : double.Parse(dr[1].ToString());
                            //部门集中采购
                            te17branch = (ObjectExtra.IsNullOrDBNull(dr[2].ToString()) || dr[2].ToString().Equals("")) ? 0.0 : double.Parse(dr[2].ToString());
                            //分散采购
                            te17scatter = (ObjectExtra.IsNullOrDBNull(dr[3].ToString()) || dr[3].ToString().Equals("")) ? 0.0 : double.Parse(dr[3].ToString());
                            //公开招标
                            te17pub = (ObjectExtra.IsNullOrDBNull(dr[4].ToString()) || dr[4].ToString().Equals("")) ? 0.0 : double.Parse(dr[4].ToString());
                            //邀请招标
                            te17invite = (ObjectExtra.IsNullOrDBNull(dr[5].ToString()) || dr[5].ToString().Equals("")) ? 0.0 : double.Parse(dr[5].ToString());
                            //竞争性谈判
                            te17comp = (ObjectExtra.IsNullOrDBNull(dr[6].ToString()) || dr[6].ToString().Equals("")) ? 0.0 : double.Parse(dr[6].ToString());
                            //单一来源
                            te17single = (ObjectExtra.IsNullOrDBNull(dr[7].ToString()) || dr[7].ToString().Equals("")) ? 0.0 : double.Parse(dr[7].ToString());
                            //询价
                            te17inquiry = (ObjectExtra.IsNullOrDBNull(dr[8].ToString()) || dr[8].ToString().Equals("")) ? 0.0 : double.Parse(dr[8].ToString());
                            //定点采购
                            te17fix = (ObjectExtra.IsNullOrDBNull(dr[9].ToString()) || dr[9].ToString().Equals("")) ? 0.0 : double.Parse(dr[9].ToString());

                            //协议供货
                            te17agree = (ObjectExtra.IsNullOrDBNull(dr[10].ToString()) || dr[10].ToString().Equals("")) ? 0.0 : double.Parse(dr[10].ToString());
                            //竞争性磋商
                            te17cs = (ObjectExtra.IsNullOrDBNull(dr[12].ToString()) || dr[12].ToString().Equals("")) ? 0.0 : double.Parse(dr[12].ToString());
                            //预算合计金额
                            te17pre = (ObjectExtra.IsNullOrDBNull(dr[13].ToString()) || dr[13].ToString().Equals("")) ? 0.0 : double.Parse(dr[13].ToString());

                            // Parameters are bound by name, so the @ names in this statement must
                            // match the Add calls below. The column indexes used above come from
                            // the Select's column order: 11 is 采购金额合计, 12 is 竞争性磋商 and 13 is
                            // 预算金额合计.
                            string sql2015 = "insert into STA_GOV_SERVICE_ITEM_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,CONTRACT_MONEY,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,SERV_PROJ_TYPE_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,COMPETE_TALK,PRE_MONEY,SERV_PROJ_TYPE_CODE,PUR_ITEM_NAME,OTHER_PURCHASE) " +
                                " values(@ID,@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind,@CompeteConsult,@PreMoney,@Code,@PurItemName,@OtherPurchase)";
                            QueryParameterCollection queryParams2015 = new QueryParameterCollection();
                            // The "N" format gives a 32-digit GUID without hyphens, a new one per
                            // row.
                            queryParams2015.Add("@ID", System.Guid.NewGuid().ToString("N"));
                            queryParams2015.Add("@purStatisticsCode", purStatisticsCode);
                            // Pre-increment, so the first inserted row gets 1 and the counter
                            // carries on into the HJ rows.
                            queryParams2015.Add("@lineNumber", ++lineNumber);
                            queryParams2015.Add("@PurMoneyTotal", te17total);
                            queryParams2015.Add("@CentralizedPur", te17focus);
                            queryParams2015.Add("@DepCentralizedPur", te17branch);
                            queryParams2015.Add("@DispersionPur", te17scatter);
                            queryParams2015.Add("@Pub_tender", te17pub);
                            queryParams2015.Add("@InviteTender", te17invite);
                            queryParams2015.Add("@CompeteNego", te17comp);
                            queryParams2015.Add("@SingleSource", te17single);
                            queryParams2015.Add("@InquiryPrice", te17inquiry);
                            queryParams2015.Add("@ProjectName", dataname);
                            // STATISTIC_TYPE receives the loop index as text, which is '1' on the
                            // single pass.
                            queryParams2015.Add("@pReportIndex", index.ToString());
                            queryParams2015.Add("@FixPoinTpur", te17fix);
                            queryParams2015.Add("@AgreeOnlineBind", te17agree);
                            queryParams2015.Add("@CompeteConsult", te17cs);
                            queryParams2015.Add("@PreMoney", te17pre);
                            queryParams2015.Add("@Code", code);
                            queryParams2015.Add("@PurItemName", dr[14].ToString());
                            // OTHER_PURCHASE is 询价 + 定点采购 + 协议供货. Values of 10, 5 and 2 give 17.
                            queryParams2015.Add("@OtherPurchase", te17inquiry + te17fix + te17agree);
                            // One statement per row. A failure here leaves the rows inserted so
                            // far in place, since this method issues no rollback.
                            DataAccess.ExecuteNonQuery(sql2015, queryParams2015);

                        }
                        else
                        {
                            // Subtotal and 合计 rows are parsed exactly as the item rows are. Only
                            // the target table differs, and PUR_ITEM_NAME is stored as the empty
                            // 品目.
                            string dataname = dr[0].ToString();
                            string code = "";
                            switch (dataname)
                            {
                                case "保障政府自身运转":
                                    code = "fwlxmlb001";
                                    break;
                                case "政府履行职能服务":
                                    code = "fwlxmlb002";
                                    break;
                                case "向社会提供公共服务":
                                    code = "fwlxmlb003";
                                    break;
                            }

                            double te17total = 0.0;
                            double te17focus = 0.0;
                            double te17branch = 0.0;
                            double te17scatter = 0.0;
                            double te17pub = 0.0;
                            double te17invite = 0.0;
                            double te17comp = 0.0;
                            double te17single = 0.0;
                            double te17inquiry = 0.0;
                            double te17fix = 0.0;
                            double te17agree = 0.0;
                            double te17cs = 0.0;
                            double te17pre = 0.0;


                            //采购合计金额
                            te17total = (ObjectExtra.IsNullOrDBNull(dr[11].ToString()) || dr[11].ToString().Equals("")) ? 0.0 : double.Parse(dr[11].ToString());
                            //集中采购
                            te17focus = (ObjectExtra.IsNullOrDBNull(dr[1].ToString()) || dr[1].ToString().Equals("")) ? 0.0 : double.Parse(dr[1].ToString());
                            //部门集中采购
                            te17branch = (ObjectExtra.IsNullOrDBNull(dr[2].ToString()) || dr[2].ToString().Equals("")) ? 0.0 : double.Parse(dr[2].ToString());
                            //分散采购
                            te17scatter = (ObjectExtra.IsNullOrDBNull(dr[3].ToString()) || dr[3].ToString().Equals("")) ? 0.0 : double.Parse(dr[3].ToString());
                            //公开招标
                            te17pub = (ObjectExtra.IsNullOrDBNull(dr[4].ToString()) || dr[4].ToString().Equals("")) ? 0.0 : double.Parse(dr[4].ToString());
                            //邀请招标
                            te17invite = (ObjectExtra.IsNullOrDBNull(dr[5].ToString()) || dr[5].ToString().Equals("")) ? 0.0 : double.Parse(dr[5].ToString());
                            //竞争性谈判
                            te17comp = (ObjectExtra.IsNullOrDBNull(dr[6].ToString()) || dr[6].ToString().Equals("")) ? 0.0 : double.Parse(dr[6].ToString());
                            //单一来源
                            te17single = (ObjectExtra.IsNullOrDBNull(dr[7].ToString()) || dr[7].ToString().Equals("")) ? 0.0 : double.Parse(dr[7].ToString());
                            //询价
                            te17inquiry = (ObjectExtra.IsNullOrDBNull(dr[8].ToString()) || dr[8].ToString().Equals("")) ? 0.0 : double.Parse(dr[8].ToString());
                            //定点采购
                            te17fix = (ObjectExtra.IsNullOrDBNull(dr[9].ToString()) || dr[9].ToString().Equals("")) ? 0.0 : double.Parse(dr[9].ToString());

                            //协议供货
                            te17agree = (ObjectExtra.IsNullOrDBNull(dr[10].ToString()) || dr[10].ToString().Equals("")) ? 0.0 : double.Parse(dr[10].ToString());
                            //竞争性磋商
                            te17cs = (ObjectExtra.IsNullOrDBNull(dr[12].ToString()) || dr[12].ToString().Equals("")) ? 0.0 : double.Parse(dr[12].ToString());
                            //预算合计金额
                            te17pre = (ObjectExtra.IsNullOrDBNull(dr[13].ToString()) || dr[13].ToString().Equals("")) ? 0.0 : double.Parse(dr[13].ToString());

                            // Same columns and parameters as the item insert, but into
                            // STA_GOV_SERVICE_ITEM_HJ. STA_GOV_SERVICE_ITEM_HJ is cleared for this
                            // report by the second delete at the top.
                            string sql2015 = "insert into STA_GOV_SERVICE_ITEM_HJ(ID,PUR_STATISTICS_CODE,SORT_INFO,CONTRACT_MONEY,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,SERV_PROJ_TYPE_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,COMPETE_TALK,PRE_MONEY,SERV_PROJ_TYPE_CODE,PUR_ITEM_NAME,OTHER_PURCHASE) " +
                                " values(@ID,@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind,@CompeteConsult,@PreMoney,@Code,@PurItemName,@OtherPurchase)";
                            QueryParameterCollection queryParams2015 = new QueryParameterCollection();
                            queryParams2015.Add("@ID", System.Guid.NewGuid().ToString("N"));
                            queryParams2015.Add("@purStatisticsCode", purStatisticsCode);
                            // Still drawn from the shared counter, so HJ rows continue the
                            // numbering of the item rows.
                            queryParams2015.Add("@lineNumber", ++lineNumber);
                            queryParams2015.Add("@PurMoneyTotal", te17total);
                            queryParams2015.Add("@CentralizedPur", te17focus);
                            queryParams2015.Add("@DepCentralizedPur", te17branch);
                            queryParams2015.Add("@DispersionPur", te17scatter);
                            queryParams2015.Add("@Pub_tender", te17pub);
                            queryParams2015.Add("@InviteTender", te17invite);
                            queryParams2015.Add("@CompeteNego", te17comp);
                            queryParams2015.Add("@SingleSource", te17single);
                            queryParams2015.Add("@InquiryPrice", te17inquiry);
                            queryParams2015.Add("@ProjectName", dataname);
                            queryParams2015.Add("@pReportIndex", index.ToString());
                            queryParams2015.Add("@FixPoinTpur", te17fix);
                            queryParams2015.Add("@AgreeOnlineBind", te17agree);
                            queryParams2015.Add("@CompeteConsult", te17cs);
                            queryParams2015.Add("@PreMoney", te17pre);
                            queryParams2015.Add("@Code", code);
                            queryParams2015.Add("@PurItemName", dr[14].ToString());
                            // Same rule as for item rows: 询价 + 定点采购 + 协议供货.
                            queryParams2015.Add("@OtherPurchase", te17inquiry+te17fix+te17agree);
                            // Executed once per subtotal or total row.
                            DataAccess.ExecuteNonQuery(sql2015, queryParams2015);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {

                // Rethrows the original exception with its stack trace. Rows inserted before the
                // failure are not removed here.
                throw;
            }

            // Returns true whenever no exception escapes. Failures show up only as exceptions,
            // never as a false return.
            return true;
        }
        #endregion

        #region  政府采购节能和环境标志产品情况表

        #region  一. 计算机设备采购情况表
        /// <summary>
        /// 政府采购项目增减变化情况表_数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public DataTable Select2017AllGovernmentPurchaseSpecialCountComputerData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType, bool isAll)
        {
            // Stays null after a logged query error or on the SQL Server setting.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // Only the non-SQL Server database type gets a query, so this path returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // The four values spliced into the query text are escaped; the others are only
                // compared in C#.
                execType = EscapeSql(execType);
                signUnitCode = EscapeSql(signUnitCode);
                year = EscapeSql(year);
                period = EscapeSql(period);

                // Quarter key such as '201703', used only by the type 1 filters.
                string pQuarterly = year + "0" + period;

                // Outermost level: one row per brand Chinese name, summing the per-brand-ID rows
                // of tableInfo. Its column order is 品牌, desktop count and money, portable, server,
                // 小型机, then 合计. The Add method reads these by index 0 to 10.
                strSql.Append("select BRAND_ZH_NAME as 品牌, ");
                strSql.Append("sum(台式数量1) as 台式数量, ");
                strSql.Append("sum(台式金额1) as 台式金额, ");
                strSql.Append("sum(便携式数量1) as 便携式数量, ");
                strSql.Append("sum(便携式金额1) as 便携式金额, ");
                strSql.Append("sum(服务器数量1) as 服务器数量, ");
                strSql.Append("sum(服务器金额1) as 服务器金额, ");
                strSql.Append("sum(小型机数量1) as 小型机数量, ");
                strSql.Append("sum(小型机金额1) as 小型机金额, ");
                strSql.Append("sum(合计数量1) as 合计数量, ");
                strSql.Append("sum(合计金额1) as 合计金额 ");
                strSql.Append("from ");
                // Middle level: groups tableResult by the brand ID taken from ITEM_Brand and sums
                // each device column.
                strSql.Append("(select 品牌, ");
                strSql.Append("sum(台式计算机_采购数量) as 台式数量1, ");
                strSql.Append("sum(台式计算机_采购金额) as 台式金额1, ");
                strSql.Append("sum(便携式计算机_采购数量) as 便携式数量1, ");
                strSql.Append("sum(便携式计算机_采购金额) as 便携式金额1, ");
                strSql.Append("sum(服务器_采购数量) as 服务器数量1, ");
                strSql.Append("sum(服务器_采购金额) as 服务器金额1, ");
                strSql.Append("sum(小型机_采购数量) as 小型机数量1, ");
                strSql.Append("sum(小型机_采购金额) as 小型机金额1, ");
                strSql.Append("sum(采购合计_采购数量) as 合计数量1, ");
                strSql.Append("sum(采购合计_采购金额) as 合计金额1 ");
                strSql.Append("from ");
                // Innermost level: one row per product line. Each of the four item-specific
                // derived tables either matches this line's PRO_CON_INFOID or yields nulls. iif
                // turns those nulls into 0, so a line's quantity and money land only in its own
                // device column.
                strSql.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                strSql.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
                //台式
                strSql.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 台式计算机_采购数量, ");
                // Desktop money comes from Deal_Money of the same matched line.
                strSql.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 台式计算机_采购金额, ");
                //便携式
                strSql.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 便携式计算机_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 便携式计算机_采购金额, ");
                //服务器
                strSql.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 服务器_采购数量, ");
                strSql.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 服务器_采购金额, ");
                // 小型机 columns come from tableFour, the A02010102 lines.
                strSql.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 小型机_采购数量, ");
                strSql.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 小型机_采购金额, ");
                // The 合计 columns add the desktop, portable and server values only; 小型机 is not part
                // of them. Lines with 2 desktops, 1 portable, 1 server and 1 小型机 give 合计数量 4.
                strSql.Append("iif(IsNull((台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)),0,(台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)) as 采购合计_采购数量, ");
                strSql.Append("iif(IsNull((台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)),0,(台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)) as 采购合计_采购金额 ");
                // Seven opening parentheses: four derived-table joins plus three table joins, each
                // of which closes one.
                strSql.Append("from (((((((Pro_Con_Info ");

                #region
                //台式
                strSql.Append("left join  ");
                // tableOne holds lines with item code A02010104 that pass the same state, type,
                // unit, budget and period filters as the outer query.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // isAll drops EDIT_OR_IMPORT and the unit filter in this subquery too.
                if (isAll)
                {
                    // All units, state '8', item code A02010104, and this execution type.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    // Only rows with EDIT_OR_IMPORT '0', then a unit filter chosen by role.
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    // Role '0': the contract's signing unit must be this unit.
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    // Role '1': the unit may be the reporting or the receiving side. Other roles
                    // add no unit filter.
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // These filters test the product line's own budget columns, unlike the
                // service-item query. The Add method passes '06', which matches neither '16' nor
                // '26', so no budget filter is added on that path.
                if (pReportIndex == "16")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // type 1 adds the exact quarter key.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    // type 3 adds the year prefix; other types add no period filter.
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Closes the subquery under the alias tableOne.
                strSql.Append(")as tableOne ");
                // Matching back by PRO_CON_INFOID means each line meets at most its own row in
                // this subquery.
                strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID) ");

                //便携式
                strSql.Append("left join ");
                // tableTwo repeats the tableOne query for item code A02010105.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // Portable lines, all units.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    // Portable lines, EDIT_OR_IMPORT '0' only, followed by the role filter.
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Same budget rule on the line's own columns.
                if (pReportIndex == "16")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.Append(")as tabletwo ");
                strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID) ");


                //服务器
                strSql.Append("left join  ");
                // tableThree repeats the query for item code A02010103.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // Server lines, all units.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Server figures are read from this alias.
                strSql.Append(")as tableThree ");
                strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID) ");


                //小型机
                strSql.Append("left join  ");
                // tableFour repeats the query for item code A02010102.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // 小型机 lines, all units.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.Append(")as tableFour ");
                // Last derived-table join. The three table joins below close the remaining
                // parentheses.
                strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID) ");
                #endregion

                // Joins the outer product line to its own contract and execution rows. The outer
                // WHERE repeats the subquery filters, so only lines counted in one of the derived
                // tables reach the sums.
                strSql.Append(" left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                // The outer filters must stay in step with the four subqueries. Otherwise lines
                // could enter with all-zero columns or be left out.
                if (isAll)
                {
                    // All units: state '8' and this execution type.
                    strSql.Append("where  EXECUTESITUATION.state='8' and    EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    // EDIT_OR_IMPORT '0' only, then the role filter below.
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and    EXECUTESITUATION.TYPE='" + execType + "' ");

                    // Signing unit for role '0'.
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Same '16' and '26' budget rule at the outer level.
                if (pReportIndex == "16")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // Quarter filter at the outer level.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    // Year filter at the outer level.
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // The outer filter restricts lines to the desktop, portable, server and 小型机 codes.
                strSql.Append(" and Pro_Con_Info.PUR_ITEM_CODE in ('A02010104','A02010105','A02010103','A02010102') ");

                // Closes the innermost select as tableResult, sums it per brand ID, and names the
                // result tableInfo.
                strSql.Append(") as tableResult group by 品牌) as tableInfo ");
                // Brand names come from BC_GOODS_BRAND in a second database file under the
                // application's Data folder, opened through the bracketed path. Grouping by
                // BRAND_ZH_NAME merges brand IDs that share a name. IDs with no match fall into a
                // single group with a null name.
                strSql.Append("left join   " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER]" + ".BC_GOODS_BRAND   on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID group by BRAND_ZH_NAME");

                try
                {
                    // One result set: one row per brand name.
                    dt = base.DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Logged and swallowed; the method then returns null.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                finally { }
                // null on failure or on SQL Server; otherwise possibly an empty table.
                return dt;
            }
        }
        /// <summary>
        /// 新增政府采购项目增减变化情况表数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool Add2017AllGovernmentPurchaseSpecialCountComputerData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Removes the report's earlier computer rows before any input is parsed. A later
            // failure therefore leaves the table empty for this report.
            string sqlNoData = " delete from STA_GOV_BUY_COMPUTER_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection queryParamsNo = new QueryParameterCollection();
            queryParamsNo.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sqlNoData, queryParamsNo);

            // For type 0 or 1, period must be an integer string, and year with the suffixes below
            // must form a valid date. Otherwise int.Parse or Convert.ToDateTime throws here,
            // before the try block and after the delete.
            DateTime? calcDateStart = null;
            DateTime? calcDateEnd = null;
            //季度
            if (type == 1)
            {
                //根据所选阶段获取开始和结束时间
                switch (int.Parse(period))
                {
                    case 1:
                        calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        calcDateStart = Convert.ToDateTime(year + "-4-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        calcDateStart = Convert.ToDateTime(year + "-7-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        calcDateStart = Convert.ToDateTime(year + "-10-1 00:00");
                        calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            //月
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    calcDateStart = Convert.ToDateTime(year + "-12-1 00:00");
                    calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    calcDateStart = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    calcDateEnd = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            //年
            if (type == 3)
            {
                //根据年度获取开始和结束时间
                calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            try
            {
                // Single pass with index 0. reportIndex is '0' + '6' = '06', and STATISTIC_TYPE is
                // index + 1 = '1'.
                for (int index = 0; index < 1; index++)
                {
                    // Concatenation, not addition: index 0 gives "06".
                    string reportIndex = index.ToString()+"6";

                    // A null table from the Select makes dtAll.Rows throw, and the catch rethrows
                    // it.
                    DataTable dtAll = Select2017AllGovernmentPurchaseSpecialCountComputerData(reportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);

                    #region 添加
                    // SORT_INFO counter; the first row gets 1.
                    int int2015 = 0;

                    // One insert per brand row, in the order the query returns them.
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        // Device columns map by position: dr[1] and dr[2] desktop, dr[3] and dr[4]
                        // portable, dr[5] and dr[6] server, dr[7] and dr[8] 小型机, dr[9] and dr[10]
                        // totals. PERSON_* takes the portable pair and SERVER_* the server pair,
                        // so the insert order differs from the Select's column order.
                        string sql2015 = "insert into STA_GOV_BUY_COMPUTER_2015 (ID,PUR_STATISTICS_CODE,SORT_INFO,BRAND_ZH_NAME,COMPUTER_COUNT,COMPUTER_FUND,SERVER_COUNT,SERVER_FUND,PERSON_COUNT,PERSON_FUND,MINI_PC_COUNT,MINI_PC_FUND,TOTAL_COUNT,TOTAL_FUND,STATISTIC_TYPE) ";
                        sql2015 += "values(@ID,@purStatisticsCode,@lineNumber,@BrandZhName,@ComputerCount,@Computerfund,@ServerCount,@ServerFund,@PersonCount,@PersonFund,@MiniCount,@MiniFund,@TotalCount,@TotalFund,@pReportIndex)";
                        QueryParameterCollection queryParams2015 = new QueryParameterCollection();
                        // ToString() without a format gives the hyphenated 36-character GUID,
                        // unlike the "N" form used for the service-item and energy rows.
                        queryParams2015.Add("ID", System.Guid.NewGuid().ToString());
                        queryParams2015.Add("@purStatisticsCode", purStatisticsCode);
                        // Pre-increment, so SORT_INFO starts at 1.
                        queryParams2015.Add("@lineNumber", ++int2015);
                        // An empty brand name is stored as null. This includes a null name from an
                        // unmatched brand join, since DBNull.ToString() returns "".
                        queryParams2015.Add("@BrandZhName", dr[0].ToString().Equals("") ? null : dr[0].ToString());
                        // Counts and amounts are passed as the cell text, not as parsed numbers.
                        queryParams2015.Add("@ComputerCount", dr[1].ToString());
                        queryParams2015.Add("@Computerfund", dr[2].ToString());
                        queryParams2015.Add("@ServerCount", dr[5].ToString());
                        queryParams2015.Add("@ServerFund", dr[6].ToString());
                        // The portable pair, dr[3] and dr[4], goes to PERSON_COUNT and
                        // PERSON_FUND.
                        queryParams2015.Add("@PersonCount", dr[3].ToString());
                        queryParams2015.Add("@PersonFund", dr[4].ToString());
                        queryParams2015.Add("@MiniCount", dr[7].ToString());
                        queryParams2015.Add("@MiniFund", dr[8].ToString());
                        queryParams2015.Add("@TotalCount", dr[9].ToString());
                        queryParams2015.Add("@TotalFund", dr[10].ToString());
                        // Always '1' on the single pass.
                        queryParams2015.Add("@pReportIndex", (index + 1).ToString());
                        // No rollback is done if a later row fails.
                        DataAccess.ExecuteNonQuery(sql2015, queryParams2015);

                    }

                   

                }
                #endregion
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged.
                throw;
            }

            // Only reached when every insert succeeded.
            return true;
        }

        #endregion

        #region  二. 汽车采购情况表
        /// <summary>
        /// 政府采购项目增减变化情况表_数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public DataTable Select2017AllGovernmentPurchaseSpecialCountCarData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role,string execType, bool isAll)
        {
            // Stays null after a logged failure.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // SQL Server gets no vehicle query and returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // Escapes the values that are spliced into the text.
                execType = EscapeSql(execType);
                signUnitCode = EscapeSql(signUnitCode);
                year = EscapeSql(year);
                period = EscapeSql(period);

                // Quarter key such as '201703'.
                string pQuarterly = year + "0" + period;

                // Outermost level: one row per brand name. Each of five vehicle classes gets a 0
                // pair from the vehTypeNewEnergy tables and a 1 pair from the vehTypeOthers
                // tables. The Add method reads these by column name, so these aliases must stay as
                // written.
                strSql.Append("select BRAND_ZH_NAME as 品牌, ");
                strSql.Append("sum(越野车0数量1) as 越野车0数量, ");
                strSql.Append("sum(越野车0金额1) as 越野车0金额, ");
                strSql.Append("sum(越野车1数量1) as 越野车1数量, ");
                strSql.Append("sum(越野车1金额1) as 越野车1金额, ");
                strSql.Append("sum(专用车0数量1) as 专用车0数量, ");
                strSql.Append("sum(专用车0金额1) as 专用车0金额, ");
                strSql.Append("sum(专用车1数量1) as 专用车1数量, ");
                strSql.Append("sum(专用车1金额1) as 专用车1金额, ");
                strSql.Append("sum(其他汽车0数量1) as 其他汽车0数量, ");
                strSql.Append("sum(其他汽车0金额1) as 其他汽车0金额, ");
                strSql.Append("sum(其他汽车1数量1) as 其他汽车1数量, ");
                strSql.Append("sum(其他汽车1金额1) as 其他汽车1金额, ");
                strSql.Append("sum(轿车0数量1) as 轿车0数量, ");
                strSql.Append("sum(轿车0金额1) as 轿车0金额, ");
                strSql.Append("sum(轿车1数量1) as 轿车1数量, ");
                strSql.Append("sum(轿车1金额1) as 轿车1金额, ");
                strSql.Append("sum(商务车0数量1) as 商务车0数量, ");
                strSql.Append("sum(商务车0金额1) as 商务车0金额, ");
                strSql.Append("sum(商务车1数量1) as 商务车1数量, ");
                strSql.Append("sum(商务车1金额1) as 商务车1金额 ");
                strSql.Append("from  ");
                // Middle level: sums each class column per brand ID.
                strSql.Append("(select 品牌, ");
                strSql.Append("sum(越野车0_采购数量) as 越野车0数量1, ");
                strSql.Append("sum(越野车0_采购金额) as 越野车0金额1, ");
                strSql.Append("sum(越野车1_采购数量) as 越野车1数量1, ");
                strSql.Append("sum(越野车1_采购金额) as 越野车1金额1, ");
                strSql.Append("sum(专用车0_采购数量) as 专用车0数量1, ");
                strSql.Append("sum(专用车0_采购金额) as 专用车0金额1, ");
                strSql.Append("sum(专用车1_采购数量) as 专用车1数量1, ");
                strSql.Append("sum(专用车1_采购金额) as 专用车1金额1, ");
                strSql.Append("sum(其他汽车0_采购数量) as 其他汽车0数量1, ");
                strSql.Append("sum(其他汽车0_采购金额) as 其他汽车0金额1, ");
                strSql.Append("sum(其他汽车1_采购数量) as 其他汽车1数量1, ");
                strSql.Append("sum(其他汽车1_采购金额) as 其他汽车1金额1, ");
                strSql.Append("sum(轿车0_采购数量) as 轿车0数量1, ");
                strSql.Append("sum(轿车0_采购金额) as 轿车0金额1, ");
                strSql.Append("sum(轿车1_采购数量) as 轿车1数量1, ");
                strSql.Append("sum(轿车1_采购金额) as 轿车1金额1, ");
                strSql.Append("sum(商务车0_采购数量) as 商务车0数量1, ");
                strSql.Append("sum(商务车0_采购金额) as 商务车0金额1, ");
                strSql.Append("sum(商务车1_采购数量) as 商务车1数量1, ");
                strSql.Append("sum(商务车1_采购金额) as 商务车1金额1 ");
                strSql.Append("from  ");
                // Innermost level: one row per product line, with its item code and brand ID.
                strSql.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                strSql.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");

                #region

                // 越野车 pairs: tableOne holds the vehTypeNewEnergy lines and tableOne1 the
                // vehTypeOthers lines. iif turns a missing match into 0.
                strSql.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 越野车0_采购数量, ");
                strSql.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 越野车0_采购金额, ");
                // The Others half of the 越野车 pair, taken from tableOne1.
                strSql.Append("iif(IsNull(tableOne1.Goods_num),0,tableOne1.Goods_num) as 越野车1_采购数量, ");
                strSql.Append("iif(IsNull(tableOne1.Deal_Money),0,tableOne1.Deal_Money) as 越野车1_采购金额, ");

                // 专用车 pairs come from tableTwo (new energy) and tableTwo1 (others).
                strSql.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 专用车0_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 专用车0_采购金额, ");
                strSql.Append("iif(IsNull(tableTwo1.Goods_num),0,tableTwo1.Goods_num) as 专用车1_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo1.Deal_Money),0,tableTwo1.Deal_Money) as 专用车1_采购金额, ");

                // 其他汽车 pairs come from tableThree and tableThree1.
                strSql.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 其他汽车0_采购数量, ");
                strSql.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 其他汽车0_采购金额, ");
                strSql.Append("iif(IsNull(tableThree1.Goods_num),0,tableThree1.Goods_num) as 其他汽车1_采购数量, ");
                strSql.Append("iif(IsNull(tableThree1.Deal_Money),0,tableThree1.Deal_Money) as 其他汽车1_采购金额, ");

                // 轿车 uses tableFour for the 0 pair and tableFive for the 1 pair.
                strSql.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 轿车0_采购数量, ");
                strSql.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 轿车0_采购金额, ");
                // tableFive holds the 轿车 lines of type vehTypeOthers.
                strSql.Append("iif(IsNull(tableFive.Goods_num),0,tableFive.Goods_num) as 轿车1_采购数量,  ");
                strSql.Append("iif(IsNull(tableFive.Deal_Money),0,tableFive.Deal_Money) as 轿车1_采购金额,  ");

                // 商务车 uses tableSeven and tableSeven1; no alias named tableSix exists.
                strSql.Append("iif(IsNull(tableSeven.Goods_num),0,tableSeven.Goods_num) as 商务车0_采购数量, ");
                strSql.Append("iif(IsNull(tableSeven.Deal_Money),0,tableSeven.Deal_Money) as 商务车0_采购金额, ");
                strSql.Append("iif(IsNull(tableSeven1.Goods_num),0,tableSeven1.Goods_num) as 商务车1_采购数量, ");
                strSql.Append("iif(IsNull(tableSeven1.Deal_Money),0,tableSeven1.Deal_Money) as 商务车1_采购金额 ");
                // Thirteen opening parentheses: ten derived tables and three table joins, each
                // closing one.
                strSql.Append("from (((((((((((((Pro_Con_Info ");


                #region
                //越野车
                strSql.Append("left join ");
                // Each vehicle subquery also joins ITEM_TYPE, so that its WHERE can test
                // ITEM_TYPE_ID. ITEM_TYPE_ID decides whether a line counts in the 0 column or the
                // 1 column.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                // The join is on the line's ITEM_TYPE, so a line without a type matches neither
                // energy subquery and adds 0 to both.
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                // isAll drops EDIT_OR_IMPORT and the unit filter for this subquery.
                if (isAll)
                {
                    // 越野车 new energy: item code A02030502 with ITEM_TYPE_ID vehTypeNewEnergy.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    // The same, limited to EDIT_OR_IMPORT '0' and then filtered by role.
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");

                    // Role '0' limits to the signing unit.
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // The Add method passes '07', so neither the '17' general-budget filter nor the
                // '27' fund filter is added on that path.
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // Quarter key filter.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Matched back to the outer line by PRO_CON_INFOID.
                strSql.Append(")as tableOne on Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID) ");


                // tableOne1 repeats the query with vehTypeOthers.
                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // Code A02030502 again, type vehTypeOthers.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 越野车 Others alias.
                strSql.Append(")as tableOne1 on Pro_Con_Info.PRO_CON_INFOID=tableOne1.PRO_CON_INFOID) ");

                //专用车
                strSql.Append("left join ");
                // tableTwo covers 专用车 lines.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // 专用车 matches any code in this list, which includes A020307 and its sub-codes.
                    // The same list appears in the Others query and in the outer IN list, so all
                    // three must change together.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 专用车 new-energy alias.
                strSql.Append(")as tableTwo on Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID) ");


                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // Same 专用车 list, type vehTypeOthers.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 专用车 Others alias.
                strSql.Append(")as tableTwo1 on Pro_Con_Info.PRO_CON_INFOID=tableTwo1.PRO_CON_INFOID) ");


                //其他汽车
                strSql.Append("left join ");
                // tableThree covers 其他汽车 lines.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // The 其他汽车 code list. It repeats in the Others query below and in the outer IN
                    // list.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");


                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 其他汽车 new-energy alias.
                strSql.Append(")as tableThree on Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID) ");



                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // Same list, vehTypeOthers.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 其他汽车 Others alias.
                strSql.Append(")as tableThree1 on Pro_Con_Info.PRO_CON_INFOID=tableThree1.PRO_CON_INFOID) ");

                //轿车
                strSql.Append("left join ");
                // tableFour covers 轿车 lines.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // 轿车 new energy: item code A02030501.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // No space follows the closing parenthesis. The next fragment begins with "left
                // join", so the words still run together correctly.
                strSql.Append(")as tableFour on Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID)");


                // tableFive: 轿车 of type vehTypeOthers.
                strSql.Append("left join  ");
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // Code A02030501, type vehTypeOthers.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 轿车 Others alias.
                strSql.Append(")as tableFive on Pro_Con_Info.PRO_CON_INFOID=tableFive.PRO_CON_INFOID)");

                //商务车
                strSql.Append("left join ");
                // tableSeven covers 商务车 lines.
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // 商务车 new energy: item code A02030503.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // 商务车 new-energy alias.
                strSql.Append(")as tableSeven on Pro_Con_Info.PRO_CON_INFOID=tableSeven.PRO_CON_INFOID) ");


                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // Code A02030503, type vehTypeOthers.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Last derived-table join before the three table joins.
                strSql.Append(")as tableSeven1 on Pro_Con_Info.PRO_CON_INFOID=tableSeven1.PRO_CON_INFOID) ");


                // Joins the outer product line to its own contract and execution rows. The outer
                // WHERE below repeats the subquery filters.
                strSql.Append("left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    // All units: state '8' and this execution type.
                    strSql.Append("where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    // EDIT_OR_IMPORT '0' only, then the role filter.
                    strSql.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'   and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Same '17' and '27' budget rule at the outer level.
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Keeps only lines whose code belongs to one of the five classes' lists, so brands
                // without any vehicle line do not appear. Starting without a leading space is
                // fine, because the previous fragment ends with a quote and a space, or with a
                // space.
                strSql.Append("and Pro_Con_Info.PUR_ITEM_CODE in ('A02030502','A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728','A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803','A02030501','A02030503') ");
                // The innermost GROUP BY lists the line ID with every derived-table value, giving
                // one row per product line before the per-brand sum.
                strSql.Append("group by Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.PUR_ITEM_CODE, Pro_Con_Info.ITEM_Brand,tableOne.Goods_num,tableOne.Deal_Money,tableTwo.Goods_num,tableTwo.Deal_Money,tableThree.Goods_num,tableThree.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven.Goods_num,tableSeven.Deal_Money,tableOne1.Goods_num,tableOne1.Deal_Money,tableTwo1.Goods_num,tableTwo1.Deal_Money,tableThree1.Goods_num,tableThree1.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven1.Goods_num,tableSeven1.Deal_Money )as tableResult group by 品牌) as tableInfo ");
                // Brand Chinese names come from BC_GOODS_BRAND in the second database file.
                // Unmatched brand IDs collect under a null name.
                strSql.Append("left join " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER]" + ".BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID  group by BRAND_ZH_NAME");

                #endregion
                #endregion
                try
                {
                    // One result set: one row per brand name.
                    dt = base.DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Logged and swallowed; null is returned.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountCarData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                finally { }
                // null on failure or on the SQL Server setting.
                return dt;

            }
        }
        /// <summary>
        /// 新增政府采购项目增减变化情况表数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool Add2017AllGovernmentPurchaseSpecialCountCarData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Clears the report's earlier vehicle rows.
            string sqlNoData = " delete from STA_GOV_BUY_BUS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection queryParamsNo = new QueryParameterCollection();
            queryParamsNo.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sqlNoData, queryParamsNo);

            // For type 0 or 1, a non-integer period or an invalid year throws here, before the try
            // block and after the delete.
            DateTime? calcDateStart = null;
            DateTime? calcDateEnd = null;
            //季度
            if (type == 1)
            {
                //根据所选阶段获取开始和结束时间
                switch (int.Parse(period))
                {
                    case 1:
                        calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        calcDateStart = Convert.ToDateTime(year + "-4-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        calcDateStart = Convert.ToDateTime(year + "-7-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        calcDateStart = Convert.ToDateTime(year + "-10-1 00:00");
                        calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            //月
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    calcDateStart = Convert.ToDateTime(year + "-12-1 00:00");
                    calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    calcDateStart = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    calcDateEnd = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            //年
            if (type == 3)
            {
                //根据年度获取开始和结束时间
                calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            try
            {
                // Single pass with index 0.
                for (int index = 0; index < 1; index++)
                {
                    // Gives '07', compared by the Select with '17' and '27'.
                    string reportIndex = index.ToString() + "7";

                    // A null table makes Rows throw inside the try, and the catch rethrows it.
                    DataTable dtAll = Select2017AllGovernmentPurchaseSpecialCountCarData(reportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);

                    #region 添加
                    // SORT_INFO counter, starting rows at 1.
                    int int2015 = 0;

                    foreach (DataRow dr in dtAll.Rows)
                    {
                        // Columns group as total, new-energy (0) and other (1) counts and funds
                        // per class. CAR is 轿车, SUV is 越野车, VEHICLE is 专用车, CAR_BUSINESS is 商务车
                        // and OTHER is 其他汽车, followed by TOTAL.
                        string sql2015 = "insert into STA_GOV_BUY_BUS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,BRAND_ZH_NAME,CAR_TOTAL_COUNT,CAR_TOTAL_FUND,CAR_NEWENERGY_COUNT,CAR_NEWENERGY_FUND,CAR_OTHER_COUNT,CAR_OTHER_FUND,SUV_COUNT,SUV_FUND,SUV_NEWENERGY_COUNT,SUV_NEWENERGY_FUND,SUV_OTHER_COUNT,SUV_OTHER_FUND,VEHICLE_COUNT,VEHICLE_FUND,VEHICLE_NEWENERGY_COUNT,VEHICLE_NEWENERGY_FUND,VEHICLE_OTHER_COUNT,VEHICLE_OTHER_FUND,CAR_BUSINESS_COUNT,CAR_BUSINESS_FUND,CAR_BUSINESS_NEWENERGY_COUNT,CAR_BUSINESS_NEWENERGY_FUND,CAR_BUSINESS_OTHER_COUNT,CAR_BUSINESS_OTHER_FUND,OTHER_COUNT,OTHER_FUND,OTHER_NEWENERGY_COUNT,OTHER_NEWENERGY_FUND,OTHER_OTHER_COUNT,OTHER_OTHER_FUND,TOTAL_COUNT,TOTAL_FUND,TOTAL_NEWENERGY_COUNT,TOTAL_NEWENERGY_FUND,TOTAL_OTHER_COUNT,TOTAL_OTHER_FUND,STATISTIC_TYPE)" +
                                          "values(@ID,@purStatisticsCode,@lineNumber,@BrandZhName,@CarCount,@CarFund,@Car0Count,@Car0Fund,@Car1Count,@Car1Fund,@SuvCount,@SuvFund,@Suv0Count,@Suv0Fund,@Suv1Count,@Suv1Fund,@VehicleCount,@VehicleFund,@Vehicle0Count,@Vehicle0Fund,@Vehicle1Count,@Vehicle1Fund,@BusinessCount,@BusinessFund,@Business0Count,@Business0Fund,@Business1Count,@Business1Fund,@OtherCount,@OtherFund,@Other0Count,@Other0Fund,@Other1Count,@Other1Fund,@TotalCount,@TotalFund,@Total0Count,@Total0Fund,@Total1Count,@Total1Fund,@pReportIndex)";

                        QueryParameterCollection queryParams2015 = new QueryParameterCollection();
                        // Hyphenated GUID form from ToString().
                        queryParams2015.Add("@ID", System.Guid.NewGuid().ToString());
                        queryParams2015.Add("@purStatisticsCode", purStatisticsCode);
                        queryParams2015.Add("@lineNumber", ++int2015);
                        // Empty or null brand names are stored as null.
                        queryParams2015.Add("@BrandZhName", dr[0].ToString().Equals("") ? null : dr[0].ToString());
                        // Class totals add the 0 and 1 columns: 轿车0数量 3 and 轿车1数量 2 give
                        // CAR_TOTAL_COUNT 5. double.Parse needs numeric text in every cell. The
                        // query's iif zero defaults supply it, and a null or empty cell would
                        // throw here.
                        queryParams2015.Add("@CarCount", (double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["轿车1数量"].ToString())));
                        queryParams2015.Add("@CarFund", (double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["轿车1金额"].ToString())));
                        // The new-energy part of 轿车 on its own.
                        queryParams2015.Add("@Car0Count", double.Parse(dr["轿车0数量"].ToString()));
                        queryParams2015.Add("@Car0Fund", double.Parse(dr["轿车0金额"].ToString()));
                        queryParams2015.Add("@Car1Count", double.Parse(dr["轿车1数量"].ToString()));
                        queryParams2015.Add("@Car1Fund", double.Parse(dr["轿车1金额"].ToString()));
                        // 越野车 total, new energy plus others.
                        queryParams2015.Add("@SuvCount", (double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString())));
                        queryParams2015.Add("@SuvFund", (double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString())));
                        queryParams2015.Add("@Suv0Count", double.Parse(dr["越野车0数量"].ToString()));
                        queryParams2015.Add("@Suv0Fund", double.Parse(dr["越野车0金额"].ToString()));
                        queryParams2015.Add("@Suv1Count", double.Parse(dr["越野车1数量"].ToString()));
                        queryParams2015.Add("@Suv1Fund", double.Parse(dr["越野车1金额"].ToString()));
                        // 专用车 total.
                        queryParams2015.Add("@VehicleCount", (double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString())));
                        queryParams2015.Add("@VehicleFund", (double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString())));
                        queryParams2015.Add("@Vehicle0Count", double.Parse(dr["专用车0数量"].ToString()));
                        queryParams2015.Add("@Vehicle0Fund", double.Parse(dr["专用车0金额"].ToString()));
                        queryParams2015.Add("@Vehicle1Count", double.Parse(dr["专用车1数量"].ToString()));
                        queryParams2015.Add("@Vehicle1Fund", double.Parse(dr["专用车1金额"].ToString()));
                        // 商务车 total.
                        queryParams2015.Add("@BusinessCount", (double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString())));
                        queryParams2015.Add("@BusinessFund", (double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString())));
                        queryParams2015.Add("@Business0Count", double.Parse(dr["商务车0数量"].ToString()));
                        queryParams2015.Add("@Business0Fund", double.Parse(dr["商务车0金额"].ToString()));
                        queryParams2015.Add("@Business1Count", double.Parse(dr["商务车1数量"].ToString()));
                        queryParams2015.Add("@Business1Fund", double.Parse(dr["商务车1金额"].ToString()));
                        // 其他汽车 total.
                        queryParams2015.Add("@OtherCount", (double.Parse(dr["其他汽车0数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString())));
                        queryParams2015.Add("@OtherFund", (double.Parse(dr["其他汽车0金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString())));
                        queryParams2015.Add("@Other0Count", double.Parse(dr["其他汽车0数量"].ToString()));
                        queryParams2015.Add("@Other0Fund", double.Parse(dr["其他汽车0金额"].ToString()));
                        queryParams2015.Add("@Other1Count", double.Parse(dr["其他汽车1数量"].ToString()));
                        queryParams2015.Add("@Other1Fund", double.Parse(dr["其他汽车1金额"].ToString()));
                        // TOTAL adds all ten quantity columns, both energy types of all five
                        // classes.
                        queryParams2015.Add("@TotalCount", (double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["轿车1数量"].ToString()) + double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString()) + double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString()) + double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString()) + double.Parse(dr["其他汽车0数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString())));
                        queryParams2015.Add("@TotalFund", (double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["轿车1金额"].ToString()) + double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString()) + double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString()) + double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString()) + double.Parse(dr["其他汽车0金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString())));
                        // Total0 adds the five new-energy counts and Total1 the five others, so
                        // Total0 plus Total1 equals TOTAL_COUNT.
                        queryParams2015.Add("@Total0Count", (double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["其他汽车0数量"].ToString())));
                        queryParams2015.Add("@Total0Fund", (double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["其他汽车0金额"].ToString())));
                        // Others-only totals across the five classes.
                        queryParams2015.Add("@Total1Count", (double.Parse(dr["轿车1数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString())));
                        queryParams2015.Add("@Total1Fund", (double.Parse(dr["轿车1金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString())));

                        // '1' on the single pass.
                        queryParams2015.Add("@pReportIndex", (index + 1).ToString());
                        // One insert per brand row; no rollback is done on a later failure.
                        DataAccess.ExecuteNonQuery(sql2015, queryParams2015);
                    }

                   
                    #endregion

                }
            }
            catch (Exception)
            {

                // Rethrows unchanged.
                throw;
            }

            // Reached only when every insert succeeded.
            return true;
        }
        #endregion

        #region  三. 节能环保建材、路面材料情况表
        /// <summary>
        /// 政府采购项目增减变化情况表_节能_数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public DataTable Select2017AllGovernmentPurchaseSpecialCountSaveEnergyData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role,string execType, bool isAll)
        {
            // Stays null after a logged failure.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // SQL Server gets no energy query and returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) { return null; }
            else
            {
                // Escapes the values spliced into the text.
                execType = EscapeSql(execType);
                signUnitCode = EscapeSql(signUnitCode);
                year = EscapeSql(year);
                period = EscapeSql(period);

                //报表季度
                string pQuarterly = year + "0" + period;
                #region  节能

                // Result columns in order: 编号, 项目, total quantity, total money, energy-saving
                // quantity, energy-saving money. The Add method reads indexes 0 and 2 to 5.
                strSql.Append("select ");
                // 编号 is chosen by iif between the ENERGY_SAV_ITEM_INFO code, joined through
                // UNCODE_ITEM_UUID, and the line's own pur_item_code. The Add method buckets rows
                // by prefixes of this value.
                strSql.Append("iif(ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,Pro_Con_Info.pur_item_code) as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
                // Sums the per-line values of the inner select for each group below.
                strSql.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
                strSql.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
                strSql.Append("from ");
                strSql.Append("(SELECT PURCHASE_ITEMS.pur_item_name,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
                strSql.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
                // A line counts toward 节能数 and 节能金额 when Pro_Property is cpsx001, cpsx004, cpsx005
                // or cpsx007. Otherwise it adds 0 there but still adds to 总数 and 总金额.
                strSql.Append("IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
                strSql.Append("IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
                // Five opening parentheses for six joins. The last join has no closing parenthesis
                // because nothing follows it inside the FROM.
                strSql.Append(" FROM (((((Pro_Con_Info  ");
                // Line to procurement item to contract, as in the other queries.
                strSql.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
                // Item name matched on version and code.
                strSql.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
                // Alias e1 is the copy of ENERGY_SAV_ITEM_INFO joined by item code, and the WHERE
                // filters on its PRODUCT_DIR_ID. The unaliased copy at the end is joined by ID and
                // feeds only 编号.
                strSql.Append("LEFT JOIN " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER]" + ".ENERGY_SAV_ITEM_INFO e1 ON PURCHASE_ITEMS.pur_item_code = e1.pur_item_code)");
                // Execution rows, used for state, type, import flag and unit.
                strSql.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE) ");
                // Matches the line's UNCODE_ITEM_UUID against the catalog ID. Lines without a
                // match keep their own code in 编号.
                strSql.Append("LEFT JOIN " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER]" + ".ENERGY_SAV_ITEM_INFO ON ENERGY_SAV_ITEM_INFO.ID=PRO_CON_INFO.UNCODE_ITEM_UUID ");

                // isAll drops EDIT_OR_IMPORT and the unit filter.
                if (isAll)
                {
                    // Keeps lines whose item code has an e1 row in one of the two product
                    // directories, along with state '8' and the execution type.
                    strSql.Append(" WHERE  EXECUTESITUATION.state='8' and  (e1.PRODUCT_DIR_ID='a5b6d3919711a5f7f9bf58edd35d20f2' or e1.PRODUCT_DIR_ID='a0564ffa8cf2fa6f26c15f8eecb4aca3')  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    // The same condition, limited to EDIT_OR_IMPORT '0'.
                    strSql.Append(" WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  (e1.PRODUCT_DIR_ID='a5b6d3919711a5f7f9bf58edd35d20f2' or e1.PRODUCT_DIR_ID='a0564ffa8cf2fa6f26c15f8eecb4aca3')  and  EXECUTESITUATION.TYPE='" + execType + "'  ");

                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit = '" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // The Add method passes '08', which matches neither '18' nor '28', so no budget
                // filter is added.
                if (pReportIndex == "18")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "28")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // Quarter key filter.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }

                // Groups by item name and both codes. Two lines with the same item but different
                // catalog codes therefore stay in separate rows.
                strSql.Append(")group by  ");
                // Every non-aggregate column of the outer select appears here, as grouping
                // requires.
                strSql.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE  ");
                try
                {
                    // One row per item and code group.
                    dt = base.DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The log names SelectAllGovernmentPurchaseSpecialCountSaveData, not this
                    // method's exact name.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountSaveData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                finally { }

                #endregion

                // null on failure or on SQL Server.
                return dt;
            }
        }
        /// <summary>
        /// 新增政府采购项目增减变化情况表_节能_数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool Add2017AllGovernmentPurchaseSpecialCountSaveEnergyData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role,string execType, bool isAll)
        {
            // Deletes only rows whose PROJECT_TYPE is one of the three energy labels. The inserts
            // below all use '节能节水', so each rerun replaces exactly what it wrote.
            string sqlDelEnergy = " delete from STA_GOV_BUY_ENERGY_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE='节能' or PROJECT_TYPE='节水' or PROJECT_TYPE='节能节水')";
            QueryParameterCollection queryParamsDel = new QueryParameterCollection();
            queryParamsDel.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sqlDelEnergy, queryParamsDel);

            // For type 0 or 1, a non-integer period or an invalid year throws here, before the try
            // block and after the delete.
            DateTime? calcDateStart = null;
            DateTime? calcDateEnd = null;
            //季度
            if (type == 1)
            {
                //根据所选阶段获取开始和结束时间
                switch (int.Parse(period))
                {
                    case 1:
                        calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        calcDateStart = Convert.ToDateTime(year + "-4-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        calcDateStart = Convert.ToDateTime(year + "-7-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        calcDateStart = Convert.ToDateTime(year + "-10-1 00:00");
                        calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            //月
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    calcDateStart = Convert.ToDateTime(year + "-12-1 00:00");
                    calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    calcDateStart = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    calcDateEnd = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            //年
            if (type == 3)
            {
                //根据年度获取开始和结束时间
                calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }


            try
            {
                // Single pass: reportIndex '08', STATISTIC_TYPE '1'.
                for (int index = 0; index < 1; index++)
                {
                    // '0' + '8' = "08".
                    string reportIndex = index.ToString() + "8";

                    // A null table makes Rows throw, and the catch rethrows it.
                    DataTable dtAll = Select2017AllGovernmentPurchaseSpecialCountSaveEnergyData(reportIndex, period, year, type, pUnit.PurUnitId, role, execType,  isAll);
              

                    #region 添加
                    // SORT_INFO counter shared by the 24 category rows and the '其他' row.
                    int int2015 = 0;

                    // Running totals start as the sum over every row. Each broad category below
                    // subtracts its rows, so what remains becomes the '其他' row.
                    double BuyCountTotal = 0.0;
                    double BuyFundTotal = 0.0;
                    double EnvBuyCountTotal = 0.0;
                    double EnvBuyFundTotal = 0.0;
                    // First pass over the rows: grand totals only.
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        // Indexes 2 to 5 are total quantity, total money, energy-saving quantity
                        // and energy-saving money. double.Parse throws on a null or empty sum, for
                        // example an empty Deal_Money across a whole group.
                        BuyCountTotal += double.Parse(dr[2].ToString());
                        BuyFundTotal += double.Parse(dr[3].ToString());
                        EnvBuyCountTotal += double.Parse(dr[4].ToString());
                        EnvBuyFundTotal += double.Parse(dr[5].ToString());
                    }

                    string insert1 = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";

                    QueryParameterCollection queryParams1 = new QueryParameterCollection();
                    #region 计算机
                    // Twenty-four fixed categories, cases 0 to 23, each with a code prefix, a
                    // display name and the prefix length to compare. The 7-character codes are
                    // broad categories. The 9- and 11-character codes are sub-items nested in
                    // them, such as A02010104 under A020101.
                    for (int i = 0; i < 24; i++)
                    {
                        string pCode = "";
                        string pName = "";
                        int length = 0;
                        switch (i)
                        {
                            // Broad computer category; its rows also appear under the three
                            // sub-items that follow.
                            case 0://A020101
                                pCode = "A020101";
                                pName = "计算机设备";
                                length = 7;
                                break;
                            // Sub-item compared on 9 characters.
                            case 1://A02010104
                                pCode = "A02010104";
                                pName = "台式计算机 ";
                                length = 9;
                                break;
                            case 2://A02010105
                                pCode = "A02010105";
                                pName = "便携式计算机";
                                length = 9;
                                break;
                            case 3:
                                pCode = "A02010107";//A02010107
                                pName = "平板式微型计算机";
                                length = 9;
                                break;
                            // Broad input and output devices; cases 5 to 7 are its sub-items.
                            case 4://A020106
                                pCode = "A020106";
                                pName = "输入输出设备";
                                length = 7;
                                break;
                            // 11-character sub-item of A020106.
                            case 5://A0201060102
                                pCode = "A0201060102";
                                pName = "激光打印机";
                                length = 11;
                                break;
                            case 6://A0201060104	
                                pCode = "A0201060104";
                                pName = "针式打印机";
                                length = 11;
                                break;
                            case 7://A0201060401
                                pCode = "A0201060401";
                                pName = "液晶显示器";
                                length = 11;
                                break;
                            // Broad category with no sub-items in this list.
                            case 8://A020202
                                pCode = "A020202";
                                pName = "投影仪";
                                length = 7;
                                break;
                            case 9://A020204
                                pCode = "A020204";
                                pName = "多功能一体机";
                                length = 7;
                                break;

                            #region 公共汽车 table 3
                            //公共汽车
                            case 10://A020305
                                // Vehicle categories, all compared on 7 characters.
                                pCode = "A020305";
                                pName = "乘用车";
                                length = 7;
                                break;
                            case 11://A020306
                                pCode = "A020306";
                                pName = "客车";
                                length = 7;
                                break;
                            case 12://A020307
                                pCode = "A020307";
                                pName = "专用车辆";
                                length = 7;
                                break;
                            #endregion

                            // Broad category.
                            case 13:
                                pCode = "A020523";//A020523 制冷空调设备
                                pName = "制冷空调设备";
                                length = 7;
                                break;

                            #region 家用电器 table 6
                            // Broad category.
                            case 14://A020615
                                pCode = "A020615";
                                pName = "电源设备";
                                length = 7;
                                break;
                            case 15:
                                pCode = "A020617";//A020617	
                                pName = "生产辅助用电器";
                                length = 7;
                                break;
                            case 16://A020618
                                pCode = "A020618";
                                pName = "生活用电器";
                                length = 7;
                                break;

                            // Sub-item of A020618, compared on 11 characters.
                            case 17://A0206180203
                                pCode = "A0206180203";
                                pName = "空调机";
                                length = 11;
                                break;
                            case 18://A02061808 热水器
                                pCode = "A02061808";
                                pName = "热水器";
                                length = 9;
                                break;
                            #endregion

                            #region 照明设备 table 7
                            // Broad lighting category. The three excluded codes are handled in the
                            // match test below.
                            case 19://A020619
                                pCode = "A020619";
                                pName = "照明设备";
                                length = 7;
                                break;
                            // Sub-item of A020619.
                            case 20://A0206199901	
                                pCode = "A0206199901";
                                pName = "普通照明用自镇流荧光灯";
                                length = 11;
                                break;
                            case 21://A0206199902	
                                pCode = "A0206199902";
                                pName = "普通照明用双端荧光灯";
                                length = 11;
                                break;
                            #endregion

                            #region 电视设备 table 8
                            // Broad television category.
                            case 22://A020910
                                pCode = "A020910";
                                pName = "电视设备";
                                length = 7;
                                break;
                            case 23://A020911
                                pCode = "A020911";
                                pName = "视频设备";
                                length = 7;
                                break;
                            #endregion

                        }
                        // Per-category sums reset for every i.
                        double BuyCount = 0.0;
                        double BuyFund = 0.0;
                        double EnvBuyCount = 0.0;
                        double EnvBuyFund = 0.0;
                        // Second pass: every row is checked against this category's prefix.
                        foreach (DataRow dr in dtAll.Rows)
                        {
                            // Codes shorter than the prefix are skipped, which also keeps
                            // Substring from throwing. An empty or null code therefore counts only
                            // in '其他'.
                            if (dr[0].ToString().Length < length) continue;
                            // A row counts toward pCode when its item code starts with pCode's
                            // first length characters. Example: with pCode "A020619" and length 7,
                            // "A0206199901" matches. Under the A020619 prefix, the three codes
                            // A0206190001 to A0206190003 are left out. They still count toward the
                            // leftover "其他" totals.
                            if (dr[0].ToString().Substring(0, length).Equals(pCode) && !((dr[0].ToString().Equals("A0206190001") || dr[0].ToString().Equals("A0206190002") || dr[0].ToString().Equals("A0206190003")) && pCode.Equals("A020619")))
                            {
                                // A row under a sub-item also adds to its broad category in a
                                // separate pass, so category rows overlap in value.
                                BuyCount += double.Parse(dr[2].ToString());
                                BuyFund += double.Parse(dr[3].ToString());
                                EnvBuyCount += double.Parse(dr[4].ToString());
                                EnvBuyFund += double.Parse(dr[5].ToString());
                                //大类是不统计这些的需要减去
                                if ((pCode.Equals("A020101") || pCode.Equals("A020106") || pCode.Equals("A020202") || pCode.Equals("A020204") || pCode.Equals("A020305") || pCode.Equals("A020306") || pCode.Equals("A020307") || pCode.Equals("A020523") || pCode.Equals("A020615") || pCode.Equals("A020617") || pCode.Equals("A020618") || pCode.Equals("A020619") || pCode.Equals("A020910") || pCode.Equals("A020911")))
                                {
                                    // Only the 14 seven-character categories subtract, and those
                                    // prefixes do not nest within each other, so each row leaves
                                    // the running totals at most once. Example: a row coded
                                    // A02010104 with 10 units adds 10 to both A020101 and
                                    // A02010104, but only the A020101 pass removes it from the 其他
                                    // totals.
                                    BuyCountTotal -= double.Parse(dr[2].ToString());
                                    BuyFundTotal -= double.Parse(dr[3].ToString());
                                    EnvBuyCountTotal -= double.Parse(dr[4].ToString());
                                    EnvBuyFundTotal -= double.Parse(dr[5].ToString());
                                }
                            }
                        }

                        // The same statement for every category row.
                        insert1 = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                        // A fresh collection per insert, since each row binds its own values.
                        queryParams1 = new QueryParameterCollection();
                        // 32-digit GUID without hyphens.
                        queryParams1.Add("@ID", System.Guid.NewGuid().ToString("N"));
                        queryParams1.Add("@purStatisticsCode", purStatisticsCode);
                        // Category rows get SORT_INFO 1 to 24 in case order.
                        queryParams1.Add("@lineNumber", ++int2015);
                        // Matches one of the labels removed by the delete at the top.
                        queryParams1.Add("@ProjectType", "节能节水");
                        // PROJECT_NAME joins code and name with no separator, for example
                        // 'A020101计算机设备'.
                        queryParams1.Add("@ProjectName", pCode + pName);
                        // Sum for this category only.
                        queryParams1.Add("@BuyCount", BuyCount);
                        queryParams1.Add("@BuyFund", BuyFund);
                        queryParams1.Add("@EnvBuyCount", EnvBuyCount);
                        queryParams1.Add("@EnvBuyFund", EnvBuyFund);
                        // Ratios are percentages rounded to two places, and 0 when the base is 0.
                        // Energy-saving money 30 of 120 gives 25.
                        queryParams1.Add("@EnvBuyRotio", BuyFund == 0 ? 0 : Math.Round(EnvBuyFund / BuyFund * 100, 2));
                        // '1' on the single pass.
                        queryParams1.Add("@pReportIndex", (index + 1).ToString());
                        // The same rule for quantities: 3 energy-saving units of 8 give 37.5.
                        queryParams1.Add("@EnvBuyCountRotio", BuyCount == 0 ? 0 : Math.Round(EnvBuyCount / BuyCount * 100, 2));
                        // One insert per category, including categories whose sums are all zero.
                        DataAccess.ExecuteNonQuery(insert1, queryParams1);
                    }
                    #endregion

                    // Written after the 24 category rows, so the '其他' row gets SORT_INFO 25.
                    string insertOther = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    QueryParameterCollection queryParamsOther = new QueryParameterCollection();
                    queryParamsOther.Add("@ID", System.Guid.NewGuid().ToString("N"));
                    queryParamsOther.Add("@purStatisticsCode", purStatisticsCode);
                    // Continues the counter, giving 25.
                    queryParamsOther.Add("@lineNumber", ++int2015);
                    queryParamsOther.Add("@ProjectType", "节能节水");
                    // The leftover row is named '其他'.
                    queryParamsOther.Add("@ProjectName", "其他");
                    // Whatever is left after the subtractions: the rows under none of the 14 broad
                    // prefixes.
                    queryParamsOther.Add("@BuyCount", BuyCountTotal);
                    queryParamsOther.Add("@BuyFund", BuyFundTotal);
                    queryParamsOther.Add("@EnvBuyCount", EnvBuyCountTotal);
                    queryParamsOther.Add("@EnvBuyFund", EnvBuyFundTotal);
                    // The same percentage rule as the category rows, applied to the leftover
                    // totals.
                    queryParamsOther.Add("@EnvBuyRotio", BuyFundTotal == 0 ? 0 : Math.Round(EnvBuyFundTotal / BuyFundTotal * 100, 2));
                    queryParamsOther.Add("@pReportIndex", (index + 1).ToString());
                    queryParamsOther.Add("@EnvBuyCountRotio", BuyCountTotal == 0 ? 0 : Math.Round(EnvBuyCountTotal / BuyCountTotal * 100, 2));

                    // Last insert of this table for the report.
                    DataAccess.ExecuteNonQuery(insertOther, queryParamsOther);
                    #endregion
                }


            }
            catch (Exception)
            {

                // Rethrows the original exception.
                throw;
            }
            // Reached only when every insert succeeded.
            return true;
        }
        #endregion

        #region  四. 政府采购环保建材、路面材料情况表
        /// <summary>
        /// 政府采购项目增减变化情况表_环境标志_数据
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public DataTable Select2017AllGovernmentPurchaseSpecialCountEnvironmentData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role,string execType,bool isAll)
        {
            // Stays null after a logged failure.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // SQL Server gets no query and returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) { return null; }
            else
            {
                // Escapes the values spliced into the text.
                execType = EscapeSql(execType);
                signUnitCode = EscapeSql(signUnitCode);
                year = EscapeSql(year);
                period = EscapeSql(period);

                //报表季度
                string pQuarterly = year + "0" + period;
                #region  节能
                // The result layout matches the energy query, including the 节能 aliases, so the Add
                // method can use the same indexes 0 and 2 to 5. Here the counted pair holds lines
                // with Pro_Property cpsx003, cpsx005, cpsx006 or cpsx007.
                strSql.Append("select ");
                // 编号 is the line's own pur_item_code; unlike the energy query, there is no second
                // catalog join.
                strSql.Append("Pro_Con_Info.pur_item_code as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
                // Sums per item name and code below.
                strSql.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
                strSql.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
                strSql.Append("from ");
                strSql.Append("(SELECT PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
                strSql.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
                // The property set differs from the energy query's; cpsx005 and cpsx007 count in
                // both.
                strSql.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
                strSql.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
                // Four opening parentheses for five joins; the last join is left open.
                strSql.Append(" FROM ((((Pro_Con_Info  ");
                // Line to procurement item to contract.
                strSql.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
                // Item name matched on version and code.
                strSql.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
                // The catalog row is found by item code, and the WHERE tests its PRODUCT_DIR_ID.
                strSql.Append("LEFT JOIN " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data;pwd=DB_PASSWORD_PLACEHOLDER]" + ".ENERGY_SAV_ITEM_INFO ON PURCHASE_ITEMS.pur_item_code = ENERGY_SAV_ITEM_INFO.pur_item_code)");
                // Execution rows, for state, type, import flag and unit.
                strSql.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE ");
                // isAll drops EDIT_OR_IMPORT and the unit filter.
                if (isAll)
                {
                    // Keeps lines whose item code has a catalog row in one of these two product
                    // directories. An item listed in both directories joins twice and is summed
                    // twice.
                    strSql.Append(" WHERE  EXECUTESITUATION.state='8' and  (ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='4ee57687b9ee9187762f189067edbace' or ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='6a09430045ec5f09861194a84fc4a642')   and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    // The same condition, limited to EDIT_OR_IMPORT '0'.
                    strSql.Append(" WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and (ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='4ee57687b9ee9187762f189067edbace' or ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='6a09430045ec5f09861194a84fc4a642')    and  EXECUTESITUATION.TYPE='" + execType + "' ");

                    // Signing unit for role '0'.
                    if (role == "0")
                    {
                        //如果采购单位是编辑
                        strSql.Append(" and ContractInfo.Sign_Unit = '" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        //如果采购单位是审核
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // The Add method passes '09', so neither '18' nor '28' applies.
                if (pReportIndex == "18")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "28")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                //报表季度
                if (type == 1)
                {
                    // Quarter key filter.
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + pQuarterly + "'");
                }

                //报表年
                if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }

                // Groups per item name and code.
                strSql.Append(")group by  ");
                // One row per item name and code pair.
                strSql.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code  ");
                try
                {
                    // One row per item.
                    dt = base.DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Logged and swallowed; null is returned.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountEnvironmentData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                finally { }
                #endregion
                // null on failure or on SQL Server.
                return dt;
            }
        }
        /// <summary>
        /// 新增政府采购环保标志项目情况表数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <param name="pUnit"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool Add2017AllGovernmentPurchaseSpecialCountEnvironmentData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role,string execType, bool isAll)
        {
            // Deletes all of this report's rows in STA_GOV_BUY_ENV_2015. Unlike the energy table,
            // there is no PROJECT_TYPE condition.
            string sqlDelEnv = " delete from STA_GOV_BUY_ENV_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection queryParamsDel = new QueryParameterCollection();
            queryParamsDel.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sqlDelEnv, queryParamsDel);

            // For type 0 or 1, a non-integer period or an invalid year throws here, before the try
            // block and after the delete.
            DateTime? calcDateStart = null;
            DateTime? calcDateEnd = null;
            //季度
            if (type == 1)
            {
                //根据所选阶段获取开始和结束时间
                switch (int.Parse(period))
                {
                    case 1:
                        calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        calcDateStart = Convert.ToDateTime(year + "-4-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        calcDateStart = Convert.ToDateTime(year + "-7-1 00:00");
                        calcDateEnd = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        calcDateStart = Convert.ToDateTime(year + "-10-1 00:00");
                        calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            //月
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    calcDateStart = Convert.ToDateTime(year + "-12-1 00:00");
                    calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    calcDateStart = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    calcDateEnd = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            //年
            if (type == 3)
            {
                //根据年度获取开始和结束时间
                calcDateStart = Convert.ToDateTime(year + "-1-1 00:00");
                calcDateEnd = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }


            try
            {
                // Single pass with index 0.
                for (int index = 0; index < 1; index++)
                {
                    // reportIndex '09'; STATISTIC_TYPE becomes '1'.
                    string reportIndex = index.ToString() + "9";

                    // A null table makes Rows throw, and the catch rethrows it.
                    DataTable dtAll = Select2017AllGovernmentPurchaseSpecialCountEnvironmentData(reportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);
             
                    #region 添加

                    // SORT_INFO counter for 16 category rows plus '其他'.
                    int int2015 = 0;
                    // Grand totals, reduced later by the broad categories.
                    double BuyCountTotal = 0.0;
                    double BuyFundTotal = 0.0;
                    double EnvBuyCountTotal = 0.0;
                    double EnvBuyFundTotal = 0.0;
                    // Indexes 2 to 5 hold total and counted quantity and money. A null or empty
                    // sum makes double.Parse throw.
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        BuyCountTotal += double.Parse(dr[2].ToString());
                        BuyFundTotal += double.Parse(dr[3].ToString());
                        EnvBuyCountTotal += double.Parse(dr[4].ToString());
                        EnvBuyFundTotal += double.Parse(dr[5].ToString());
                    }

                    // The environmental table has no PROJECT_TYPE column.
                    string insert1 = "insert into STA_GOV_BUY_ENV_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";

                    QueryParameterCollection queryParams1 = new QueryParameterCollection();
                    #region 计算机
                    // Sixteen categories, cases 0 to 15: eight 7-character broad codes and eight
                    // longer sub-items, such as A02030501 under A020305.
                    for (int i = 0; i < 16; i++)
                    {
                        string pCode = "";
                        string pName = "";
                        int length = 0;
                        switch (i)
                        {
                            // Broad computer category.
                            case 0://A020101
                                pCode = "A020101";
                                pName = "计算机设备";
                                length = 7;
                                break;
                            // Sub-item of A020101.
                            case 1://A02010104
                                pCode = "A02010104";
                                pName = "台式计算机";
                                length = 9;
                                break;
                            case 2://A02010105
                                pCode = "A02010105";
                                pName = "便携式计算机";
                                length = 9;
                                break;
                            case 3:
                                pCode = "A02010107";//A02010107
                                pName = "平板式微型计算机";
                                length = 9;
                                break;
                            case 4://A020106
                                pCode = "A020106";
                                pName = "输入输出设备";
                                length = 7;
                                break;
                            case 5://A0201060102
                                pCode = "A0201060102";
                                pName = "激光打印机";
                                length = 11;
                                break;
                            case 6://A0201060104	
                                pCode = "A0201060104";
                                pName = "针式打印机";
                                length = 11;
                                break;
                            case 7://A0201060401
                                pCode = "A0201060401";
                                pName = "液晶显示器";
                                length = 11;
                                break;
                            case 8://A020204
                                pCode = "A020204";
                                pName = "多功能一体机";
                                length = 7;
                                break;

                            #region 公共汽车 table 3
                            //公共汽车
                            case 9://A020305
                                // Broad passenger-vehicle category; cases 10 and 11 sit under it.
                                pCode = "A020305";
                                pName = "乘用车";
                                length = 7;
                                break;
                            // Sub-item of A020305.
                            case 10://A02030501
                                pCode = "A02030501";
                                pName = "轿车";
                                length = 9;
                                break;
                            // Sub-item of A020305.
                            case 11://A02030599
                                pCode = "A02030599";
                                pName = "其他乘用车（轿车）";
                                length = 9;
                                break;
                            #endregion

                            #region 家用电器 table 6
                            // Broad category.
                            case 12://A020618
                                pCode = "A020618";
                                pName = "生活用电器";
                                length = 7;
                                break;
                            #endregion


                            #region 电视设备 table 8
                            case 13://A020910
                                pCode = "A020910";
                                pName = "电视设备";
                                length = 7;
                                break;
                            #endregion

                            #region 办公用品 table 9
                            // Broad category with no sub-items here.
                            case 14://A090101
                                pCode = "A090101";
                                pName = "复印纸（包括再生复印纸）";
                                length = 7;
                                break;
                            // Broad category.
                            case 15:
                                pCode = "A090201";//A090201 办公用品	
                                pName = "鼓粉盒（包括再生鼓粉盒）";
                                length = 7;
                                break;

                            #endregion
                        }
                        // Per-category sums reset for every i.
                        double BuyCount = 0.0;
                        double BuyFund = 0.0;
                        double EnvBuyCount = 0.0;
                        double EnvBuyFund = 0.0;
                        // Each category scans every row.
                        foreach (DataRow dr in dtAll.Rows)
                        {
                            // Short codes are skipped, so Substring cannot throw, and empty codes
                            // count only in '其他'.
                            if (dr[0].ToString().Length < length) continue;
                            // Plain prefix match with no excluded codes.
                            if (dr[0].ToString().Substring(0, length).Equals(pCode))
                            {
                                // Sub-item rows also count in their broad category's own pass.
                                BuyCount += double.Parse(dr[2].ToString());
                                BuyFund += double.Parse(dr[3].ToString());
                                EnvBuyCount += double.Parse(dr[4].ToString());
                                EnvBuyFund += double.Parse(dr[5].ToString());
                                //大类是不统计这些的需要减去
                                if (!(pCode.Equals("A02010104") || pCode.Equals("A02010105") || pCode.Equals("A02010107") || pCode.Equals("A0201060102") || pCode.Equals("A0201060104") || pCode.Equals("A0201060401") || pCode.Equals("A02030501") || pCode.Equals("A02030599")))
                                {
                                    // The test is the reverse of the energy table's: every
                                    // category not in the sub-item list subtracts, which here is
                                    // exactly the eight 7-character codes. Example: a row coded
                                    // A02030501 with money 200 adds 200 to A020305 and to
                                    // A02030501, but leaves the 其他 totals once.
                                    BuyCountTotal -= double.Parse(dr[2].ToString());
                                    BuyFundTotal -= double.Parse(dr[3].ToString());
                                    EnvBuyCountTotal -= double.Parse(dr[4].ToString());
                                    EnvBuyFundTotal -= double.Parse(dr[5].ToString());
                                }
                            }
                        }

                        // The same statement for every category row.
                        insert1 = "insert into STA_GOV_BUY_ENV_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                        // New parameters for each row.
                        queryParams1 = new QueryParameterCollection();
                        queryParams1.Add("@ID", System.Guid.NewGuid().ToString("N"));
                        queryParams1.Add("@purStatisticsCode", purStatisticsCode);
                        queryParams1.Add("@lineNumber", ++int2015);
                        // For example 'A090101复印纸（包括再生复印纸）'.
                        queryParams1.Add("@ProjectName", pCode + pName);
                        queryParams1.Add("@BuyCount", BuyCount);
                        queryParams1.Add("@BuyFund", BuyFund);
                        queryParams1.Add("@EnvBuyCount", EnvBuyCount);
                        queryParams1.Add("@EnvBuyFund", EnvBuyFund);
                        // Percentage rounded to two places, 0 when there is no money; 50 of 200
                        // gives 25.
                        queryParams1.Add("@EnvBuyRotio", BuyFund == 0 ? 0 : Math.Round(EnvBuyFund / BuyFund * 100, 2));
                        queryParams1.Add("@pReportIndex", (index + 1).ToString());
                        // The same rule for quantities.
                        queryParams1.Add("@EnvBuyCountRotio", BuyCount == 0 ? 0 : Math.Round(EnvBuyCount / BuyCount * 100, 2));
                        DataAccess.ExecuteNonQuery(insert1, queryParams1);
                    }
                    #endregion

                    // The '其他' row, with SORT_INFO 17 after the 16 category rows.
                    string insertOther = "insert into STA_GOV_BUY_ENV_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    // queryParams1 is replaced with a new collection before reuse.
                    queryParams1 = new QueryParameterCollection();
                    queryParams1.Add("@ID", System.Guid.NewGuid().ToString("N"));
                    queryParams1.Add("@purStatisticsCode", purStatisticsCode);
                    queryParams1.Add("@lineNumber", ++int2015);
                    // Leftover row name.
                    queryParams1.Add("@ProjectName", "其他");
                    // Rows under none of the eight broad prefixes.
                    queryParams1.Add("@BuyCount", BuyCountTotal);
                    queryParams1.Add("@BuyFund", BuyFundTotal);
                    queryParams1.Add("@EnvBuyCount", EnvBuyCountTotal);
                    queryParams1.Add("@EnvBuyFund", EnvBuyFundTotal);
                    queryParams1.Add("@EnvBuyRotio", BuyFundTotal == 0 ? 0 : Math.Round(EnvBuyFundTotal / BuyFundTotal * 100, 2));
                    queryParams1.Add("@pReportIndex", (index + 1).ToString());
                    queryParams1.Add("@EnvBuyCountRotio", BuyCountTotal == 0 ? 0 : Math.Round(EnvBuyCountTotal / BuyCountTotal * 100, 2));
                    // Last insert of this table for the report.
                    DataAccess.ExecuteNonQuery(insertOther, queryParams1);
                    #endregion
                }


            }
            catch (Exception)
            {

                // Rethrows the original exception.
                throw;
            }
            // Reached only when every insert succeeded.
            return true;
        }
        #endregion

        #endregion

        /// <summary>
        /// 自动生成报表（包括一个报表中的所有表）
        /// </summary>
        /// <param name="purStatisticsCode">报表code</param>
        /// <param name="period">阶段Code</param>
        /// <param name="year">年份</param>
        /// <param name="type">报表类型（月 :0 季 :1 年:3）</param>
        /// <param name="pUnit"></param>
        /// <param name="role">操作人的角色（编辑 :0 审核 :1 发布 :2）</param>
        /// <returns></returns>
        public bool AddAutoReport2017(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Runs the five table builders in a fixed order with the same arguments: service
            // items, computers, vehicles, energy saving, environmental. Each returns true or
            // throws. An exception stops the chain, and the later tables keep their previous rows,
            // since their deletes have not run.
            bool bResult;
            // Service items first; it writes both the item table and the subtotal table.
            bResult = Add2017AllGovernmentPurchaseSpecialCountServiceItemData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            // The false checks stop the chain should a step ever report failure without throwing.
            if (!bResult) return false;

            // Computer table, STATISTIC_TYPE '1'.
            bResult = Add2017AllGovernmentPurchaseSpecialCountComputerData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!bResult) return bResult;

            // Vehicle table.
            bResult = Add2017AllGovernmentPurchaseSpecialCountCarData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!bResult) return bResult;

            // Energy-saving table; only the energy labels are replaced.
            bResult = Add2017AllGovernmentPurchaseSpecialCountSaveEnergyData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!bResult) return bResult;

            // Environmental table, the last step.
            bResult = Add2017AllGovernmentPurchaseSpecialCountEnvironmentData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!bResult) return bResult;
            // true after all five steps.
            return bResult;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so the value stays inside a quoted SQL literal: "a'b"
            // becomes "a''b". Null stays null, and concatenated into the query it adds nothing, so
            // a null execType yields TYPE=''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
