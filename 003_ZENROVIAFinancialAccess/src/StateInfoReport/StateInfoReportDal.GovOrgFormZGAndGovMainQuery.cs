/*
 * Builds Access-style SQL text (IIf, one-argument IsNull, Left and #-delimited date literals) and
 * runs it through DataAccess.ExecuteDataset. The query returns procurement totals in the 货物, 工程
 * and 服务 columns, split by the first letter (A, B or C) of the item code. Each query starts from
 * base_data rows of one lookup type and left-joins grouped totals onto them, so lookup entries
 * keep their rows even when no contract matches. The report index picks which money column feeds
 * the totals, the optional dates bound CONTRACTINFO.SIGN_DATE, and the unit and type arguments
 * narrow the rows. Every method returns null when PersistenceProperty.DatabaseType is SqlServer,
 * and also when the query throws, after logging the message and the SQL.
 */
#region Using
using System;
using System.Data;
using System.Text;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;


#endregion

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public partial class StateInfoReportDal : DalBase
    {

        /// <summary>
        /// 根据组织形式划分
        /// </summary>
        /// <param name="pReportIndex">表指标索引</param>
        /// <param name="startDate"></param>
        /// <param name="endDate">时间段</param>
        /// <returns>返回DataTable</returns>
        public DataTable SelectGovOrgFormInfoZG(string pReportIndex, DateTime? startDate, DateTime? endDate,string unitCode)
        {
            // Stays null unless the query succeeds, so the caller receives null both for the
            // SqlServer case and for a failed query.
            DataTable dt = null;
            StringBuilder sbr = new StringBuilder();

            // The SQL below is built only on the non-SqlServer path; with SqlServer configured the
            // method stops before any text is built.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                return null;

            // First union part, tagged 'a' in 编号: one row per base_data entry of type '007', with
            // totals matched on ExecuteSituation.Organ_Form. This first select also fixes the
            // column names of the whole union, which the final order by uses.
            sbr.Append("select  'a' as 编号, '按组织形式划分' as fl,");
            // 合计 adds the three type columns; for a lookup entry with no matching contracts the
            // left join leaves them null, so 合计 is null as well rather than 0.
            sbr.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
            sbr.Append("C.货物,C.工程,C.服务  ");
            sbr.Append("from (select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
            sbr.Append("(  select c.组织形式,货物,工程,服务  ");
            // Each Sum keeps je only for rows whose itemType matches and adds 0 otherwise.
            // Example: codes A01 at 100, B07 at 50 and A12 at 30 under one Organ_Form give 货物 130,
            // 工程 50, 服务 0, and 合计 180 in the outer select.
            sbr.Append("from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            sbr.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务 ");
            sbr.Append("FROM   (SELECT ExecuteSituation.Organ_Form ,");
            // itemType is the first character of pur_item_code; a code starting with any letter
            // other than A, B or C still passes the filters but adds to none of the three sums.
            sbr.Append(" Left(pur_item_code,1) AS itemType, ");
            // pReportIndex selects the amount behind je: "02" is the actual purchase sum, "12" the
            // planned general budget money and "22" the planned fund money. A null amount becomes
            // 0, so one empty row does not turn a sum null. The same switch is repeated in all
            // four union parts, and the copies must be kept in step.
            switch (pReportIndex)
            {
                case "02":
                    sbr.Append(" iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    sbr.Append(" iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    sbr.Append(" iif(isnull(Plan_fund_Money),0,Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            // Inner joins keep only contracts that have both an Item_ProcInfo row and an
            // ExecuteSituation row with the same Contract_Code; Access needs the parentheses
            // around the first join when joins are chained.
            sbr.Append("FROM (ContractInfo   inner ");
            sbr.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            sbr.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
            // Both date bounds are cut to midnight by .Date and written as #yyyy/MM/dd 00:00:00#.
            // The start is inclusive and the end exclusive, so contracts signed on the end day
            // itself are left out. Without a start date, 'where 1=1' is written so the later
            // clauses can still begin with 'and'.
            if (startDate != null)
                sbr.Append(" where CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            else
                sbr.Append(" where 1=1 ");
            if (endDate != null)
                sbr.Append(" and CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            // Keeps rows whose ExecuteSituation report unit or receive unit equals unitCode; the
            // value passes through EscapeSqlLiteral before it is quoted, and it fills both {0}
            // slots. The trailing ')' closes the derived table opened at 'FROM (SELECT', which is
            // named B next.
            sbr.AppendFormat("  and ( ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}'))", EscapeSqlLiteral(unitCode));
            // Groups B per Organ_Form, then joins the totals back to the lookup rows on
            // BASE_DATA_ID, so an entry's totals appear only when its ID equals an Organ_Form
            // value stored in ExecuteSituation.
            sbr.Append("  AS B  GROUP BY B.Organ_Form   ) as C   ) as D  on A.BASE_DATA_ID=D.组织形式 ");
            // union all keeps duplicate rows and stacks the four parts as they are; each part must
            // yield the same seven columns in the same order.
            sbr.Append("  union all  ");
            // Second part, tagged 'b': the same Organ_Form totals as part 'a', but labelled with
            // base_data entries of type '016', so only IDs that equal an Organ_Form value get
            // figures.
            sbr.Append("select  'b' as 编号, '按采购机构划分' as fl,");
            sbr.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
            sbr.Append("from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
            sbr.Append("(   select c.组织形式,货物,工程,服务  ");
            sbr.Append("from ");
            sbr.Append(" ( SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物,");
            sbr.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
            sbr.Append(" FROM    ( SELECT ExecuteSituation.Organ_Form , Left(pur_item_code,1) AS itemType,");
            switch (pReportIndex)
            {
                case "02":
                    sbr.Append(" iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    sbr.Append(" iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    sbr.Append(" iif(isnull(Plan_fund_Money),0,Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            sbr.Append("   FROM ");
            sbr.Append(" (ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
            sbr.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
            sbr.Append("ExecuteSituation.Contract_Code ");
            // Same half-open date range and 'where 1=1' fallback as part 'a', here on the
            // unqualified SIGN_DATE column.
            if (startDate != null)
                sbr.Append(" where  SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            else
                sbr.Append(" where 1=1 ");
            if (endDate != null)
                sbr.Append(" and  SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            // Same unit filter and closing parenthesis for derived table B as in part 'a'.
            sbr.AppendFormat("and ( ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}'))", EscapeSqlLiteral(unitCode));
            sbr.Append("  AS B");
            sbr.Append("  GROUP BY B.Organ_Form ) C)  D  on A.BASE_DATA_ID=D.组织形式 ");
            sbr.Append(" union all ");
            // The third part wraps its select in an outer query, so BASE_DATA_ID rather than a
            // fixed tag fills the 编号 column; its rows carry '按采购方式划分' in fl.
            sbr.Append(" select  BASE_DATA_ID, fl,采购方式,合计,货物,工程,服务 ");
            sbr.Append(" from ");
            sbr.Append("(  SELECT  BASE_DATA_ID,'按采购方式划分'  as fl ,A.采购方式,");
            sbr.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            sbr.Append("(select BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            // Entries of lookup type '009' are matched on ExecuteSituation.Organ_Mode here instead
            // of Organ_Form.
            sbr.Append("where BASE_DATA_TYPE_ID='009'  ) A    left join( select c.采购方式,货物,工程,服务  ");
            sbr.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            sbr.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            sbr.Append("ExecuteSituation.Organ_Mode , Left(pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)
            {
                case "02":
                    sbr.Append(" iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    sbr.Append(" iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    sbr.Append(" iif(isnull(Plan_fund_Money),0,Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            // This part joins from ContractInfo with left joins, but the unit filter below still
            // drops rows that found no ExecuteSituation match, because their unit IDs are null and
            // the comparison fails.
            sbr.Append("   FROM (ContractInfo    LEFT JOIN ");
            sbr.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            sbr.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            if (startDate != null)
                sbr.Append(" where  SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            else
                sbr.Append(" where 1=1 ");
            if (endDate != null)
                sbr.Append(" and  SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            sbr.AppendFormat("and ( ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}'))", EscapeSqlLiteral(unitCode));
            sbr.Append("  AS B");
            // Totals per Organ_Mode are joined back on BASE_DATA_ID; the last ')' ends the
            // wrapping query opened at this part's 'from ('.
            sbr.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) ");
            sbr.Append("union all ");
            // The fourth part again uses lookup type '009' and Organ_Mode, but a contract must
            // also link to a PURCHASE_PLAN row through PURCHASE_PLAN_ID = purchase_plan_code.
            sbr.Append(" SELECT  BASE_DATA_ID,'按采购方式划分'  as fl ,");
            // In this part the 采购方式 column shows the fixed label ' 其中：由公开招标方式改变' for each lookup
            // entry whose name differs from '公开招标', and null for that one entry.
            sbr.Append("iif(A.采购方式<>'公开招标',' 其中：由公开招标方式改变',null) as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物, C.工程,C.服务  FROM ");
            sbr.Append("(   select BASE_DATA_ID,DATA_NAME as 采购方式 from base_data where BASE_DATA_TYPE_ID='009'    )  A  left join  ");
            sbr.Append("(    select c.采购方式,货物,工程,服务   from   (   SELECT  ");
            sbr.Append("B.Organ_Mode as 采购方式,   Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程, ");
            sbr.Append(" Sum(IIf(itemType='C',je,0)) AS 服务    FROM   (  SELECT ");
            sbr.Append("ExecuteSituation.Organ_Mode , Left(Item_ProcInfo.pur_item_code,1) AS itemType,");
            switch (pReportIndex)
            {
                case "02":
                    sbr.Append(" iif(isnull(Actual_Purchase_Money_Sum),0,Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    sbr.Append(" iif(isnull(Plan_General_Budget_Money),0,Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    sbr.Append(" iif(isnull(Plan_fund_Money),0,Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            sbr.Append(" FROM ((ContractInfo  inner  ");
            sbr.Append("JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            // This extra inner join drops contracts whose Item_ProcInfo has no PURCHASE_PLAN row
            // with a matching purchase_plan_code.
            sbr.Append("inner join PURCHASE_PLAN on ITEM_PROCINFO.PURCHASE_PLAN_ID=PURCHASE_PLAN.purchase_plan_code) ");
            sbr.Append("inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code  ");
            if (startDate != null)
                sbr.Append(" where  SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            else
                sbr.Append(" where 1=1 ");
            if (endDate != null)
                sbr.Append(" and  SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            sbr.AppendFormat("and ( ExecuteSituation.REPORT_UNIT_ID='{0}' or ExecuteSituation.RECEIVE_UNIT_ID='{0}'))", EscapeSqlLiteral(unitCode));
            sbr.Append("  AS B");
            // The where belongs to this last part only, not to the whole union. The order by then
            // sorts the whole union by 编号 and then by 采购方式 in descending order.
            sbr.Append("  GROUP BY B.Organ_Mode ) C )  D   on A.BASE_DATA_ID=D.采购方式   where 采购方式<>'公开招标'   order by 编号,采购方式 desc");



            // Errors are caught and logged rather than thrown, so the caller cannot tell a failed
            // query from the SqlServer case; both return null.
            try
            {
                // Only the first table of the returned DataSet is used, since the text is a single
                // statement.
                dt = DataAccess.ExecuteDataset(sbr.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the method name, the exception message and the full SQL text, so the
                // failing statement can be read from the log.
                Log.Error(string.Format("{0}->SelectGovOrgFormInfoZG:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbr));

            }
            finally
            {

            }
            // Null after a caught error; otherwise the rows of the four-part union.
            return dt;
        }


        /// <summary>
        /// 政府采购集中采购入账情况
        /// </summary>
        /// <param name="pReportIndex">表指标索引</param>
        /// <param name="startDate"></param>
        /// <param name="endDate">时间段</param>
        /// <returns>返回DataTable</returns>
        public DataTable SelectGovMainInfo(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType,bool isAll)
        {
            DataTable dt = null;
            StringBuilder sbr = new StringBuilder();

            // As in the first method, SqlServer gets null before any SQL is built.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                return null;

            // First part: one row per base_data entry of type '020', labelled '按单位性质划分' in 分类,
            // with totals grouped by Purchase_org_Prop. The second part reuses the 单位性质 column for
            // its own lookup names.
            sbr.Append("select '按单位性质划分' as 分类, A.单位性质,");
            sbr.Append("(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
            sbr.Append("from  (");
            sbr.Append("Select BASE_DATA_ID, DATA_NAME as 单位性质 from base_data where BASE_DATA_TYPE_ID='020'");
            sbr.Append(") A   ");
            sbr.Append("left join  ");
            // Sums per item-type letter as in SelectGovOrgFormInfoZG, but here the amounts and the
            // item code both come from PRO_CON_INFO.
            sbr.Append("( SELECT  Purchase_org_Prop, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            sbr.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务   ");
            sbr.Append("  FROM ");
            sbr.Append("  (");
            sbr.Append("  SELECT  Purchase_org_Prop,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            // Indexes "03", "13" and "23" choose PRO_CON_INFO's actual purchase sum, planned
            // general budget money or planned fund money, with null read as 0. The two switches in
            // this method must match.
            switch (pReportIndex)
            {
                case "03":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "13":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "23":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            // This part uses left joins, but the where below tests EXECUTESITUATION columns, so
            // contracts without an ExecuteSituation row are still excluded. A contract with no
            // PRO_CON_INFO match gets je 0 and a null itemType, so it adds 0.
            sbr.Append(" FROM ((ContractInfo ");
            sbr.Append("  left JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            sbr.Append("left join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE   ");
            sbr.Append(" ) left join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            // isAll drops the EDIT_OR_IMPORT and sign_unit conditions, so unitCode is ignored on
            // this branch. Both branches exclude state '4' and require EXECUTESITUATION.TYPE to
            // equal execType.
            if (isAll)
            {
                // Without a start date the where still opens with the state test, so the later
                // clauses can begin with AND. Dates are cut to midnight, with the start inclusive
                // and the end exclusive.
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and  CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                // execType passes through EscapeSqlLiteral before it is placed between quotes.
                sbr.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
            }
            else
            {
                // The narrower branch also keeps only rows with EDIT_OR_IMPORT equal to '0'.
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                // Limits this branch to rows whose sign_unit equals the escaped unitCode, in
                // addition to the execType match.
                sbr.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
            }
            // Closes derived table B; the grouping on Purchase_org_Prop is then left-joined back
            // to the lookup rows on BASE_DATA_ID.
            sbr.Append("   )  AS B  ");
            sbr.Append("GROUP BY B.Purchase_org_Prop)  C ");
            sbr.Append("on  A.BASE_DATA_ID=C.Purchase_org_Prop  ");
            sbr.Append("union all ");
            // Second part, labelled '按政府级次划分': entries of lookup type '017' matched on
            // RELATION_GRADE.
            sbr.Append("select '按政府级次划分' as 分类, A.单位性质,");
            sbr.Append(" (C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  from ");
            sbr.Append("(Select BASE_DATA_ID, DATA_NAME as 单位性质");
            sbr.Append(" from base_data where BASE_DATA_TYPE_ID='017') A  ");
            sbr.Append("left join ");
            sbr.Append("( SELECT  RELATION_GRADE, Sum(IIf(itemType='A',je,0)) AS 货物,");
            sbr.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
            sbr.Append("  FROM  ");
            sbr.Append("( SELECT  RELATION_GRADE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            switch (pReportIndex)
            {
                case "03":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "13":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "23":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            // Inner joins here, including PURCHASE_UNIT on Sign_Unit = PUR_UNIT_ID. Only contracts
            // that have PRO_CON_INFO rows and a signing unit present in PURCHASE_UNIT are counted,
            // which the first part's left joins do not require.
            sbr.Append(" FROM (((ContractInfo ");
            sbr.Append(" inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            sbr.Append(" inner join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE )");
            sbr.Append(" inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ) ");
            sbr.Append("inner join PURCHASE_UNIT on ContractInfo.Sign_Unit= PURCHASE_UNIT.PUR_UNIT_ID ");
            // Same two filter branches as in the first part; change both parts together so the two
            // groupings cover the same contracts.
            if (isAll)
            {
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and  CONTRACTINFO.SIGN_DATE >=#" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE <#" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                sbr.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
            }
            else
            {
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  CONTRACTINFO.SIGN_DATE >=#" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE <#" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                sbr.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
            }
            sbr.Append("   )  AS B  ");
            sbr.Append("GROUP BY B.RELATION_GRADE");
            sbr.Append(")  C ");
            // No order by is appended, so the row order of the union is left to the database.
            sbr.Append("on  A.BASE_DATA_ID=C.RELATION_GRADE");


            try
            {
                // First table only; on failure dt stays null.
                dt = DataAccess.ExecuteDataset(sbr.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectGovMainInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbr));

            }
            finally
            {

            }
            return dt;
        }



        /// <summary>
        /// 政府采购集中采购入账情况
        /// </summary>
        /// <param name="pReportIndex">表指标索引</param>
        /// <param name="startDate"></param>
        /// <param name="endDate">时间段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Select2015GovMainInfo(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType, bool isAll)
        {
            DataTable dt = null;
            StringBuilder sbr = new StringBuilder();

            // Same SqlServer early return as the other methods.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                return null;

            // Same query as SelectGovMainInfo, except that 分类 carries the codes '4' and '5'
            // instead of text labels, and execType 'zxqkfl001' adds a plan-amount filter in every
            // branch.
            sbr.Append("select '4' as 分类, A.单位性质,");
            sbr.Append("(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
            sbr.Append("from  (");
            sbr.Append("Select BASE_DATA_ID, DATA_NAME as 单位性质 from base_data where BASE_DATA_TYPE_ID='020'");
            sbr.Append(") A   ");
            sbr.Append("left join  ");
            sbr.Append("( SELECT  Purchase_org_Prop, Sum(IIf(itemType='A',je,0)) AS 货物, ");
            sbr.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务   ");
            sbr.Append("  FROM ");
            sbr.Append("  (");
            sbr.Append("  SELECT  Purchase_org_Prop,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            // Same index mapping as SelectGovMainInfo: "03", "13" and "23".
            switch (pReportIndex)
            {
                case "03":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "13":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "23":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            sbr.Append(" FROM ((ContractInfo ");
            sbr.Append("  left JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            sbr.Append("left join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE   ");
            sbr.Append(" ) left join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            // execType must not be null: Equals is called on it before the try, so a null throws
            // NullReferenceException to the caller instead of being logged.
            if (isAll)
            {
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and  CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                // For execType "zxqkfl001", a row is kept only if the general budget, fund and
                // account plan amounts add to more than 0. A null among the three counts as 0.
                if (execType.Equals("zxqkfl001"))
                {
                    sbr.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                // The TYPE test follows the optional plan filter; both are joined with AND, so
                // their order does not change the result.
                sbr.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
            }
            else
            {
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                // Same plan-amount filter in the narrower branch, applied together with the
                // EDIT_OR_IMPORT and sign_unit conditions. Example: budget 0, fund null and
                // account 0 add up to 0, so the row is dropped.
                if (execType.Equals("zxqkfl001"))
                {
                    sbr.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                sbr.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
            }
            sbr.Append("   )  AS B  ");
            sbr.Append("GROUP BY B.Purchase_org_Prop)  C ");
            sbr.Append("on  A.BASE_DATA_ID=C.Purchase_org_Prop  ");
            sbr.Append("union all ");
            // Second part, coded '5': entries of lookup type '017' matched on RELATION_GRADE, with
            // the inner joins to PRO_CON_INFO and PURCHASE_UNIT.
            sbr.Append("select '5' as 分类, A.单位性质,");
            sbr.Append(" (C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  from ");
            sbr.Append("(Select BASE_DATA_ID, DATA_NAME as 单位性质");
            sbr.Append(" from base_data where BASE_DATA_TYPE_ID='017') A  ");
            sbr.Append("left join ");
            sbr.Append("( SELECT  RELATION_GRADE, Sum(IIf(itemType='A',je,0)) AS 货物,");
            sbr.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
            sbr.Append("  FROM  ");
            sbr.Append("( SELECT  RELATION_GRADE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
            switch (pReportIndex)
            {
                case "03":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "13":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "23":
                    sbr.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            sbr.Append(" FROM (((ContractInfo ");
            sbr.Append(" inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
            sbr.Append(" inner join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE )");
            sbr.Append(" inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ) ");
            sbr.Append("inner join PURCHASE_UNIT on ContractInfo.Sign_Unit= PURCHASE_UNIT.PUR_UNIT_ID ");
            // Filter branches as in part '4'; the four places that add the plan filter must be
            // edited alike.
            if (isAll)
            {
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and  CONTRACTINFO.SIGN_DATE >=#" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE <#" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                // Plan filter for the isAll branch of part '5'. Example: budget 200, fund null and
                // account 0 give 200, so the row stays.
                if (execType.Equals("zxqkfl001"))
                {
                    sbr.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                sbr.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", EscapeSqlLiteral(execType));
            }
            else
            {
                if (startDate != null)
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  CONTRACTINFO.SIGN_DATE >=#" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                else
                    sbr.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (endDate != null)
                    sbr.Append(" AND CONTRACTINFO.SIGN_DATE <#" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                if (execType.Equals("zxqkfl001"))
                {
                    sbr.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }
                // unitCode matters only on this branch, as in part '4'.
                sbr.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
            }
            sbr.Append("   )  AS B  ");
            sbr.Append("GROUP BY B.RELATION_GRADE");
            sbr.Append(")  C ");
            // As in SelectGovMainInfo, no order by is added.
            sbr.Append("on  A.BASE_DATA_ID=C.RELATION_GRADE");


            try
            {
                // First table only; on failure dt stays null.
                dt = DataAccess.ExecuteDataset(sbr.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the message and the SQL text; the method then returns null.
                Log.Error(string.Format("{0}->SelectGovMainInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbr));

            }
            finally
            {

            }
            // Null on SqlServer or after a logged failure; otherwise the combined rows of both
            // parts.
            return dt;
        }

    }
}
