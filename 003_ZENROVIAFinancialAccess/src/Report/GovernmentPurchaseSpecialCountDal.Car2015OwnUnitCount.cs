/*
 * Builds and runs one nested Jet SQL statement that totals government vehicle purchases per brand.
 * It gives a count and an amount for five vehicle categories, and splits each category into a
 * new-energy column pair and an other-energy pair. The two caller-supplied text values pass
 * through EscapeSqlValue before they are spliced into the statement, while role and report index
 * only decide which fixed filter fragments are appended. Ten category subqueries are left-joined
 * to Pro_Con_Info by record id, an outer filter picks the records that count, two group-by levels
 * fold them per record and then per brand, and a final join attaches brand names. The resulting
 * DataTable is returned, or null on SQL Server or when execution fails.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Access.Report
{
	/// <summary>
	/// 政府集中采购分类统计表
	/// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// Returns one row per brand id, with a brand-name column followed by twenty count and
        /// amount columns. pReportIndex selects the fund filter, role decides how signUnitCode
        /// limits the units, and execType must equal EXECUTESITUATION.TYPE. Either date may be
        /// omitted to leave that side of the range open. Every filter is applied the same way
        /// inside each category subquery and again in the outer query.
        /// </summary>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountCarData(string pReportIndex,DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType)
        {
            // Stays null unless the query succeeds, so a null result covers both the SQL Server
            // branch and a failed execution.
            DataTable dt = null;
            // Every fragment goes into this one builder in order. Each fragment relies on the
            // leading or trailing spaces of its neighbours, or on a quote or bracket, to keep SQL
            // tokens apart.
            StringBuilder strSql = new StringBuilder();
            // Only the OLE DB path builds the report. On SQL Server the method returns null, so
            // callers must handle a null table. The SQL below uses Jet/Access syntax (iif, IsNull,
            // #date# literals, parenthesised join chains) and would not run on SQL Server as
            // written.
            if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
            {
                // Returning here skips both the escaping and the query build.
                return null;
            }
            else
            {
                // Both values go straight into quoted SQL literals, so any single quote is doubled
                // first. A null stays null and concatenates as an empty string, which gives
                // TYPE='' or Sign_Unit='' rather than dropping the condition.
                execType = EscapeSqlValue(execType);
                // Escaping happens once, before any fragment is appended, so every later splice of
                // these two values uses the escaped text. role and pReportIndex are only compared
                // in C# and never spliced, and the dates are formatted by code, so they are not
                // escaped. For example, a unit code of AB'C is written into the SQL as 'AB''C'.
                signUnitCode = EscapeSqlValue(signUnitCode);
                // Outer layer: it renames the aggregated columns and swaps the brand id for its
                // Chinese name. Suffix 0 is the vehTypeNewEnergy subquery and suffix 1 the
                // vehTypeOthers one for each category. The column order here is the order the
                // report consumer receives.
                strSql.Append("select BRAND_ZH_NAME as 品牌, ");
                // Each category contributes four columns in a fixed pattern: count then amount for
                // suffix 0, then count then amount for suffix 1. Every 数量 column traces back to
                // Goods_num and every 金额 column to Deal_Money.
                strSql.Append("越野车0数量, ");
                strSql.Append("越野车0金额, ");
                strSql.Append("越野车1数量, ");
                strSql.Append("越野车1金额, ");
                strSql.Append("专用车0数量, ");
                strSql.Append("专用车0金额, ");
                strSql.Append("专用车1数量, ");
                strSql.Append("专用车1金额, ");
                strSql.Append("其他汽车0数量, ");
                strSql.Append("其他汽车0金额, ");
                strSql.Append("其他汽车1数量, ");
                strSql.Append("其他汽车1金额, ");
                // The 轿车 pairs are fed by tableFour for suffix 0 and tableFive for suffix 1,
                // whereas in the other categories the suffix-1 alias is the suffix-0 alias with a
                // 1 appended.
                strSql.Append("轿车0数量, ");
                strSql.Append("轿车0金额, ");
                strSql.Append("轿车1数量, ");
                strSql.Append("轿车1金额, ");
                strSql.Append("商务车0数量, ");
                strSql.Append("商务车0金额, ");
                strSql.Append("商务车1数量, ");
                // The last column has no trailing comma, so a column added after it needs a comma
                // appended here first.
                strSql.Append("商务车1金额 ");
                // The trailing spaces keep the keyword apart from the bracket of the middle layer
                // that follows.
                strSql.Append("from  ");
                // Middle layer: it sums the per-record values by brand id. Each record contributes
                // at most one non-zero pair, from the subquery whose item code and type it
                // matches.
                strSql.Append("(select 品牌, ");
                // Unmatched subquery values were already turned into 0, so each sum counts only
                // the records of that category. For example, brand B with one off-road new-energy
                // record of 2 vehicles and 300000 and one sedan record gives 越野车0数量 = 2 and 越野车0金额
                // = 300000.
                strSql.Append("sum(越野车0_采购数量) as 越野车0数量, ");
                strSql.Append("sum(越野车0_采购金额) as 越野车0金额, ");
                strSql.Append("sum(越野车1_采购数量) as 越野车1数量, ");
                strSql.Append("sum(越野车1_采购金额) as 越野车1金额, ");
                strSql.Append("sum(专用车0_采购数量) as 专用车0数量, ");
                strSql.Append("sum(专用车0_采购金额) as 专用车0金额, ");
                strSql.Append("sum(专用车1_采购数量) as 专用车1数量, ");
                strSql.Append("sum(专用车1_采购金额) as 专用车1金额, ");
                strSql.Append("sum(其他汽车0_采购数量) as 其他汽车0数量, ");
                strSql.Append("sum(其他汽车0_采购金额) as 其他汽车0金额, ");
                strSql.Append("sum(其他汽车1_采购数量) as 其他汽车1数量, ");
                strSql.Append("sum(其他汽车1_采购金额) as 其他汽车1金额, ");
                strSql.Append("sum(轿车0_采购数量) as 轿车0数量, ");
                strSql.Append("sum(轿车0_采购金额) as 轿车0金额, ");
                strSql.Append("sum(轿车1_采购数量) as 轿车1数量, ");
                strSql.Append("sum(轿车1_采购金额) as 轿车1金额, ");
                strSql.Append("sum(商务车0_采购数量) as 商务车0数量, ");
                strSql.Append("sum(商务车0_采购金额) as 商务车0金额, ");
                strSql.Append("sum(商务车1_采购数量) as 商务车1数量, ");
                strSql.Append("sum(商务车1_采购金额) as 商务车1金额 ");
                strSql.Append("from  ");
                // Inner layer: one row per Pro_Con_Info record, with twenty amount and count
                // columns.
                strSql.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                // ITEM_Brand is aliased to 品牌. The middle layer groups by this name and the final
                // join matches it against BRAND_ID, so grouping is by brand id, and two ids that
                // share a name give two rows.
                strSql.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
                // A record that no subquery matched gets NULL from the left join.
                // iif(IsNull(...),0,...) turns that into 0 so the brand sums stay numeric and
                // count only matching records.
                strSql.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 越野车0_采购数量, ");
                strSql.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 越野车0_采购金额, ");
                strSql.Append("iif(IsNull(tableOne1.Goods_num),0,tableOne1.Goods_num) as 越野车1_采购数量, ");
                strSql.Append("iif(IsNull(tableOne1.Deal_Money),0,tableOne1.Deal_Money) as 越野车1_采购金额, ");
                strSql.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 专用车0_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 专用车0_采购金额, ");
                strSql.Append("iif(IsNull(tableTwo1.Goods_num),0,tableTwo1.Goods_num) as 专用车1_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo1.Deal_Money),0,tableTwo1.Deal_Money) as 专用车1_采购金额, ");
                strSql.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 其他汽车0_采购数量, ");
                strSql.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 其他汽车0_采购金额, ");
                strSql.Append("iif(IsNull(tableThree1.Goods_num),0,tableThree1.Goods_num) as 其他汽车1_采购数量, ");
                strSql.Append("iif(IsNull(tableThree1.Deal_Money),0,tableThree1.Deal_Money) as 其他汽车1_采购金额, ");
                strSql.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 轿车0_采购数量, ");
                strSql.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 轿车0_采购金额, ");
                // The suffix-1 sedan values are read from tableFive.
                strSql.Append("iif(IsNull(tableFive.Goods_num),0,tableFive.Goods_num) as 轿车1_采购数量,  ");
                strSql.Append("iif(IsNull(tableFive.Deal_Money),0,tableFive.Deal_Money) as 轿车1_采购金额,  ");
                strSql.Append("iif(IsNull(tableSeven.Goods_num),0,tableSeven.Goods_num) as 商务车0_采购数量, ");
                strSql.Append("iif(IsNull(tableSeven.Deal_Money),0,tableSeven.Deal_Money) as 商务车0_采购金额, ");
                // The last inner column has no trailing comma because the FROM fragment follows
                // directly.
                strSql.Append("iif(IsNull(tableSeven1.Goods_num),0,tableSeven1.Goods_num) as 商务车1_采购数量, ");
                strSql.Append("iif(IsNull(tableSeven1.Deal_Money),0,tableSeven1.Deal_Money) as 商务车1_采购金额 ");
                // Jet needs every join after the first wrapped in its own parenthesis. Each ") as
                // tableX on ..." and the three trailing joins close one of these. Adding or
                // removing a subquery means adjusting this run of brackets as well.
                strSql.Append("from (((((((((((((Pro_Con_Info "); 
                // Every left join fragment is followed by a subquery whose closing fragment
                // supplies the alias, the ON condition on Pro_Con_InfoID and the bracket that ends
                // this join level.
                strSql.Append("left join ");
                // Off-road, new energy (tableOne). Each of the twelve subqueries repeats the same
                // join chain and state, import and type conditions as the outer WHERE, differing
                // only in item code and ITEM_TYPE_ID. When a filter is changed, it has to be
                // changed in all thirteen places, or the category columns and the outer row set
                // will disagree.
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                // ContractInfo is reached through Item_ProcInfo's CONTRACT_CODE and supplies the
                // Sign_Unit and SIGN_DATE columns that the unit and date filters test.
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                // ITEM_TYPE is joined only so that ITEM_TYPE_ID can pick the energy split of this
                // subquery.
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                // ExecuteSituation is reached through ContractInfo, so a record whose Execute_Code
                // finds no Item_ProcInfo row also finds no contract or execution row.
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Comparisons on EXECUTESITUATION and ITEM_TYPE columns are never true when the
                // left join supplied NULLs. In effect, only records with a matching item type and
                // execution situation enter this subquery.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                // Role "0" restricts to contracts signed by the unit. Role "1" restricts to
                // situations the unit reported or received. Any other role adds no unit filter and
                // covers all units.
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    // The two unit tests are bracketed so the OR stays inside this condition and
                    // does not loosen the AND conditions before it.
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                // Report index "17" keeps only records with a positive general budget amount. "27"
                // keeps only records with a positive fund amount. Any other index applies no fund
                // filter.
                if (pReportIndex == "17")
                {
                    // For example, under report 17 a record with GENERAL_BUDGET_MONEY of 0 or NULL
                    // is dropped, while one with 5000 is kept.
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }

                // Dates are cut to midnight. The start is inclusive and the end is exclusive. For
                // example, with start 2016-01-01 and end 2016-03-31 15:00, contracts signed on
                // 2016-03-31 itself are left out. To include that day, the caller passes
                // 2016-04-01.
                if (startDate.HasValue)
                {
                    // Date is taken first, so the time part is always 00:00:00. The slashes in the
                    // format are .NET's date separator placeholder, so the text inside the #
                    // delimiters follows the current culture's separator. For example, 2016-03-05
                    // 14:30 becomes #2016/03/05 00:00:00# under a culture that uses a slash.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Each bound is optional on its own. With both null, the subquery covers every
                // sign date.
                if (endDate.HasValue)
                {
                    // The bound uses <, so consecutive ranges such as Jan 1 to Feb 1 and Feb 1 to
                    // Mar 1 never count the same contract twice.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // The join is on Pro_Con_InfoID. If a record appears on several matching rows, the
                // outer record repeats, and the later group by is expected to fold those repeats.
                strSql.Append(")as tableOne on Pro_Con_Info.Pro_Con_InfoID=tableOne.Pro_Con_InfoID) ");
                // Second join level: off-road records whose ITEM_TYPE is vehTypeOthers.
                strSql.Append("left join ");
                // Off-road, other energy types (tableOne1).
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Identical to the tableOne condition except that vehTypeOthers replaces
                // vehTypeNewEnergy, so one record can feed at most one of the two off-road pairs.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                // A plain if here instead of else if gives the same result, since role can equal
                // only one of the two values.
                if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Closes this subquery and the join level that was opened for it.
                strSql.Append(")as tableOne1 on Pro_Con_Info.Pro_Con_InfoID=tableOne1.Pro_Con_InfoID) ");


                strSql.Append("left join ");
                // Special-purpose vehicles, new energy (tableTwo). This item code list is repeated
                // in tableTwo1 and in the outer filter, and all three must stay in step.
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Membership in this code list alone decides the special-purpose category.
                // ITEM_TYPE_ID then decides which of the two column pairs the record feeds.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Closes the join level for tableTwo, whose values feed the 专用车0 columns.
                strSql.Append(")as tableTwo on Pro_Con_Info.Pro_Con_InfoID=tableTwo.Pro_Con_InfoID) ");
                strSql.Append("left join ");
                // Special-purpose vehicles, other energy types (tableTwo1).
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Same filter as tableTwo except for vehTypeOthers, so a record feeds at most one
                // of the two special-purpose column pairs.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Closes the join level for tableTwo1, whose values feed the 专用车1 columns.
                strSql.Append(")as tableTwo1 on Pro_Con_Info.Pro_Con_InfoID=tableTwo1.Pro_Con_InfoID) ");

                strSql.Append("left join ");
                // Other vehicles, new energy (tableThree). This item code list is repeated in
                // tableThree1 and in the outer filter.
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Records whose item code is in this list and whose type is vehTypeNewEnergy feed
                // the 其他汽车0 columns.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                strSql.Append(")as tableThree on Pro_Con_Info.Pro_Con_InfoID=tableThree.Pro_Con_InfoID) ");
                strSql.Append("left join ");
                // Other vehicles, other energy types (tableThree1).
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Other-energy counterpart of tableThree. Its values feed the 其他汽车1 columns.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                strSql.Append(")as tableThree1 on Pro_Con_Info.Pro_Con_InfoID=tableThree1.Pro_Con_InfoID) ");

                strSql.Append("left join ");
                // Sedans, new energy (tableFour).
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // The sedan category uses a single item code, shared with tableFive, and only the
                // energy type separates the two subqueries.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This closing fragment ends without a space. The bracket itself separates it from
                // the left join that follows.
                strSql.Append(")as tableFour on Pro_Con_Info.Pro_Con_InfoID=tableFour.Pro_Con_InfoID)");
                strSql.Append("left join  ");
                // Sedans, other energy types (tableFive). The 轿车1 columns are read from this
                // alias.
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                strSql.Append(")as tableFive on Pro_Con_Info.Pro_Con_InfoID=tableFive.Pro_Con_InfoID)");
                strSql.Append("left join ");
                // Business vehicles, new energy (tableSeven).
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Business vehicles also use one item code for both energy types, split by
                // ITEM_TYPE_ID in the same way as sedans.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                strSql.Append(")as tableSeven on Pro_Con_Info.Pro_Con_InfoID=tableSeven.Pro_Con_InfoID) ");
                strSql.Append("left join ");
                // Business vehicles, other energy types (tableSeven1).
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Feeds the 商务车1 columns. This is the last category subquery joined.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Closes the last subquery join level. The remaining join levels belong to the
                // outer record's own contract chain.
                strSql.Append(")as tableSeven1 on Pro_Con_Info.Pro_Con_InfoID=tableSeven1.Pro_Con_InfoID) ");
                // These joins give the outer query the same contract and execution columns that
                // the subqueries filter on, so the WHERE below can apply the same conditions to
                // the driving rows.
                strSql.Append("left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Outer filter: it decides which records reach the brand totals. Records that pass
                // here but match no subquery still add a brand row, with all zeros.
                strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'   and  EXECUTESITUATION.TYPE='" + execType + "' ");
                if (role == "0")
                {
                    strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                else if (role == "1")
                {
                    strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                // These date literals are built again from the same startDate and endDate, so the
                // outer filter and the subqueries always compare against identical bounds.
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This list is the union of every category's item codes. A code added to one
                // subquery must also be added here, or its records never reach the sums.
                strSql.Append("and Pro_Con_Info.PUR_ITEM_CODE in ('A02030502','A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728','A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803','A02030501','A02030503') ");
                // Grouping by Pro_Con_InfoID first folds the repeated rows from the joins back to
                // one row per record. Only then does the outer group by 品牌 add the records up per
                // brand.
                strSql.Append("group by Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.PUR_ITEM_CODE, Pro_Con_Info.ITEM_Brand,tableOne.Goods_num,tableOne.Deal_Money,tableTwo.Goods_num,tableTwo.Deal_Money,tableThree.Goods_num,tableThree.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven.Goods_num,tableSeven.Deal_Money,tableOne1.Goods_num,tableOne1.Deal_Money,tableTwo1.Goods_num,tableTwo1.Deal_Money,tableThree1.Goods_num,tableThree1.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven1.Goods_num,tableSeven1.Deal_Money )as tableResult group by 品牌) as tableInfo ");
                // Left join, so a brand id with no entry in BC_GOODS_BRAND still appears, with a
                // null brand name.
                strSql.Append("left join BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID");
                // The whole statement is sent as one text command with no parameters, since every
                // value is already inside the text.
                try
                {
                    // Only the first table of the returned dataset is used.
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];

                }
                catch (Exception ex)
                {
                    // On any failure the error and the full SQL text are logged, and the method
                    // returns null rather than throwing.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountCarData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                finally
                {
                }
                // This line is reached with null only when the query threw, so callers can read
                // null as "no report produced".
                return dt;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal. For example, O'Neil
        /// becomes O''Neil. A null input gives null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Replace handles every quote in the string, so a'b'c becomes a''b''c. All other
            // characters are left as they are.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
