/*
 * Builds a statistics table of finished procurement contracts for one unit and period, then writes
 * it into STA_GOV_BUY_STATISTICS_2015. Select2016GovOrgFormInfo emits one SQL statement in three
 * union parts, tagged fl '1', '2' and '3', grouped by organization form, by procurement agency and
 * by procurement method. Each part pairs amounts (E) with counts (F) per base-data name, split
 * into goods, engineering and service by the first letter of the item code. Add2016GovOrgFormInfo
 * reads that table first and then deletes the code's old rows of project types 1 to 3. It then
 * folds sub-rows such as "由公开招标方式改变" into their parent method and inserts one row per recognised
 * name at a fixed line number.
 */
using System;
using System.Data;
using System.Text;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2016Dal : DalBase
    {

        /// <summary>
        /// 按照政府采购方式统计
        /// </summary>
        /// <param name="type">1：季  3：年</param>
        public DataTable Select2016GovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // dt stays null unless the query succeeds. The early SqlServer return and a failed
            // query both hand null to the caller, and Add2016GovOrgFormInfo treats that as
            // failure.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();

            // For a SqlServer database nothing is queried and null is returned. The SQL below is
            // built only for the other database types.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }

            // Single quotes are doubled in the four values pasted into the SQL text, so a value
            // such as ab'c stays one literal. pReportIndex is not treated because it only picks a
            // switch branch and never enters the SQL.
            year = year == null ? null : year.Replace("'", "''");
            period = period == null ? null : period.Replace("'", "''");
            unitCode = unitCode == null ? null : unitCode.Replace("'", "''");
            execType = execType == null ? null : execType.Replace("'", "''");

            // selectPeriod joins year, a literal "0" and period. Year "2016" and period "3" give
            // "201603", which is compared with BELONG_STAT_QUARTER when type is 1.
            string selectPeriod = year+"0"+period;

            /**********生成按政府采购方式统计的临时表**************/
            strSql.Append("select fl,采购方式,合计次数,合计金额,货物次数,货物金额,工程次数,工程金额,服务次数,服务金额 from ");
            // Part fl '1' groups by organization form. E holds amounts and F holds counts for the
            // same base-data names, and F is left-joined to E, so every name in E keeps its row
            // even when F has no match.
            strSql.Append("(SELECT   '1' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            strSql.Append("(select ");
            // 合计 is the sum of the three category totals. When a name has no matching contracts,
            // the left join leaves 货物, 工程 and 服务 NULL, so 合计 is NULL too and reaches the caller as
            // an empty cell.
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            strSql.Append("C.货物,C.工程,C.服务  ");
            // Base data of type '007' supplies the list of names, so every entry of that type gets
            // a row whether or not any contract uses it.
            strSql.Append("from (select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            strSql.Append("(  select c.组织形式,货物,工程,服务  ");
            // Each contract row is put into one category by the first letter of its item code: A
            // adds to 货物, B to 工程 and C to 服务, and any other letter adds to none. Example: rows A
            // 100, A 50 and C 20 for one form give 货物 150, 工程 0, 服务 20 and 合计 170.
            strSql.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            strSql.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务 ");
            strSql.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            strSql.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
            // pReportIndex picks which money column becomes je. '02' uses the actual purchase sum,
            // '12' the plan general budget and '22' the plan fund money. A NULL amount becomes 0
            // before it is summed.
            switch (pReportIndex)
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");//金额按照执行情况表成交金额来的
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");//金额按照项目计划资金来源里的额度来的
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");//金额按照项目计划资金来源里的额度来的
                    break;
                default:
                    break;
            }
            // The inner joins keep only contracts that have an item procurement record, an
            // execution record and a PRO_CON_INFO row. A contract that lacks any of these is left
            // out of parts 1 and 2.
            strSql.Append("FROM ((ContractInfo   inner ");
            strSql.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            // With isAll, every execution record in state '8' of the given execution type is read,
            // whatever its unit. Otherwise only rows with EDIT_OR_IMPORT '0' and SIGN_UNIT equal
            // to unitCode are read.
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' ");
                // type 1 filters on the exact quarter string, and type 3 on the first four
                // characters being equal to year. Any other type, including null, adds no period
                // condition, so all periods are read.
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}')", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}')", unitCode, execType);
            }            
            strSql.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式 ) as E  ");
            // F has the same structure as E but sums cs, a row count, instead of je, which gives
            // the number of contracts per name and category.
            strSql.Append("left join (select  ");
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            strSql.Append("C.货物,C.工程,C.服务 from ");
            strSql.Append("(select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            strSql.Append("(  select c.组织形式,货物,工程,服务  ");
            strSql.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',cs,0)) AS 货物, ");
            strSql.Append("Sum(IIf(itemType='B',cs,0)) AS 工程, Sum(IIf(itemType='C',cs,0)) AS 服务 ");
            strSql.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            strSql.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
            // cs is counted per organization form and item-code letter because of the GROUP BY
            // appended below. Example: three joined rows for form X with letter A give cs 3, which
            // becomes 货物次数 3.
            strSql.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            strSql.Append("FROM ((ContractInfo   inner ");
            strSql.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}' group by ExecuteSituation.Organ_Form,Left(PRO_CON_INFO.pur_item_code,1))", unitCode, execType);
            }
            // E and F are matched on 采购方式, which is the DATA_NAME text rather than the base-data
            // ID.
            strSql.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式) as F  on F.采购方式=E.采购方式 ");

            /**********生成按签订组织类型统计的临时表******************/

            strSql.Append("  union all  ");
            strSql.Append("SELECT   '2' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");
            strSql.Append("(select  ");
            strSql.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
            strSql.Append("from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
            strSql.Append("(   select c.组织形式,货物,工程,服务  ");
            strSql.Append("from ");
            strSql.Append(" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物,");
            strSql.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
            strSql.Append(" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            // The same three pReportIndex choices set je for this part.
            switch (pReportIndex)
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");//金额按照执行情况表成交金额来的
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");//金额按照项目计划资金来源里的额度来的
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");//金额按照项目计划资金来源里的额度来的
                    break;
                default:
                    break;
            }
            strSql.Append("  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
            strSql.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
            strSql.Append("ExecuteSituation.Contract_Code ");
            strSql.Append("  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                // Here the alias B is written inside each branch, not after the if, so both
                // branches must keep it.
                strSql.AppendFormat(" and EXECUTESITUATION.TYPE='{0}')  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}')  AS B", unitCode, execType);
            }
            strSql.Append("  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式) as E ");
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
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by PROCUREMENT_AGENCY,Left(PRO_CON_INFO.pur_item_code,1))  AS B", unitCode, execType);
            }
            strSql.Append("  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式) as F on F.采购方式=E.采购方式 ");

            /**********生成按采购组织类型统计的临时表******************/

            strSql.Append(" union all ");

            strSql.Append("SELECT   '3' as fl, E.采购方式, E.合计 as 合计金额, E.货物 as 货物金额, E.工程 as 工程金额, E.服务 as 服务金额 , F.合计 as 合计次数, F.货物 as 货物次数,F.工程 as 工程次数, F.服务 as 服务次数 from");

            strSql.Append("(  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            // The innermost query of this part also selects Item_ProcInfo.Contract_Code.
            strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");//金额按照执行情况表成交金额来的
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");//金额按照项目计划资金来源里的额度来的
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");//金额按照项目计划资金来源里的额度来的
                    break;
                default:
                    break;
            }
            // Part 3 uses left joins instead of inner joins. A row with no execution record is
            // still dropped by the WHERE, because its state and TYPE are NULL and the comparisons
            // with '8' and execType are not true.
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);
            }
            strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
            strSql.Append("left join (  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',cs,0)) AS 货物, Sum(IIf(itemType='B',cs,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',cs,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            // Counts here are grouped per organ mode, item-code letter and contract code, so cs is
            // the number of joined rows for one contract. The outer SUM then adds these
            // per-contract counts. Example: contract K with two A items and contract L with one
            // give cs 2 and 1, so 货物次数 is 3.
            strSql.Append(" count(ContractInfo.CONTRACT_CODE) as cs  ");
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == 1)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + selectPeriod + "'");
                }
                else if (type == 3)
                {
                    strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}'  group by Organ_Mode,Left(PRO_CON_INFO.pur_item_code,1),Item_ProcInfo.Contract_Code )  AS B", unitCode, execType);
            }
            // The last parenthesis closes the derived table opened after FROM in the outer SELECT.
            strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式) ");

            /**********生成按采购组织类型统计的临时表******************/
            try
            {
                // The whole union runs as one statement, and its first table holds the rows of all
                // three parts, each tagged by fl.
                dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the error and the SQL are logged, and null is returned because dt was
                // never assigned.
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, strSql));
            }
            finally
            {
            }
            return dt;
        }
        
        /// <summary>
        /// 重新生成政府采购统计数据：先删除原有数据，再把“由公开招标方式改变”等子项并入对应采购方式后写入统计表
        /// </summary>
        public bool Add2016GovOrgFormInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // The delete removes only rows of project types 1, 2 and 3 for this code, which are
            // the fl values this method inserts. Rows of other project types for the same code are
            // kept.
            string sql = " delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=1 or PROJECT_TYPE=2 or PROJECT_TYPE=3)";
            var queryParameterCollection = new QueryParameterCollection();
            // The code is passed as a parameter here and in every insert, unlike in the
            // string-built select.
            queryParameterCollection.Add("@purStatisticsCode", purStatisticsCode);
            try
            {
                // The loop body runs with i equal to 0. So pReportIndex is "02", which takes
                // amounts from the actual purchase sum, and STATISTIC_TYPE is written as "1".
                for (int i = 0; i < 1; i++)
                {
                    string pReportIndex = i + "2";
                    var dt = Select2016GovOrgFormInfo(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // A null table, from a SqlServer database or a failed query, returns false
                    // before the delete, so the existing rows remain.
                    if (dt == null)
                    {
                        return false;
                    }
                    // The delete runs only after the new data has been read, and before any
                    // insert.
                    DataAccess.ExecuteNonQuery(sql, queryParameterCollection);

                    #region
                    // Each index starts at -1, meaning no row with that name has been found. The
                    // merge below runs only for pairs where both indexes were set.
                    int iYqzbGkzb = -1;
                    int iYqzb = -1;
                    int iJzxtpGkzb = -1;
                    int iJzxtp = -1;
                    int iXjGkzb = -1;
                    int iXj = -1;
                    int iJzxcsGkzb = -1;
                    int iJzxcs = -1;
                    int iDyly = -1;
                    int iDylyGkzb = -1;
                    int iXygh = -1;
                    int iXyghWsjj = -1;
                    #endregion

                    // The scan compares column 1, the name, exactly. If a name appears in more
                    // than one row, for example in two fl parts, the last such row is kept.
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (dt.Rows[j][1].ToString().Equals("邀请招标-由公开招标方式改变"))
                        {
                            iYqzbGkzb = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("竞争性谈判-由公开招标方式改变"))
                        {
                            iJzxtpGkzb = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("询价-由公开招标方式改变"))
                        {
                            iXjGkzb = j;
                        }
                        // Two different names both set the 竞争性磋商 sub-row index, and if both occur
                        // the later row is used.
                        if (dt.Rows[j][1].ToString().Equals("竞争性磋商-由公开招标方式改变") || dt.Rows[j][1].ToString().Equals("公开招标转竞争性磋商"))
                        {
                            iJzxcsGkzb = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("邀请招标"))
                        {
                            iYqzb = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("竞争性谈判"))
                        {
                            iJzxtp = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("询价"))
                        {
                            iXj = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("竞争性磋商"))
                        {
                            iJzxcs = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("单一来源"))
                        {
                            iDyly = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            iDylyGkzb = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("协议供货"))
                        {
                            iXygh = j;
                        }
                        if (dt.Rows[j][1].ToString().Equals("协议供货-网上竞价"))
                        {
                            iXyghWsjj = j;
                        }
                    }

                    //把“由公开招标方式改变”等子项的金额和次数并入对应的采购方式
                    Func<DataRow, int, double> toNumber = (row, col) => double.Parse(row[col].ToString().Equals("") ? "0" : row[col].ToString());
                    // toNumber turns an empty cell, which is what DBNull gives from ToString, into
                    // 0 before parsing. Columns 2 to 9 are all the count and amount columns.
                    // Example: 邀请招标 with 货物金额 100 and its 由公开招标方式改变 row with 30 becomes 130. Any
                    // other non-numeric text makes double.Parse throw after the delete has already
                    // run.
                    for (int col = 2; col < 10; col++)
                    {
                        // Each sum is written back into the parent row, so later reads of that
                        // cell see the merged value. The sub-row itself is left unchanged.
                        if (iYqzb >= 0 && iYqzbGkzb >= 0) dt.Rows[iYqzb][col] = toNumber(dt.Rows[iYqzb], col) + toNumber(dt.Rows[iYqzbGkzb], col);
                        if (iXj >= 0 && iXjGkzb >= 0) dt.Rows[iXj][col] = toNumber(dt.Rows[iXj], col) + toNumber(dt.Rows[iXjGkzb], col);
                        if (iJzxtp >= 0 && iJzxtpGkzb >= 0) dt.Rows[iJzxtp][col] = toNumber(dt.Rows[iJzxtp], col) + toNumber(dt.Rows[iJzxtpGkzb], col);
                        if (iJzxcs >= 0 && iJzxcsGkzb >= 0) dt.Rows[iJzxcs][col] = toNumber(dt.Rows[iJzxcs], col) + toNumber(dt.Rows[iJzxcsGkzb], col);
                        if (iXygh >= 0 && iXyghWsjj >= 0) dt.Rows[iXygh][col] = toNumber(dt.Rows[iXygh], col) + toNumber(dt.Rows[iXyghWsjj], col);
                        if (iDyly >= 0 && iDylyGkzb >= 0) dt.Rows[iDyly][col] = toNumber(dt.Rows[iDyly], col) + toNumber(dt.Rows[iDylyGkzb], col);
                    }

                    // Each row is mapped to a line number (SORT_INFO) and a label. Names not
                    // listed keep startRow 0 and are not inserted. That is how the 由公开招标方式改变
                    // sub-rows of 邀请招标, 竞争性谈判, 询价 and 竞争性磋商 drop out after being merged.
                    foreach (DataRow r in dt.Rows)
                    {
                        int startRow = 0;
                        string acceptSchemeName = "";

                        if (r[1].ToString().Equals("公开招标"))
                        {
                            acceptSchemeName = "一、公开招标";
                            startRow = 8;
                        }
                        else if (r[1].ToString().Equals("邀请招标"))
                        {
                            acceptSchemeName = "二、邀请招标";
                            startRow = 9;
                        }
                        else if (r[1].ToString().Equals("竞争性谈判"))
                        {
                            acceptSchemeName = "三、竞争性谈判";
                            startRow = 10;
                        }
                        else if (r[1].ToString().Equals("竞争性磋商"))
                        {
                            acceptSchemeName = "四、竞争性磋商";
                            startRow = 11;
                        }
                        else if (r[1].ToString().Equals("询价"))
                        {
                            acceptSchemeName = "五、询价";
                            startRow = 12;
                        }
                        else if (r[1].ToString().Equals("单一来源"))
                        {
                            acceptSchemeName = "六、单一来源";
                            startRow = 13;
                        }
                        else if (r[1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            acceptSchemeName = "其中：由公开招标方式改变";
                            startRow = 14;
                        }
                        else if (r[1].ToString().Equals("协议供货"))
                        {
                            acceptSchemeName = "七、协议供货";
                            startRow = 15;
                        }
                        else if (r[1].ToString().Equals("协议供货-网上竞价"))
                        {
                            acceptSchemeName = "其中：网上竞价";
                            startRow = 16;
                        }
                        else if (r[1].ToString().Equals("定点采购"))
                        {
                            acceptSchemeName = "八、定点采购";
                            startRow = 17;
                        }
                        else
                        {
                            if (r[1].ToString().Equals("集中采购"))
                            {
                                startRow = 1;
                            }
                            else if (r[1].ToString().Equals("部门集中采购"))
                            {
                                startRow = 2;
                            }
                            else if (r[1].ToString().Equals("分散采购"))
                            {
                                startRow = 3;
                            }
                            else if (r[1].ToString().Equals("集中采购代理机构"))
                            {
                                startRow = 4;
                            }
                            else if (r[1].ToString().Equals("部门集中采购代理机构"))
                            {
                                startRow = 5;
                            }
                            else if (r[1].ToString().Equals("社会代理机构"))
                            {
                                startRow = 6;
                            }
                            else if (r[1].ToString().Equals("自行采购"))
                            {
                                startRow = 7;
                            }
                            // acceptSchemeName is set for every other name as well, but it is only
                            // used when startRow was set above.
                            acceptSchemeName = r[1].ToString();
                        }
                        if (startRow != 0)
                        {
                            string sql1 = "insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                            var queryParameters = new QueryParameterCollection();
                            // Each inserted row gets a newly generated ID in "N" format, 32 hex
                            // digits without hyphens.
                            queryParameters.Add("@ID", Guid.NewGuid().ToString("N"));
                            queryParameters.Add("@purStatisticsCode", purStatisticsCode);
                            queryParameters.Add("@lineNumber", startRow);
                            // PROJECT_TYPE takes fl from column 0, so it is 1, 2 or 3, the same
                            // types the delete removed.
                            queryParameters.Add("@ProjectType", int.Parse(r[0].ToString()));
                            queryParameters.Add("@ProjectName", acceptSchemeName);
                            // Funds come from columns 5, 7 and 9 and counts from columns 4, 6 and
                            // 8, with an empty cell written as 0. The totals in columns 2 and 3
                            // are not written.
                            queryParameters.Add("@GoodsFund", "".Equals(r[5].ToString()) ? 0.0 : double.Parse(r[5].ToString()));
                            queryParameters.Add("@EngineeringFund", "".Equals(r[7].ToString()) ? 0.0 : double.Parse(r[7].ToString()));
                            queryParameters.Add("@ServeFund", "".Equals(r[9].ToString()) ? 0.0 : double.Parse(r[9].ToString()));
                            queryParameters.Add("@GoodsCount", "".Equals(r[4].ToString()) ? 0.0 : double.Parse(r[4].ToString()));
                            queryParameters.Add("@EngineeringCount", "".Equals(r[6].ToString()) ? 0.0 : double.Parse(r[6].ToString()));
                            queryParameters.Add("@ServeCount", "".Equals(r[8].ToString()) ? 0.0 : double.Parse(r[8].ToString()));
                            // With i equal to 0 this writes "1", while the read used pReportIndex
                            // "02".
                            queryParameters.Add("@pReportIndex", (i + 1).ToString());
                            DataAccess.ExecuteNonQuery(sql1, queryParameters);//插入到表STA_GOV_BUY_STATISTICS_2015中。
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so a failure after the delete reaches the
                // caller instead of becoming a false result.
                throw;
            }
            // true means the read, the delete and every insert of a recognised row all completed.
            return true;
        }
    }
}
