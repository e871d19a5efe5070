/*
 * Builds and runs one Access/Jet SQL statement that totals purchase quantities and money per brand
 * across four item codes, and returns the result as a DataTable. The query method nests three
 * layers. The innermost left-joins each Pro_Con_Info row to four filtered copies of itself, one
 * per item code, so a row's figures can fill only the column pair for its own code. A middle layer
 * sums by brand id, and an outer layer sums again by brand name. Every string argument goes
 * through EscapeSql before being pasted into literals. On SQL Server, or when the query throws,
 * the method returns null.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// Hands the supplied data access object to DalBase, which exposes it as DataAccess for the
        /// query below.
        /// </summary>
        public GovernmentPurchaseSpecialCountDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        public GovernmentPurchaseSpecialCountDal()
            : base()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the '...' literal it is pasted into;
        /// for example a'b becomes a''b. Null comes back as null, and C# concatenation then renders
        /// it as an empty literal, such as TYPE=''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns per-brand sums for the four item codes. execType is always matched against
        /// EXECUTESITUATION.TYPE. pReportIndex "16" or "26" adds a positive-money filter, and any
        /// other value adds none. startDate is inclusive and endDate exclusive, both cut to
        /// midnight. signUnitCode and role narrow the rows only when isAll is false. The returned
        /// table is null on SQL Server or when execution fails.
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountComputerData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {

            // Stays null unless ExecuteDataset succeeds, so a failed query reaches the caller as
            // null rather than an empty table.
            DataTable dt = null;
            StringBuilder sbSql = new StringBuilder();
            string safeExecType = EscapeSql(execType);
            string safeSignUnitCode = EscapeSql(signUnitCode);
            // For SQL Server no statement is built at all; only the Jet dialect below (iif,
            // IsNull, #date# literals, nested join parentheses) is supported.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // Outer layer: sums the middle layer's per-brand-id totals again under the brand's
                // display name, so several brand ids sharing one name merge into a single row.
                sbSql.Append("select BRAND_ZH_NAME as 品牌, ");
                // These sum columns carry no alias, so every column after the first gets a
                // provider-generated name in the DataTable.
                sbSql.Append("sum(台式数量), ");
                sbSql.Append("sum(台式金额), ");
                sbSql.Append("sum(便携式数量), ");
                sbSql.Append("sum(便携式金额), ");
                sbSql.Append("sum(服务器数量), ");
                sbSql.Append("sum(服务器金额), ");
                sbSql.Append("sum(小型机数量), ");
                sbSql.Append("sum(小型机金额), ");
                sbSql.Append("sum(合计数量), ");
                sbSql.Append("sum(合计金额) ");
                sbSql.Append("from ");
                // Middle layer: collapses the per-contract rows of tableResult into one row per
                // brand id, taken from ITEM_Brand.
                sbSql.Append("(select 品牌, ");
                sbSql.Append("sum(台式计算机_采购数量) as 台式数量, ");
                sbSql.Append("sum(台式计算机_采购金额) as 台式金额, ");
                sbSql.Append("sum(便携式计算机_采购数量) as 便携式数量, ");
                sbSql.Append("sum(便携式计算机_采购金额) as 便携式金额, ");
                sbSql.Append("sum(服务器_采购数量) as 服务器数量, ");
                sbSql.Append("sum(服务器_采购金额) as 服务器金额, ");
                sbSql.Append("sum(小型机_采购数量) as 小型机数量, ");
                sbSql.Append("sum(小型机_采购金额) as 小型机金额, ");
                sbSql.Append("sum(采购合计_采购数量) as 合计数量, ");
                sbSql.Append("sum(采购合计_采购金额) as 合计金额 ");
                sbSql.Append("from ");
                // Innermost layer: one row per Pro_Con_Info record, with its quantity and money
                // spread across four category column pairs plus a total pair.
                sbSql.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
                sbSql.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
                // Each category table is a left join, so a record whose code belongs to another
                // category yields null here; iif turns that into 0. For example, a record with
                // code A02010105, Goods_num 3 and Deal_Money 500 gives 0/0, 3/500, 0/0, 0/0.
                sbSql.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 台式计算机_采购数量, ");
                sbSql.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 台式计算机_采购金额, ");
                sbSql.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 便携式计算机_采购数量, ");
                sbSql.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 便携式计算机_采购金额, ");
                sbSql.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 服务器_采购数量, ");
                sbSql.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 服务器_采购金额, ");
                sbSql.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 小型机_采购数量, ");
                sbSql.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 小型机_采购金额, ");
                // Adds the four category aliases computed earlier in this same select list; for
                // the record above this gives 0+3+0+0 = 3 and, for money, 500.
                sbSql.Append("iif(IsNull((台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量+小型机_采购数量)),0,(台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量+小型机_采购数量)) as 采购合计_采购数量, ");
                sbSql.Append("iif(IsNull((台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额+小型机_采购金额)),0,(台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额+小型机_采购金额)) as 采购合计_采购金额 ");
                // Jet needs every join after the first wrapped in its own parentheses. These seven
                // opening brackets are closed by the four category joins and the three joins
                // below, so adding or removing a join must change this count too.
                sbSql.Append("from (((((((Pro_Con_Info ");

                sbSql.Append("left join  ");
                // Category table for code A02010104. It applies the same execution, unit, money
                // and date filters as the outer WHERE, so a record only contributes figures when
                // it would also pass the final filter.
                sbSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // isAll drops both the EDIT_OR_IMPORT='0' condition and the unit restriction;
                // state '4' rows are excluded in both branches.
                if (isAll)
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                }
                else
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                    // Role "0" restricts to contracts signed by the unit. Role "1" matches the
                    // unit as reporter or receiver. Any other role adds no unit condition even
                    // when isAll is false.
                    if (role == "0")
                    {
                        sbSql.Append(" and ContractInfo.Sign_Unit='" + safeSignUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + safeSignUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + safeSignUnitCode + "')");
                    }
                }
                // Report "16" keeps only records with a positive GENERAL_BUDGET_MONEY and "26"
                // only those with a positive FUND_MONEY; other indexes leave money unfiltered.
                if (pReportIndex == "16")
                {
                    sbSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sbSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate != null)
                {
                    // .Date drops the time, so the literal always ends in 00:00:00; the #
                    // delimiters mark a Jet date literal.
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    // Strict less-than against the end date's midnight: an end value at any hour
                    // of some day excludes contracts signed on that day itself.
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                sbSql.Append(")as tableOne ");
                // Matching on both Execute_Code and PRO_CON_INFOID ties each outer record to its
                // own row in the category table, not to other records of the same execution.
                sbSql.Append("on (Pro_Con_Info.Execute_Code=tableOne.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID)) ");


                // Same shape as tableOne, for code A02010105; every filter here must be kept
                // identical to the other three copies and to the outer WHERE.
                sbSql.Append("left join ");
                sbSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                }
                else
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                    if (role == "0")
                    {
                        sbSql.Append(" and ContractInfo.Sign_Unit='" + safeSignUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + safeSignUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + safeSignUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sbSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sbSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                sbSql.Append(")as tabletwo ");
                sbSql.Append("on (Pro_Con_Info.Execute_Code=tableTwo.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID)) ");

                // Category table for code A02010103, filled into the third column pair.
                sbSql.Append("left join  ");
                sbSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                }
                else
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                    if (role == "0")
                    {
                        sbSql.Append(" and ContractInfo.Sign_Unit='" + safeSignUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + safeSignUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + safeSignUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sbSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sbSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                sbSql.Append(")as tableThree ");
                sbSql.Append("on (Pro_Con_Info.Execute_Code=tableThree.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID)) ");

                // Category table for code A02010102, filled into the fourth column pair.
                sbSql.Append("left join  ");
                sbSql.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Execute_Code,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                }
                else
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                    if (role == "0")
                    {
                        sbSql.Append(" and ContractInfo.Sign_Unit='" + safeSignUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + safeSignUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + safeSignUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sbSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sbSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                sbSql.Append(")as tableFour ");
                sbSql.Append("on (Pro_Con_Info.Execute_Code=tableFour.Execute_Code and Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID)) ");




                // These joins bring ContractInfo and ExecuteSituation into the outer query so the
                // outer WHERE can test the same columns the category tables use.
                sbSql.Append(" left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSql.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSql.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // The outer filter repeats the category tables' conditions without a code test;
                // the IN list below adds that.
                if (isAll)
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and    EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                }
                else
                {
                    sbSql.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and    EXECUTESITUATION.TYPE='" + safeExecType + "' ");
                    if (role == "0")
                    {
                        sbSql.Append(" and ContractInfo.Sign_Unit='" + safeSignUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + safeSignUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + safeSignUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    sbSql.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    sbSql.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (startDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // Records outside the four codes would add rows of zeros under their brand, so
                // they are excluded here.
                sbSql.Append(" and Pro_Con_Info.PUR_ITEM_CODE in ('A02010104','A02010105','A02010103','A02010102') ");
                // Groups by brand id; the alias 品牌 is reused by the outer join and must stay in
                // step with the inner ITEM_Brand alias.
                sbSql.Append(") as tableResult group by 品牌) as tableInfo ");
                // Left join keeps brand ids missing from BC_GOODS_BRAND; their name is null, so
                // they all fall into one null-named group.
                sbSql.Append("left join BC_GOODS_BRAND on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID group by BRAND_ZH_NAME");
                try
                {
                    // Only the first table of the returned DataSet is used; an exception here,
                    // including a missing table, is caught below.
                    dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Logs the class, method, error message and full SQL text, then falls through
                    // so the method returns null instead of rethrowing.
                    DalBase.Log.Error(String.Format("{0}->{1}:{2}\nSQL:{3}", "GovernmentPurchaseSpecialCountDal", "SelectAllGovernmentPurchaseSpecialCountComputerData", ex.Message, sbSql));
                }
                finally { }

                // Null after a failure, otherwise one row per brand name with the eleven summed
                // columns.
                return dt;
            }
        }
    }
}
