/*
 * Builds Access SQL text for the government procurement statistics reports, runs it through
 * DataAccess.ExecuteDataset and returns the first result table, or null. All three methods follow
 * the same path. Under SQL Server they return null at once. Otherwise they build the SQL in a
 * StringBuilder, passing string arguments through EscapeSqlLiteral and writing dates as #...#
 * literals, then run one query whose failure is logged with the full SQL and swallowed.
 * SelectGovMainInfo reads stored statistics rows and picks its source table by year, while
 * SelectGovMainInfoZG and SelectGovPurContract aggregate contract and item rows as they query.
 * Amounts are pivoted into goods, engineering and service columns by the first letter of
 * pur_item_code, and two classifications are stacked with UNION ALL.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using ZENROVIA.Financial.DBUtility;
using System.Data.SqlTypes;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        //新表：2014、2015政府采购上报（一）、（二）和分类情况的数据获取
        public DataTable SelectGovMainInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            // Reads stored report rows for one statistics code and returns the unit-nature rows
            // together with the government-level rows, each with goods, engineering and service
            // amounts. dt stays null when the query fails, so callers get null both on failure and
            // under SQL Server.
            DataTable dt = null; StringBuilder str = new StringBuilder();
            // Built once and spliced unquoted into both halves of whichever union is built below.
            string typeSql = type.HasValue ? type.Value.ToString() : "STA_STATISTICS_CODE.TYPE";
            // Only the Access path builds a query; with SQL Server configured the method returns
            // null without touching the database.
            if (PersistenceProperty.DatabaseType == (DatabaseType.SQLServer))
            {
                return null;
            }
            else        //Access
            {

                // year must parse as an integer. int.Parse runs outside the try block, so a
                // non-numeric or null year throws to the caller instead of being logged. Years
                // before 2015 read STA_GOV_BUY_STATISTICS, where the category is stored as text
                // and the total is a stored column. Later years read STA_GOV_BUY_STATISTICS_2015.
                // For example "2014" takes this branch and "2015" the other one.
                if (int.Parse(year) < 2015)
                {
                    str.Append("select ");
                    str.Append(" PROJECT_TYPE as 分类,");
                    str.Append(" PROJECT_NAME as 单位性质,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    str.Append(" from");
                    str.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    str.Append(" where PROJECT_TYPE='按单位性质划分' ");
                    // type is an int? inserted without quotes. When it is null the column is
                    // compared with itself, so the TYPE condition does not restrict by a value.
                    str.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}'  and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), typeSql, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    // UNION ALL keeps every row from both blocks, and the two SELECT lists must
                    // keep the same column count and order for the union to run.
                    str.Append(" union all ");
                    str.Append("select ");
                    str.Append(" PROJECT_TYPE as 分类,");
                    str.Append(" PROJECT_NAME as 单位性质,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    str.Append(" from");
                    str.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    str.Append(" where  PROJECT_TYPE='按政府级次划分' ");
                    str.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), typeSql, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    // This ORDER BY follows the last SELECT of the union, so it sorts the combined
                    // result rather than only the second block.
                    str.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    str.Append("select ");
                    // In the 2015 table the category is a numeric PROJECT_TYPE (4 and 5 here), so
                    // the text label is written as a literal column to keep the same result shape
                    // as the older branch.
                    str.Append(" '按单位性质划分' as 分类,");
                    // The total is computed from the three funds instead of read from a stored
                    // column. For example goods 120, engineering 0 and service 30 give 150. In
                    // Access a null in any of the three makes the whole sum null.
                    str.Append(" PROJECT_NAME as 单位性质,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,SORT_INFO");
                    str.Append(" from");
                    str.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    str.Append(" where PROJECT_TYPE=4 ");
                    str.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}'  and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), typeSql, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    str.Append(" union all ");
                    str.Append("select ");
                    str.Append(" '按政府级次划分' as 分类,");
                    str.Append(" PROJECT_NAME as 单位性质,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,SORT_INFO");
                    str.Append(" from");
                    str.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    str.Append(" where  PROJECT_TYPE=5 ");
                    str.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), typeSql, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    // Sorts by SORT_INFO instead of LINE_NUMBER, and again applies to both unioned
                    // blocks.
                    str.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first table of the returned DataSet is used.
                    dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    // The exception message and the full SQL text are logged, and dt remains null,
                    // which is what the method then returns.
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", typeof(StateInfoReportDal).Name, e.Message, str));
                }
                finally
                {
                }
                return dt;
            }
        }

        //新表：2014政府采购（一）、（二）和中央的数据获取
        public DataTable SelectGovMainInfoZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {
            // Aggregates item amounts from ContractInfo, Item_ProcInfo and ExecuteSituation for
            // one unit and an optional signing-date range, grouped once by unit nature and once by
            // government level. pReportIndex chooses which money column is summed.
            DataTable dt = null;
            StringBuilder str = new StringBuilder();
            // Same SQL Server short-circuit as in SelectGovMainInfo.
            if (PersistenceProperty.DatabaseType == (DatabaseType.SQLServer))
            {
                return null;
            }
            else    //Access
            {
                // A lists every base_data entry of type '020' and is left-joined to the sums in C.
                // Each category therefore yields a row even with no matching contracts, and such
                // rows carry null amounts and a null total.
                str.Append("select '按单位性质划分' as 分类, A.单位性质,");
                str.Append("(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                str.Append("from  (");
                str.Append("Select BASE_DATA_ID, DATA_NAME as 单位性质 from base_data where BASE_DATA_TYPE_ID='020'");
                str.Append(") A   ");
                str.Append("left join  ");
                // The sums pivot rows by item type, and the first character of pur_item_code picks
                // the column. For example, one Purchase_org_Prop with items A01 at 100, B02 at 50
                // and A07 at 30 gives 货物 130, 工程 50 and 服务 0, so the outer total is 180. Codes
                // starting with any other letter land in none of the three columns.
                str.Append("( SELECT  Purchase_org_Prop, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                str.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务   ");
                str.Append("  FROM ");
                str.Append("  (");
                str.Append("  SELECT  Purchase_org_Prop,Left(pur_item_code,1) AS itemType,");
                //计算金额
                switch (pReportIndex)
                {
                    case "03":
                        // A null amount is turned into zero before summing, so it adds nothing to
                        // the column.
                        str.Append(" iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "13":
                        str.Append(" iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money) AS je  ");
                        break;
                    case "23":
                        str.Append(" iif(isnull(Plan_fund_Money),0,Plan_fund_Money) AS je  ");
                        break;
                }

                // Access needs each extra join to wrap the earlier ones in parentheses, which is
                // why the FROM clauses nest.
                str.Append(" FROM (ContractInfo ");
                str.Append("  inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                str.Append("inner join ExecuteSituation on Item_ProcInfo.Execute_Code =ExecuteSituation.ExecuteSituation_ID   ");
                // The date filter covers whole days in the half-open range [startDate, endDate).
                // For example, 2014/01/01 to 2015/01/01 includes all of 2014. The WHERE keyword is
                // always written, so each following clause starts with "AND".
                str.Append(" where 1=1");
                if (startDate.HasValue)
                { str.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue)
                { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                // A row belongs to the unit when the unit either reported or received the
                // execution record. The same escaped unitCode fills both placeholders.
                str.AppendFormat("  and (ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}')", EscapeSqlLiteral(unitCode));
                str.Append("   )  AS B  ");
                str.Append("GROUP BY B.Purchase_org_Prop)  C ");
                str.Append("on  A.BASE_DATA_ID=C.Purchase_org_Prop  ");
                // The second block has the same shape. No ORDER BY follows, so the SQL does not
                // fix the row order within or across the two blocks.
                str.Append("union all ");
                str.Append("select '按政府级次划分' as 分类, A.单位性质,");
                str.Append(" (C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  from ");
                str.Append("(Select BASE_DATA_ID, DATA_NAME as 单位性质");
                // Government levels come from base_data type '017' and are matched to C through
                // RELATION_GRADE.
                str.Append(" from base_data where BASE_DATA_TYPE_ID='017') A  ");
                str.Append("left join ");
                str.Append("( SELECT  RELATION_GRADE, Sum(IIf(itemType='A',je,0)) AS 货物,");
                str.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
                str.Append("  FROM  ");
                str.Append("( SELECT  RELATION_GRADE,Left(pur_item_code,1) AS itemType,");
                //计算金额
                switch (pReportIndex)
                {
                    case "03":
                        str.Append(" iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "13":
                        str.Append(" iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money) AS je  ");
                        break;
                    case "23":
                        str.Append(" iif(isnull(Plan_fund_Money),0,Plan_fund_Money) AS je  ");
                        break;
                }

                str.Append(" FROM ((ContractInfo ");
                str.Append(" inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                str.Append(" inner join ExecuteSituation on Item_ProcInfo.Execute_Code =ExecuteSituation.ExecuteSituation_ID )");
                // The extra inner join keeps only contracts whose Sign_Unit has a PURCHASE_UNIT
                // row, so this block can cover fewer contracts than the unit-nature block.
                str.Append("inner join PURCHASE_UNIT on ContractInfo.Sign_Unit= PURCHASE_UNIT.PUR_UNIT_ID ");
                // Same half-open whole-day range as the unit nature branch. WHERE is always
                // written here too.
                str.Append(" where 1=1");
                if (startDate.HasValue)
                { str.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue)
                { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                str.AppendFormat("  and (ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}')", EscapeSqlLiteral(unitCode));
                str.Append("   )  AS B  ");
                str.Append("GROUP BY B.RELATION_GRADE");
                str.Append(")  C ");
                str.Append("on  A.BASE_DATA_ID=C.RELATION_GRADE");
                try
                {
                    // Only the first table is taken; on failure dt stays null.
                    dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("{0}->SelectGovMainInfoZG:{1}\nSQL:{2}", typeof(StateInfoReportDal).Name, e.Message, str));
                }
                finally
                {
                }
                return dt;
            }
        }

        //新表：2014政府采购（三）-按性质和规模的数据获取
        public DataTable SelectGovPurContract(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType, bool isAll)
        {
            // Reports contract amounts and item counts by place-of-origin type and by supplier
            // scale, for one execution type and an optional signing-date range. The report covers
            // either one signing unit or, with isAll, all units. Each classification joins an
            // amount subquery D to a count subquery E on the category name, so every output row
            // pairs money with a count.
            DataTable dt = null;
            StringBuilder str = new StringBuilder();
            if (PersistenceProperty.DatabaseType == (DatabaseType.SQLServer))
            {
                return null;
            }
            else    //Access
            {
                // The result columns take their names from this first SELECT. In the scale block
                // the second column therefore still comes out as 产地类型, even though it is aliased
                // 供应商规模 there.
                str.Append("select  '按性质划分' as 分类,D.产地类型,D.合计,");
                str.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                str.Append("from ");
                str.Append("(select A.产地类型,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                str.Append("from  ");
                // Place types come from base_data type '024'. The left join keeps types with no
                // contracts, and their amounts are null.
                str.Append("(Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A   left join  ");
                str.Append("( SELECT  Place_Type, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                str.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                str.Append("FROM  ");
                // B aggregates twice. It first sums the amount per item letter and Place_Type,
                // then C adds those sums per Place_Type into three columns. pReportIndex must be
                // 04, 14 or 24, because with any other value nothing is appended before FROM and
                // the query fails.
                str.Append(" (   SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                //计算金额
                switch (pReportIndex)
                {
                    case "04":
                        str.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        str.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        str.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }
                // All joins on the amount side are inner, so only items with a contract, an
                // execution record and a PRO_CON_INFO row add to the amounts.
                str.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                str.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                str.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");
                if (isAll)
                {
                    // WHERE and the state filter are always added. With isAll the filter drops
                    // the sign_unit and EDIT_OR_IMPORT restrictions and keeps only the state and
                    // TYPE filters.
                    str.Append(" where EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    { str.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
                }
                else
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    { str.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                }
                // Closes B, groups it into C per Place_Type, and left-joins C to the type list A,
                // which gives D.
                str.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),Place_Type  )   B  GROUP BY  B.Place_Type      )  C  on  A.BASE_DATA_ID=C.Place_Type) as D ");
                str.Append("left join  (select A.产地类型,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                str.Append("from   (Select BASE_DATA_ID, DATA_NAME as 产地类型  from base_data where BASE_DATA_TYPE_ID='024') as A  ");
                str.Append("  left join   ( SELECT  Place_Type, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                str.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                str.Append(" FROM   ( SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                // cs counts PRO_CON_INFO rows per item letter and place type, so C holds counts
                // here, not money. For example, three goods items and one service item of one
                // place type give 货物cs 3, 服务cs 1 and 合计cs 4.
                str.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                str.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                // ContractInfo and EXECUTESITUATION are left-joined, but the WHERE tests
                // EXECUTESITUATION.state, which is null for unmatched rows. Those rows are
                // therefore dropped, just as on the amount side.
                str.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                // This filter repeats the amount side's, so counts and amounts are taken over the
                // same date, unit and execution-type selection.
                if (isAll)
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    { str.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat(" and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
                }
                else
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    { str.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                }
                str.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),Place_Type  )   B  ");
                str.Append("GROUP BY  B.Place_Type   )  C   ");
                // D and E are joined on the place-type name, not on BASE_DATA_ID, and both sides
                // read their names from the same base_data type.
                str.Append("on  A.BASE_DATA_ID=C.Place_Type) as E  on D.产地类型=E.产地类型   ");
                str.Append("union all   ");
                str.Append("select '按规模划分' as 分类,D.供应商规模,");
                str.Append("D.合计,D.货物,D.工程,D.服务 , E.合计cs,E.货物cs,E.工程cs,E.服务cs  ");
                str.Append("from   ");
                str.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务    ");
                str.Append("from ");
                str.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模");
                // Supplier scales come from base_data type '025' and are matched through the
                // computed XX value.
                str.Append(" from base_data where BASE_DATA_TYPE_ID='025'   ) A  ");
                str.Append("left join");
                str.Append(" (     SELECT XX,Sum(IIf(ItemType='A',je,0)) AS 货物,");
                str.Append(" Sum(IIf(ItemType='B',je,0)) AS 工程, Sum(IIf(ItemType='C',je,0)) AS 服务  ");
                str.Append("FROM  (   SELECT Left(Pro_Con_Info.pur_item_code,1) AS ItemType, ");
                //计算金额
                switch (pReportIndex)
                {
                    case "04":
                        str.Append("  sum(iif(isnull(Pro_Con_Info.Actual_Purchase_Money_Sum),0,Pro_Con_Info.Actual_Purchase_Money_Sum) )AS je,  ");
                        break;
                    case "14":
                        str.Append(" sum(iif(isnull(Pro_Con_Info.Plan_General_Budget_Money),0,Pro_Con_Info.Plan_General_Budget_Money) )AS je,  ");
                        break;
                    case "24":
                        str.Append(" sum(iif(isnull(Pro_Con_Info.Plan_fund_Money),0,Pro_Con_Info.Plan_fund_Money) )AS je,  ");
                        break;
                }

                // XX picks one scale per row. It takes SUPPLY_SCALE when it compares greater,
                // otherwise PRODUCER_SCALE, and falls back to SUPPLY_SCALE when PRODUCER_SCALE is
                // null. For example 3 and 2 give 3, 1 and 2 give 2, and 1 with null gives 1. A
                // null SUPPLY_SCALE with 2 gives 2, since the null comparison falls through to the
                // inner iif.
                str.Append("iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                // Pro_Con_Info is left-joined here, and null amounts from unmatched rows are
                // turned into zero by the iif above.
                str.Append(" FROM ((Item_ProcInfo    left join Pro_Con_Info");
                str.Append("   on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                str.Append(" inner join ContractInfo  on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                str.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                if (isAll)
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    { str.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat(" and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
                }
                else
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    { str.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                }
                // Access cannot group by a SELECT alias, so the whole XX expression is repeated
                // here and must stay identical to the one in the SELECT list.
                str.Append("   GROUP BY  Left(Pro_Con_Info.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))  )   B  group by XX  )  C   ");
                str.Append("on  A.BASE_DATA_ID=C.XX) as D ");
                str.Append(" left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  from   ");
                str.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'    ) A  ");
                str.Append("left join  ");
                str.Append("(   SELECT XX,Sum(IIf(ItemType='A',cs,0)) AS 货物cs,");
                str.Append(" Sum(IIf(ItemType='B',cs,0)) AS 工程cs, Sum(IIf(ItemType='C',cs,0)) AS 服务cs      ");
                str.Append("FROM    ");
                // XX is computed again here because the count subquery is grouped on its own,
                // apart from the amount subquery.
                str.Append("(   SELECT Left(PRO_CON_INFO.pur_item_code,1) AS ItemType,  count(Item_ProcInfo.Execute_Code) AS cs,iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                str.Append("FROM ((Item_ProcInfo   inner join Pro_Con_Info    on");
                str.Append(" Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )   left join ContractInfo");
                str.Append("   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)  ");
                str.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                if (isAll)
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    { str.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
                }
                else
                {
                    str.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    { str.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    if (endDate.HasValue)
                    { str.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                    str.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                }
                // Must match the XX expression on the amount side, so counts fall into the same
                // scale categories as the amounts.
                str.Append("  GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))   )   B   group by XX   )  C   ");
                // E is joined to D on the scale name, as in the place-type block.
                str.Append("on  A.BASE_DATA_ID=C.XX  )as E  on D.供应商规模=E.供应商规模");
                try
                {
                    // Only the first table is read; a failure is logged and leaves dt null.
                    dt = DataAccess.ExecuteDataset(str.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", typeof(StateInfoReportDal).Name, e.Message, str));
                }
                finally
                {
                }
                return dt;
            }
        }
    }
}
