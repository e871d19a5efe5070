/*
 * Builds and runs one Access SQL statement that totals procurement contracts for one signing unit
 * and execution type, returning per-category amounts and counts for goods (货物), works (工程) and
 * services (服务). The statement unions three sections tagged by fl: '1' groups by
 * ExecuteSituation.Organ_Form against base_data type '007', '2' groups by PROCUREMENT_AGENCY
 * against type '016', and '3' groups by Organ_Mode against types '009' and '011'. Each section
 * left-joins an amount subquery (E) to a count subquery (F) on the category name, so every
 * base_data row appears even with no contracts. pReportIndex picks which money column is summed.
 * The date, unit and type filters are repeated in all six subqueries, so a filter change must be
 * made in each.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using System.Transactions;
using System.Data;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 查找2015年政府采购数据统计报表-组织形式数据
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable Select2015GovOrgFormInfo(string pReportIndex, DateTime? startDate, DateTime? endDate,string unitCode,string execType) 
        {
            // dt stays null unless the query succeeds, so callers get null both on a SQL Server
            // database and on a query error.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // The statement uses Access functions and syntax (IIf, one-argument IsNull, Val, Left
            // and #...# date literals), so on SQL Server the method returns null without querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer) { return null; }
            // Doubling each single quote keeps the value inside the quoted literal it is formatted
            // into. AppendFormat writes a null argument as an empty string, giving SIGN_UNIT=''.
            string safeUnitCode = unitCode == null ? null : unitCode.Replace("'", "''");
            string safeExecType = execType == null ? null : execType.Replace("'", "''");
            // The outer select reorders the union's columns so that, for each of total, goods,
            // works and services, the count comes before the amount. fl tells callers which of the
            // three sections a row belongs to.
            strSql.Append("select fl,采购方式,合计次数,合计金额,货物次数,货物金额,工程次数,工程金额,服务次数,服务金额 from ");
            // E holds summed amounts and F holds row counts for the same categories. They are
            // joined on the category display name, so two base_data rows sharing a DATA_NAME would
            // match each other and multiply rows.
            strSql.Append("(SELECT   '1' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            strSql.Append("(select ");
            // The total is the sum of the three item-type columns. For a category with no matching
            // contracts the left join leaves those columns null, so the total is null rather than
            // zero.
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            strSql.Append("C.货物,C.工程,C.服务  ");
            strSql.Append("from (select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            strSql.Append("(  select c.组织形式,货物,工程,服务  ");
            // Each IIf routes a row's amount into exactly one of three columns by the first letter
            // of its item code. Codes starting with any other letter add to none of them and are
            // absent from the total. Example: rows A 100, A 50 and C 30 give goods 150, works 0,
            // services 30 and total 180.
            strSql.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            strSql.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务 ");
            strSql.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            strSql.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
            // The report index selects the money column: "02" is the actual purchase sum, "12" the
            // plan general budget and "22" the plan fund. In each case a null amount becomes 0
            // through IIf and IsNull.
            switch (pReportIndex)
            { 
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
            // The inner joins drop contracts that lack a matching Item_ProcInfo, ExecuteSituation
            // or PRO_CON_INFO row.
            strSql.Append("FROM ((ContractInfo   inner ");
            strSql.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            // Rows with state '4' and rows whose EDIT_OR_IMPORT is not '0' are excluded. The same
            // condition appears in all six subqueries.
            strSql.Append("  WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            // Both dates are truncated to midnight, and the start is inclusive while the end is
            // exclusive. Example: an endDate of 2015-12-31 14:00 becomes < #2015/12/31 00:00:00#,
            // so contracts signed on the 31st are left out.
            if (startDate.HasValue)
                strSql.Append(" and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            if (endDate.HasValue)
                strSql.Append("  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            // The closing parenthesis ends derived table B, the ungrouped joined rows.
            strSql.AppendFormat("  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}')",safeUnitCode,safeExecType);
            // Grouping by Organ_Form collapses B into one amount row per form. That row is matched
            // to base_data through BASE_DATA_ID.
            strSql.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as D  on A.BASE_DATA_ID=D.组织形式 ) as E  ");
            strSql.Append("left join (select  ");
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            strSql.Append("C.货物,C.工程,C.服务 from ");
            strSql.Append("(select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            strSql.Append("(  select c.组织形式,货物,工程,服务  ");
            strSql.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物, ");
            strSql.Append("Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务 ");
            strSql.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            strSql.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
            // cs counts joined rows per form and item letter, not distinct contracts. A contract
            // with several matching PRO_CON_INFO rows is counted once per row, and the outer Sum
            // then spreads those counts across the three columns.
            strSql.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            strSql.Append("FROM ((ContractInfo   inner ");
            strSql.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            strSql.Append("  WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            if (startDate.HasValue)
                strSql.Append(" and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            if (endDate.HasValue)
                strSql.Append("  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            strSql.AppendFormat("  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))",safeUnitCode,safeExecType);
            strSql.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as D  on A.BASE_DATA_ID=D.组织形式) as F  on F.采购方式=E.采购方式 ");
            strSql.Append("  union all  ");
            strSql.Append("SELECT   '2' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            strSql.Append("(select  ");
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
            // Section '2' repeats the shape of section '1', with PROCUREMENT_AGENCY as the
            // grouping key and base_data type '016' as the category list.
            strSql.Append("from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
            strSql.Append("(   select c.组织形式,货物,工程,服务  ");
            strSql.Append("from ");
            strSql.Append(" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物,");
            strSql.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
            strSql.Append(" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            switch (pReportIndex)
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
            strSql.Append("  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
            strSql.Append("ExecuteSituation.Contract_Code ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            strSql.Append("  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            if (startDate.HasValue)
                strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            if (endDate.HasValue)
                strSql.Append(" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}')  AS B", safeUnitCode,safeExecType);
            strSql.Append("  GROUP BY B.PROCUREMENT_AGENCY ) C)  D  on A.BASE_DATA_ID=D.组织形式) as E ");
            strSql.Append(" left join (select  ");
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
            strSql.Append("from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
            strSql.Append("(   select c.组织形式,货物,工程,服务  ");
            strSql.Append("from ");
            strSql.Append(" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物,");
            strSql.Append(" Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务  ");
            strSql.Append(" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            strSql.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            strSql.Append("  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
            strSql.Append("ExecuteSituation.Contract_Code ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            strSql.Append("  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            if (startDate.HasValue)
                strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            if (endDate.HasValue)
                strSql.Append(" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            // Grouping by agency and item letter gives each B row a single count, which the outer
            // query sums per agency.
            strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", safeUnitCode,safeExecType);
            strSql.Append("  GROUP BY B.PROCUREMENT_AGENCY ) C)  D  on A.BASE_DATA_ID=D.组织形式) as F on F.采购方式=E.采购方式 ");
            strSql.Append(" union all ");
            strSql.Append("SELECT   '3' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            strSql.Append("(  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            // sz is derived from BASE_DATA_ID. An id whose first character is 'b' gives (last
            // digit + 1) * 2 + 1, and any other id gives last digit * 2. Example: 'b3' gives 9 and
            // 'a3' gives 6.
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            // Section '3' takes its categories from two base_data types and matches Organ_Mode
            // against BASE_DATA_ID.
            strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
            }
            // This section uses left joins, but the WHERE conditions on ExecuteSituation reject
            // rows where that table is absent. As a result, only contracts with an execution
            // record are counted, as in the other sections.
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            strSql.Append("  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            if (startDate.HasValue)
                strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            if (endDate.HasValue)
                strSql.Append("  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B",safeUnitCode,safeExecType);
            strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
            strSql.Append("left join (  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',cs,0)) AS 货物, Sum(IIf(itemType='B',cs,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',cs,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            strSql.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            strSql.Append("  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            if (startDate.HasValue)
                strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            if (endDate.HasValue)
                strSql.Append("  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            // Adding Contract_Code to the grouping makes each B row a per-contract count. Summing
            // those rows in the outer query still totals the joined rows per Organ_Mode and item
            // letter.
            strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B",safeUnitCode,safeExecType);
            // The final parenthesis closes the derived table that was opened before section '1'
            // and wraps the whole union.
            strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式) ");
            try
            {
                // Tables[0] is the single result set the statement produces.
                dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The error message is logged together with the full SQL text. dt is left null and
                // returned.
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, strSql.ToString()));
            }
            finally
            { }
            return dt;
        }
    }
}
