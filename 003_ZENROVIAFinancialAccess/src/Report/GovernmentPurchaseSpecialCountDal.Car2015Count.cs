/*
 * Builds one Jet SQL statement that totals vehicle purchase quantity (Goods_num) and amount
 * (Deal_Money) per brand name over five categories, each split by two ITEM_TYPE_ID values, and
 * runs it through DataAccess.ExecuteDataset. An inner query yields one row per Pro_Con_Info
 * record, left-joined to ten filtered derived tables. A middle query sums those rows per brand ID,
 * and an outer query joins brand names from a second Access file and sums per name. The same
 * filters, built from isAll, role, signUnitCode, pReportIndex, execType and the dates, are
 * appended eleven times and must change together. SQL Server or a failed query yields null.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;

namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// Data access for the special procurement count report. It totals vehicle purchases per brand
    /// and splits each category into "0" (vehTypeNewEnergy) and "1" (vehTypeOthers) quantity and
    /// amount columns.
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal:DalBase
    {


        /// <summary>
        /// 获取指定报表索引按品牌统计的新能源及其他汽车采购数据列表
        /// </summary>
        /// <param name="pReportIndex">指定报表索引。17或27</param>
        /// <param name="startDate">起始日期（含）</param>
        /// <param name="endDate">终止日期（不含）</param>
        /// <param name="signUnitCode">当前签订单位代码</param>
        /// <param name="role">系统角色，0省级或1单位级</param>
        /// <returns>采购信息列表</returns>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountCarData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            // This stays null when the query throws, so a failure reaches the caller as a null
            // result, not as an exception.
            DataTable table = null;
            // Fragments are appended in the exact order Jet must read them and are joined with no
            // separator. Each fragment must therefore begin or end with a space wherever it meets
            // a keyword or identifier, or two tokens fuse into one.
            StringBuilder strSql = new StringBuilder();

            // Only the Access path builds this report. On SQL Server the method returns null
            // without querying, so callers must handle a null table.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                // No log entry is written on this path. A null from SQL Server and a null from a
                // failed Access query therefore look the same to the caller, and only the error
                // log tells them apart.
                return null;
            }
            else
            {
                // Single quotes are doubled because both values are pasted inside '...' literals
                // in the SQL text. Null passes through unchanged. execType must not be null,
                // because execType.Equals below is called outside the try block and would throw.
                signUnitCode = EscapeSqlValue(signUnitCode);
                // The escaped execType is pasted into the EXECUTESITUATION.TYPE condition of every
                // derived table and of the outer row filter, eleven times in all. It is also
                // compared in C# against one fixed value to decide whether the plan-amount
                // condition is added.
                execType = EscapeSqlValue(execType);

                // The outer level sums the per-brand-ID totals again after joining brand names.
                // Its column names drop the trailing "1" used by the middle level.
                strSql.Append("select BRAND_ZH_NAME as 品牌, ");

                // The outer sums are what merge brand IDs that share one name. For example, brand
                // IDs B1 with 越野车0数量1 = 2 and B2 with 越野车0数量1 = 3, both named X, give a single row
                // X with 越野车0数量 = 5. The order of these columns sets the column order of the
                // returned DataTable.
                strSql.Append("sum(越野车0数量1) as 越野车0数量, ");
                strSql.Append("sum(越野车0金额1) as 越野车0金额, ");
                strSql.Append("sum(越野车1数量1) as 越野车1数量, ");
                strSql.Append("sum(越野车1金额1) as 越野车1金额, ");
                strSql.Append("sum(专用车0数量1) as 专用车0数量, ");
                strSql.Append("sum(专用车0金额1) as 专用车0金额, ");
                // Each outer column reads the middle column with the same category, the same 0 or
                // 1 side and the same 数量 or 金额 kind. A crossed pair would not fail. It would
                // silently show one category's totals under another heading.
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
                // This last column has no trailing comma because "from" follows. When a category
                // pair is added, a comma must be added to the column that was last before it.
                strSql.Append("sum(商务车1金额1) as 商务车1金额 ");

                // The derived table that opens here is closed and aliased tableInfo at the very
                // end of the statement. The brand-name join and the final grouping both refer to
                // it by that alias.
                strSql.Append("from  ");
                // The middle level sums the per-record values for each brand ID.
                strSql.Append("(select 品牌, ");
                // The middle level reads the inner per-record columns by their "_采购数量" and "_采购金额"
                // aliases. A record that matched only tableOne contributes its value here and 0 to
                // every other sum of its brand ID.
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
                // The "from" after this column has no trailing comma. The middle level groups only
                // by 品牌, which is the brand ID selected from ITEM_Brand in the inner level.
                strSql.Append("sum(商务车1_采购金额) as 商务车1金额1 ");

                strSql.Append("from  ");
                // The inner level produces one row per Pro_Con_Info record, carrying its brand ID
                // and its value in each category.
                strSql.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                // ITEM_Brand is the key the middle level groups on, and the key the outer level
                // matches against BC_GOODS_BRAND.BRAND_ID. Records with a null ITEM_Brand all fall
                // into one middle row whose 品牌 is null.
                strSql.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
                // Where the left join to a category table found no match, the quantity and amount
                // are null. iif(IsNull(...),0,...) turns them into 0 so the brand sums add numbers
                // and every category column shows 0 rather than null. For example, a record that
                // matches only tableFour has 0 in every other category pair.
                strSql.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 越野车0_采购数量, ");
                // Worked example: a record with Goods_num 2 and Deal_Money 300000 that is matched
                // in tableOne gets 越野车0_采购数量 = 2 and 越野车0_采购金额 = 300000. Its other eighteen
                // category columns are 0.
                strSql.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 越野车0_采购金额, ");

                // tableOne1 uses the same purchase code as tableOne, but requires the other
                // ITEM_TYPE_ID. A record has one ITEM_TYPE value, so it can fill the 越野车0 pair or
                // the 越野车1 pair, never both.
                strSql.Append("iif(IsNull(tableOne1.Goods_num),0,tableOne1.Goods_num) as 越野车1_采购数量, ");
                strSql.Append("iif(IsNull(tableOne1.Deal_Money),0,tableOne1.Deal_Money) as 越野车1_采购金额, ");

                // tableTwo and tableTwo1 share the long code list that starts with A020307. The
                // list is written out separately in each of their where clauses and again in the
                // outer code filter.
                strSql.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 专用车0_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 专用车0_采购金额, ");

                strSql.Append("iif(IsNull(tableTwo1.Goods_num),0,tableTwo1.Goods_num) as 专用车1_采购数量, ");
                strSql.Append("iif(IsNull(tableTwo1.Deal_Money),0,tableTwo1.Deal_Money) as 专用车1_采购金额, ");

                // The code sets of the five categories share no code, and the two type values
                // exclude each other. Any record therefore takes non-zero values from at most one
                // of the ten derived tables.
                strSql.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 其他汽车0_采购数量, ");
                strSql.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 其他汽车0_采购金额, ");

                strSql.Append("iif(IsNull(tableThree1.Goods_num),0,tableThree1.Goods_num) as 其他汽车1_采购数量, ");
                strSql.Append("iif(IsNull(tableThree1.Deal_Money),0,tableThree1.Deal_Money) as 其他汽车1_采购金额, ");

                // tableFour is the vehTypeNewEnergy table for code A02030501. Its vehTypeOthers
                // partner is named tableFive, not tableFour1, so the 轿车1 pair reads tableFive.
                strSql.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 轿车0_采购数量, ");
                strSql.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 轿车0_采购金额, ");

                strSql.Append("iif(IsNull(tableFive.Goods_num),0,tableFive.Goods_num) as 轿车1_采购数量,  ");
                strSql.Append("iif(IsNull(tableFive.Deal_Money),0,tableFive.Deal_Money) as 轿车1_采购金额,  ");


                // tableSeven and tableSeven1 supply the 商务车 pairs for code A02030503. The last
                // column here has no comma because "from" follows.
                strSql.Append("iif(IsNull(tableSeven.Goods_num),0,tableSeven.Goods_num) as 商务车0_采购数量, ");
                strSql.Append("iif(IsNull(tableSeven.Deal_Money),0,tableSeven.Deal_Money) as 商务车0_采购金额, ");

                strSql.Append("iif(IsNull(tableSeven1.Goods_num),0,tableSeven1.Goods_num) as 商务车1_采购数量, ");
                strSql.Append("iif(IsNull(tableSeven1.Deal_Money),0,tableSeven1.Deal_Money) as 商务车1_采购金额 ");


                // The thirteen opening parentheses match the closing ")" after each of the ten
                // derived-table joins and the three joins to Item_ProcInfo, ContractInfo and
                // ExecuteSituation. Jet requires every join beyond the first to be nested in
                // parentheses. When a join is added or removed, one parenthesis here must be added
                // or removed with it, or the statement will not parse.
                strSql.Append("from (((((((((((((Pro_Con_Info ");
                // Left joins, not inner joins, are used because one record matches at most one of
                // the ten tables. An inner join to all ten would drop every record, so it is the
                // left join that lets unmatched tables give null and then 0.
                strSql.Append("left join ");
                // Each derived table below uses the same four-table join and the same filters.
                // Only the pur_item_code set and ITEM_TYPE_ID change between them:
                // vehTypeNewEnergy fills the "0" columns and vehTypeOthers fills the "1" columns.
                // It returns Pro_Con_InfoID with that record's quantity and amount. A Pro_Con_Info
                // row only picks up values from the category table whose code set and type it
                // matches. In every other category table it has no match.
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                // ContractInfo is reached only through Item_ProcInfo. A record with no
                // Item_ProcInfo row gets null contract fields, so it fails every Sign_Unit or
                // SIGN_DATE condition that is added.
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                // A contract with several ExecuteSituation rows gives several rows for one
                // Pro_Con_InfoID in this derived table. Those copies carry identical values and
                // are collapsed by the inner group by, so they are not summed twice.
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");


                // When isAll is true, the EDIT_OR_IMPORT='0' condition and the unit filter are
                // both left out, so records from every unit are counted. Every block below follows
                // this same pattern.
                if (isAll)
                {
                    // Conditions on ExecuteSituation and ITEM_TYPE sit in the where clause. A null
                    // state, type or TYPE value does not satisfy them, so records with no
                    // execution row or an unknown item type never enter this table, despite the
                    // left joins.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");

                }
                else
                {
                    // EDIT_OR_IMPORT, state and TYPE are all compared as quoted text literals.
                    // Changing these columns to numeric types would require removing the quotes in
                    // all eleven copies.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    // Role "0" filters by the contract's signing unit. Role "1" filters by the
                    // reporting or receiving unit. Any other role value adds no unit filter, so
                    // all units are counted.
                    if (role == "0")
                    {
                        // signUnitCode is concatenated after escaping. A null code concatenates as
                        // nothing, so the condition becomes Sign_Unit=''.
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    // The two role checks are separate ifs, not else-if. role can equal only one
                    // of the two strings, so at most one unit condition is ever added.
                    if (role == "1")
                    {
                        // The parentheses keep the OR inside this condition. Without them, A and B
                        // or C would parse as (A and B) or C, and a matching RECEIVE_UNIT_ID alone
                        // would admit a row that ignores every state, code, type and date
                        // condition.
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                // Report 17 keeps records with a positive GENERAL_BUDGET_MONEY, and report 27
                // keeps records with a positive FUND_MONEY. Any other index adds no budget filter.
                if (pReportIndex == "17")
                {
                    // pReportIndex is compared as an exact string. A value such as "017" or " 17"
                    // therefore adds no budget condition at all, rather than being treated as
                    // report 17.
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    // Both budget conditions read the record's own Pro_Con_Info columns, not the
                    // contract's. Two records under the same contract can therefore be split, one
                    // kept and one dropped.
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                // For this execution type, only records whose three planned amounts add up to more
                // than zero are counted.
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                // SIGN_DATE comes from ContractInfo. Whenever a start bound is given, a record
                // whose contract has no sign date fails the comparison and is left out.
                if (startDate.HasValue)
                {
                    // .Date drops the time of day, so the start bound is inclusive from midnight.
                    // The value is written as a Jet #...# date literal.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Passing the same day as both bounds leaves no record in any table or in the
                // outer filter. The result is then a table with no rows, not brand rows holding
                // zeros.
                if (endDate.HasValue)
                {
                    // The end bound is exclusive and also cut to midnight. An endDate of 5 March
                    // 14:30 becomes "< 5 March 00:00:00", so nothing signed on 5 March itself is
                    // counted. To include a day, pass the following day.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // The ")" before "as" closes the first of the thirteen outer parentheses. The join
                // on Pro_Con_InfoID attaches each derived row back to the very record it was built
                // from.
                strSql.Append(")as tableOne on Pro_Con_Info.Pro_Con_InfoID=tableOne.Pro_Con_InfoID) ");


                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // This block repeats the tableOne filters with ITEM_TYPE_ID 'vehTypeOthers',
                    // so its values feed only the 越野车1 columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");

                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030502'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                // string.Equals here is an ordinal, case-sensitive comparison, so only this exact
                // spelling adds the condition. Worked example: PLAN_FUND_MONEY 500 with the other
                // two plan amounts null gives 0 + 500 + 0 = 500 > 0, and the record is kept. All
                // three null gives 0, and the record is dropped.
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This closes the second outer parenthesis. Each alias must match the name used in
                // the inner select list and in the group by, or Jet rejects the column reference.
                strSql.Append(")as tableOne1 on Pro_Con_Info.Pro_Con_InfoID=tableOne1.Pro_Con_InfoID) ");



                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");


                if (isAll)
                {
                    // This is the tableTwo filter for vehTypeNewEnergy records on the long A020307
                    // code list. It feeds the 专用车0 columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");

                }
                else
                {
                    // The same code list appears in the non-isAll branch. Editing only one branch
                    // would make the totals depend on isAll in ways no other category does.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This closes the third outer parenthesis. The derived tables are chained left to
                // right, and each one joins to the outer Pro_Con_Info, not to the previous derived
                // table.
                strSql.Append(")as tableTwo on Pro_Con_Info.Pro_Con_InfoID=tableTwo.Pro_Con_InfoID) ");

                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableTwo1 repeats tableTwo with ITEM_TYPE_ID 'vehTypeOthers' and feeds the
                    // 专用车1 columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This closes the fourth outer parenthesis, after tableTwo1.
                strSql.Append(")as tableTwo1 on Pro_Con_Info.Pro_Con_InfoID=tableTwo1.Pro_Con_InfoID) ");



                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableThree takes the remaining group of codes with vehTypeNewEnergy and
                    // feeds the 其他汽车0 columns. Every code here also has to be present in the outer
                    // code list.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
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
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableThree1 is the vehTypeOthers partner of tableThree and feeds the 其他汽车1
                    // columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code in ('A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803')  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This closes the sixth outer parenthesis, after tableThree1.
                strSql.Append(")as tableThree1 on Pro_Con_Info.Pro_Con_InfoID=tableThree1.Pro_Con_InfoID) ");



                strSql.Append("left join ");
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableFour selects the single code A02030501 with vehTypeNewEnergy. It feeds
                    // the 轿车0 columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy'  and  EXECUTESITUATION.TYPE='" + execType + "'  ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This fragment ends in ")" with no trailing space. The next fragment, "left
                // join", still parses because ")" separates the tokens.
                strSql.Append(")as tableFour on Pro_Con_Info.Pro_Con_InfoID=tableFour.Pro_Con_InfoID)");

                strSql.Append("left join  ");
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableFive uses code A02030501 with vehTypeOthers and feeds the 轿车1 columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030501' and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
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
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableSeven uses code A02030503 with vehTypeNewEnergy and feeds the 商务车0
                    // columns.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");

                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeNewEnergy' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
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
                strSql.Append("(select Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from ((((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                strSql.Append("left join ITEM_TYPE on Pro_Con_Info.ITEM_TYPE=ITEM_TYPE.ITEM_TYPE_ID) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // tableSeven1 is the vehTypeOthers partner of tableSeven and feeds the 商务车1
                    // columns. It is the last of the ten derived tables.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");

                }
                else
                {
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02030503'  and ITEM_TYPE.ITEM_TYPE_ID='vehTypeOthers' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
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
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // This closes the tenth derived-table parenthesis. The three joins that follow
                // close the last three of the thirteen.
                strSql.Append(")as tableSeven1 on Pro_Con_Info.Pro_Con_InfoID=tableSeven1.Pro_Con_InfoID) ");



                // The outer Pro_Con_Info is joined a second time to its contract and execution
                // data. This lets the same unit, date, budget and state filters that limit each
                // category table also limit which records appear as rows. Without this, records
                // outside the filters would still show up as brands with all-zero totals.
                strSql.Append("left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                // ITEM_TYPE is not joined at this level, so the outer filter does not check the
                // type. A record whose code is in the list but whose type is neither value still
                // becomes a row, and it adds zeros to its brand.
                strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                // The conditions on ExecuteSituation below drop any outer record that has no
                // execution row, in the same way as inside each derived table.
                strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    // In the isAll case, the outer filter keeps only state and TYPE from
                    // ExecuteSituation. The budget, plan, date and code conditions that follow
                    // apply in both cases.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and  EXECUTESITUATION.TYPE='" + execType + "' ");

                }
                else
                {
                    // These outer conditions must stay identical to the per-table ones. If they
                    // are looser, extra records add zero rows. If they are stricter, records whose
                    // values a derived table did supply lose their row and vanish from the totals.
                    strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'   and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        // The same parenthesised OR as in the derived tables. Here it decides
                        // which records exist as rows at all.
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "17")
                {
                    strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "27")
                {
                    // For any pReportIndex other than "17" or "27", the outer level adds no budget
                    // condition, just like the derived tables.
                    strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                // This is the outer copy of the plan-amount condition. It keeps the row set
                // aligned with the tables that received the same condition.
                if (execType.Equals("zxqkfl001"))
                {
                    //只统计采购计划执行情况
                    strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                if (startDate.HasValue)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate.HasValue)
                {
                    // The outer date range is the same half-open interval as in each derived
                    // table: start inclusive, end exclusive, both cut to midnight.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }


                // Limiting the outer rows to the union of all category code sets stops records
                // from other categories from producing brand rows that only hold zeros. This list
                // must be kept in step with the code sets used in the category tables above.
                strSql.Append("and Pro_Con_Info.PUR_ITEM_CODE in ('A02030502','A020307','A02030701','A0203070101','A0203070102','A0203070103','A02030702','A02030703','A02030704','A02030705','A02030706','A02030707','A02030708','A02030709','A02030710','A02030711','A02030712','A02030713','A02030714','A02030715','A02030716','A02030717','A02030718','A02030719','A02030720','A02030721','A02030722','A02030723','A02030724','A02030725','A02030726','A02030727','A02030728','A020301','A02030201','A02030202','A02030203','A02030299','A020303','A02030299','A02030599','A02030601','A02030602','A02030699','A02030801','A02030802','A02030803','A02030501','A02030503') ");

                // Grouping by Pro_Con_InfoID keeps each Pro_Con_Info record as its own row, so its
                // joined quantity and amount are counted once per record and not merged with other
                // records of the same brand. The middle query then sums those rows per brand ID
                // (品牌). The outer query sums them again per brand name.
                strSql.Append("group by Pro_Con_Info.Pro_Con_InfoID,Pro_Con_Info.PUR_ITEM_CODE, Pro_Con_Info.ITEM_Brand,tableOne.Goods_num,tableOne.Deal_Money,tableTwo.Goods_num,tableTwo.Deal_Money,tableThree.Goods_num,tableThree.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven.Goods_num,tableSeven.Deal_Money,tableOne1.Goods_num,tableOne1.Deal_Money,tableTwo1.Goods_num,tableTwo1.Deal_Money,tableThree1.Goods_num,tableThree1.Deal_Money,tableFour.Goods_num,tableFour.Deal_Money,tableFive.Goods_num,tableFive.Deal_Money,tableSeven1.Goods_num,tableSeven1.Deal_Money )as tableResult group by 品牌) as tableInfo ");

                // Brand names come from BC_GOODS_BRAND in a second Access file, opened inline
                // through Jet's bracketed connect syntax. The path is built from the process's
                // current working directory at call time, not from the executable's folder, so the
                // working directory must still point at the install folder when this runs. The
                // final group by merges every brand ID that shares one BRAND_ZH_NAME into a single
                // row. Brand IDs with no match in the brand table fall together into one row whose
                // 品牌 is null.
                strSql.Append("left join [;database=" + Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=YOUR_DB_PASSWORD].BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID  group by BRAND_ZH_NAME");


           
            }
                // Only the query execution is inside the try block. Errors while building the SQL
                // string are not caught here.
                try
                {
                    // ExecuteDataset returns a DataSet, and Tables[0] takes its first, and here
                    // only, result set. Any exception from the call or from reading Tables[0] is
                    // caught below.
                    table = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (System.Exception ex)
                {
                    // The error is logged together with the full SQL text, so a failing statement
                    // can be run again as it was built.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountCarData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
                }
                // The table is null after a failure. On success it can still have zero rows when
                // no record passes the filters, so callers must check both cases.
                return table;

          
        }

    }      
}
