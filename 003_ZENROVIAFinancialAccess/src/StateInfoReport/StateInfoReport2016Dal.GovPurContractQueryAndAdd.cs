/*
 * Builds one Access-dialect SQL statement that reports government purchase contract money and
 * contract counts, split into goods, works and services. It groups them three ways: by origin
 * type, by supplier scale, and by enterprise type. It then stores selected rows of that report in
 * STA_GOV_BUY_STATISTICS_2015. Select2016GovPurContract assembles three UNION ALL blocks of ten
 * columns each and returns the DataTable, or null on failure. Add2016GovPurContract calls it first
 * and stops with false on null. Otherwise it deletes the package's old rows, adds a merged
 * small-and-micro row, and inserts one parameterized row per recognised category name.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2016Dal : DalBase
    {
        /// <summary>
        /// 根据上报编码查询政府采购报表(新增)
        /// </summary>
        /// <param name="pReportIndex">规模编码</param>
        /// <param name="period">季度</param>
        /// <param name="year">年</param>
        /// <param name="type">类型</param>
        /// <param name="unitCode">采购单位ID</param>
        /// <param name="execType">项目类型：A：货物采购项目 B：工程采购项目 C：服务采购项目</param>
        /// <param name="isAll">是否是所有：true：财政预算管理系统 false:安装通管理系统</param>
        /// <returns>DataTable</returns>
        public DataTable Select2016GovPurContract(string pReportIndex, string period, string year, int? type
            , string unitCode, string execType, bool isAll)
        {
            // Stays null when the query throws, so callers see null both for the Access case and
            // for a failed query.
            DataTable dt = null;
            StringBuilder strB = new StringBuilder();

            // On an Access database no SQL is built and null is returned; Add2016GovPurContract
            // then returns false before deleting anything.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            else
            {
                // Escaping runs before the values are concatenated into the SQL text. pReportIndex
                // and type are never written into the SQL; they only choose which fragments are
                // appended.
                period = EscapeSqlLiteral(period);
                year = EscapeSqlLiteral(year);
                unitCode = EscapeSqlLiteral(unitCode);
                execType = EscapeSqlLiteral(execType);
                // Builds the quarter key matched against BELONG_STAT_QUARTER, e.g. year "2016" and
                // period "3" give "201603"; a two-digit period such as "12" would give "2016012".
                string dateReport = year + "0" + period;
                //产地类型
                  strB.Append("select  '8' as 分类,D.产地类型,D.合计,");
                // Every block returns the same ten columns: kind code, category name, total
                // amount, goods, works, services, total count, goods count, works count, services
                // count. The caller reads them by index in that order.
                strB.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                strB.Append("from ");
                // D holds amounts per category; 合计 adds the three sums, so it is null for a
                // category with no matching rows, because C is then all null.
                strB.Append("(select A.产地类型,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                strB.Append("from  ");
                // Rows come from base_data type '024', and the left join keeps every listed
                // category even when nothing was bought under it.
                strB.Append("(Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A   left join  ");
                // Pivots item letters into columns: for example, B rows A:100 and C:40 for one
                // Place_Type become 货物 100, 工程 0, 服务 40.
                strB.Append("( SELECT  Place_Type, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                strB.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                strB.Append("FROM  ");
                // The first character of pur_item_code is taken as the item letter that the pivot
                // tests against 'A', 'B' and 'C'.
                strB.Append(" (   SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");

                // The report code picks which money column is summed as je, with null amounts
                // counted as 0: "04" actual purchase, "14" general budget, "24" fund money.
                switch (pReportIndex)
                {
                    case "04":
                        strB.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        strB.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        strB.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }

                // Inner joins keep only items that have a contract, an execution record and a
                // Pro_Con_Info row.
                strB.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strB.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                strB.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");

                // isAll adds no unit filter; the other branch limits rows to the given unit and to
                // EDIT_OR_IMPORT='0'.
                if (isAll)
                {
                    // Only execution records in state '8' are counted in any block.
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    // type 1 matches one quarter exactly; type 3 matches a whole year; any other
                    // value, including null, adds no period filter.
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        // For year "2016", every quarter key starting with "2016" matches, such as
                        // "201601" through "201604".
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    // execType is compared with EXECUTESITUATION.TYPE, so only one project kind is
                    // reported per call.
                    strB.AppendFormat("   and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    // Same period and state rules as the isAll branch, plus the EDIT_OR_IMPORT
                    // flag and the sign_unit match on unitCode.
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }

                // Grouping runs twice. The inner level sums je per letter and category, and the
                // outer level folds the letters into the three columns per category.
                strB.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),Place_Type  )   B  GROUP BY  B.Place_Type      )  C  on  A.BASE_DATA_ID=C.Place_Type) as D ");

          
                   
                // E repeats the same category list with row counts instead of money and is joined
                // to D by category name, not by id.
                strB.Append("left join  (select A.产地类型,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                strB.Append("from   (Select BASE_DATA_ID, DATA_NAME as 产地类型  from base_data where BASE_DATA_TYPE_ID='024') as A  ");

                strB.Append("  left join   ( SELECT  Place_Type, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                strB.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                strB.Append(" FROM   ( SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                // cs counts Pro_Con_Info rows per letter and category. Here Item_ProcInfo joins
                // Pro_Con_Info first, then left joins the contract and execution tables, whose
                // WHERE conditions still drop rows with no match.
                strB.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                strB.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                strB.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                strB.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),Place_Type  )   B  ");
                strB.Append("GROUP BY  B.Place_Type   )  C   ");
                // Joining on the display name means two base_data entries with the same name would
                // multiply rows.
                strB.Append("on  A.BASE_DATA_ID=C.Place_Type) as E  on D.产地类型=E.产地类型   ");

                // UNION ALL keeps duplicates and needs each block to yield the same ten columns in
                // the same order.
                strB.Append("union all   ");
                  //供应商规模
                  strB.Append("select '9' as 分类,D.供应商规模,");
                  // Supplier-scale block: kind '9', categories from base_data type '025', keyed by
                  // the effective scale XX rather than by a stored column.
                  strB.Append("D.合计,D.货物,D.工程,D.服务 , E.合计cs,E.货物cs,E.工程cs,E.服务cs  ");
                strB.Append("from   ");
                    strB.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务    ");
                strB.Append("from ");
                strB.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模");
                strB.Append(" from base_data where BASE_DATA_TYPE_ID='025'   ) A  ");
                strB.Append("left join");
                // C pivots the per-letter sums by XX, in the same way the origin block pivots by
                // Place_Type.
                strB.Append(" (     SELECT XX,Sum(IIf(ItemType='A',je,0)) AS 货物,");
                strB.Append(" Sum(IIf(ItemType='B',je,0)) AS 工程, Sum(IIf(ItemType='C',je,0)) AS 服务  ");
                strB.Append("FROM  (   SELECT Left(Pro_Con_Info.pur_item_code,1) AS ItemType, ");

                switch (pReportIndex)
                {
                    case "04":
                        strB.Append("  sum(iif(isnull(Pro_Con_Info.Actual_Purchase_Money_Sum),0,Pro_Con_Info.Actual_Purchase_Money_Sum) )AS je,  ");
                        break;
                    case "14":
                        strB.Append(" sum(iif(isnull(Pro_Con_Info.Plan_General_Budget_Money),0,Pro_Con_Info.Plan_General_Budget_Money) )AS je,  ");
                        break;
                    case "24":
                        strB.Append(" sum(iif(isnull(Pro_Con_Info.Plan_fund_Money),0,Pro_Con_Info.Plan_fund_Money) )AS je,  ");
                        break;
                }

                // XX takes the greater of SUPPLY_SCALE and PRODUCER_SCALE in string order. When
                // PRODUCER_SCALE is null, the comparison is not true and the inner iif returns
                // SUPPLY_SCALE.
                strB.Append("iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");

                // Here Pro_Con_Info is left joined. An item without it gets a null letter and je,
                // so it adds nothing to any of the three columns.
                strB.Append(" FROM ((Item_ProcInfo    left join Pro_Con_Info");
                strB.Append("   on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                strB.Append(" inner join ContractInfo  on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                strB.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                // Access SQL cannot group by a select alias, so the XX expression is written out
                // again in GROUP BY.
                strB.Append("   GROUP BY  Left(Pro_Con_Info.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))  )   B  group by XX  )  C   ");
                strB.Append("on  A.BASE_DATA_ID=C.XX) as D ");

                strB.Append(" left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  from   ");
                strB.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'    ) A  ");
                strB.Append("left join  ");
                strB.Append("(   SELECT XX,Sum(IIf(ItemType='A',cs,0)) AS 货物cs,");
                strB.Append(" Sum(IIf(ItemType='B',cs,0)) AS 工程cs, Sum(IIf(ItemType='C',cs,0)) AS 服务cs      ");
                strB.Append("FROM    ");
                // The count side computes XX with the same expression, so its rows join to the
                // same categories as the amounts.
                strB.Append("(   SELECT Left(PRO_CON_INFO.pur_item_code,1) AS ItemType,  count(Item_ProcInfo.Execute_Code) AS cs,iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                strB.Append("FROM ((Item_ProcInfo   inner join Pro_Con_Info    on");
                strB.Append(" Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )   left join ContractInfo");
                strB.Append("   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)  ");
                strB.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("   and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                strB.Append("  GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))   )   B   group by XX   )  C   ");
                // Counts are matched to amounts through the category name from base_data type
                // '025'.
                strB.Append("on  A.BASE_DATA_ID=C.XX  )as E  on D.供应商规模=E.供应商规模");


                // The third block is also added with UNION ALL and must keep the same ten-column
                // order.
                strB.Append(" union all   ");
                //企业规模
                strB.Append("select  '9' as 分类,D.供应商规模,D.合计,");
                strB.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                strB.Append("from ");
                strB.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                strB.Append("from  ");
                strB.Append("(Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='035') as A   left join  ");
                strB.Append("( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                strB.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                strB.Append("FROM  ");
                // Grouping is by the stored SPEC_PROP_CODE, not by XX; XX only appears in the
                // filter.
                strB.Append(" (   SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");

                switch (pReportIndex)
                {
                    case "04":
                        strB.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        strB.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        strB.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }

                strB.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strB.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                strB.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");

                if (isAll)
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    // The enterprise-type amounts keep only rows whose effective scale sorts below
                    // 'gysgm003' in string order. The matching count block below applies the same
                    // filter, so its counts cover the same rows as the amounts.
                    strB.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    // The non-isAll branch adds the same effective-scale filter before the unit
                    // and project-kind conditions.
                    strB.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }

                // C is joined to the '035' list on SPEC_PROP_CODE, so categories with no rows keep
                // null amounts.
                strB.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),SPEC_PROP_CODE  )   B  GROUP BY  B.SPEC_PROP_CODE      )  C  on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as D ");



                // Count side of the enterprise block; it is built like the origin count block but
                // keyed by SPEC_PROP_CODE.
                strB.Append("left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                strB.Append("from   (Select BASE_DATA_ID, DATA_NAME as 供应商规模  from base_data where BASE_DATA_TYPE_ID='035') as A  ");

                strB.Append("  left join   ( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                strB.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                strB.Append(" FROM   ( SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                strB.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                strB.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                strB.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    strB.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    strB.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        strB.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + dateReport + "'");
                    }
                    else if (type == 3)
                    {
                        strB.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                    // The same scale filter appears here as in the amount block, so the counts
                    // cover the same rows as the amounts.
                    strB.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                strB.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),SPEC_PROP_CODE  )   B  ");
                strB.Append("GROUP BY  B.SPEC_PROP_CODE   )  C   ");
                strB.Append("on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as E  on D.供应商规模=E.供应商规模   ");
                // Any failure, including a result with no table, is logged together with the full
                // SQL, and dt stays null.
                try
                {
                    // Only the first table is used, because the whole statement is one UNION ALL
                    // query.
                    dt = DataAccess.ExecuteDataset(strB.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}" + "\n" + "SQL:{2}", "StateInfoReportDal", e.Message, strB));
                }
                finally
                { }
                // Returns null on failure, or a table whose numeric cells may be DBNull for
                // categories with no data.
                return dt;
            }
        }

        /// <summary>
        /// 添加政府采购统计信息(新增)
        /// </summary>
        /// <param name="purStatisticsCode">数据包标识</param>
        /// <param name="period">季度编号</param>
        /// <param name="year">年</param>
        /// <param name="type">类型</param>
        /// <param name="pUnit">采购单位</param>
        /// <param name="execType">项目类型：A：货物采购项目 B：工程采购项目 C：服务采购项目</param>
        ///  <param name="isAll">是否是所有：true：财政预算管理系统 false:安装通管理系统</param>
        /// <returns>true成功；false失败</returns>
        public bool Add2016GovPurContract(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            //先执行删除
            string deletesql = " delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=7 or PROJECT_TYPE=8 or PROJECT_TYPE=9)";
            // The delete uses a parameter for the package code; it clears project types 7, 8 and 9
            // for that code.
            QueryParameterCollection parametersdel = new QueryParameterCollection();
            parametersdel.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs once the query has returned its table, inside the caller's
            // transaction, so if an insert fails afterwards, the rollback brings back the old rows
            // for project types 7, 8 and 9.
            try
            {
                // With k = 0, fundKind is "04", so the actual purchase money column is summed, and
                // STATISTIC_TYPE is written as "1".
                for (int k = 0; k < 1; k++)
                {
                    string fundKind = k + "4";
                    //根据上报编码查询政府采购报表
                    DataTable dt = Select2016GovPurContract(fundKind, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // Returning here, before the delete, leaves the existing stored rows untouched
                    // when the query could not run.
                    if (dt == null)
                    {
                        return false;
                    }
                    // Old rows are removed only after a table was obtained, and before any inserts
                    // for the same package code.
                    DataAccess.ExecuteNonQuery(deletesql, parametersdel);
                    //添加小微企业数据
                    DataRow dr = dt.NewRow();
                    // The new row starts with kind "9", name 小微企业 and zeros in columns 2 to 9, so
                    // the sums below start from 0.
                    dr[0] = "9";
                    dr[1] = "小微企业";
                    dr[2] = 0;
                    dr[3] = 0;
                    dr[4] = 0;
                    dr[5] = 0;
                    dr[6] = 0;
                    dr[7] = 0;
                    dr[8] = 0;
                    dr[9] = 0;
                    // Rows named 小型企业 or 微型企业 are added into the merged row. If both appear, for
                    // example goods 30 and 20, column 3 becomes 50.
                    foreach (DataRow tmpDr in dt.Rows)
                    {
                        if (tmpDr[1].ToString().Equals("小型企业") || tmpDr[1].ToString().Equals("微型企业"))
                        {
                            // A DBNull cell gives "" from ToString and is read as 0, which covers
                            // categories the left joins left empty.
                            dr[2] = double.Parse(dr[2].ToString()) + double.Parse(tmpDr[2].ToString().Equals("") ? "0" : tmpDr[2].ToString());
                            dr[3] = double.Parse(dr[3].ToString()) + double.Parse(tmpDr[3].ToString().Equals("") ? "0" : tmpDr[3].ToString());
                            dr[4] = double.Parse(dr[4].ToString()) + double.Parse(tmpDr[4].ToString().Equals("") ? "0" : tmpDr[4].ToString());
                            dr[5] = double.Parse(dr[5].ToString()) + double.Parse(tmpDr[5].ToString().Equals("") ? "0" : tmpDr[5].ToString());
                            dr[6] = double.Parse(dr[6].ToString()) + double.Parse(tmpDr[6].ToString().Equals("") ? "0" : tmpDr[6].ToString());
                            dr[7] = double.Parse(dr[7].ToString()) + double.Parse(tmpDr[7].ToString().Equals("") ? "0" : tmpDr[7].ToString());
                            dr[8] = double.Parse(dr[8].ToString()) + double.Parse(tmpDr[8].ToString().Equals("") ? "0" : tmpDr[8].ToString());
                            dr[9] = double.Parse(dr[9].ToString()) + double.Parse(tmpDr[9].ToString().Equals("") ? "0" : tmpDr[9].ToString());
                        }
                    }
                    // The merged row is placed at index 2, but the insert loop picks its line
                    // number by name, so the position does not change the stored values.
                    dt.Rows.InsertAt(dr, 2);
                    // 插入统计表中去
                    foreach (DataRow currow in dt.Rows)
                    {
                        // Zero marks an unmapped name, such as 小型企业 or 微型企业, whose values reach
                        // the table only through the merged row.
                        int lineNumber = 0;
                        string pReportIndexDBValue = "";
                        switch (currow[1].ToString())
                        {
                            //产地类型
                            case "国内":
                                lineNumber = 1;
                                pReportIndexDBValue = "国内";
                                break;
                            case "进口":
                                lineNumber = 2;
                                pReportIndexDBValue = "进口";
                                break;
                            //供应商规模
                            case "小微企业":
                                lineNumber = 3;
                                pReportIndexDBValue = "小微企业";
                                break;
                            //企业规模
                            case "监狱企业":
                                lineNumber = 4;
                                pReportIndexDBValue = "其中：监狱企业";
                                break;
                            case "中型企业":
                                lineNumber = 5;
                                pReportIndexDBValue = "中型企业";
                                break;
                            case "大型企业":
                                lineNumber = 6;
                                pReportIndexDBValue = "大型企业";
                                break;
                               
                        }
                        // Only rows with a mapped name are inserted; all other rows are skipped
                        // without error.
                        if(lineNumber != 0){
                            // Each insert gets a fresh GUID id, so running it again produces new
                            // rows rather than conflicting with old ones.
                            string sql = "insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                            QueryParameterCollection parameters = new QueryParameterCollection();
                            parameters.Add("@ID", Guid.NewGuid().ToString());
                            parameters.Add("@purStatisticsCode", purStatisticsCode);
                            parameters.Add("@lineNumber", lineNumber);
                            // PROJECT_TYPE comes from the kind column, "8" or "9"; a non-numeric
                            // value would make int.Parse throw.
                            parameters.Add("@ProjectType", int.Parse(currow[0].ToString()));
                            parameters.Add("@ProjectName",pReportIndexDBValue);
                            // Amounts come from columns 3 to 5. The total in column 2 is not
                            // stored, and empty cells are written as 0.0.
                            parameters.Add("@GoodsFund", "".Equals(currow[3].ToString()) ? 0.0 : double.Parse(currow[3].ToString()));
                            parameters.Add("@EngineeringFund", "".Equals(currow[4].ToString()) ? 0.0 : double.Parse(currow[4].ToString()));
                            parameters.Add("@ServeFund", "".Equals(currow[5].ToString()) ? 0.0 : double.Parse(currow[5].ToString()));
                            // Counts come from columns 7 to 9 and are passed as doubles. The count
                            // total in column 6 is not stored.
                            parameters.Add("@GoodsCount", "".Equals(currow[7].ToString()) ? 0.0 : double.Parse(currow[7].ToString()));
                            parameters.Add("@EngineeringCount", "".Equals(currow[8].ToString()) ? 0.0 : double.Parse(currow[8].ToString()));
                            parameters.Add("@ServeCount", "".Equals(currow[9].ToString()) ? 0.0 : double.Parse(currow[9].ToString()));
                            // STATISTIC_TYPE is k + 1 as text, so the "04" pass writes "1".
                            parameters.Add("@pReportIndex", (k+1).ToString());
                            DataAccess.ExecuteNonQuery(sql, parameters);
                        }

                    }
                }
            }
            catch (Exception)
            {
                 // Exceptions from the delete, the parsing or the inserts reach the caller
                 // unchanged, so the method never returns false for them.
                 throw;
            }
            // True is returned once every mapped row has been inserted.
            return true;
        }
    }
}
