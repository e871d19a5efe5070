/*
 * Builds and runs a service-item government purchase statistics query in Access SQL syntax, and
 * stores its rows in STA_GOV_SERVICE_ITEM_2015. The insert method first deletes the existing rows
 * for a statistics code. It then turns a period type, a period and a year into a half-open
 * sign-date range, calls the select method, and writes one row per returned line. The select
 * method joins purchase plans, item procurement info, contracts, execution records, purchase items
 * and base data, sums actual purchase money by organisation form and mode, and groups the totals
 * by item and category. The two methods are coupled by column position: the insert reads result
 * columns by index, so the select's column order must be kept.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// 取2015版的政府采购专项统计之一数据
        /// </summary>
        public DataTable
            Select2015AllGovernmentPurchaseSpecialCountServiceItemData(string pReportIndex,
                DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // resultData stays null unless the query succeeds, so callers get null both on
            // SqlServer and when the query throws.
            DataTable resultData = null;

            StringBuilder selectSql = new StringBuilder();
            // Only the other database branch builds SQL. It uses iif, IsNull and #...# date
            // literals, which are Access SQL syntax.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // These two strings are spliced into the SQL text below, so they pass through
                // EscapeSqlText first. pReportIndex and role are only compared in C# and are never
                // spliced.
                execType = EscapeSqlText(execType);
                signUnitCode = EscapeSqlText(signUnitCode);
                // Chooses between two shapes of the same report. Both yield the same fifteen outer
                // columns in the same order, and both apply the same WHERE filters.
                if (execType.Equals("zxqkfl001"))
                {
                    // The outer select sums the inner values per (品目, 类别). Its column order is 类别
                    // at 0, then the ten method columns at 1–10, 采购金额合计 at 11, 竞争性磋商 at 12, 预算金额合计
                    // at 13 and 品目 at 14. The insert method reads the columns by these positions.
                    selectSql.Append(
                        "select 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                    selectSql.Append(
                        "sum(邀请招标f1+邀请招标f2) as 邀请招标,sum(竞争性谈判f1+竞争性谈判f2) as 竞争性谈判,sum(单一来源f1+单一来源f2) as 单一来源,sum(询价f1+询价f2) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f1+协议供货f2) as 协议供货,sum(采购金额合计f1+采购金额合计f2+采购金额合计f3) as 采购金额合计,sum(竞争性磋商f1+竞争性磋商f2) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,品目 ");
                    selectSql.Append("from ");
                    selectSql.Append("(select ");
                    // The category name comes from BASE_DATA through SERV_PROJ_TYPE_CODE, and the
                    // item name comes from PURCHASE_ITEMS. If either left join finds nothing, the
                    // value is null.
                    selectSql.Append("BASE_DATA.DATA_NAME AS 类别,PURCHASE_ITEMS.PUR_ITEM_NAME AS 品目, ");
                    // BUDGET_MONEY_SUM is itself a group-by column of the inner query, so the
                    // budget is taken once per inner group. The actual amounts, by contrast, are
                    // summed over every joined row of the group.
                    selectSql.Append(
                        "iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                    // Every amount column follows one pattern. It takes Actual_Purchase_Money_Sum,
                    // with null counted as 0.0, when Organ_Form or Organ_Mode equals the tested
                    // code, otherwise 0.0, and sums that over the group. Methods fed by two codes
                    // get f1 and f2 parts that the outer select adds together. Example: one row
                    // with mode 'bgcgfs001' and amount 30 plus one with 'cgfs002' and amount 20
                    // give f1 = 30 and f2 = 20, so 邀请招标 = 50.
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 集中采购f,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 部门集中采购f,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 分散采购f,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 公开招标f,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f1, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 邀请招标f2,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性谈判f1, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性谈判f2, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 竞争性磋商f1, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,)) as 竞争性磋商f2,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f1,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 单一来源f2, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f1,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 询价f2,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 定点采购f,  ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f1, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)) as 协议供货f2, ");
                    // The three total parts repeat the three Organ_Form tests, so 采购金额合计 equals
                    // 集中采购 + 部门集中采购 + 分散采购. For example, 100 under 'zzxs001' and 50 under
                    // 'zzxs003' give 150. A row whose form matches none of the three adds nothing
                    // to the total, even if its mode matches.
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f1, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f2, ");
                    selectSql.Append(
                        "sum(iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0))  as 采购金额合计f3  ");

                    // Access requires each join after the first to be nested in parentheses, hence
                    // five opening brackets for five left joins. The chain runs from PRO_CON_INFO
                    // to Item_ProcInfo by EXECUTE_CODE, then to ContractInfo and ExecuteSituation
                    // by contract code, then to PURCHASE_ITEMS by item code and version, then to
                    // BASE_DATA.
                    selectSql.Append("from ((((( ");
                    selectSql.Append("PRO_CON_INFO ");
                    selectSql.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                    selectSql.Append(
                        "left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                    selectSql.Append(
                        "left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                    selectSql.Append(
                        "left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version=PURCHASE_ITEMS.Version)) ");
                    selectSql.Append(
                        "LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                    // The WHERE tests on EXECUTESITUATION columns drop any joined row where no
                    // execution record was found, because comparisons with null are never true.
                    if (isAll)
                    {
                        // With isAll set, the query keeps every unit's records of this type except
                        // those with state '4', with no import flag or unit filter.
                        selectSql.Append(" where  EXECUTESITUATION.state<>'4' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    } else
                    {
                        // Otherwise only records with EDIT_OR_IMPORT '0' are kept, and they are
                        // further narrowed by role.
                        selectSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                        // Role "0" matches the contract's Sign_Unit, and role "1" matches either
                        // the report unit or the receive unit. Any other role value adds no unit
                        // filter.
                        if (role == "0")//采购人
                        {
                            selectSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                        }
                        if (role == "1")//采购代理机构
                        {
                            selectSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                        }
                    }
                
                    // Report index "2" keeps only items with positive general budget money, and
                    // "3" keeps only those with positive fund money. Any other value, including
                    // the "1" that the insert method passes, adds no restriction.
                    if (pReportIndex == "2")
                    {
                        selectSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                    }
                    else if (pReportIndex == "3")
                    {
                        selectSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                    }

                    // Each bound is cut to midnight by .Date and written as an Access #...#
                    // literal. The range is half-open, so adjacent periods never share a contract.
                    // Example: Y-4-1 to Y-7-1 includes a contract signed at Y-6-30 23:59 but not
                    // one signed at Y-7-1 00:00.
                    if (startDate.HasValue)
                    {
                        selectSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    if (endDate.HasValue)
                    {
                        selectSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    if (execType.Equals("zxqkfl001"))
                    {
                        // Keeps only plans whose planned general budget, fund and account money,
                        // each null counted as 0, add up to more than zero. A plan with three
                        // nulls or three zeros is dropped.
                        selectSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // Ends the derived table with one row per purchase plan, category, item name
                    // and budget sum.
                    selectSql.Append(
                        " group by PRO_CON_INFO.PURCHASE_PLAN_ID,BASE_DATA.DATA_NAME,PURCHASE_ITEMS.PUR_ITEM_NAME,PRO_CON_INFO.BUDGET_MONEY_SUM) ");
              
                    // The outer filter drops groups whose category join found no BASE_DATA row. It
                    // then sums per item and category and sorts by item name.
                    selectSql.Append(" where 类别 is not null ");
                    selectSql.Append(" group by 品目,类别 order by 品目");
                }
                else
                {
                    // In this shape the inner select computes values for each joined row without
                    // sum(), and the outer select does all of the adding up.
                    selectSql.Append(
                        "select 类别,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                    selectSql.Append(
                        "sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(采购金额合计f) as 采购金额合计,sum(竞争性磋商f) as 竞争性磋商,sum(预算金额合计f) as 预算金额合计,品目  ");
                    selectSql.Append("from ");
                    selectSql.Append("(select ");
                    selectSql.Append("BASE_DATA.DATA_NAME AS 类别,PURCHASE_ITEMS.PUR_ITEM_NAME AS 品目, ");
                    selectSql.Append(
                        "iif(IsNull(PRO_CON_INFO.BUDGET_MONEY_SUM),0.0,PRO_CON_INFO.BUDGET_MONEY_SUM)  as 预算金额合计f, ");
                    // Each column here is one row's amount or 0.0. A method fed by two codes adds
                    // both tests inside a single column instead of splitting them into f1 and f2.
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                    // Organ_Mode holds one value per row, so at most one of the two added terms is
                    // nonzero. Example: mode 'cgfs002' with amount 20 gives 0.0 + 20 = 20 for
                    // 邀请招标f.
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                    // The row total is the amount when Organ_Form matches any of the three codes,
                    // otherwise 0.0.
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                    selectSql.Append(
                        "iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)  as 采购金额合计f ");

                    selectSql.Append("from ((((( ");
                    selectSql.Append("PRO_CON_INFO ");
                    selectSql.Append("left join Item_ProcInfo on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE) ");
                    selectSql.Append(
                        "left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                    selectSql.Append(
                        "left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                    selectSql.Append(
                        "left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version=PURCHASE_ITEMS.Version)) ");
                    selectSql.Append(
                        "LEFT JOIN BASE_DATA ON PRO_CON_INFO.SERV_PROJ_TYPE_CODE=BASE_DATA.BASE_DATA_ID )");
                    // These are the same unit, role, report-index, date and plan filters as in the
                    // first shape.
                    if (isAll)
                    {
                        selectSql.Append(" where  EXECUTESITUATION.state<>'4' and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    }
                    else
                    {
                        selectSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                        if (role == "0")//采购人
                        {
                            selectSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                        }
                        if (role == "1")//采购代理机构
                        {
                            selectSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                        }
                    }
                  
                    if (pReportIndex == "2")
                    {
                        selectSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                    }
                    else if (pReportIndex == "3")
                    {
                        selectSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                    }

                    if (startDate.HasValue)
                    {
                        selectSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    if (endDate.HasValue)
                    {
                        selectSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    if (execType.Equals("zxqkfl001"))
                    {
                        selectSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // This group by has no aggregates. It only merges joined rows that agree on
                    // every listed column, so fully identical rows count once in the outer sums.
                    selectSql.Append(
                        " group by PURCHASE_ITEMS.PUR_ITEM_NAME,PRO_CON_INFOID,BASE_DATA.DATA_NAME,ExecuteSituation.Organ_Form,ExecuteSituation.Organ_Mode,PRO_CON_INFO.Actual_Purchase_Money_Sum,PRO_CON_INFO.BUDGET_MONEY_SUM) ");

                    // As in the first shape, rows without a category are dropped, then the outer
                    // query sums per item and category in item order.
                    selectSql.Append(" where 类别 is not null ");
                    selectSql.Append(" group by 品目,类别 order by 品目");
                }

                try
                {
                    // Only the first table of the returned DataSet is used.
                    resultData = DataAccess.ExecuteDataset(selectSql.ToString()).Tables[0];
                }
                catch (Exception exc)
                {
                    // Logs the class name, the error message and the full SQL text, so the failing
                    // statement can be rerun by hand. The method then returns null.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountOtherData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", exc.Message, selectSql));
                }
                return resultData;
            }
        }

        /// <summary>
        /// 插入2015年新版中央政府采购统计表数据
        /// </summary>
        public bool Add2015AllGovernmentPurchaseSpecialCountServiceItemData(String purStatisticsCode, String period, String year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {

            // Deletes earlier rows for this statistics code before inserting, so a rerun replaces
            // the table content instead of duplicating it. This delete runs before any period or
            // year parsing.
            string delSql = @" delete from STA_GOV_SERVICE_ITEM_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection delParameters = new QueryParameterCollection();
            delParameters.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(delSql, delParameters);


            // Both bounds stay null unless a known type with a valid period sets them. Null bounds
            // make the select add no date filter at all.
            DateTime? beginDate = null;
            DateTime? endDate = null;
            // Type 1 is quarterly: periods 1–4 map to three-month windows that end at the next
            // quarter's start. For example, period 3 gives Y-7-1 to Y-10-1. Any other period
            // leaves both bounds null.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        beginDate = Convert.ToDateTime(year + "-1-1 00:00");
                        endDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        beginDate = Convert.ToDateTime(year + "-4-1 00:00");
                        endDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        beginDate = Convert.ToDateTime(year + "-7-1 00:00");
                        endDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        beginDate = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on January 1 of the next year, which is computed
                        // by parsing the year and adding 1.
                        endDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            else if (type == 0)
            {
                // Type 0 is monthly, with period as the month number. December is handled
                // separately because month 13 does not exist, so its end rolls into the next year.
                if (int.Parse(period) == 12)
                {
                    beginDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    // Example: period 5 gives Y-5-1 to Y-6-1. A period such as 0 or 13 produces
                    // text that Convert.ToDateTime cannot parse, so it throws a FormatException.
                    beginDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            else if (type == 3)
            {
                // Type 3 covers the whole year, from January 1 up to January 1 of the next year.
                beginDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }


            // The catch only rethrows, so exceptions from the select, the parsing or the inserts
            // reach the caller unchanged.
            try
            {
                // The loop runs only for w = 1, so there is one select and insert pass, with "1"
                // as both the report index and the stored STATISTIC_TYPE.
                for (int w = 1; w < 2; w++)
                {
                    string pReportIndex = w.ToString();
                    // The purchasing unit's PurUnitId is passed as the sign unit code that the
                    // role filter compares against.
                    DataTable resultData =
                        Select2015AllGovernmentPurchaseSpecialCountServiceItemData(pReportIndex, beginDate, endDate,
                            pUnit.PurUnitId, role, execType, isAll);
                    // The row counter starts at 1 and follows the select's item-name order. It is
                    // stored as SORT_INFO.
                    int i = 0;
                    foreach (DataRow row in resultData.Rows)
                    {
                        // Column 0 of the result is 类别, the service category name from BASE_DATA.
                        string projectName = row[0].ToString();//服务类型

                        string code = "";
                        // Maps the three known category names to codes. Any other name keeps an
                        // empty code, but its row is still inserted.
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

                        double purMoneyTotal = 0.0;//采购成交总金额
                        double centralizedPur = 0.0;//集中采购
                        double depCentralizedPur = 0.0;//部门集中采购
                        double dispersionPur = 0.0;//分散采购
                        double pub_tender = 0.0;//政府公开招标
                        double inviteTender = 0.0;//邀请招标
                        double competeNego = 0.0;//竞争性谈判
                        double singleSource = 0.0;//单一来源 
                        double inquiryPrice = 0.0;//询价
                        double FixPoinTpur = 0.0;//定点采购
                        double AgreeOnlineBind = 0.0;//协议供货
                        double CompeteConsult = 0.0;//竞争性磋商
                        double PreMoney = 0.0;//预算金额合计
                        // These indexes must follow the outer select's column order: 1–10 are the
                        // method amounts, 11 is the total, 12 is 竞争性磋商 and 13 is the budget.
                        // Reordering the select's columns means changing these indexes too.
                        purMoneyTotal = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[11].ToString()) ? 0.0 : double.Parse(row[11].ToString());
                        centralizedPur = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[1].ToString()) ? 0.0 : double.Parse(row[1].ToString());
                        depCentralizedPur = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[2].ToString()) ? 0.0 : double.Parse(row[2].ToString());
                        dispersionPur = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[3].ToString()) ? 0.0 : double.Parse(row[3].ToString());
                        pub_tender = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[4].ToString()) ? 0.0 : double.Parse(row[4].ToString());
                        inviteTender = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[5].ToString()) ? 0.0 : double.Parse(row[5].ToString());
                        competeNego = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[6].ToString()) ? 0.0 : double.Parse(row[6].ToString());
                        singleSource = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[7].ToString()) ? 0.0 : double.Parse(row[7].ToString());
                        inquiryPrice = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[8].ToString()) ? 0.0 : double.Parse(row[8].ToString());
                        FixPoinTpur = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[9].ToString()) ? 0.0 : double.Parse(row[9].ToString());
                        AgreeOnlineBind = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[10].ToString()) ? 0.0 : double.Parse(row[10].ToString());
                        CompeteConsult = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[12].ToString()) ? 0.0 : double.Parse(row[12].ToString());
                        PreMoney = ZENROVIA.Comm.ObjectExtra.IsNullOrDBNull(row[13].ToString()) ? 0.0 : double.Parse(row[13].ToString());
                        // CompeteConsult is stored in COMPETE_TALK and the category name in
                        // SERV_PROJ_TYPE_NAME, so the parameter names do not match their column
                        // names.
                        string access = @"insert into STA_GOV_SERVICE_ITEM_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,CONTRACT_MONEY,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,SERV_PROJ_TYPE_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,COMPETE_TALK,PRE_MONEY,SERV_PROJ_TYPE_CODE,PUR_ITEM_NAME,OTHER_PURCHASE) " +
                                          @" values(@ID,@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind,@CompeteConsult,@PreMoney,@Code,@PurItemName,@OtherPurchase)";
                        // The parameters are added in the same order as the placeholders appear in
                        // the values list.
                        QueryParameterCollection parameters = new QueryParameterCollection();
                        // The "N" format gives 32 hex digits without hyphens as the row key.
                        parameters.Add("@ID", Guid.NewGuid().ToString("N"));
                        parameters.Add("@purStatisticsCode", purStatisticsCode);
                        // The counter is pre-incremented, so the first inserted row gets 1.
                        parameters.Add("@lineNumber", ++i);
                        parameters.Add("@PurMoneyTotal", purMoneyTotal);
                        parameters.Add("@CentralizedPur", centralizedPur);
                        parameters.Add("@DepCentralizedPur", depCentralizedPur);
                        parameters.Add("@DispersionPur", dispersionPur);
                        parameters.Add("@Pub_tender", pub_tender);
                        parameters.Add("@InviteTender", inviteTender);
                        parameters.Add("@CompeteNego", competeNego);
                        parameters.Add("@SingleSource", singleSource);
                        parameters.Add("@InquiryPrice", inquiryPrice);
                        parameters.Add("@ProjectName", projectName);
                        parameters.Add("@pReportIndex", w.ToString());
                        parameters.Add("@FixPoinTpur", FixPoinTpur);
                        parameters.Add("@AgreeOnlineBind", AgreeOnlineBind);
                        parameters.Add("@CompeteConsult", CompeteConsult);
                        parameters.Add("@PreMoney", PreMoney);
                        parameters.Add("@Code", code);
                        // Column 14 is the item name, 品目.
                        parameters.Add("@PurItemName", row[14].ToString());
                        // OtherPurchase is 询价 + 定点采购 + 协议供货. For example, 10 + 5 + 2 stores 17.
                        parameters.Add("@OtherPurchase", inquiryPrice+FixPoinTpur+AgreeOnlineBind);

                        // Each result row is inserted with its own statement. An empty result
                        // inserts nothing, and since the delete has already run, no rows remain
                        // for this statistics code.
                        DataAccess.ExecuteNonQuery(access, parameters); 
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Returns true whenever no exception occurred. Failures reach the caller as
            // exceptions, never as false.
            return true;
        }
    }
}
