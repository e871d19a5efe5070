/*
 * Builds and runs one Jet/Access-style SQL statement that reports, for several category lists, the
 * summed money and the counted rows of contract records, split by the first letter of the item
 * code. The statement is a union of three blocks tagged fl '1', '2' and '3'. Each block pairs an
 * amount subquery E with a count subquery F, joined on the category name taken from base_data.
 * Every subquery repeats the same joins and WHERE clauses, so the isAll flag, the optional date
 * range, execType and unitCode filter amounts and counts alike. The SQL text goes to
 * DataAccess.ExecuteDataset, and the first result table is returned; on SQL Server or on an error
 * the result is null.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 局数据访问模块
    /// </summary>
    public partial class StateInfoReportDal : DalBase
    {     

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null passes through as null, which AppendFormat later writes as empty
        /// text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per base_data category in each block, with fl telling the blocks apart.
        /// pReportIndex picks which money column is summed, startDate is inclusive and endDate
        /// exclusive, and execType must not be null because Equals is called on it. When isAll is
        /// true, unitCode is not used. Otherwise rows are limited to that signing unit and to
        /// EDIT_OR_IMPORT '0'.
        /// </summary>
        public DataTable Select2015GovOrgFormInfo(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode,string execType, bool isAll)
        {
            // Stays null unless the query runs successfully, so callers must handle a null result.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // The statement relies on Jet functions such as IIf, single-argument isnull and Val,
            // and on #date# literals. On a SQL Server database no query is built and null is
            // returned.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                return null;
            else
            {
                // Only unitCode and execType reach the SQL through AppendFormat. Escaping them
                // once here lets every WHERE clause below reuse the same values.
                string safeUnitCode = EscapeSqlValue(unitCode);
                string safeExecType = EscapeSqlValue(execType);
                // The outer select fixes the column order of the result: fl, the category name,
                // total count and total amount, then count and amount for each of 货物, 工程 and 服务.
                // The derived table it reads from opens on the next append and is closed only by
                // the last append before execution.
                strSql.Append(@"select fl,采购方式,合计次数,合计金额,货物次数,货物金额,工程次数,工程金额,服务次数,服务金额 from ");
                // Block fl '1': E holds the amounts and F the counts per category. F is
                // left-joined to E on the name in 采购方式, so a category keeps its E row even when F
                // found nothing for it.
                strSql.Append(@"(SELECT   '1' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
                //金额 
                strSql.Append(@"(select ");
                // 合计 adds the three item-type columns. For a category with no matching records the
                // left join leaves them null, so 合计 is null too rather than zero.
                strSql.Append(@"A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
                strSql.Append(@"C.货物,C.工程,C.服务  ");
                // base_data rows of type '007' form the category list. The left join keeps each
                // such category in the report even when no contract record maps to its
                // BASE_DATA_ID.
                strSql.Append(@"from (select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
                strSql.Append(@"(  select c.组织形式,货物,工程,服务  ");
                // Pivots by item type: a record with itemType 'A' adds its je to 货物 and 0 to the
                // others, 'B' goes to 工程 and 'C' to 服务. For example, records A:100, A:50 and C:30
                // for one Organ_Form give 150, 0 and 30. Any other first letter lands in none of
                // the columns.
                strSql.Append(@"from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                strSql.Append(@"Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务 ");
                strSql.Append(@"FROM   (SELECT ExecuteSituation.Organ_Form ,");
                // The first character of pur_item_code is the item type that the Sum(IIf(...))
                // columns above split on.
                strSql.Append(@" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
                // Picks which money column becomes je, with null turned into 0 so missing values
                // add nothing. Only "02", "12" and "22" append a je column, and the sums above
                // need that column.
                switch (pReportIndex)
                {
                    case "02"://实际采购情况
                    strSql.Append(@" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                    case "12"://一级情况
                    strSql.Append(@" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                    case "22":
                    strSql.Append(@" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                }
                // Inner joins link ContractInfo to Item_ProcInfo and ExecuteSituation on
                // Contract_Code, and Item_ProcInfo to PRO_CON_INFO on EXECUTE_CODE. The nested
                // parentheses are the form Jet needs when more than two tables are joined.
                strSql.Append(@"FROM ((ContractInfo   inner ");
                strSql.Append(@"JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                strSql.Append(@"inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
                strSql.Append(@"  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                if (isAll)
                {
                    // Records with state '4' are excluded in both branches of every subquery.
                    strSql.Append(@"  WHERE  EXECUTESITUATION.state<>'4' ");
                    // Only the date part is kept, so a start at 15:30 becomes midnight of that day
                    // and the whole day is included. The # delimiters make a Jet date literal.
                    if (startDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    // The end bound is exclusive at midnight of endDate's day, so contracts signed
                    // on that day itself are not included. An end value with a time of 18:00 still
                    // cuts off at 00:00 of that day.
                    if (endDate.HasValue)
                        strSql.Append(@"  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    // For execType zxqkfl001, only records whose three plan money columns add up
                    // to more than 0 are kept, with each column counted as 0 when null. For
                    // example, 0 + null + 0 is dropped, while 0 + 5 + null stays.
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // The closing parenthesis ends the derived table of joined records that the
                    // next append names B. It must therefore come after every WHERE condition.
                    strSql.AppendFormat(@"   and EXECUTESITUATION.TYPE='{0}')", safeExecType);
                }
                else
                {
                    // Without isAll, only records with EDIT_OR_IMPORT '0' are used, and further
                    // down only those whose SIGN_UNIT equals unitCode.
                    strSql.Append(@"  WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // The signing-unit and type filters are the last WHERE conditions, followed
                    // directly by the parenthesis that closes derived table B.
                    strSql.AppendFormat(@"  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}')", safeUnitCode, safeExecType);
                }
                // Groups the pivoted sums per Organ_Form, then joins them to the base_data list by
                // matching BASE_DATA_ID to the Organ_Form value.
                strSql.Append(@"  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式 ) as E  ");

                //次数
                strSql.Append(@"left join (select  ");
                // F mirrors E but sums counts instead of money, so its 合计 is the number of counted
                // rows across the three item types.
                strSql.Append(@"A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
                strSql.Append(@"C.货物,C.工程,C.服务 from ");
                strSql.Append(@"(select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
                strSql.Append(@"(  select c.组织形式,货物,工程,服务  ");
                strSql.Append(@"from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物, ");
                strSql.Append(@"Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务 ");
                strSql.Append(@"FROM   (SELECT ExecuteSituation.Organ_Form ,");
                strSql.Append(@" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
                // Counts rows per Organ_Form and item type, using the GROUP BY that is appended
                // with the WHERE clause below. The outer Sum(IIf(...)) then moves each count into
                // its item-type column.
                strSql.Append(@" count(ContractInfo.CONTRACT_CODE) as cs  ");
                strSql.Append(@"FROM ((ContractInfo   inner ");
                strSql.Append(@"JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                strSql.Append(@"inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
                strSql.Append(@"  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                if (isAll)
                {
                    strSql.Append(@"  WHERE  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // Groups by the same two expressions selected above, since an aggregate query
                    // needs every non-aggregated column in its GROUP BY.
                    strSql.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))", safeExecType);
                }
                else
                {
                    strSql.Append(@"  WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // The unit and type filters come before the GROUP BY, so they limit the rows
                    // before they are counted.
                    strSql.AppendFormat(@"  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))", safeUnitCode, safeExecType);
                }
                // F is joined to E by the DATA_NAME value in 采购方式, which puts a category's amount
                // row and count row together in one result row.
                strSql.Append(@"  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式) as F  on F.采购方式=E.采购方式 ");


                // union all keeps every row of the three blocks. Each block must keep the same ten
                // columns in the same order for the union to line up.
                strSql.Append(@"  union all  ");

                //非政府采购方式
                strSql.Append(@"SELECT   '2' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
                //金额
                strSql.Append(@"(select  ");
                strSql.Append(@"A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
                // Block fl '2' uses base_data type '016' as its category list and matches it
                // against ExecuteSituation.PROCUREMENT_AGENCY instead of Organ_Form.
                strSql.Append(@"from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
                strSql.Append(@"(   select c.组织形式,货物,工程,服务  ");
                strSql.Append(@"from ");
                // The column keeps the alias 组织形式 so the join on C.组织形式 below works unchanged,
                // even though the value here comes from PROCUREMENT_AGENCY.
                strSql.Append(@" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物,");
                strSql.Append(@" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
                strSql.Append(@" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
                // Same choice of je as in block 1. The three switch statements must stay in step
                // so that all blocks sum the same money column.
                switch (pReportIndex)
                {
                    case "02"://实际采购情况
                        strSql.Append(@" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12"://一级情况
                        strSql.Append(@" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strSql.Append(@" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }
                strSql.Append(@"  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
                strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
                strSql.Append(@"ExecuteSituation.Contract_Code ");
                strSql.Append(@"  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                if (isAll)
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // Here the alias AS B is written together with the closing parenthesis,
                    // whereas block 1 adds it in the GROUP BY append.
                    strSql.AppendFormat(@" and EXECUTESITUATION.TYPE='{0}')  AS B", safeExecType);
                }
                else
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    strSql.AppendFormat(@"and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}')  AS B", safeUnitCode, safeExecType);
                }
                // Groups the sums per agency and joins them to the '016' list on BASE_DATA_ID.
                strSql.Append(@"  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式) as E ");

                //次数
                strSql.Append(@" left join (select  ");
                strSql.Append(@"A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
                strSql.Append(@"from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
                strSql.Append(@"(   select c.组织形式,货物,工程,服务  ");
                strSql.Append(@"from ");
                // Uses the same pivot as the amounts, but over cs, the row count per agency and
                // item type.
                strSql.Append(@" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物,");
                strSql.Append(@" Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务  ");
                strSql.Append(@" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
                strSql.Append(@" count(ContractInfo.CONTRACT_CODE) as cs  ");
                strSql.Append(@"  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
                strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
                strSql.Append(@"ExecuteSituation.Contract_Code ");
                strSql.Append(@"  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                if (isAll)
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // The count is grouped by agency and item type before the outer query sums
                    // each item type's count into its column.
                    strSql.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", safeExecType);
                }
                else
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    strSql.AppendFormat(@"and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", safeUnitCode, safeExecType);
                }
                // Joins the agency counts to the agency amounts by category name, which completes
                // block 2.
                strSql.Append(@"  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式) as F on F.采购方式=E.采购方式 ");
                strSql.Append(@" union all ");
                
                //政府采购方式
                strSql.Append(@"SELECT   '3' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
                strSql.Append(@"(  SELECT  A.采购方式,");
                strSql.Append(@"(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
                // sz is derived from the last character of BASE_DATA_ID. An id starting with 'b'
                // and ending in '3' gives (3+1)*2+1 = 9; any other id ending in '3' gives 3*2 = 6.
                // Val returns 0 for a non-digit, so such ids give 3 or 0.
                strSql.Append(@"(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
                strSql.Append(@"where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
                // Block 3 names its inner category column 采购方式, so its joins use D.采购方式 where the
                // other blocks use C.组织形式.
                strSql.Append(@"from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
                strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
                strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
                switch (pReportIndex)
                {
                    case "02"://实际采购情况
                        strSql.Append(@" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12"://一级情况
                        strSql.Append(@" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strSql.Append(@" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }
                // This block uses LEFT JOINs, but conditions such as EXECUTESITUATION.state<>'4'
                // are not true when those columns are null. Records without a matching
                // ExecuteSituation row are therefore dropped as well.
                strSql.Append(@"    FROM ((ContractInfo    LEFT JOIN ");
                strSql.Append(@"Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
                strSql.Append(@"LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
                strSql.Append(@"  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                if (isAll)
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    strSql.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}' )  AS B", safeExecType);
                }
                else
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    strSql.AppendFormat(@"and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", safeUnitCode, safeExecType);
                }
                // Groups the money per Organ_Mode and joins it, as D, to the '009'/'011' list.
                strSql.Append(@"  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");

                //次数
                strSql.Append(@"left join (  SELECT  A.采购方式,");
                strSql.Append(@"(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
                strSql.Append(@"(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
                strSql.Append(@"where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
                strSql.Append(@"from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',cs,0)) AS 货物, Sum(IIf(itemType='B',cs,0)) AS 工程,");
                strSql.Append(" Sum(IIf(itemType='C',cs,0)) AS 服务   FROM (   SELECT ");
                // Contract_Code is selected here and grouped on below, so each count row covers
                // one mode, one item type and one contract.
                strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
                strSql.Append(@" count(ContractInfo.CONTRACT_CODE) as cs  ");
                strSql.Append(@"    FROM ((ContractInfo    LEFT JOIN ");
                strSql.Append(@"Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
                strSql.Append(@"LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
                strSql.Append(@"  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                if (isAll)
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // Grouping also by Item_ProcInfo.Contract_Code splits each count by contract,
                    // unlike blocks 1 and 2. The outer Sum still adds those partial counts back
                    // into one figure per mode and item type.
                    strSql.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B", safeExecType);
                }
                else
                {
                    strSql.Append(@"  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                        strSql.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (endDate.HasValue)
                        strSql.Append(@"  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(@" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    strSql.AppendFormat(@"and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B", safeUnitCode, safeExecType);
                }
                // The last parenthesis closes the derived table opened right after the outer
                // select's FROM, and with it the whole union.
                strSql.Append(@"  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式) ");
                // Any failure while running the statement is logged and then ignored, so dt stays
                // null.
                try
                {
                    // Only the first table of the returned data set is used.
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The log entry names the method SelectGovOrgFormInfo and includes the full
                    // SQL text, so the exact statement that failed can be rerun.
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, strSql));
                }
                finally
                { }
                // Null after a failure or on SQL Server. Otherwise the table holds one row per
                // category across the three blocks.
                return dt;
            }
        }
 
    }
}
