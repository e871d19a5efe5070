/*
 * Builds and runs one Access-style aggregate query that reports vehicle purchases per brand
 * display name, with quantity and amount for seven categories, a 轿车 subtotal and a grand total.
 * Seven left-joined subqueries each pick the Pro_Con_Info rows for one code set. All of them, and
 * the outer row filter, use the same status, execution-type, unit, fund and signing-date
 * conditions. Three nested selects then collapse duplicate join rows, sum per brand ID, and sum
 * again per BRAND_ZH_NAME. The SQL text goes to DataAccess, and failures are written to Log. The
 * method returns null when the database type is OLE_DB or when the query throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// pur_item_code='A02030502'(政府采购执行申报_一拖三_车辆)
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// pur_item_code='A02030502'(政府采购执行申报_一拖三_车辆)
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountCarData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // Stays null unless the query runs without an exception, so a null result covers a
            // thrown query as well as the early exit below.
            DataTable table = null;
            // Holds the whole SQL text, appended strictly in query order, so the select lists, the
            // nested joins and the closing group-by clauses must keep their current sequence.
            StringBuilder sb = new StringBuilder();

            // Returns before any SQL is built when the configured database type is OLE_DB, so
            // under that setting callers get null, the same as a failed query.
            if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.OLE_DB)
                return null;
            // Doubles every single quote so the value stays inside the '...' literals of all eight
            // where clauses. Null becomes an empty string, so the TYPE condition then compares
            // against ''.
            execType = (execType ?? string.Empty).Replace("'", "''");
            // Same quoting for the unit code, which only reaches the SQL when isAll is false and
            // role is "0" or "1"; otherwise it is unused.
            signUnitCode = (signUnitCode ?? string.Empty).Replace("'", "''");
            // Outermost level: joins the per-brand-ID totals to BC_GOODS_BRAND and sums again per
            // BRAND_ZH_NAME, so brand IDs sharing one display name merge into a single row, and
            // IDs with no BC_GOODS_BRAND match fall together under a null name. Only the first
            // column is aliased; the eighteen sums get engine-generated names and are identified
            // by position, as nine quantity/amount pairs in the order listed.
            sb.Append("select BRAND_ZH_NAME as 品牌, ");
            sb.Append("sum(越野车数量), ");
            sb.Append("sum(越野车金额), ");
            sb.Append("sum(专用车数量), ");
            sb.Append("sum(专用车金额), ");
            sb.Append("sum(其他汽车数量), ");
            sb.Append("sum(其他汽车金额), ");
            sb.Append("sum(轿车2数量), ");
            sb.Append("sum(轿车2金额), ");
            sb.Append("sum(轿车2_3数量), ");
            sb.Append("sum(轿车2_3金额), ");
            sb.Append("sum(轿车3数量), ");
            sb.Append("sum(轿车3金额), ");
            sb.Append("sum(商务车数量), ");
            sb.Append("sum(商务车金额), ");
            // The 小计 pair holds only the three 轿车 pairs, and 合计 adds 小计 to the other four
            // categories, so each 轿车 figure enters 合计 once, through 小计.
            sb.Append("sum(小计数量), ");
            sb.Append("sum(小计金额), ");
            sb.Append("sum(合计数量), ");
            sb.Append("sum(合计金额) ");

            // Everything from here to "as tableInfo" is one derived table, which the final join
            // and group by consume.
            sb.Append("from  ");
            // Middle level: sums the tableResult rows, one per Pro_Con_Info record, per 品牌, which
            // at this level is still the raw ITEM_Brand value.
            sb.Append("(select 品牌, ");
            sb.Append("sum(越野车_采购数量) as 越野车数量, ");
            sb.Append("sum(越野车_采购金额) as 越野车金额, ");
            sb.Append("sum(专用车_采购数量) as 专用车数量, ");
            sb.Append("sum(专用车_采购金额) as 专用车金额, ");
            sb.Append("sum(其他汽车_采购数量) as 其他汽车数量, ");
            sb.Append("sum(其他汽车_采购金额) as 其他汽车金额, ");
            sb.Append("sum(轿车2_采购数量) as 轿车2数量, ");
            sb.Append("sum(轿车2_采购金额) as 轿车2金额, ");
            sb.Append("sum(轿车2_3_采购数量) as 轿车2_3数量, ");
            sb.Append("sum(轿车2_3_采购金额) as 轿车2_3金额, ");
            sb.Append("sum(轿车3_采购数量) as 轿车3数量, ");
            sb.Append("sum(轿车3_采购金额) as 轿车3金额, ");
            sb.Append("sum(商务车_采购数量) as 商务车数量, ");
            sb.Append("sum(商务车_采购金额) as 商务车金额, ");
            sb.Append("sum(小计_采购数量) as 小计数量, ");
            sb.Append("sum(小计_采购金额) as 小计金额, ");
            sb.Append("sum(采购合计_采购数量) as 合计数量, ");
            sb.Append("sum(采购合计_采购金额) as 合计金额 ");

            sb.Append("from  ");
            // Innermost level: starts from the Pro_Con_Info rows and picks up Goods_num and
            // Deal_Money from whichever category subquery matched each row. PUR_ITEM_CODE is
            // selected here, but the middle level does not read it.
            sb.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
            sb.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
            // A category subquery that did not match the row leaves nulls through the left join,
            // and iif(IsNull(...),0,...) turns them into 0 so the sums and + chains below do not
            // become null. Example: a row matched only by tableFour, with Goods_num 2 and
            // Deal_Money 150000, yields 0 in every pair except 轿车2 = 2 / 150000.
            sb.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 越野车_采购数量, ");
            sb.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 越野车_采购金额, ");
            sb.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 专用车_采购数量, ");
            sb.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 专用车_采购金额, ");
            sb.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 其他汽车_采购数量, ");
            sb.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 其他汽车_采购金额, ");
            sb.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 轿车2_采购数量, ");
            sb.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 轿车2_采购金额, ");
            sb.Append("iif(IsNull(tableFive.Goods_num),0,tableFive.Goods_num) as 轿车2_3_采购数量,  ");
            sb.Append("iif(IsNull(tableFive.Deal_Money),0,tableFive.Deal_Money) as 轿车2_3_采购金额,  ");
            sb.Append("iif(IsNull(tableSix.Goods_num),0,tableSix.Goods_num) as 轿车3_采购数量, ");
            sb.Append("iif(IsNull(tableSix.Deal_Money),0,tableSix.Deal_Money) as 轿车3_采购金额, ");
            sb.Append("iif(IsNull(tableSeven.Goods_num),0,tableSeven.Goods_num) as 商务车_采购数量, ");
            sb.Append("iif(IsNull(tableSeven.Deal_Money),0,tableSeven.Deal_Money) as 商务车_采购金额, ");
            // Adds up aliases defined earlier in this same select list. Continuing the example,
            // 小计_采购数量 = 2 + 0 + 0 = 2 and 小计_采购金额 = 150000.
            sb.Append("iif(IsNull((轿车2_采购数量+轿车2_3_采购数量+轿车3_采购数量)),0,(轿车2_采购数量+轿车2_3_采购数量+轿车3_采购数量)) as 小计_采购数量, ");
            sb.Append("iif(IsNull((轿车2_采购金额+轿车2_3_采购金额+轿车3_采购金额)),0,(轿车2_采购金额+轿车2_3_采购金额+轿车3_采购金额)) as 小计_采购金额, ");
            // Each Pro_Con_Info row has one pur_item_code and one ITEM_TYPE, and the seven
            // code/type sets do not overlap, so a row lands in at most one category and this total
            // never counts it twice. In the example 采购合计_采购数量 = 0 + 0 + 0 + 2 + 0 = 2.
            sb.Append("iif(IsNull((越野车_采购数量+专用车_采购数量+其他汽车_采购数量+小计_采购数量+商务车_采购数量)),0,(越野车_采购数量+专用车_采购数量+其他汽车_采购数量+小计_采购数量+商务车_采购数量)) as 采购合计_采购数量, ");
            sb.Append("iif(IsNull((越野车_采购金额+专用车_采购金额+其他汽车_采购金额+小计_采购金额+商务车_采购金额)),0,(越野车_采购金额+专用车_采购金额+其他汽车_采购金额+小计_采购金额+商务车_采购金额)) as 采购合计_采购金额 ");

            // Ten opening parentheses match the ten joins that follow: the seven category
            // subqueries plus the Item_ProcInfo, ContractInfo and ExecuteSituation joins of the
            // total group. Each join closes one. The Access join syntax needs this nesting, so
            // adding or removing a join means changing this count.
            sb.Append("from ((((((((((Pro_Con_Info ");

            #region "小组1 (A02030502 越野车)"
            // Each category subquery has the same shape. It joins Pro_Con_Info to Item_ProcInfo,
            // ContractInfo and ExecuteSituation, filters, then matches back to the outer row on
            // both Execute_Code and PRO_CON_INFOID. A record with several contract or
            // ExecuteSituation matches can come out more than once; the group by closing the
            // innermost level collapses those repeats.
            sb.Append("left join ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            // When isAll is true, only the state, code and execution-type conditions apply. When
            // it is false, EDIT_OR_IMPORT='0' is added, plus a unit condition chosen by role.
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4'  and  Pro_Con_Info.pur_item_code='A02030502'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                // Role "0" restricts by the contract's Sign_Unit, and role "1" by either the
                // report or the receive unit on ExecuteSituation. Any other role adds no unit
                // condition, so all units are included.
                if (role == "0")
                {
                    sb.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                if (role == "1")
                {
                    sb.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
            }
            // Report index "17" keeps only rows with a positive GENERAL_BUDGET_MONEY, and "27"
            // only rows with a positive FUND_MONEY. Any other value adds neither condition.
            if (pReportIndex == "17")
            {
                sb.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "27")
            {
                sb.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }

            // Both bounds drop the time of day through .Date, so the range covers whole days: the
            // start is inclusive from midnight, and the end is exclusive at midnight. Contracts
            // signed on the end date itself are therefore left out. A null bound leaves that side
            // open; the # marks delimit an Access date literal.
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // Closes this join's parenthesis. Matching on both keys ties tableOne to the same
            // Pro_Con_Info record it was selected from.
            sb.Append(")as tableOne on (Pro_Con_Info.Execute_Code=tableOne.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID)) ");
            #endregion

            #region "小组2  (A020307专用车辆)"
            // Same pattern as tableOne, with the code list for A020307 and its sub-codes; feeds
            // the 专用车 pair.
            sb.Append("left join ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and  EXECUTESITUATION.TYPE='" + execType + "' ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sb.Append(")as tableTwo on (Pro_Con_Info.Execute_Code=tableTwo.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID)) ");
            #endregion

            #region "小组3  (A020301其他) "
            // Same pattern for tableThree, feeding the 其他汽车 pair. 'A02030299' appears twice in the
            // list, which makes no difference to an IN test.
            sb.Append("left join ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and  EXECUTESITUATION.TYPE='" + execType + "' ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sb.Append(")as tableThree on (Pro_Con_Info.Execute_Code=tableThree.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID)) ");
            #endregion

            #region "小组4 (A02030501, ITEM_TYPE 9)"
            // Groups four to six share code A02030501 and differ only in ITEM_TYPE_ID '9', '10' or
            // '11', so this subquery adds a fourth join, to ITEM_TYPE, and opens four parentheses
            // instead of three. This one feeds the 轿车2 pair.
            sb.Append("left join ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='9'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='9'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sb.Append(")as tableFour on (Pro_Con_Info.Execute_Code=tableFour.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID))");
            #endregion

            #region "小组5 (A02030501, ITEM_TYPE 10)"
            // Same as tableFour but with ITEM_TYPE_ID '10'; its values feed the 轿车2_3 pair.
            sb.Append("left join  ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='10'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='10'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sb.Append(")as tableFive on (Pro_Con_Info.Execute_Code=tableFive.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableFive.PRO_CON_INFOID))");
            #endregion

            #region "小组6 (A02030501, ITEM_TYPE 11)"
            // Same as tableFour but with ITEM_TYPE_ID '11'; its values feed the 轿车3 pair.
            sb.Append("left join ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='11'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='11'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sb.Append(")as tableSix on (Pro_Con_Info.Execute_Code=tableSix.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableSix.PRO_CON_INFOID)) ");
            #endregion

            #region "小组7 (A02030503商务车)"
            // Single code A02030503, feeding the 商务车 pair; no ITEM_TYPE join is needed, so it has
            // three parentheses again.
            sb.Append("left join ");
            sb.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030503'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            sb.Append(")as tableSeven on (Pro_Con_Info.Execute_Code=tableSeven.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableSeven.PRO_CON_INFOID)) ");
            #endregion

            #region "合计小组"
            // These joins close the last three of the ten parentheses. Together with the where
            // clause, they filter the outer Pro_Con_Info rows by the same status, type, unit, fund
            // and date conditions the subqueries use.
            sb.Append("left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sb.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sb.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            if (isAll)
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sb.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'   and  EXECUTESITUATION.TYPE='" + execType + "' ");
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
            if (startDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate.HasValue)
            {
                sb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // Limits the outer rows to the union of the seven code lists. A02030501 rows with an
            // ITEM_TYPE other than '9', '10' or '11' still pass here and match no subquery, so
            // they add only zeros under their brand.
            sb.Append("and Pro_Con_Info.PUR_ITEM_CODE in ('A02030502','A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728','A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803','A02030501','A02030503') ");
            // Grouping on the Pro_Con_Info ID together with every picked-up value turns the rows
            // multiplied by the one-to-many joins back into one row per record before the middle
            // level sums them. Without it, a record with two qualifying ExecuteSituation rows
            // would be counted twice.
            sb.Append("group by Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.PUR_ITEM_CODE, Pro_Con_Info.ITEM_Brand,tableOne.Goods_num,tableOne.Deal_Money,tableTwo.Goods_num,tableTwo.Deal_Money,tableThree.Goods_num,tableThree.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSix.Goods_num,tableSix.Deal_Money,tableSeven.Goods_num,tableSeven.Deal_Money )as tableResult group by 品牌) as tableInfo ");
            // Joins on BRAND_ID, so the ITEM_Brand value carried as 品牌 is used here as a brand ID.
            sb.Append("left join BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID group by BRAND_ZH_NAME");
            #endregion

            try
            {
                // Tables[0] is the result set of the single statement sent; it can be empty when
                // no row passes the filters.
                table = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged with its message and the full SQL text, then swallowed, so
                // the caller only sees the null table.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountCarData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
            }
            finally
            {
            }
            // Null here means the query threw; otherwise this is the per-brand table, one row per
            // distinct BRAND_ZH_NAME.
            return table;
        }
    }
}
