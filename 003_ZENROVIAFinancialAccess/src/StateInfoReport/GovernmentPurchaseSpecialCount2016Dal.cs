/*
 * Builds five procurement statistics reports and stores them in report tables under one statistics
 * code. The five reports are service-item amounts by procurement form and mode, computer and
 * vehicle counts and amounts by brand, and two product-category tables with percentage ratios.
 * Each Select method concatenates an Access-dialect aggregate query over the contract-line tables,
 * applying shared filters: execution state '8', execution type, an optional unit chosen by role,
 * and a period chosen by type. It returns the first result table, or null for Oracle or a failed
 * query. Each matching Add method deletes earlier rows for the code, calls its Select, reshapes
 * the rows in C# and inserts them with parameterised statements. AddAutoReport2016 runs the five
 * Add methods in a fixed order.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA;
using ZENROVIA.Comm;
using System.IO;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// Holds no fields of its own: every query and insert goes through the DataAccess object
    /// inherited from DalBase, and the branch taken depends on the static
    /// PersistenceProperty.DatabaseType, so an instance works only as well as the data access it
    /// was built with.
    /// </summary>
    public class GovernmentPurchaseSpecialCount2016Dal : DalBase
    {

        #region 构造函数

        /// <summary>
        /// Hands the supplied data-access object to DalBase, which is then what
        /// DataAccess.ExecuteDataset and ExecuteNonQuery run against in every method below.
        /// </summary>
        public GovernmentPurchaseSpecialCount2016Dal(DBUtility.IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// Relies on DalBase's parameterless constructor for whatever DataAccess the methods later
        /// use; nothing is set up here.
        /// </summary>
        public GovernmentPurchaseSpecialCount2016Dal()
        {
        }

        #endregion

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal in the concatenated
        /// SQL, e.g. ab'c becomes ab''c. Null stays null, and C# string concatenation turns a null
        /// into nothing, so a null execType produces TYPE=''. Only quotes are rewritten; every
        /// other character passes through unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /**服务项目统计表数据 - start **/
        //查询
        public DataTable Select2016AllGovernmentPurchaseSpecialCountServiceItemData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType, bool isAll)
        {
            // Stays null unless ExecuteDataset succeeds, so callers receive null both on the
            // Oracle branch and after a logged failure.
            DataTable t = null;
            StringBuilder sb = new StringBuilder();

            // Only the non-Oracle branch builds a query, and it is written in Access/Jet dialect:
            // iif, IsNull, LEFT and joins nested in parentheses.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // The four strings that are pasted into quoted literals are escaped first. This
                // happens before quarter is built, so quarter is made from the escaped year and
                // period. role and pReportIndex are only compared in C# and are never concatenated
                // into SQL.
                execType = EscapeSqlLiteral(execType);
                signUnitCode = EscapeSqlLiteral(signUnitCode);
                year = EscapeSqlLiteral(year);
                period = EscapeSqlLiteral(period);
                // Stat-quarter key compared with BELONG_STAT_QUARTER when type is 1: year "2016"
                // and period "3" give "201603". The "0" is always inserted, so a two-digit period
                // such as "12" would give "2016012".
                string quarter = year + "0" + period;
                // First union part, the detail rows. The outer select sums the per-plan values of
                // the derived table and folds each f1/f2 pair into one column. Its column order
                // fixes the indexes the Add method reads: 0 类别, 1 to 13 the amounts (11 is 采购金额合计,
                // 13 the budget), and 14 品目.
                sb.Append("select 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                // Each procurement-mode column adds two Organ_Mode codes, one from each code
                // family. For example, 邀请招标 is the bgcgfs001 amount plus the cgfs002 amount, so
                // one Organ_Mode value lands in at most one mode column.
                sb.Append("sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,品目 ");
                sb.Append("from ");
                sb.Append("(select ");
                // Category comes from the BASE_DATA name reached through SERV_PROJ_TYPE_CODE, and
                // the item comes from the PURCHASE_ITEMS name. Both are grouping keys, so a line
                // whose lookups fail yields a null category or item.
                sb.Append("BASE_DATA.DATA_NAME AS 类别,PURCHASE_ITEMS.PUR_ITEM_NAME AS 品目, ");
                // The budget is not summed here but is listed in the inner GROUP BY. Each distinct
                // plan, category, item and budget combination therefore contributes its budget
                // once to the outer sum, however many joined rows it has. A null budget counts as
                // 0.0.
                sb.Append("iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                // Each amount column sums Actual_Purchase_Money_Sum over only those joined rows
                // whose Organ_Form or Organ_Mode equals the listed code. Other rows add 0.0, and a
                // null amount also counts as 0.0, so no column comes out null for a group that has
                // rows.
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                // From here the columns test Organ_Mode instead of Organ_Form, so one row can add
                // to both a form column and a mode column. A row whose mode matches none of the
                // listed codes still counts in its form column and in the total.
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                // The three total parts repeat the Organ_Form tests of 集中采购f, 部门集中采购f and 分散采购f.
                // 采购金额合计 therefore equals the sum of those three columns, and a row whose
                // Organ_Form is none of the three codes is left out of the total.
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");
                // Access needs multiple joins nested in parentheses: five opening brackets here,
                // one closed after each of the five joins that follow.
                sb.Append("from ((((( ");
                sb.Append("PRO_CON_INFO ");
                // Join chain: product line to Item_ProcInfo by EXECUTE_CODE, then ContractInfo by
                // contract code, then ExecuteSituation by contract code, then the item catalogue
                // and the category lookup.
                sb.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                sb.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                sb.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                // Matches on both item code and version, so the item name comes from the catalogue
                // version recorded on the line.
                sb.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) ");
                sb.Append("LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                // With isAll only the state and execution type are tested, so every unit is
                // included, even rows whose EDIT_OR_IMPORT is not '0'.
                if (isAll)//统计所有单位
                {
                    // These conditions test ExecuteSituation columns, so lines with no matching
                    // ExecuteSituation row carry nulls and fail. For the filters, the LEFT JOIN on
                    // that table acts as an inner join.
                    sb.Append(" where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    // Without isAll, only rows with EDIT_OR_IMPORT '0' are kept, and the role then
                    // narrows them to one unit.
                    sb.Append(" where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    // Role "0" matches the signing unit stored on the contract.
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    // Role "1" matches either the reporting or the receiving unit on
                    // ExecuteSituation. Any role other than "0" or "1" adds no unit condition, so
                    // such a call without isAll still covers every unit.
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // pReportIndex "2" keeps only lines with a positive GENERAL_BUDGET_MONEY, and "3"
                // keeps lines with a positive FUND_MONEY. Any other value, including the "1"
                // passed by the Add method, adds no money filter.
                if (pReportIndex == "2")
                {
                    sb.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }

                else if (pReportIndex == "3")
                {
                    sb.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }
                // Type 1 matches one stat quarter exactly. Type 3 matches a whole year through the
                // first four characters, e.g. "201603" gives "2016". Type 0 and any other value
                // add no period condition to the query.
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // The inner grouping includes PURCHASE_PLAN_ID, so amounts are first summed per
                // plan. Including BUDGET_MONEY_SUM lets the budget column be selected without
                // aggregation.
                sb.Append(" group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PURCHASE_ITEMS.PUR_ITEM_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
                // Lines whose SERV_PROJ_TYPE_CODE matched no BASE_DATA row have a null category
                // and are dropped from this part.
                sb.Append(" where 类别 is not null ");
                // One row per item and category pair.
                sb.Append(" group by 品目,类别 order by 品目");
                // Appends the category subtotals and the grand total to the detail rows in one
                // result. The Add method tells the three kinds apart only by whether 品目 is empty.
                sb.Append(" union all ");


                // Second part, the category subtotals. The derived-table logic is the same as
                // above, and the literal '' as 品目 is what routes these rows to the subtotal table
                // in the Add method.
                sb.Append("select 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                sb.Append("sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,'' as 品目 ");
                sb.Append("from ");
                sb.Append("(select ");
                // The item name is neither selected nor grouped here, so each category sums across
                // all of its items.
                sb.Append("BASE_DATA.DATA_NAME AS 类别, ");
                sb.Append("iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");
                sb.Append("from ((((( ");
                sb.Append("PRO_CON_INFO ");
                sb.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                sb.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                sb.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                sb.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) ");
                sb.Append("LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                // Every union part carries its own copy of the WHERE block. A change to the
                // filters must be made in all three parts, or the subtotals and total stop
                // matching the detail rows.
                if (isAll)//统计所有单位
                {
                    sb.Append(" where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    sb.Append(" where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "2")
                {
                    sb.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }

                else if (pReportIndex == "3")
                {
                    sb.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Groups per plan and category without the item, so a plan's budget is counted
                // once per category rather than once per item.
                sb.Append(" group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
                sb.Append(" where 类别 is not null ");
                // One subtotal row per non-null category.
                sb.Append(" group by 类别 ");
                sb.Append(" union all ");

                // Third part, the grand total. It has no GROUP BY, so it always yields exactly one
                // row labelled 合计, even when no line passes the filters; the sums are then null,
                // and the Add method reads them as 0.0.
                sb.Append("select '合计' as 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                sb.Append("sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,'' as 品目 ");
                sb.Append("from ");
                sb.Append("(select ");
                // Category is still selected inside so the outer 类别 is not null filter can apply
                // to the total as well.
                sb.Append("BASE_DATA.DATA_NAME AS 类别, ");
                sb.Append("iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                sb.Append("sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");
                sb.Append("from ((((( ");
                sb.Append("PRO_CON_INFO ");
                sb.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                sb.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                sb.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                sb.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.Item_Version=PURCHASE_ITEMS.Version)) ");
                sb.Append("LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                if (isAll)//统计所有单位
                {
                    // Same filters as the two parts above, so the grand total covers exactly the
                    // rows the subtotals cover.
                    sb.Append(" where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    sb.Append(" where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "2")
                {
                    sb.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }

                else if (pReportIndex == "3")
                {
                    sb.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Same inner grouping as the subtotal part. The grand total is therefore the sum
                // of the category subtotals row for row.
                sb.Append(" group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
                // Removes null-category groups before totalling, so the 合计 row equals the sum of
                // the category subtotals.
                sb.Append(" where 类别 is not null ");
                // On any failure the message and the full SQL text are logged, and t stays null
                // instead of the exception reaching the caller.
                try
                {
                    // Only the first table of the returned DataSet is used; the union produces a
                    // single result set.
                    t = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountOtherData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                // Either the query result or null.
                return t;
            }
        }

        //保存
        public bool Add2016AllGovernmentPurchaseSpecialCountServiceItemData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Deletes earlier detail rows and earlier subtotal rows for this statistics code
            // before regenerating, so running the report again replaces rows instead of
            // duplicating them.
            string sql = " delete from STA_GOV_SERVICE_ITEM_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection coll = new QueryParameterCollection();
            // The same parameter collection serves both deletes, since each filters by the same
            // code.
            coll.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, coll);

            sql = " delete from STA_GOV_SERVICE_ITEM_HJ  where PUR_STATISTICS_CODE=@purStatisticsCode";
            DataAccess.ExecuteNonQuery(sql, coll);

            // The catch only rethrows with the stack trace intact, so any failure below reaches
            // the caller exactly as it would without the try.
            try
            {

                // Runs once, with i equal to 1. The resulting pReportIndex "1" adds no money
                // filter in the Select method, and "1" is also what is stored as STATISTIC_TYPE.
                for (int i = 1; i < 2; i++)
                {
                    string pReportIndex = "" + i;
                    // The unit's PurUnitId becomes signUnitCode, the value the Select method
                    // compares with the signing, reporting or receiving unit depending on role.
                    DataTable dt = Select2016AllGovernmentPurchaseSpecialCountServiceItemData(pReportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);
                    // One counter is shared by both tables, so SORT_INFO continues across detail
                    // and subtotal rows in result order. For example, three detail rows take 1 to
                    // 3 and the first subtotal row gets 4.
                    int lineNumber = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows with a non-empty 品目 come from the detail part and go to the detail
                        // table; empty ones go to the subtotal table. DBNull.ToString() is empty,
                        // so a detail row whose item lookup failed is also treated as a subtotal.
                        if (!dr["品目"].ToString().Equals(""))
                        {
                            // Column 0 is 类别, the category name used both as SERV_PROJ_TYPE_NAME
                            // and to choose the code.
                            string projectName = dr[0].ToString();
                            string code = "";
                            // Maps the three known category names to fixed codes. Any other name
                            // leaves the code empty.
                            switch (projectName)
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
                            double purMoneyTotal = 0.0;
                            double centralizedPur = 0.0;
                            double depCentralizedPur = 0.0;
                            double dispersionPur = 0.0;
                            double pub_tender = 0.0;
                            double inviteTender = 0.0;
                            double competeNego = 0.0;
                            double singleSource = 0.0;
                            double inquiryPrice = 0.0;
                            double fixPoinTpur = 0.0;
                            double agreeOnlineBind = 0.0;
                            double competeConsult = 0.0;
                            double preMoney = 0.0;
                            // Each amount is read by column index, in the order the Select
                            // method's outer query lists them. An empty string, which is what a
                            // DBNull yields, becomes 0.0. Any other text that double.Parse cannot
                            // read under the current culture throws and stops the loop.
                            purMoneyTotal = (dr[11].ToString().IsNullOrDBNull() || dr[11].ToString().Equals("")) ? 0.0 : double.Parse(dr[11].ToString());
                            centralizedPur = (dr[1].ToString().IsNullOrDBNull() || dr[1].ToString().Equals("")) ? 0.0 : double.Parse(dr[1].ToString());
                            depCentralizedPur = (dr[2].ToString().IsNullOrDBNull() || dr[2].ToString().Equals("")) ? 0.0 : double.Parse(dr[2].ToString());
                            dispersionPur = (dr[3].ToString().IsNullOrDBNull() || dr[3].ToString().Equals("")) ? 0.0 : double.Parse(dr[3].ToString());
                            pub_tender = (dr[4].ToString().IsNullOrDBNull() || dr[4].ToString().Equals("")) ? 0.0 : double.Parse(dr[4].ToString());
                            inviteTender = (dr[5].ToString().IsNullOrDBNull() || dr[5].ToString().Equals("")) ? 0.0 : double.Parse(dr[5].ToString());
                            competeNego = (dr[6].ToString().IsNullOrDBNull() || dr[6].ToString().Equals("")) ? 0.0 : double.Parse(dr[6].ToString());
                            singleSource = (dr[7].ToString().IsNullOrDBNull() || dr[7].ToString().Equals("")) ? 0.0 : double.Parse(dr[7].ToString());
                            inquiryPrice = (dr[8].ToString().IsNullOrDBNull() || dr[8].ToString().Equals("")) ? 0.0 : double.Parse(dr[8].ToString());
                            fixPoinTpur = (dr[9].ToString().IsNullOrDBNull() || dr[9].ToString().Equals("")) ? 0.0 : double.Parse(dr[9].ToString());
                            agreeOnlineBind = (dr[10].ToString().IsNullOrDBNull() || dr[10].ToString().Equals("")) ? 0.0 : double.Parse(dr[10].ToString());
                            // Index 12 is 竞争性磋商 and index 13 is the budget total, which the Select
                            // method lists after the purchase total at index 11.
                            competeConsult = (dr[12].ToString().IsNullOrDBNull() || dr[12].ToString().Equals("")) ? 0.0 : double.Parse(dr[12].ToString());
                            preMoney = (dr[13].ToString().IsNullOrDBNull() || dr[13].ToString().Equals("")) ? 0.0 : double.Parse(dr[13].ToString());

                            // CONTRACT_MONEY receives the purchase total from index 11 and
                            // COMPETE_TALK receives 竞争性磋商. The statement is parameterised, unlike
                            // the Select query.
                            string strSql = "insert into STA_GOV_SERVICE_ITEM_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,CONTRACT_MONEY,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,SERV_PROJ_TYPE_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,COMPETE_TALK,PRE_MONEY,SERV_PROJ_TYPE_CODE,PUR_ITEM_NAME,OTHER_PURCHASE)  values(@ID,@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind,@CompeteConsult,@PreMoney,@Code,@PurItemName,@OtherPurchase)";
                            QueryParameterCollection coll1 = new QueryParameterCollection();
                            // A new 32-character hexadecimal GUID without hyphens becomes the row
                            // ID.
                            coll1.Add("@ID", Guid.NewGuid().ToString("N"));
                            coll1.Add("@purStatisticsCode", purStatisticsCode);
                            // Pre-increment, so the first row written gets SORT_INFO 1.
                            coll1.Add("@lineNumber", ++lineNumber);
                            coll1.Add("@PurMoneyTotal", purMoneyTotal);
                            coll1.Add("@CentralizedPur", centralizedPur);
                            coll1.Add("@DepCentralizedPur", depCentralizedPur);
                            coll1.Add("@DispersionPur", dispersionPur);
                            coll1.Add("@Pub_tender", pub_tender);
                            coll1.Add("@InviteTender", inviteTender);
                            coll1.Add("@CompeteNego", competeNego);
                            coll1.Add("@SingleSource", singleSource);
                            coll1.Add("@InquiryPrice", inquiryPrice);
                            coll1.Add("@ProjectName", projectName);
                            // STATISTIC_TYPE is the loop value as text, always "1" here.
                            coll1.Add("@pReportIndex", "" + i);
                            coll1.Add("@FixPoinTpur", fixPoinTpur);
                            coll1.Add("@AgreeOnlineBind", agreeOnlineBind);
                            coll1.Add("@CompeteConsult", competeConsult);
                            coll1.Add("@PreMoney", preMoney);
                            coll1.Add("@Code", code);
                            // Index 14 is 品目, non-empty on this branch.
                            coll1.Add("@PurItemName", dr[14].ToString());
                            // OTHER_PURCHASE adds 询价, 定点采购 and 协议供货, e.g. 100 + 50 + 25 gives 175.
                            coll1.Add("@OtherPurchase", inquiryPrice + fixPoinTpur + agreeOnlineBind);
                            DataAccess.ExecuteNonQuery(strSql, coll1);
                        }
                        else
                        {
                            // Subtotal branch: the category subtotals and the 合计 row, which keeps
                            // an empty code because its name matches no case.
                            string projectName = dr[0].ToString();
                            string code = "";
                            switch (projectName)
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
                            double purMoneyTotal = 0.0;
                            double centralizedPur = 0.0;
                            double depCentralizedPur = 0.0;
                            double dispersionPur = 0.0;
                            double pub_tender = 0.0;
                            double inviteTender = 0.0;
                            double competeNego = 0.0;
                            double singleSource = 0.0;
                            double inquiryPrice = 0.0;
                            double fixPoinTpur = 0.0;
                            double agreeOnlineBind = 0.0;
                            double competeConsult = 0.0;
                            double preMoney = 0.0;
                            // Parsing here has the same index layout and empty-to-zero rule as the
                            // detail branch. The all-null sums of a 合计 row with no data all become
                            // 0.0 at this step.
                            purMoneyTotal = (dr[11].ToString().IsNullOrDBNull() || dr[11].ToString().Equals("")) ? 0.0 : double.Parse(dr[11].ToString());
                            centralizedPur = (dr[1].ToString().IsNullOrDBNull() || dr[1].ToString().Equals("")) ? 0.0 : double.Parse(dr[1].ToString());
                            depCentralizedPur = (dr[2].ToString().IsNullOrDBNull() || dr[2].ToString().Equals("")) ? 0.0 : double.Parse(dr[2].ToString());
                            dispersionPur = (dr[3].ToString().IsNullOrDBNull() || dr[3].ToString().Equals("")) ? 0.0 : double.Parse(dr[3].ToString());
                            pub_tender = (dr[4].ToString().IsNullOrDBNull() || dr[4].ToString().Equals("")) ? 0.0 : double.Parse(dr[4].ToString());
                            inviteTender = (dr[5].ToString().IsNullOrDBNull() || dr[5].ToString().Equals("")) ? 0.0 : double.Parse(dr[5].ToString());
                            competeNego = (dr[6].ToString().IsNullOrDBNull() || dr[6].ToString().Equals("")) ? 0.0 : double.Parse(dr[6].ToString());
                            singleSource = (dr[7].ToString().IsNullOrDBNull() || dr[7].ToString().Equals("")) ? 0.0 : double.Parse(dr[7].ToString());
                            inquiryPrice = (dr[8].ToString().IsNullOrDBNull() || dr[8].ToString().Equals("")) ? 0.0 : double.Parse(dr[8].ToString());
                            fixPoinTpur = (dr[9].ToString().IsNullOrDBNull() || dr[9].ToString().Equals("")) ? 0.0 : double.Parse(dr[9].ToString());
                            agreeOnlineBind = (dr[10].ToString().IsNullOrDBNull() || dr[10].ToString().Equals("")) ? 0.0 : double.Parse(dr[10].ToString());
                            competeConsult = (dr[12].ToString().IsNullOrDBNull() || dr[12].ToString().Equals("")) ? 0.0 : double.Parse(dr[12].ToString());
                            preMoney = (dr[13].ToString().IsNullOrDBNull() || dr[13].ToString().Equals("")) ? 0.0 : double.Parse(dr[13].ToString());

                            // Same column list as the detail insert, written to the subtotal table
                            // instead.
                            string strSql = "insert into STA_GOV_SERVICE_ITEM_HJ(ID,PUR_STATISTICS_CODE,SORT_INFO,CONTRACT_MONEY,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,SERV_PROJ_TYPE_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,COMPETE_TALK,PRE_MONEY,SERV_PROJ_TYPE_CODE,PUR_ITEM_NAME,OTHER_PURCHASE)  values(@ID,@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind,@CompeteConsult,@PreMoney,@Code,@PurItemName,@OtherPurchase)";
                            QueryParameterCollection coll1 = new QueryParameterCollection();
                            coll1.Add("@ID", Guid.NewGuid().ToString("N"));
                            coll1.Add("@purStatisticsCode", purStatisticsCode);
                            coll1.Add("@lineNumber", ++lineNumber);
                            coll1.Add("@PurMoneyTotal", purMoneyTotal);
                            coll1.Add("@CentralizedPur", centralizedPur);
                            coll1.Add("@DepCentralizedPur", depCentralizedPur);
                            coll1.Add("@DispersionPur", dispersionPur);
                            coll1.Add("@Pub_tender", pub_tender);
                            coll1.Add("@InviteTender", inviteTender);
                            coll1.Add("@CompeteNego", competeNego);
                            coll1.Add("@SingleSource", singleSource);
                            coll1.Add("@InquiryPrice", inquiryPrice);
                            coll1.Add("@ProjectName", projectName);
                            coll1.Add("@pReportIndex", "" + i);
                            coll1.Add("@FixPoinTpur", fixPoinTpur);
                            coll1.Add("@AgreeOnlineBind", agreeOnlineBind);
                            coll1.Add("@CompeteConsult", competeConsult);
                            coll1.Add("@PreMoney", preMoney);
                            coll1.Add("@Code", code);
                            // On this branch 品目 is the literal '' from the query, so PUR_ITEM_NAME
                            // is stored as an empty string.
                            coll1.Add("@PurItemName", dr[14].ToString());
                            coll1.Add("@OtherPurchase", inquiryPrice + fixPoinTpur + agreeOnlineBind);
                            DataAccess.ExecuteNonQuery(strSql, coll1);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when nothing threw, so the method either returns true or raises an
            // exception.
            return true;
        }
        /**服务项目统计表数据 - end **/

        /**计算机设备统计表数据 - start **/
        //查询
        public DataTable Select2016AllGovernmentPurchaseSpecialCountComputerData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType, bool isAll)
        {
            //填充本路径，已取得另一数据库的品牌与本数据库工作表信息
            string b = System.IO.Directory.GetCurrentDirectory();
            // Null is returned both on the Oracle branch and when the query fails, as in the
            // service-item query.
            DataTable t = null;
            StringBuilder sb = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Only the four values placed inside quoted literals are escaped. The role and
                // report index only steer which text is appended.
                execType = EscapeSqlLiteral(execType);
                signUnitCode = EscapeSqlLiteral(signUnitCode);
                year = EscapeSqlLiteral(year);
                period = EscapeSqlLiteral(period);

                // Same quarter key as in the service-item query: "2016" and "2" give "201602".
                string quarter = year + "0" + period;
                // Outer level: sums per Chinese brand name. The column order gives the indexes the
                // Add method reads: 0 brand, 1 and 2 desktop, 3 and 4 portable, 5 and 6 server, 7
                // and 8 小型机, 9 and 10 totals.
                sb.Append("select BRAND_ZH_NAME as 品牌, ");
                sb.Append("sum(台式数量1) as 台式数量, ");
                sb.Append("sum(台式金额1) as 台式金额, ");
                sb.Append("sum(便携式数量1) as 便携式数量, ");
                sb.Append("sum(便携式金额1) as 便携式金额, ");
                sb.Append("sum(服务器数量1) as 服务器数量, ");
                sb.Append("sum(服务器金额1) as 服务器金额, ");
                sb.Append("sum(小型机数量1) as 小型机数量, ");
                sb.Append("sum(小型机金额1) as 小型机金额, ");
                sb.Append("sum(合计数量1) as 合计数量, ");
                sb.Append("sum(合计金额1) as 合计金额 ");
                sb.Append("from ");
                // Middle level: sums the per-line values for each brand code taken from
                // ITEM_Brand.
                sb.Append("(select 品牌, ");
                sb.Append("sum(台式计算机_采购数量) as 台式数量1, ");
                sb.Append("sum(台式计算机_采购金额) as 台式金额1, ");
                sb.Append("sum(便携式计算机_采购数量) as 便携式数量1, ");
                sb.Append("sum(便携式计算机_采购金额) as 便携式金额1, ");
                sb.Append("sum(服务器_采购数量) as 服务器数量1, ");
                sb.Append("sum(服务器_采购金额) as 服务器金额1, ");
                sb.Append("sum(小型机_采购数量) as 小型机数量1, ");
                sb.Append("sum(小型机_采购金额) as 小型机金额1, ");
                sb.Append("sum(采购合计_采购数量) as 合计数量1, ");
                sb.Append("sum(采购合计_采购金额) as 合计金额1 ");
                sb.Append("from ");
                // Innermost level: one row per contract line, with a count and amount for each of
                // the four item codes pulled in from the subqueries below.
                sb.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                sb.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
                // A line gets a value only in the column of the subquery its ID matched. The other
                // three come back null from their LEFT JOINs and become 0 here.
                sb.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 台式计算机_采购数量, ");
                sb.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 台式计算机_采购金额, ");
                sb.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 便携式计算机_采购数量, ");
                sb.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 便携式计算机_采购金额, ");
                sb.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 服务器_采购数量, ");
                sb.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 服务器_采购金额, ");
                sb.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 小型机_采购数量, ");
                sb.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 小型机_采购金额, ");
                // The total count and total amount add the desktop, portable and server columns
                // only. Each part is already turned to 0 when null, so the IsNull test on the sum
                // never fires.
                sb.Append("iif(IsNull((台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)),0,(台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)) as 采购合计_采购数量, ");
                sb.Append("iif(IsNull((台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)),0,(台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)) as 采购合计_采购金额 ");
                // Seven opening brackets for the seven joins: four item subqueries plus
                // Item_ProcInfo, ContractInfo and ExecuteSituation.
                sb.Append("from (((((((Pro_Con_Info ");
                sb.Append("left join  ");
                // tableOne repeats the full join chain and filters, limited to item code
                // A02010104. It returns each matching line's ID, Goods_num and Deal_Money, and the
                // outer LEFT JOIN by PRO_CON_INFOID then places those values in the 台式 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    // Each subquery applies its own copy of the state, execution type, unit and
                    // period filters, so a line counts only when it passes the same filters as the
                    // outer query.
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Here the money filters test Pro_Con_Info columns, unlike the service-item query,
                // which tests Item_ProcInfo. The Add method passes "06", which matches neither
                // "16" nor "26", so no money filter is appended.
                if (pReportIndex == "16")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                // Same period rule as everywhere in this class: type 1 matches the exact quarter,
                // type 3 the year prefix, and other types add nothing.
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Closes the subquery and names it for the join condition and the column
                // expressions above.
                sb.Append(")as tableOne ");
                sb.Append("on Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableTwo: item code A02010105, feeding the 便携式 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tabletwo ");
                sb.Append("on Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID) ");
                sb.Append("left join  ");
                // tableThree: item code A02010103, feeding the 服务器 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableThree ");
                sb.Append("on Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID) ");
                sb.Append("left join  ");
                // tableFour: item code A02010102, feeding the 小型机 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableFour ");
                sb.Append("on Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID) ");
                // The outer line table is joined to the same chain so the outer WHERE can apply
                // the state, type, unit and period filters to the lines being grouped.
                sb.Append(" left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    // The outer filters decide which lines reach the brand grouping. The subquery
                    // filters decide which of those lines carry non-zero values.
                    sb.Append("where  EXECUTESITUATION.state='8' and    EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and    EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Only these four item codes reach the brand grouping. Rows with any other code
                // are dropped even if a subquery matched them.
                sb.Append(" and Pro_Con_Info.PUR_ITEM_CODE in ('A02010104','A02010105','A02010103','A02010102') ");
                // Closes the per-line level and groups by brand code. Lines with a null brand code
                // form one group of their own.
                sb.Append(") as tableResult group by 品牌) as tableInfo ");
                // Brand names come from BC_GOODS_BRAND in a separate Access file in the Data
                // folder under the application's startup path, reached through Jet's bracketed
                // external-database syntax. Brand codes with no entry fall into a null
                // BRAND_ZH_NAME group, and codes that share a name are merged.
                sb.Append("left join   " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data" + ";pwd=DB_PASSWORD]" + ".BC_GOODS_BRAND   on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID group by BRAND_ZH_NAME");
                try
                {
                    // Opens the external file as part of executing this statement, so a missing or
                    // locked file surfaces here as a logged failure and a null result.
                    t = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                return t;

            }
        }

        //保存
        public bool Add2016AllGovernmentPurchaseSpecialCountComputerData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Removes earlier computer rows for this statistics code, so each run rewrites the
            // table for that code.
            string sql = " delete from STA_GOV_BUY_COMPUTER_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, coll);

            // Half-open date range for the chosen period: it starts at the first moment of the
            // period and ends at the first moment after it.
            DateTime? periodBeginDate = null;
            DateTime? periodEndDate = null;


            // Type 1 treats period as a quarter number. For example, "2" with year "2016" gives
            // April 1 to July 1, and quarter 4 ends on January 1 of the next year. A period
            // outside 1 to 4 leaves both dates null, and a non-numeric period makes int.Parse
            // throw after the delete has already run.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        periodBeginDate = Convert.ToDateTime(year + "-4-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        periodBeginDate = Convert.ToDateTime(year + "-7-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        periodBeginDate = Convert.ToDateTime(year + "-10-1 00:00");
                        periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            // Type 0 treats period as a month. For example, "5" gives 2016-5-1 to 2016-6-1. Month
            // 12 is handled separately, because adding one to the month would give an invalid
            // month 13, so it ends on January 1 of the following year.
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    periodBeginDate = Convert.ToDateTime(year + "-12-1 00:00");
                    periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    // Convert.ToDateTime reads the text with the current culture's rules; the
                    // year-month-day form with dashes is what it is built to parse.
                    periodBeginDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    periodEndDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            // Type 3 covers the whole year, from January 1 to January 1 of the next year.
            if (type == 3)
            {
                periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            try
            {
                // Runs once, with i equal to 0, giving pReportIndex "06", which adds no money
                // filter in the Select method.
                for (int i = 0; i < 1; i++)
                {
                    string pReportIndex = "" + i + "6";
                    DataTable dt = Select2016AllGovernmentPurchaseSpecialCountComputerData(pReportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);
                    int lineNumber = 0;
                    // One insert per row of the brand table, including a row for brands without a
                    // Chinese name.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string strSql = "insert into STA_GOV_BUY_COMPUTER_2015 (ID,PUR_STATISTICS_CODE,SORT_INFO,BRAND_ZH_NAME,COMPUTER_COUNT,COMPUTER_FUND,SERVER_COUNT,SERVER_FUND,PERSON_COUNT,PERSON_FUND,MINI_PC_COUNT,MINI_PC_FUND,TOTAL_COUNT,TOTAL_FUND,STATISTIC_TYPE) ";
                        strSql += "values(@ID,@purStatisticsCode,@lineNumber,@BrandZhName,@ComputerCount,@Computerfund,@ServerCount,@ServerFund,@PersonCount,@PersonFund,@MiniCount,@MiniFund,@TotalCount,@TotalFund,@pReportIndex)";
                        QueryParameterCollection coll1 = new QueryParameterCollection();
                        // This table's IDs use the default GUID format with hyphens (36
                        // characters), unlike the 32-character form used for the service-item
                        // tables.
                        coll1.Add("ID", Guid.NewGuid().ToString());
                        coll1.Add("@purStatisticsCode", purStatisticsCode);
                        coll1.Add("@lineNumber", ++lineNumber);
                        // An empty brand name, which is what a null BRAND_ZH_NAME yields, is
                        // stored as null rather than as an empty string.
                        coll1.Add("@BrandZhName", dr[0].ToString().Equals("") ? null : dr[0].ToString());
                        // Values are passed as their string form. COMPUTER_COUNT and COMPUTER_FUND
                        // take the 台式 columns at 1 and 2, while PERSON takes the 便携式 columns at 3
                        // and 4, so the pairs are not in the insert's column order.
                        coll1.Add("@ComputerCount", dr[1].ToString());
                        coll1.Add("@Computerfund", dr[2].ToString());
                        coll1.Add("@ServerCount", dr[5].ToString());
                        coll1.Add("@ServerFund", dr[6].ToString());
                        coll1.Add("@PersonCount", dr[3].ToString());
                        coll1.Add("@PersonFund", dr[4].ToString());
                        coll1.Add("@MiniCount", dr[7].ToString());
                        coll1.Add("@MiniFund", dr[8].ToString());
                        // TOTAL_COUNT and TOTAL_FUND take the query's total columns, which sum
                        // desktop, portable and server values only.
                        coll1.Add("@TotalCount", dr[9].ToString());
                        coll1.Add("@TotalFund", dr[10].ToString());
                        // STATISTIC_TYPE is i + 1, always "1" here.
                        coll1.Add("@pReportIndex", "" + (i + 1));
                        DataAccess.ExecuteNonQuery(strSql, coll1);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            // Either true or an exception; no path returns false.
            return true;
        }
        /**计算机设备统计表数据 - end **/

        /**车辆统计表数据 - start **/
        //查询
        public DataTable Select2016AllGovernmentPurchaseSpecialCountCarData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType, bool isAll)
        {
            // Null comes back for Oracle or after a logged query failure.
            DataTable t = null;

            StringBuilder sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Same escaping of the literal-bound strings as in the other queries, done before
                // the quarter key is built.
                execType = EscapeSqlLiteral(execType);
                signUnitCode = EscapeSqlLiteral(signUnitCode);
                year = EscapeSqlLiteral(year);
                period = EscapeSqlLiteral(period);
                string quarter = year + "0" + period;
                // Outer level: per Chinese brand name, twenty sums. In each vehicle class, suffix
                // 0 holds lines whose ITEM_TYPE is vehTypeNewEnergy and suffix 1 holds
                // vehTypeOthers, as the subqueries below show. The Add method reads these columns
                // by name, not by index.
                sb.Append("select BRAND_ZH_NAME as 品牌, ");
                sb.Append("sum(越野车0数量1) as 越野车0数量, ");
                sb.Append("sum(越野车0金额1) as 越野车0金额, ");
                sb.Append("sum(越野车1数量1) as 越野车1数量, ");
                sb.Append("sum(越野车1金额1) as 越野车1金额, ");
                sb.Append("sum(专用车0数量1) as 专用车0数量, ");
                sb.Append("sum(专用车0金额1) as 专用车0金额, ");
                sb.Append("sum(专用车1数量1) as 专用车1数量, ");
                sb.Append("sum(专用车1金额1) as 专用车1金额, ");
                sb.Append("sum(其他汽车0数量1) as 其他汽车0数量, ");
                sb.Append("sum(其他汽车0金额1) as 其他汽车0金额, ");
                sb.Append("sum(其他汽车1数量1) as 其他汽车1数量, ");
                sb.Append("sum(其他汽车1金额1) as 其他汽车1金额, ");
                sb.Append("sum(轿车0数量1) as 轿车0数量, ");
                sb.Append("sum(轿车0金额1) as 轿车0金额, ");
                sb.Append("sum(轿车1数量1) as 轿车1数量, ");
                sb.Append("sum(轿车1金额1) as 轿车1金额, ");
                sb.Append("sum(商务车0数量1) as 商务车0数量, ");
                sb.Append("sum(商务车0金额1) as 商务车0金额, ");
                sb.Append("sum(商务车1数量1) as 商务车1数量, ");
                sb.Append("sum(商务车1金额1) as 商务车1金额 ");
                sb.Append("from  ");
                // Middle level: sums per brand code over the per-line values.
                sb.Append("(select 品牌, ");
                sb.Append("sum(越野车0_采购数量) as 越野车0数量1, ");
                sb.Append("sum(越野车0_采购金额) as 越野车0金额1, ");
                sb.Append("sum(越野车1_采购数量) as 越野车1数量1, ");
                sb.Append("sum(越野车1_采购金额) as 越野车1金额1, ");
                sb.Append("sum(专用车0_采购数量) as 专用车0数量1, ");
                sb.Append("sum(专用车0_采购金额) as 专用车0金额1, ");
                sb.Append("sum(专用车1_采购数量) as 专用车1数量1, ");
                sb.Append("sum(专用车1_采购金额) as 专用车1金额1, ");
                sb.Append("sum(其他汽车0_采购数量) as 其他汽车0数量1, ");
                sb.Append("sum(其他汽车0_采购金额) as 其他汽车0金额1, ");
                sb.Append("sum(其他汽车1_采购数量) as 其他汽车1数量1, ");
                sb.Append("sum(其他汽车1_采购金额) as 其他汽车1金额1, ");
                sb.Append("sum(轿车0_采购数量) as 轿车0数量1, ");
                sb.Append("sum(轿车0_采购金额) as 轿车0金额1, ");
                sb.Append("sum(轿车1_采购数量) as 轿车1数量1, ");
                sb.Append("sum(轿车1_采购金额) as 轿车1金额1, ");
                sb.Append("sum(商务车0_采购数量) as 商务车0数量1, ");
                sb.Append("sum(商务车0_采购金额) as 商务车0金额1, ");
                sb.Append("sum(商务车1_采购数量) as 商务车1数量1, ");
                sb.Append("sum(商务车1_采购金额) as 商务车1金额1 ");
                sb.Append("from  ");
                // Innermost level: per contract line, one count and amount pair from each of the
                // ten subqueries. A line that matches none of them gets 0 everywhere.
                sb.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                sb.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
                // Each pair comes from one subquery: tableOne and tableOne1 for 越野车, tableTwo and
                // tableTwo1 for 专用车, tableThree and tableThree1 for 其他汽车, tableFour and tableFive
                // for 轿车, tableSeven and tableSeven1 for 商务车.
                sb.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 越野车0_采购数量, ");
                sb.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 越野车0_采购金额, ");
                sb.Append("iif(IsNull(tableOne1.Goods_num),0,tableOne1.Goods_num) as 越野车1_采购数量, ");
                sb.Append("iif(IsNull(tableOne1.Deal_Money),0,tableOne1.Deal_Money) as 越野车1_采购金额, ");
                sb.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 专用车0_采购数量, ");
                sb.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 专用车0_采购金额, ");
                sb.Append("iif(IsNull(tableTwo1.Goods_num),0,tableTwo1.Goods_num) as 专用车1_采购数量, ");
                sb.Append("iif(IsNull(tableTwo1.Deal_Money),0,tableTwo1.Deal_Money) as 专用车1_采购金额, ");
                sb.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 其他汽车0_采购数量, ");
                sb.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 其他汽车0_采购金额, ");
                sb.Append("iif(IsNull(tableThree1.Goods_num),0,tableThree1.Goods_num) as 其他汽车1_采购数量, ");
                sb.Append("iif(IsNull(tableThree1.Deal_Money),0,tableThree1.Deal_Money) as 其他汽车1_采购金额, ");
                sb.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 轿车0_采购数量, ");
                sb.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 轿车0_采购金额, ");
                sb.Append("iif(IsNull(tableFive.Goods_num),0,tableFive.Goods_num) as 轿车1_采购数量,  ");
                sb.Append("iif(IsNull(tableFive.Deal_Money),0,tableFive.Deal_Money) as 轿车1_采购金额,  ");
                sb.Append("iif(IsNull(tableSeven.Goods_num),0,tableSeven.Goods_num) as 商务车0_采购数量, ");
                sb.Append("iif(IsNull(tableSeven.Deal_Money),0,tableSeven.Deal_Money) as 商务车0_采购金额, ");
                sb.Append("iif(IsNull(tableSeven1.Goods_num),0,tableSeven1.Goods_num) as 商务车1_采购数量, ");
                sb.Append("iif(IsNull(tableSeven1.Deal_Money),0,tableSeven1.Deal_Money) as 商务车1_采购金额 ");
                // Thirteen opening brackets, one for each of the ten subquery joins plus the three
                // joins of the outer chain.
                sb.Append("from (((((((((((((Pro_Con_Info ");
                sb.Append("left join ");
                // tableOne: item code A02030502 with ITEM_TYPE vehTypeNewEnergy. Each vehicle
                // subquery adds an ITEM_TYPE join to the usual chain so that it can split on
                // energy type.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                // ITEM_TYPE is joined on the line's ITEM_TYPE value. Testing ITEM_TYPE_ID in WHERE
                // drops lines whose type has no match.
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    // State, item code, energy type and execution type all have to hold, so each
                    // line lands in at most one of this subquery pair.
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // The Add method passes "07", which matches neither "17" nor "27", so no money
                // filter is added to any part of this query.
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                // Type 1 filters by the exact quarter key and type 3 by the year prefix, repeated
                // in every subquery and in the outer query.
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Joined back by line ID, so only a line's own row supplies the 越野车0 values.
                sb.Append(")as tableOne on Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableOne1: same item code, vehTypeOthers, feeding the 越野车1 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableOne1 on Pro_Con_Info.PRO_CON_INFOID=tableOne1.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableTwo: the listed A020307 family codes with vehTypeNewEnergy, feeding the
                // 专用车0 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    // The code list is spelled out in full rather than matched by prefix, so a
                    // code added under A020307 counts only after it is added here, in the matching
                    // subquery and in the outer list.
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableTwo on Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableTwo1: the same code list with vehTypeOthers, feeding the 专用车1 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableTwo1 on Pro_Con_Info.PRO_CON_INFOID=tableTwo1.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableThree: a mixed list of codes with vehTypeNewEnergy, feeding the 其他汽车0
                // columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableThree on Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableThree1: the same list with vehTypeOthers, feeding the 其他汽车1 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableThree1 on Pro_Con_Info.PRO_CON_INFOID=tableThree1.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableFour: item code A02030501 with vehTypeNewEnergy, feeding the 轿车0 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableFour on Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID)");
                sb.Append("left join  ");
                // tableFive: item code A02030501 with vehTypeOthers, feeding the 轿车1 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.EDIT_OR_IMPORT='0' and Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableFive on Pro_Con_Info.PRO_CON_INFOID=tableFive.PRO_CON_INFOID)");
                sb.Append("left join ");
                // tableSeven: item code A02030503 with vehTypeNewEnergy, feeding the 商务车0 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.EDIT_OR_IMPORT='0' and Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableSeven on Pro_Con_Info.PRO_CON_INFOID=tableSeven.PRO_CON_INFOID) ");
                sb.Append("left join ");
                // tableSeven1: item code A02030503 with vehTypeOthers, feeding the 商务车1 columns.
                sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.EDIT_OR_IMPORT='0' and Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                sb.Append(")as tableSeven1 on Pro_Con_Info.PRO_CON_INFOID=tableSeven1.PRO_CON_INFOID) ");
                // The outer line table joins the plain chain, without ITEM_TYPE, so its WHERE
                // applies the shared filters to the lines being grouped.
                sb.Append("left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)//统计所有单位
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append("where  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0'   and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Only lines with one of the vehicle codes used by the subqueries reach the
                // grouping. A line in scope whose ITEM_TYPE is neither energy value still passes
                // and adds zeros under its brand.
                sb.Append("and Pro_Con_Info.PUR_ITEM_CODE in ('A02030502','A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728','A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803','A02030501','A02030503') ");
                // Grouping by line ID together with every value column collapses the identical
                // rows the join chain can produce for one line, such as several ExecuteSituation
                // rows for one contract, before the brand totals are taken.
                sb.Append("group by Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.PUR_ITEM_CODE, Pro_Con_Info.ITEM_Brand,tableOne.Goods_num,tableOne.Deal_Money,tableTwo.Goods_num,tableTwo.Deal_Money,tableThree.Goods_num,tableThree.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven.Goods_num,tableSeven.Deal_Money,tableOne1.Goods_num,tableOne1.Deal_Money,tableTwo1.Goods_num,tableTwo1.Deal_Money,tableThree1.Goods_num,tableThree1.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven1.Goods_num,tableSeven1.Deal_Money )as tableResult group by 品牌) as tableInfo ");
                // Brand names come from the same external brand table as in the computer query.
                // Unmatched codes group under a null name.
                sb.Append("left join [;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data" + ";pwd=DB_PASSWORD].BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID  group by BRAND_ZH_NAME");
                try
                {
                    t = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountCarData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                return t;
            }
        }

        //保存
        public bool Add2016AllGovernmentPurchaseSpecialCountCarData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Clears earlier vehicle rows for the code before the new rows are written.
            string sql = " delete from STA_GOV_BUY_BUS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, coll);

            DateTime? periodBeginDate = null;
            DateTime? periodEndDate = null;


            // Same quarter, month and year range rules as in the computer method. A non-numeric
            // period throws here after the delete.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        periodBeginDate = Convert.ToDateTime(year + "-4-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        periodBeginDate = Convert.ToDateTime(year + "-7-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        periodBeginDate = Convert.ToDateTime(year + "-10-1 00:00");
                        periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    periodBeginDate = Convert.ToDateTime(year + "-12-1 00:00");
                    periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    periodBeginDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    periodEndDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            try
            {
                // Runs once, with pReportIndex "07"; no money filter is applied.
                for (int i = 0; i < 1; i++)
                {
                    string pReportIndex = "" + i + "7";
                    DataTable dt = Select2016AllGovernmentPurchaseSpecialCountCarData(pReportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);
                    int lineNumber = 0;
                    // One insert per brand row. Missing names are stored as null, as in the
                    // computer table.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string strSql = "insert into STA_GOV_BUY_BUS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,BRAND_ZH_NAME,CAR_TOTAL_COUNT,CAR_TOTAL_FUND,CAR_NEWENERGY_COUNT,CAR_NEWENERGY_FUND,CAR_OTHER_COUNT,CAR_OTHER_FUND,SUV_COUNT,SUV_FUND,SUV_NEWENERGY_COUNT,SUV_NEWENERGY_FUND,SUV_OTHER_COUNT,SUV_OTHER_FUND,VEHICLE_COUNT,VEHICLE_FUND,VEHICLE_NEWENERGY_COUNT,VEHICLE_NEWENERGY_FUND,VEHICLE_OTHER_COUNT,VEHICLE_OTHER_FUND,CAR_BUSINESS_COUNT,CAR_BUSINESS_FUND,CAR_BUSINESS_NEWENERGY_COUNT,CAR_BUSINESS_NEWENERGY_FUND,CAR_BUSINESS_OTHER_COUNT,CAR_BUSINESS_OTHER_FUND,OTHER_COUNT,OTHER_FUND,OTHER_NEWENERGY_COUNT,OTHER_NEWENERGY_FUND,OTHER_OTHER_COUNT,OTHER_OTHER_FUND,TOTAL_COUNT,TOTAL_FUND,TOTAL_NEWENERGY_COUNT,TOTAL_NEWENERGY_FUND,TOTAL_OTHER_COUNT,TOTAL_OTHER_FUND,STATISTIC_TYPE)values(@ID,@purStatisticsCode,@lineNumber,@BrandZhName,@CarCount,@CarFund,@Car0Count,@Car0Fund,@Car1Count,@Car1Fund,@SuvCount,@SuvFund,@Suv0Count,@Suv0Fund,@Suv1Count,@Suv1Fund,@VehicleCount,@VehicleFund,@Vehicle0Count,@Vehicle0Fund,@Vehicle1Count,@Vehicle1Fund,@BusinessCount,@BusinessFund,@Business0Count,@Business0Fund,@Business1Count,@Business1Fund,@OtherCount,@OtherFund,@Other0Count,@Other0Fund,@Other1Count,@Other1Fund,@TotalCount,@TotalFund,@Total0Count,@Total0Fund,@Total1Count,@Total1Fund,@pReportIndex)";
                        QueryParameterCollection coll1 = new QueryParameterCollection();
                        coll1.Add("@ID", Guid.NewGuid().ToString());
                        coll1.Add("@purStatisticsCode", purStatisticsCode);
                        coll1.Add("@lineNumber", ++lineNumber);
                        coll1.Add("@BrandZhName", dr[0].ToString().Equals("") ? null : dr[0].ToString());
                        // Each class total adds the new-energy and other columns, e.g. 轿车0数量 2 and
                        // 轿车1数量 3 give CAR_TOTAL_COUNT 5. The query always fills these columns
                        // with numbers, so double.Parse receives no empty text.
                        coll1.Add("@CarCount", (double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["轿车1数量"].ToString())));
                        coll1.Add("@CarFund", (double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["轿车1金额"].ToString())));
                        // The CAR_NEWENERGY columns take suffix 0 and the CAR_OTHER columns take
                        // suffix 1. The SUV, VEHICLE, CAR_BUSINESS and OTHER groups that follow
                        // use the same split.
                        coll1.Add("@Car0Count", double.Parse(dr["轿车0数量"].ToString()));
                        coll1.Add("@Car0Fund", double.Parse(dr["轿车0金额"].ToString()));
                        coll1.Add("@Car1Count", double.Parse(dr["轿车1数量"].ToString()));
                        coll1.Add("@Car1Fund", double.Parse(dr["轿车1金额"].ToString()));
                        // SUV is filled from 越野车, VEHICLE from 专用车, CAR_BUSINESS from 商务车 and
                        // OTHER from 其他汽车.
                        coll1.Add("@SuvCount", (double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString())));
                        coll1.Add("@SuvFund", (double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString())));
                        coll1.Add("@Suv0Count", double.Parse(dr["越野车0数量"].ToString()));
                        coll1.Add("@Suv0Fund", double.Parse(dr["越野车0金额"].ToString()));
                        coll1.Add("@Suv1Count", double.Parse(dr["越野车1数量"].ToString()));
                        coll1.Add("@Suv1Fund", double.Parse(dr["越野车1金额"].ToString()));
                        coll1.Add("@VehicleCount", (double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString())));
                        coll1.Add("@VehicleFund", (double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString())));
                        coll1.Add("@Vehicle0Count", double.Parse(dr["专用车0数量"].ToString()));
                        coll1.Add("@Vehicle0Fund", double.Parse(dr["专用车0金额"].ToString()));
                        coll1.Add("@Vehicle1Count", double.Parse(dr["专用车1数量"].ToString()));
                        coll1.Add("@Vehicle1Fund", double.Parse(dr["专用车1金额"].ToString()));
                        coll1.Add("@BusinessCount", (double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString())));
                        coll1.Add("@BusinessFund", (double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString())));
                        coll1.Add("@Business0Count", double.Parse(dr["商务车0数量"].ToString()));
                        coll1.Add("@Business0Fund", double.Parse(dr["商务车0金额"].ToString()));
                        coll1.Add("@Business1Count", double.Parse(dr["商务车1数量"].ToString()));
                        coll1.Add("@Business1Fund", double.Parse(dr["商务车1金额"].ToString()));
                        coll1.Add("@OtherCount", (double.Parse(dr["其他汽车0数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString())));
                        coll1.Add("@OtherFund", (double.Parse(dr["其他汽车0金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString())));
                        coll1.Add("@Other0Count", double.Parse(dr["其他汽车0数量"].ToString()));
                        coll1.Add("@Other0Fund", double.Parse(dr["其他汽车0金额"].ToString()));
                        coll1.Add("@Other1Count", double.Parse(dr["其他汽车1数量"].ToString()));
                        coll1.Add("@Other1Fund", double.Parse(dr["其他汽车1金额"].ToString()));
                        // The overall totals add all ten count columns and all ten amount columns
                        // across the five classes and both energy types.
                        coll1.Add("@TotalCount", (double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["轿车1数量"].ToString()) +
                                                   double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString()) +
                                                   double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString()) +
                                                   double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString()) +
                                                   double.Parse(dr["其他汽车0数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString())));
                        coll1.Add("@TotalFund", (double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["轿车1金额"].ToString()) +
                                                   double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString()) +
                                                   double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString()) +
                                                   double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString()) +
                                                   double.Parse(dr["其他汽车0金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString())));
                        // TOTAL_NEWENERGY adds only the five suffix-0 columns and TOTAL_OTHER only
                        // the five suffix-1 columns, so the two together equal TOTAL_COUNT and
                        // TOTAL_FUND.
                        coll1.Add("@Total0Count", (double.Parse(dr["轿车0数量"].ToString()) + double.Parse(dr["越野车0数量"].ToString()) + double.Parse(dr["专用车0数量"].ToString()) + double.Parse(dr["商务车0数量"].ToString()) + double.Parse(dr["其他汽车0数量"].ToString())));
                        coll1.Add("@Total0Fund", (double.Parse(dr["轿车0金额"].ToString()) + double.Parse(dr["越野车0金额"].ToString()) + double.Parse(dr["专用车0金额"].ToString()) + double.Parse(dr["商务车0金额"].ToString()) + double.Parse(dr["其他汽车0金额"].ToString())));
                        coll1.Add("@Total1Count", (double.Parse(dr["轿车1数量"].ToString()) + double.Parse(dr["越野车1数量"].ToString()) + double.Parse(dr["专用车1数量"].ToString()) + double.Parse(dr["商务车1数量"].ToString()) + double.Parse(dr["其他汽车1数量"].ToString())));
                        coll1.Add("@Total1Fund", (double.Parse(dr["轿车1金额"].ToString()) + double.Parse(dr["越野车1金额"].ToString()) + double.Parse(dr["专用车1金额"].ToString()) + double.Parse(dr["商务车1金额"].ToString()) + double.Parse(dr["其他汽车1金额"].ToString())));

                        // STATISTIC_TYPE is "1", as in the other reports.
                        coll1.Add("@pReportIndex", "" + (i + 1));
                        DataAccess.ExecuteNonQuery(strSql, coll1);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }
        /**车辆统计表数据 - end **/

        /**节能统计表数据 - start **/
        //查询
        public DataTable Select2016AllGovernmentPurchaseSpecialCountSaveEnergyData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType, bool isAll)
        {
            // Null on Oracle or after a logged failure.
            DataTable t = null;
            StringBuilder sb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                execType = EscapeSqlLiteral(execType);
                signUnitCode = EscapeSqlLiteral(signUnitCode);
                year = EscapeSqlLiteral(year);
                period = EscapeSqlLiteral(period);

                // Same quarter key, used when type is 1.
                string quarter = year + "0" + period;
                sb.Append("select ");
                // 编号 chooses between the item code of the ENERGY_SAV_ITEM_INFO row linked through
                // UNCODE_ITEM_UUID and the line's own pur_item_code, using the former as iif's
                // condition. The Add method's prefix matching runs on whichever code this yields.
                // Columns: 0 code, 1 name, 2 and 3 totals, 4 and 5 the qualifying counts and
                // amounts.
                sb.Append("iif(ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE,Pro_Con_Info.pur_item_code) as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
                sb.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
                sb.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
                sb.Append("from ");
                // Derived table, one row per joined line. Counts and amounts are copied as they
                // are and summed by the outer select.
                sb.Append("(SELECT PURCHASE_ITEMS.pur_item_name,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
                sb.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
                // A line counts toward 节能数 and 节能金额 only when Pro_Property is one of cpsx001,
                // cpsx004, cpsx005 or cpsx007; other lines add 0 there but still count in the
                // totals.
                sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
                sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx001' Or Pro_Con_Info.Pro_Property='cpsx004' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
                // Five opening brackets for five parenthesised joins; the sixth join, to the
                // unaliased ENERGY_SAV_ITEM_INFO, closes the FROM clause.
                sb.Append(" FROM (((((Pro_Con_Info  ");
                sb.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
                sb.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
                // The external ENERGY_SAV_ITEM_INFO table is joined twice. This copy, e1, is
                // matched by catalogue item code and drives the PRODUCT_DIR_ID filter below.
                sb.Append("LEFT JOIN " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data" + ";pwd=DB_PASSWORD]" + ".ENERGY_SAV_ITEM_INFO e1 ON PURCHASE_ITEMS.pur_item_code = e1.pur_item_code)");
                sb.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE) ");
                // The second copy is matched by the line's UNCODE_ITEM_UUID and supplies only the
                // alternative code used for 编号.
                sb.Append("LEFT JOIN " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data" + ";pwd=DB_PASSWORD]" + ".ENERGY_SAV_ITEM_INFO ON ENERGY_SAV_ITEM_INFO.ID=PRO_CON_INFO.UNCODE_ITEM_UUID ");
                if (isAll)//统计所有单位
                {
                    // Only lines whose catalogue item appears in e1 under one of the two listed
                    // PRODUCT_DIR_ID values are counted, in addition to the usual state and type
                    // checks.
                    sb.Append(" WHERE  EXECUTESITUATION.state='8' and  (e1.PRODUCT_DIR_ID='a5b6d3919711a5f7f9bf58edd35d20f2' or e1.PRODUCT_DIR_ID='a0564ffa8cf2fa6f26c15f8eecb4aca3')  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    sb.Append(" WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  (e1.PRODUCT_DIR_ID='a5b6d3919711a5f7f9bf58edd35d20f2' or e1.PRODUCT_DIR_ID='a0564ffa8cf2fa6f26c15f8eecb4aca3')  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit = '" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // The Add method passes "08", which matches neither "18" nor "28", so no money
                // filter applies.
                if (pReportIndex == "18")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "28")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Groups by item name, line code and the alternative code, so the same catalogue
                // item can appear in several rows when the alternative codes differ.
                sb.Append(")group by  ");
                sb.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code,ENERGY_SAV_ITEM_INFO.PUR_ITEM_CODE  ");
                try
                {
                    t = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountSaveData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                return t;
            }
        }

        //保存
        public bool Add2016AllGovernmentPurchaseSpecialCountSaveEnergyData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Deletes only the three PROJECT_TYPE values listed for this code. The rows inserted
            // below all use 节能节水, so they are covered, while rows of any other PROJECT_TYPE under
            // the code remain.
            string sql = " delete from STA_GOV_BUY_ENERGY_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE='节能' or PROJECT_TYPE='节水' or PROJECT_TYPE='节能节水')";
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, coll);

            DateTime? periodBeginDate = null;
            DateTime? periodEndDate = null;


            // Same quarter, month and year range rules as the other Add methods. int.Parse
            // failures surface before anything is inserted but after the delete.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        periodBeginDate = Convert.ToDateTime(year + "-4-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        periodBeginDate = Convert.ToDateTime(year + "-7-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        periodBeginDate = Convert.ToDateTime(year + "-10-1 00:00");
                        periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    periodBeginDate = Convert.ToDateTime(year + "-12-1 00:00");
                    periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    periodBeginDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    periodEndDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            try
            {
                // Runs once, with pReportIndex "08".
                for (int i = 0; i < 1; i++)
                {
                    string pReportIndex = "" + i + "8";
                    DataTable dt = Select2016AllGovernmentPurchaseSpecialCountSaveEnergyData(pReportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);
                    int lineNumber = 0;
                    
                    // These start as totals over every row. Each top-level category below
                    // subtracts its rows, so what remains becomes the 其他 line.
                    double totalBuyCount = 0;
                    double totalBuyFund = 0;
                    double totalEnvBuyCount = 0;
                    double totalEnvBuyFund = 0;
                    // First pass: counts and amounts of all rows at indexes 2 to 5. double.Parse
                    // throws if a sum comes back null, because DBNull.ToString() is empty.
                    foreach (DataRow dr in dt.Rows)
                    {
                        totalBuyCount += double.Parse(dr[2].ToString());
                        totalBuyFund += double.Parse(dr[3].ToString());
                        totalEnvBuyCount += double.Parse(dr[4].ToString());
                        totalEnvBuyFund += double.Parse(dr[5].ToString());
                    }
                    string strSql = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    QueryParameterCollection coll1 = new QueryParameterCollection();
                    // Writes exactly 23 category lines, one per case, in fixed order, whether or
                    // not any row matches.
                    for (int j = 0; j < 23; j++)
                    {
                        string pur_item_code = "";
                        string pur_item_name = "";
                        // length is the character count of pur_item_code, so a row matches when
                        // its code starts with the category code. For example, a row with code
                        // A0201010401 starts with A02010104 (length 9) and also with A020101
                        // (length 7), so it counts in both lines.
                        int length = 0;
                        switch (j)
                        {
                            case 0:
                                pur_item_code = "A020101";
                                pur_item_name = "计算机设备";
                                length = 7;
                                break;
                            case 1:
                                pur_item_code = "A02010104";
                                pur_item_name = "台式计算机 ";
                                length = 9;
                                break;
                            case 2:
                                pur_item_code = "A02010105";
                                pur_item_name = "便携式计算机";
                                length = 9;
                                break;
                            case 3:
                                pur_item_code = "A02010107";
                                pur_item_name = "平板式微型计算机";
                                length = 9;
                                break;
                            case 4:
                                pur_item_code = "A020106";
                                pur_item_name = "输入输出设备";
                                length = 7;
                                break;
                            case 5:
                                pur_item_code = "A0201060102";
                                pur_item_name = "激光打印机";
                                length = 11;
                                break;
                            case 6:
                                pur_item_code = "A0201060104";
                                pur_item_name = "针式打印机";
                                length = 11;
                                break;
                            case 7:
                                pur_item_code = "A0201060401";
                                pur_item_name = "液晶显示器";
                                length = 11;
                                break;
                            case 8:
                                pur_item_code = "A0203";
                                pur_item_name = "车辆";
                                length = 5;
                                break;
                            case 9:
                                pur_item_code = "A020305";
                                pur_item_name = "乘用车";
                                length = 7;
                                break;
                            case 10:
                                pur_item_code = "A020307";
                                pur_item_name = "专用车辆";
                                length = 7;
                                break;
                            case 11:
                                pur_item_code = "A020523";
                                pur_item_name = "制冷空调设备";
                                length = 7;
                                break;
                            case 12:
                                pur_item_code = "A020609";
                                pur_item_name = "镇流器";
                                length = 7;
                                break;
                            case 13:
                                pur_item_code = "A020618";
                                pur_item_name = "生活用电器";
                                length = 7;
                                break;
                            case 14:
                                pur_item_code = "A0206180203";
                                pur_item_name = "空调机";
                                length = 11;
                                break;
                            case 15:
                                pur_item_code = "A0206180801";
                                pur_item_name = "电热水器";
                                length = 11;
                                break;
                            case 16:
                                pur_item_code = "A020619";
                                pur_item_name = "照明设备";
                                length = 7;
                                break;
                            case 17:
                                pur_item_code = "A0206199901";
                                pur_item_name = "普通照明用自镇流荧光灯";
                                length = 11;
                                break;
                            case 18:
                                pur_item_code = "A0206199902";
                                pur_item_name = "普通照明用双端荧光灯";
                                length = 11;
                                break;
                            case 19:
                                pur_item_code = "A0206199903";
                                pur_item_name = "高压钠灯";
                                length = 11;
                                break;
                            case 20:
                                pur_item_code = "A020910";
                                pur_item_name = "电视设备";
                                length = 7;
                                break;
                            case 21:
                                pur_item_code = "A060805";
                                pur_item_name = "便器";
                                length = 7;
                                break;
                            case 22:
                                pur_item_code = "A060806";
                                pur_item_name = "水嘴";
                                length = 7;
                                break;
                        }
                        double buy_count = 0;
                        double buy_fund = 0;
                        double env_buy_count = 0;
                        double env_buy_fund = 0;
                        // Second pass over the same rows for each category: 23 scans of the table.
                        foreach (DataRow r in dt.Rows)
                        {
                            // Codes shorter than the prefix are skipped before Substring, which
                            // would otherwise throw for a start and length beyond the string.
                            if (r[0].ToString().Length < length) continue;
                            if (r[0].ToString().Substring(0, length).Equals(pur_item_code))
                            {
                                // For 照明设备 only, the codes A0206190001, A0206190002 and
                                // A0206190003 are left out even though they share the prefix.
                                // Because they are not subtracted, they stay in the 其他 totals.
                                if ((r[0].ToString().Equals("A0206190001") ||
                                   r[0].ToString().Equals("A0206190002") ||
                                   r[0].ToString().Equals("A0206190003")) &&
                                   pur_item_code.Equals("A020619"))
                                    continue;

                                
                                buy_count += double.Parse(r[2].ToString());
                                buy_fund += double.Parse(r[3].ToString());
                                env_buy_count += double.Parse(r[4].ToString());
                                env_buy_fund += double.Parse(r[5].ToString());

                                // Only top-level categories subtract from the running totals.
                                // Their sub-lines, such as the desktop computer under A020101, are
                                // already inside the parent's rows, so subtracting those too would
                                // remove the same amounts twice from 其他.
                                if (pur_item_code.Equals("A020101") || pur_item_code.Equals("A020106") || pur_item_code.Equals("A0203") ||
                                    pur_item_code.Equals("A020523") || pur_item_code.Equals("A020609") ||
                                    pur_item_code.Equals("A020618") || pur_item_code.Equals("A020619") ||
                                    pur_item_code.Equals("A020910") || pur_item_code.Equals("A0206190001") ||
                                    pur_item_code.Equals("A0206190002") || pur_item_code.Equals("A0206190003") ||
                                    pur_item_code.Equals("A060805") || pur_item_code.Equals("A060806"))
                                {
                                    // After all 23 categories, the totals hold only rows matched
                                    // by no top-level category. These become the 其他 line.
                                    totalBuyCount -= double.Parse(r[2].ToString());
                                    totalBuyFund -= double.Parse(r[3].ToString());
                                    totalEnvBuyCount -= double.Parse(r[4].ToString());
                                    totalEnvBuyFund -= double.Parse(r[5].ToString());
                                }

                                
                            }
                        }

                        strSql = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                        coll1 = new QueryParameterCollection();
                        coll1.Add("@ID", Guid.NewGuid().ToString("N"));
                        coll1.Add("@purStatisticsCode", purStatisticsCode);
                        coll1.Add("@lineNumber", ++lineNumber);
                        // All 24 rows carry the same PROJECT_TYPE, which is one of the three
                        // values the delete at the start clears.
                        coll1.Add("@ProjectType", "节能节水");
                        // Project name is code followed by name, e.g. "A020101计算机设备". The 台式计算机
                        // name carries a trailing space, which is stored as well.
                        coll1.Add("@ProjectName", pur_item_code + pur_item_name);
                        coll1.Add("@BuyCount", buy_count);
                        coll1.Add("@BuyFund", buy_fund);
                        coll1.Add("@EnvBuyCount", env_buy_count);
                        coll1.Add("@EnvBuyFund", env_buy_fund);
                        // The amount ratio is a percentage rounded to two places, e.g. 50
                        // qualifying out of 200 gives 25. A zero base stores 0 instead of
                        // dividing.
                        coll1.Add("@EnvBuyRotio", buy_fund == 0 ? 0 : Math.Round(env_buy_fund / buy_fund * 100, 2));
                        coll1.Add("@pReportIndex", "" + (i + 1));
                        // The count ratio follows the same rule with counts, e.g. 1 of 3 gives
                        // 33.33.
                        coll1.Add("@EnvBuyCountRotio", (buy_count == 0 ? 0 : Math.Round((env_buy_count / buy_count) * 100, 2)));
                        DataAccess.ExecuteNonQuery(strSql, coll1);
                    }

                    // The 其他 line is written last and gets SORT_INFO 24, after the 23 category
                    // lines.
                    string sqlend = "insert into STA_GOV_BUY_ENERGY_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    QueryParameterCollection collend = new QueryParameterCollection();
                    collend.Add("@ID", Guid.NewGuid().ToString("N"));
                    collend.Add("@purStatisticsCode", purStatisticsCode);
                    collend.Add("@lineNumber", ++lineNumber);
                    collend.Add("@ProjectType", "节能节水");
                    collend.Add("@ProjectName", "其他");
                    collend.Add("@BuyCount", totalBuyCount);
                    collend.Add("@BuyFund", totalBuyFund);
                    collend.Add("@EnvBuyCount", totalEnvBuyCount);
                    collend.Add("@EnvBuyFund", totalEnvBuyFund);
                    // The ratio of the remainder uses the same zero-base rule, so 0 is stored when
                    // nothing is left over.
                    collend.Add("@EnvBuyRotio", totalBuyFund == 0 ? 0 : Math.Round(totalEnvBuyFund / totalBuyFund * 100, 2));
                    collend.Add("@pReportIndex", "" + (i + 1));
                    collend.Add("@EnvBuyCountRotio", (totalBuyCount == 0 ? 0 : Math.Round((totalEnvBuyCount / totalBuyCount) * 100, 2)));
                    DataAccess.ExecuteNonQuery(sqlend, collend);
                }

            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }
        /**节能统计表数据 - end **/

        /**环保统计表数据 - start **/
        //查询
        public DataTable Select2016AllGovernmentPurchaseSpecialCountEnvironmentData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType, bool isAll)
        {
            // Null on Oracle or after a logged failure.
            DataTable t = null;
            StringBuilder sb = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                execType = EscapeSqlLiteral(execType);
                signUnitCode = EscapeSqlLiteral(signUnitCode);
                year = EscapeSqlLiteral(year);
                period = EscapeSqlLiteral(period);
                // Same quarter key, built from the escaped year and period.
                string quarter = year + "0" + period;
                sb.Append("select ");
                // Unlike the energy query, the code is always the line's own pur_item_code. Column
                // layout is the same: 0 code, 1 name, 2 and 3 totals, 4 and 5 qualifying values.
                sb.Append("Pro_Con_Info.pur_item_code as 编号,PURCHASE_ITEMS.pur_item_name as 项目, ");
                sb.Append("sum(总数) as 采购总数量,sum(总金额) as 采购总金额, ");
                sb.Append("sum(节能数) as 节能、节水产品采购数量,sum(节能金额) as 节能、节水产品采购金额 ");
                sb.Append("from ");
                sb.Append("(SELECT PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code, Pro_Con_Info.Item_Version,  ");
                sb.Append(" Pro_Con_Info.GOODS_NUM AS 总数, Pro_Con_Info.Deal_Money AS 总金额, Pro_Con_Info.Pro_Property AS 产品属性,");
                // Qualifying here means Pro_Property is cpsx003, cpsx005, cpsx006 or cpsx007. The
                // column aliases are the same as in the energy query but select a different set of
                // properties.
                sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.GOODS_NUM,0) AS 节能数, ");
                sb.Append("IIf((Pro_Con_Info.Pro_Property='cpsx003' Or Pro_Con_Info.Pro_Property='cpsx005' Or Pro_Con_Info.Pro_Property='cpsx006' Or Pro_Con_Info.Pro_Property='cpsx007'),Pro_Con_Info.Deal_Money,0) AS 节能金额  ");
                // Four opening brackets for four parenthesised joins; the fifth join, to
                // ExecuteSituation, closes the FROM clause.
                sb.Append(" FROM ((((Pro_Con_Info  ");
                sb.Append("LEFT JOIN Item_ProcInfo ON Pro_Con_Info.Execute_Code = Item_ProcInfo.Execute_Code) LEFT JOIN ContractInfo ON Item_ProcInfo.CONTRACT_CODE = ContractInfo.CONTRACT_CODE)  ");
                sb.Append("LEFT JOIN PURCHASE_ITEMS ON (Pro_Con_Info.Item_Version = PURCHASE_ITEMS.version) AND (Pro_Con_Info.pur_item_code = PURCHASE_ITEMS.pur_item_code)) ");
                // One join to the external ENERGY_SAV_ITEM_INFO by catalogue item code; it serves
                // only the PRODUCT_DIR_ID filter.
                sb.Append("LEFT JOIN " + "[;database=" + System.Windows.Forms.Application.StartupPath + "\\Data\\1.Data" + ";pwd=DB_PASSWORD]" + ".ENERGY_SAV_ITEM_INFO ON PURCHASE_ITEMS.pur_item_code = ENERGY_SAV_ITEM_INFO.pur_item_code)");
                sb.Append("LEFT JOIN ExecuteSituation ON ContractInfo.CONTRACT_CODE = ExecuteSituation.CONTRACT_CODE ");
                if (isAll)//统计所有单位
                {
                    // Counts only lines whose catalogue item sits under one of the two listed
                    // PRODUCT_DIR_ID values, together with the usual state and type checks.
                    sb.Append(" WHERE  EXECUTESITUATION.state='8' and  (ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='4ee57687b9ee9187762f189067edbace' or ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='6a09430045ec5f09861194a84fc4a642')   and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sb.Append(" WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and (ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='4ee57687b9ee9187762f189067edbace' or ENERGY_SAV_ITEM_INFO.PRODUCT_DIR_ID='6a09430045ec5f09861194a84fc4a642')    and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sb.Append(" and ContractInfo.Sign_Unit = '" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // The Add method passes "09", which matches neither "18" nor "28", so no money
                // filter applies.
                if (pReportIndex == "18")
                {
                    sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "28")
                {
                    sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (type == 1)
                {
                    sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else if (type == 3)
                {
                    sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // One output row per item name and code.
                sb.Append(")group by  ");
                sb.Append("PURCHASE_ITEMS.pur_item_name, Pro_Con_Info.pur_item_code  ");
                try
                {
                    t = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountEnvironmentData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                return t;
            }
        }

        //保存
        public bool Add2016AllGovernmentPurchaseSpecialCountEnvironmentData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Deletes every row for the code, with no PROJECT_TYPE condition as the energy method
            // has.
            string sql = " delete from STA_GOV_BUY_ENV_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(sql, coll);

            DateTime? periodBeginDate = null;
            DateTime? periodEndDate = null;

            // Same quarter, month and year range rules as the other Add methods.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        periodBeginDate = Convert.ToDateTime(year + "-4-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        periodBeginDate = Convert.ToDateTime(year + "-7-1 00:00");
                        periodEndDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        periodBeginDate = Convert.ToDateTime(year + "-10-1 00:00");
                        periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    periodBeginDate = Convert.ToDateTime(year + "-12-1 00:00");
                    periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    periodBeginDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    periodEndDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                periodBeginDate = Convert.ToDateTime(year + "-1-1 00:00");
                periodEndDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            try
            {
                // Runs once, with pReportIndex "09".
                for (int i = 0; i < 1; i++)
                {
                    string pReportIndex = "" + i + "9";
                    DataTable dt = Select2016AllGovernmentPurchaseSpecialCountEnvironmentData(pReportIndex, period, year, type, pUnit.PurUnitId, role, execType, isAll);
                    int lineNumber = 0;
                    // Running totals over all rows. Categories subtract from them so that the
                    // remainder forms the 其他 line.
                    double totalBuyCount = 0;
                    double totalBuyFund = 0;
                    double totalEnvBuyCount = 0;
                    double totalEnvBuyFund = 0;
                    // First pass over every row; indexes 2 to 5 are the counts and amounts.
                    foreach (DataRow dr in dt.Rows)
                    {
                        totalBuyCount += double.Parse(dr[2].ToString());
                        totalBuyFund += double.Parse(dr[3].ToString());
                        totalEnvBuyCount += double.Parse(dr[4].ToString());
                        totalEnvBuyFund += double.Parse(dr[5].ToString());
                    }
                    string strSql = "insert into STA_GOV_BUY_ENV_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    QueryParameterCollection coll1 = new QueryParameterCollection();
                    // Exactly 15 category lines in fixed order, each matched by code prefix.
                    for (int j = 0; j < 15; j++)
                    {
                        string pur_item_code = "";
                        string pur_item_name = "";
                        // Prefix length follows the code: 3 for A06, 5 for A0203, 7 or 9 for the
                        // others.
                        int length = 0;
                        switch (j)
                        {
                            case 0:
                                pur_item_code = "A020101";
                                pur_item_name = "计算机设备";
                                length = 7;
                                break;
                            case 1:
                                pur_item_code = "A020106";
                                pur_item_name = "输入输出设备";
                                length = 7;
                                break;
                            case 2:
                                pur_item_code = "A0203";
                                pur_item_name = "车辆";
                                length = 5;
                                break;
                            case 3:
                                pur_item_code = "A020301";
                                pur_item_name = "载货汽车";
                                length = 7;
                                break;
                            case 4:
                                pur_item_code = "A020305";
                                pur_item_name = "乘用车";
                                length = 7;
                                break;
                            case 5:
                                pur_item_code = "A020306";
                                pur_item_name = "客车";
                                length = 7;
                                break;
                            case 6:
                                pur_item_code = "A020307";
                                pur_item_name = "专用车辆";
                                length = 7;
                                break;
                            case 7:
                                pur_item_code = "A020609";
                                pur_item_name = "镇流器";
                                length = 7;
                                break;
                            case 8:
                                pur_item_code = "A02061808";
                                pur_item_name = "热水器";
                                length = 9;
                                break;
                            case 9:
                                pur_item_code = "A020619";
                                pur_item_name = "照明设备";
                                length = 7;
                                break;
                            case 10:
                                pur_item_code = "A06";
                                pur_item_name = "家具用具";
                                length = 3;
                                break;
                            case 11:
                                pur_item_code = "A060805";
                                pur_item_name = "便器";
                                length = 7;
                                break;
                            case 12:
                                pur_item_code = "A060806";
                                pur_item_name = "水嘴";
                                length = 7;
                                break;
                            case 13:
                                pur_item_code = "A090101";
                                pur_item_name = "复印纸";
                                length = 7;
                                break;
                            case 14:
                                pur_item_code = "A090201";
                                pur_item_name = "鼓粉盒";
                                length = 7;
                                break;
                        }
                        double buy_count = 0;
                        double buy_fund = 0;
                        double env_buy_count = 0;
                        double env_buy_fund = 0;
                        foreach (DataRow r in dt.Rows)
                        {
                            // Guards Substring against codes shorter than the prefix, which are
                            // simply not matched.
                            if (r[0].ToString().Length < length) continue;
                            if (r[0].ToString().Substring(0, length).Equals(pur_item_code))
                            {
                                buy_count += double.Parse(r[2].ToString());
                                buy_fund += double.Parse(r[3].ToString());
                                env_buy_count += double.Parse(r[4].ToString());
                                env_buy_fund += double.Parse(r[5].ToString());
                                // Cases 3 to 6 are vehicle sub-lines inside A0203, and cases 11
                                // and 12 are inside A06. They add to their own line but do not
                                // subtract, because their parent line already removed the same
                                // rows from the 其他 totals.
                                switch (j)
                                {
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                    case 11:
                                    case 12:
                                        break;
                                    // Every other case subtracts its rows from the remainder.
                                    // Unlike the energy method, the lighting line here has no
                                    // excluded codes.
                                    default:
                                        totalBuyCount -= double.Parse(r[2].ToString());
                                        totalBuyFund -= double.Parse(r[3].ToString());
                                        totalEnvBuyCount -= double.Parse(r[4].ToString());
                                        totalEnvBuyFund -= double.Parse(r[5].ToString());
                                        break;
                                }
                            }
                        }
                        // One insert per category, with no PROJECT_TYPE column in this table.
                        strSql = "insert into STA_GOV_BUY_ENV_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                        coll1 = new QueryParameterCollection();
                        coll1.Add("@ID", Guid.NewGuid().ToString("N"));
                        coll1.Add("@purStatisticsCode", purStatisticsCode);
                        coll1.Add("@lineNumber", ++lineNumber);
                        // Name is code plus label, e.g. "A06家具用具".
                        coll1.Add("@ProjectName", pur_item_code + pur_item_name);
                        coll1.Add("@BuyCount", buy_count);
                        coll1.Add("@BuyFund", buy_fund);
                        coll1.Add("@EnvBuyCount", env_buy_count);
                        coll1.Add("@EnvBuyFund", env_buy_fund);
                        // Percentage rounded to two decimals, with 0 stored when the base is 0, as
                        // in the energy table.
                        coll1.Add("@EnvBuyRotio", buy_fund == 0 ? 0 : Math.Round(env_buy_fund / buy_fund * 100, 2));
                        coll1.Add("@pReportIndex", "" + (i + 1));
                        coll1.Add("@EnvBuyCountRotio", (buy_count == 0 ? 0 : Math.Round((env_buy_count / buy_count) * 100, 2)));
                        DataAccess.ExecuteNonQuery(strSql, coll1);
                    }

                    // The 其他 row is written last and gets SORT_INFO 16.
                    strSql = "insert into STA_GOV_BUY_ENV_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_FUND_ROTIO,STATISTIC_TYPE,ENV_BUY_COUNT_ROTIO) values(@ID,@purStatisticsCode,@lineNumber,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@pReportIndex,@EnvBuyCountRotio)";
                    coll1 = new QueryParameterCollection();
                    coll1.Add("@ID", Guid.NewGuid().ToString("N"));
                    coll1.Add("@purStatisticsCode", purStatisticsCode);
                    coll1.Add("@lineNumber", ++lineNumber);
                    coll1.Add("@ProjectName", "其他");
                    coll1.Add("@BuyCount", totalBuyCount);
                    coll1.Add("@BuyFund", totalBuyFund);
                    coll1.Add("@EnvBuyCount", totalEnvBuyCount);
                    coll1.Add("@EnvBuyFund", totalEnvBuyFund);
                    // The same zero-base rule applies to the remainder's ratios.
                    coll1.Add("@EnvBuyRotio", totalBuyFund == 0 ? 0 : Math.Round(totalEnvBuyFund / totalBuyFund * 100, 2));
                    coll1.Add("@pReportIndex", "" + (i + 1));
                    coll1.Add("@EnvBuyCountRotio", (totalBuyCount == 0 ? 0 : Math.Round((totalEnvBuyCount / totalBuyCount) * 100, 2)));
                    DataAccess.ExecuteNonQuery(strSql, coll1);
                }

            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }
        /**环保统计表数据 - end **/

        public bool AddAutoReport2016(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Runs the five reports in order: service items, computers, vehicles, energy,
            // environment.
            bool flag;

            // Each Add method shown either returns true or throws, so in practice an exception is
            // what stops the chain. The reports already written stay as they are, and the later
            // ones are not run.
            flag = Add2016AllGovernmentPurchaseSpecialCountServiceItemData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            // The computer report runs only after the service-item tables have been rewritten.
            flag = Add2016AllGovernmentPurchaseSpecialCountComputerData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            // The vehicle report is third, and like the others clears its own table for the code
            // first.
            flag = Add2016AllGovernmentPurchaseSpecialCountCarData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            // The energy report is fourth; its delete removes only the three listed PROJECT_TYPE
            // values.
            flag = Add2016AllGovernmentPurchaseSpecialCountSaveEnergyData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            // The environment report's result is returned as the result of the whole run.
            flag = Add2016AllGovernmentPurchaseSpecialCountEnvironmentData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            return flag;
        }
    }
    
}
