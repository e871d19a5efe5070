/*
 * Builds and runs one Access-style SQL query that totals purchase quantity and deal money per
 * brand for four purchase item codes, and returns the rows as a DataTable. The query uses iif,
 * IsNull, #-delimited dates and parenthesized join chains. The innermost select walks Pro_Con_Info
 * records and left-joins four subqueries, one per item code, so each record's Goods_num and
 * Deal_Money land in the column pair for its code and zeros fill the rest. The middle select sums
 * those columns by brand, and the outer select replaces the brand id with BRAND_ZH_NAME. Every
 * subquery and the outer filter repeat the same status, type, unit, fund and sign-date conditions
 * built from the parameters.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
         /// <summary>
        ///  2015台账报告返回给自己单位品牌计算机明细表信息
        /// </summary>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountComputerData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType)
        {
            // Stays null unless the query succeeds, so callers get null both on the SQL Server
            // path and on an execution error, and the return value alone does not tell the two
            // apart.
            DataTable results = null;
            StringBuilder strSql = new StringBuilder();
            // The SQL below depends on Access syntax, so for an MsSql database the method returns
            // null without querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)
            {
                return null;
            }
            if (signUnitCode != null)
            {
                // Doubling each single quote keeps the value inside the quoted SQL literal it is
                // pasted into, so O'Neil becomes O''Neil. A null value is left as is and
                // concatenates below as an empty string.
                signUnitCode = signUnitCode.Replace("'", "''");
            }
            if (execType != null)
            {
                execType = execType.Replace("'", "''");
            }
            // The outer select renames the grouped columns and takes the brand's Chinese name from
            // BC_GOODS_BRAND. If the brand id has no match there, the left join keeps the row with
            // a null name.
            strSql.Append("select BRAND_ZH_NAME as 品牌, ");
            strSql.Append("台式数量, ");
            strSql.Append("台式金额, ");
            strSql.Append("便携式数量, ");
            strSql.Append("便携式金额, ");
            strSql.Append("服务器数量, ");
            strSql.Append("服务器金额, ");
            strSql.Append("小型机数量, ");
            strSql.Append("小型机金额, ");
            strSql.Append("合计数量, ");
            strSql.Append("合计金额 ");
            strSql.Append("from ");

            // The middle select adds up the per-record columns for every record sharing a brand
            // value, giving one row per brand.
            strSql.Append("(select 品牌, ");
            strSql.Append("sum(台式计算机_采购数量) as 台式数量, ");
            strSql.Append("sum(台式计算机_采购金额) as 台式金额, ");
            strSql.Append("sum(便携式计算机_采购数量) as 便携式数量, ");
            strSql.Append("sum(便携式计算机_采购金额) as 便携式金额, ");
            strSql.Append("sum(服务器_采购数量) as 服务器数量, ");
            strSql.Append("sum(服务器_采购金额) as 服务器金额, ");
            strSql.Append("sum(小型机_采购数量) as 小型机数量, ");
            strSql.Append("sum(小型机_采购金额) as 小型机金额, ");
            strSql.Append("sum(采购合计_采购数量) as 合计数量, ");
            strSql.Append("sum(采购合计_采购金额) as 合计金额 ");
            strSql.Append("from ");

            // The innermost select yields one row per Pro_Con_Info record that passes the outer
            // filters at the end of the statement.
            strSql.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
            strSql.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
            // A record whose PRO_CON_INFOID is not in tableOne gets nulls from the left join, and
            // iif(IsNull(...),0,...) turns them into 0 so the additions and sums work on numbers.
            // For example, a record of code A02010105 with Goods_num 5 yields 0 here and 5 in the
            // 便携式 column.
            strSql.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 台式计算机_采购数量, ");
            strSql.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 台式计算机_采购金额, ");
            strSql.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 便携式计算机_采购数量, ");
            strSql.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 便携式计算机_采购金额, ");
            strSql.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 服务器_采购数量, ");
            strSql.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 服务器_采购金额, ");
            strSql.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 小型机_采购数量, ");
            strSql.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 小型机_采购金额, ");
            // The totals refer back to aliases defined earlier in this same select list. For a
            // record with 台式 quantity 3 and the others 0, this gives 3+0+0 = 3; the outer iif only
            // replaces a null sum with 0.
            strSql.Append("iif(IsNull((台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)),0,(台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)) as 采购合计_采购数量, ");
            strSql.Append("iif(IsNull((台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)),0,(台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)) as 采购合计_采购金额 ");
            // Access needs each extra join wrapped in parentheses, so the chain opens with seven
            // of them. Four close after the code subqueries and three after the joins to
            // Item_ProcInfo, ContractInfo and ExecuteSituation near the end.
            strSql.Append("from (((((((Pro_Con_Info ");

            // tableOne holds the id, quantity and money of records with item code A02010104 that
            // pass the shared filters. Its joins run from Pro_Con_Info to Item_ProcInfo by
            // Execute_Code, then to ContractInfo and ExecuteSituation by CONTRACT_CODE.
            strSql.Append("left join  ");
            strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            // Every subquery and the outer filter require a state other than '4', EDIT_OR_IMPORT
            // '0' and TYPE equal to execType. Because these test ExecuteSituation columns in the
            // where clause, records without a matching ExecuteSituation row drop out despite the
            // left joins.
            strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");

            // Role "0" keeps contracts signed by the unit, and role "1" keeps situations the unit
            // reported or received. Any other role adds no unit filter.
            if (role == "0")
            {
                strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
            }
            if (role == "1")
            {
                strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
            }

            // Report index "16" keeps only records with a positive GENERAL_BUDGET_MONEY, and "26"
            // only those with a positive FUND_MONEY. Other indexes add neither condition.
            if (pReportIndex == "16")
            {
                strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            if (pReportIndex == "26")
            {
                strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            if (startDate != null)
            {
                // .Date drops the time, so the literal always ends in 00:00:00 and the whole start
                // day is included.
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                // The end bound is exclusive and is also cut to midnight. An endDate of 2015/12/31
                // 15:30 becomes < #2015/12/31 00:00:00#, so contracts signed on the 31st itself
                // are left out.
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // This alias must match the tableOne name used in the select list and in the join
            // condition on the next line.
            strSql.Append(")as tableOne ");
            strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID) ");

            // tabletwo applies the tableOne filters to item code A02010105 and feeds the 便携式
            // columns.
            strSql.Append("left join ");
            strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

            if (role == "0")
            {
                strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
            }
            if (role == "1")
            {
                strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");

            }
            if (pReportIndex == "16")
            {
                strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            if (pReportIndex == "26")
            {
                strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            if (startDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            strSql.Append(")as tabletwo ");
            strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID) ");

            // tableThree applies the same filters to item code A02010103 and feeds the 服务器
            // columns.
            strSql.Append("left join  ");
            strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

            if (role == "0")
            {
                strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
            }
            if (role == "1")
            {
                strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");

            }
            if (pReportIndex == "16")
            {
                strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            if (pReportIndex == "26")
            {
                strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            if (startDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            strSql.Append(")as tableThree ");
            strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID) ");


            // tableFour applies the same filters to item code A02010102 and feeds the 小型机 columns.
            strSql.Append("left join  ");
            strSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");

            if (role == "0")
            {
                strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
            }
            if (role == "1")
            {
                strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");

            }
            if (pReportIndex == "16")
            {
                strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            if (pReportIndex == "26")
            {
                strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            if (startDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            strSql.Append(")as tableFour ");
            strSql.Append("on Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID) ");


            // These joins bring in the contract and situation rows for each outer record, so the
            // where clause below can filter it the same way the subqueries do.
            strSql.Append(" left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            strSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            strSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            strSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and    EXECUTESITUATION.TYPE='" + execType + "' ");
            if (role == "0")
            {
                strSql.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
            }
            if (role == "1")
            {
                strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");

            }
            if (pReportIndex == "16")
            {
                strSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            if (pReportIndex == "26")
            {
                strSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            if (startDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            // Limits rows to the four codes. Records of other codes would get zero in every column
            // and could add brands with all-zero totals.
            strSql.Append(" and Pro_Con_Info.PUR_ITEM_CODE in ('A02010104','A02010105','A02010103','A02010102') ");
            // Grouping is by ITEM_Brand (aliased 品牌), so all records with the same brand value,
            // including a null brand, collapse into one row.
            strSql.Append(") as tableResult group by 品牌) as tableInfo ");

            // BRAND_ID is matched against the stored brand value, so ITEM_Brand is treated as a
            // brand id and not as a display name.
            strSql.Append("left join BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID");






            try
            {
                // Only the first table of the returned dataset is kept; this statement produces a
                // single result set.
                results = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged with its message and the full SQL text and then swallowed,
                // leaving results null.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, strSql));
            }
            finally
            { }
            // The result is null for SQL Server or a failed query. Otherwise it has one row per
            // brand with the name and the ten quantity and money columns.
            return results;
        }
       
    }
}
