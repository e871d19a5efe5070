/*
 * Builds and runs one report query that totals procurement contract amounts and counts per
 * category entry, spreading each total over three columns by the first letter of the purchase item
 * code. The query is three UNION ALL blocks, keyed by base_data types '024', '025' and '035'. Each
 * block left-joins an amount subquery (D) and a count subquery (E) onto the base_data entries and
 * matches D to E by entry name. The caller's arguments choose which money column is summed, the
 * sign-date window, the execution type and whether rows are limited to the given unit. The method
 * returns null when the configured database is SqlDataBase or when the query throws.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Text;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 按地区查询政府采购合同信息
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">终了日期</param>
        /// <param name="unitCode">当前功能单位</param>
        /// <param name="execType">执行情况分类</param>
        /// <param name="isAll">是否查询并集 true-并集/false-交集</param>
        public DataTable Select2015GovPurContract(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType, bool isAll)
        {
            // Stays null unless the query succeeds, so both the early return and the catch path
            // hand null back to the caller.
            DataTable tbl = null;
            StringBuilder sql = new StringBuilder();
            // The SQL below uses Access-style IIf, single-argument isnull and #date# literals; for
            // a SqlDataBase configuration the method builds nothing and returns null.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlDataBase)
            {
                return null;
            }
            // Escaped once here and reused in all six WHERE clauses below; unitCode is only read
            // when isAll is false.
            string safeUnitCode = EscapeSql(unitCode);
            string safeExecType = EscapeSql(execType);
            // Block 1 is labelled '8'. Under UNION ALL the output column names come from this
            // first select, so later blocks' 供应商规模 values appear under the 产地类型 heading.
            sql.Append("select  '8' as 分类,D.产地类型,D.合计,");
            sql.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   "); 
            sql.Append("from ");
            sql.Append("(select A.产地类型,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
            sql.Append("from  ");
            // Every base_data entry of type '024' yields a row, even with no matching contracts.
            // C's columns are then null, and 合计 (the sum of three nulls) is null too.
            sql.Append("(Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A   left join  ");
            // Turns the per-(Place_Type, letter) rows of B into one row per Place_Type. For
            // example, B rows (P1,'A',100) and (P1,'C',40) give 货物=100, 工程=0, 服务=40, which adds up
            // to 合计=140.
            sql.Append("( SELECT  Place_Type, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            sql.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
            sql.Append("FROM  ");
            // The first character of pur_item_code is the pivot key; only 'A', 'B' and 'C' reach a
            // column, and any other letter is summed into none.
            sql.Append(" (   SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
            // Picks the money column that becomes je, with null amounts counted as 0. Only "04",
            // "14" and "24" add a je column, and the outer sums read je, so callers rely on
            // passing one of these three.
            switch (pReportIndex)
            {
                case "04":
                    sql.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                    break;
                case "14":
                    sql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                    break;
                case "24":
                    sql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                    break;
                default: break;
            }
            // The amount subquery uses inner joins throughout, so only items with a contract, an
            // execution record and a PRO_CON_INFO row are summed.
            sql.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
            sql.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            sql.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");
            // Both branches exclude state '4'. When isAll is false, rows must also have
            // EDIT_OR_IMPORT '0' and sign_unit equal to unitCode. The same filter set is repeated
            // in all six subqueries, so a change must be made in each of them.
            if (isAll)
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' ");
                // Only the date part of startDate is used, so the window opens at 00:00:00 of that
                // day and includes it.
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // The end bound is exclusive at midnight. With endDate 2015-12-31 15:30 the test
                // becomes SIGN_DATE < #2015/12/31 00:00:00#, so contracts signed on the 31st are
                // left out.
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // execType must not be null, because Equals is called on it directly.
                if(execType.Equals("zxqkfl001"))
                {
                    // For execution type zxqkfl001, only lines whose three plan amounts add up to
                    // more than 0 are kept. A null among the three counts as 0.
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中全部信息时
                sql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
            }
            else
            {
                // The not-isAll branch: the same state test, plus an EDIT_OR_IMPORT restriction.
                sql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if(execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中当前单位填报时
                sql.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
            }
            // Closes the pivot, joins it to the '024' entries on BASE_DATA_ID = Place_Type, and
            // names the result D.
            sql.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),Place_Type  )   B  GROUP BY  B.Place_Type      )  C  on  A.BASE_DATA_ID=C.Place_Type) as D ");
            // E mirrors D's shape but counts lines instead of summing money, giving 合计cs and the
            // three per-letter counts.
            sql.Append("left join  (select A.产地类型,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
            sql.Append("from   (Select BASE_DATA_ID, DATA_NAME as 产地类型  from base_data where BASE_DATA_TYPE_ID='024') as A  ");
            sql.Append("  left join   ( SELECT  Place_Type, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
            sql.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
            sql.Append(" FROM   ( SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
            // Here ContractInfo and EXECUTESITUATION are left-joined, but the WHERE tests on their
            // columns still drop unmatched rows, because a comparison with null is never true.
            sql.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
            sql.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
            sql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            // The filters repeat the amount subquery's so that counts and amounts cover the same
            // contracts.
            if (isAll)
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中全部信息时
                sql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
            }
            else
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中当前单位填报时
                sql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
            }
            sql.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),Place_Type  )   B  ");
            sql.Append("GROUP BY  B.Place_Type   )  C   ");
            sql.Append("on  A.BASE_DATA_ID=C.Place_Type) as E  on D.产地类型=E.产地类型   ");
            // UNION ALL keeps every row from every block; nothing is merged or deduplicated.
            sql.Append("union all   ");
            // Block 2 is labelled '9' and groups by the supplier-scale expression XX against
            // base_data type '025'.
            sql.Append("select '9' as 分类,D.供应商规模,");
            sql.Append("D.合计,D.货物,D.工程,D.服务 , E.合计cs,E.货物cs,E.工程cs,E.服务cs  ");
            sql.Append("from   ");
            sql.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务    ");
            sql.Append("from ");
            sql.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模"); 
            sql.Append(" from base_data where BASE_DATA_TYPE_ID='025'   ) A  ");
            sql.Append("left join");
            // Same letter pivot as block 1, keyed by XX instead of Place_Type.
            sql.Append(" (     SELECT XX,Sum(IIf(ItemType='A',je,0)) AS 货物,");
            sql.Append(" Sum(IIf(ItemType='B',je,0)) AS 工程, Sum(IIf(ItemType='C',je,0)) AS 服务  ");
            sql.Append("FROM  (   SELECT Left(Pro_Con_Info.pur_item_code,1) AS ItemType, ");
            // Unlike blocks 1 and 3, each je line here ends with a comma because the XX column
            // follows it in the select list.
            switch (pReportIndex)
            {
                case "04":
                    sql.Append("  sum(iif(isnull(Pro_Con_Info.Actual_Purchase_Money_Sum),0,Pro_Con_Info.Actual_Purchase_Money_Sum) )AS je,  ");
                    break;
                case "14":
                    sql.Append(" sum(iif(isnull(Pro_Con_Info.Plan_General_Budget_Money),0,Pro_Con_Info.Plan_General_Budget_Money) )AS je,  ");
                    break;
                case "24":
                    sql.Append(" sum(iif(isnull(Pro_Con_Info.Plan_fund_Money),0,Pro_Con_Info.Plan_fund_Money) )AS je,  ");
                    break;
                default: break;
            }
            // XX picks the larger of SUPPLY_SCALE and PRODUCER_SCALE by text order. If
            // SUPPLY_SCALE is greater it wins. Otherwise a null PRODUCER_SCALE falls back to
            // SUPPLY_SCALE, and a non-null one is used as is. With SUPPLY_SCALE null and
            // PRODUCER_SCALE set, the first test is not true, so PRODUCER_SCALE is returned; with
            // both null the result is null.
            sql.Append("iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
            // This block starts with a left join from Item_ProcInfo to Pro_Con_Info, followed by
            // inner joins to ContractInfo and EXECUTESITUATION.
            sql.Append(" FROM ((Item_ProcInfo    left join Pro_Con_Info");
            sql.Append("   on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
            sql.Append(" inner join ContractInfo  on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
            sql.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            if (isAll)
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中全部信息时
                sql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
            }
            else
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中当前单位填报时
                sql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
            }
            // GROUP BY repeats the whole XX expression, since the alias XX cannot be referenced in
            // the GROUP BY of the same select.
            sql.Append("   GROUP BY  Left(Pro_Con_Info.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))  )   B  group by XX  )  C   ");
            // A base_data '025' entry gets values only when its BASE_DATA_ID equals a computed XX
            // value; XX values with no matching entry are dropped by this left join.
            sql.Append("on  A.BASE_DATA_ID=C.XX) as D ");
            // Block 2's count subquery is built the same way as block 1's, keyed by XX.
            sql.Append(" left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  from   ");

            sql.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'    ) A  ");
            sql.Append("left join  ");
            sql.Append("(   SELECT XX,Sum(IIf(ItemType='A',cs,0)) AS 货物cs,");
            sql.Append(" Sum(IIf(ItemType='B',cs,0)) AS 工程cs, Sum(IIf(ItemType='C',cs,0)) AS 服务cs      ");
            sql.Append("FROM    ");
            // This count uses Item_ProcInfo.Execute_Code, whereas blocks 1 and 3 count
            // PRO_CON_INFO.Execute_Code. count(column) skips nulls in the counted column.
            sql.Append("(   SELECT Left(PRO_CON_INFO.pur_item_code,1) AS ItemType,  count(Item_ProcInfo.Execute_Code) AS cs,iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
            sql.Append("FROM ((Item_ProcInfo   inner join Pro_Con_Info    on");
            sql.Append(" Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )   left join ContractInfo");
            sql.Append("   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)  ");
            sql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            if (isAll)
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中全部信息时
                sql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
            }
            else
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中当前单位填报时
                sql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
            }
            sql.Append("  GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))   )   B   group by XX   )  C   ");
            // D and E are matched on the display name, so each entry gives one row only while
            // DATA_NAME is unique within its base_data type.
            sql.Append("on  A.BASE_DATA_ID=C.XX  )as E  on D.供应商规模=E.供应商规模");


            // Block 3 also carries the label '9' and groups by SPEC_PROP_CODE against base_data
            // type '035'.
            sql.Append(" union all   ");
            sql.Append("select  '9' as 分类,D.供应商规模,D.合计,");
            sql.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   "); 
            sql.Append("from ");
            sql.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
            sql.Append("from  ");
            sql.Append("(Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='035') as A   left join  ");
            sql.Append("( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            sql.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
            sql.Append("FROM  ");
            // In this block SPEC_PROP_CODE plays the role that Place_Type plays in block 1;
            // otherwise the amount subquery has the same shape.
            sql.Append(" (   SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
            switch (pReportIndex)
            {
                case "04":
                    sql.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                    break;
                case "14":
                    sql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                    break;
                case "24":
                    sql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                    break;
                default: break;
            }
            sql.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
            sql.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            sql.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");
            // Besides the usual filters, both branches keep only rows whose XX expression sorts
            // below 'gysgm003' as text; rows whose XX is null fail that test.
            if (isAll)
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中全部信息时
                sql.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
            }
            else
            {
                sql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
	                sql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
	            }
	            if (endDate != null)
	            {
	                //合同签订日期比较时，时间要清零
	                sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
	            }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中当前单位填报时
                sql.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
            }
            // Joins the pivot to the '035' entries on BASE_DATA_ID = SPEC_PROP_CODE.
            sql.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),SPEC_PROP_CODE  )   B  GROUP BY  B.SPEC_PROP_CODE      )  C  on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as D ");
            sql.Append("left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
            sql.Append("from   (Select BASE_DATA_ID, DATA_NAME as 供应商规模  from base_data where BASE_DATA_TYPE_ID='035') as A  ");
            sql.Append("  left join   ( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
            sql.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
            sql.Append(" FROM   ( SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
            sql.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
            sql.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
            sql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
            if (isAll)
            {
                // The count subquery applies the same XX bound, so the counts match the amounts
                // filtered above.
                sql.Append(" where EXECUTESITUATION.state<>'4'  and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中全部信息时
                sql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
            }
            else
            {
                // The not-isAll variant: the EDIT_OR_IMPORT restriction and the XX bound both come
                // before the date and unit filters.
                sql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' ");
                if (startDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    //合同签订日期比较时，时间要清零
                    sql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                //查询采购项目执行情况表中当前单位填报时
                sql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
            }
            sql.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),SPEC_PROP_CODE  )   B  ");
            sql.Append("GROUP BY  B.SPEC_PROP_CODE   )  C   ");
            // The final join of block 3 also matches D and E on the 供应商规模 name.
            sql.Append("on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as E  on D.供应商规模=E.供应商规模   ");
            // The whole statement runs in one round trip, so a syntax or data error anywhere in
            // the three blocks fails the entire result.
            try
            {
                // Only the first table of the returned DataSet is used; the UNION ALL yields a
                // single result set.
                tbl = DataAccess.ExecuteDataset(sql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged with the message and the full SQL text, then swallowed, so
                // the caller sees null instead of an exception.
                Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sql));
            }
            finally
            {
            }
            // The result is null when the database type is SqlDataBase or when the query threw;
            // otherwise it holds one row per base_data entry in each of the three blocks.
            return tbl;
        }

    }
}
