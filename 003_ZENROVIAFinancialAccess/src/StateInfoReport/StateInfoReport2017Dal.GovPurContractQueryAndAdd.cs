/*
 * Builds and runs one UNION ALL statistics query over purchase contract records, then writes its
 * rows into STA_GOV_BUY_STATISTICS_2015. Select2017GovPurContract assembles the SQL text from
 * three blocks, keyed by Place_Type, by the derived scale XX, and by SPEC_PROP_CODE. In each
 * block, an amount subquery and a count subquery both turn the first letter of pur_item_code (A,
 * B, C) into 货物, 工程 and 服务 columns. Add2017GovPurContract calls it with report index "04", deletes
 * the report's rows for project types 7, 8 and 9, merges the 小型企业 and 微型企业 rows into one 小微企业 row,
 * and inserts one row per recognised name. A null table, returned for Oracle or after a logged
 * query failure, makes the add return false before anything is deleted.
 */
using ZENROVIA.Financial.DBUtility;
using System;
using System.Data;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2017Dal : DalBase
    {
        #region 政府采购合同信息

        /// <summary>
        /// 查询政府采购合同信息
        /// </summary>
        /// <param name="type">1-按季度，2-按月度，3-按年度</param>
        /// <param name="unitCode">单位编码</param>
        /// <param name="execType">执行类型</param>
        /// <param name="isAll">是否管理员</param>
        public DataTable Select2017GovPurContract(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // dt stays null unless the query runs and returns a table, and Add2017GovPurContract
            // treats that null as failure.
            DataTable dt = null;
            StringBuilder query = new StringBuilder();
            // The Oracle branch returns null without building any SQL, so with that database type
            // Add2017GovPurContract returns false and deletes nothing.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Each text argument that is spliced into the SQL has its single quotes doubled,
                // so ab'c becomes ab''c and stays inside its quoted literal, while null stays
                // null. pReportIndex is not escaped because it is only compared in the switches
                // below, never appended.
                period = period == null ? null : period.Replace("'", "''");
                year = year == null ? null : year.Replace("'", "''");
                // unitCode is used only in the branches where isAll is false.
                unitCode = unitCode == null ? null : unitCode.Replace("'", "''");
                execType = execType == null ? null : execType.Replace("'", "''");

                //查询期间
                string searchPeriod = year + "0" + period;

                #region SQL

                #region 产地类型
                // Three SELECT blocks follow, joined by UNION ALL, and each yields ten columns in
                // this order: 分类, name, 合计, 货物, 工程, 服务, 合计cs, 货物cs, 工程cs, 服务cs.
                // Add2017GovPurContract reads them by index 0 to 9, so the order must stay the
                // same in all three blocks. The result takes its column names from this first
                // block, so column 1 is called 产地类型 even in rows from the later blocks.
                query.Append("select  '8' as 分类,D.产地类型,D.合计,");
                query.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                #region 金额
                // D holds amounts for each base_data entry of type '024'. A lists every such
                // entry, and the left join to C keeps entries that have no matching records. Their
                // amount columns come back null, and adding those nulls makes 合计 null as well.
                query.Append("from ");
                query.Append("(select A.产地类型,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                query.Append("from  ");
                query.Append("(Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A   left join  ");
                // C pivots B. Each B row is one group of Place_Type and the first letter of
                // pur_item_code, and the IIf sums spread letters A, B and C into 货物, 工程 and 服务.
                // Example: B rows (P1, A, 100) and (P1, B, 40) give 货物 100, 工程 40 and 服务 0, and D
                // reports 合计 140. A group whose letter is not A, B or C adds to none of the three
                // columns.
                query.Append("( SELECT  Place_Type, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                query.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                query.Append("FROM  ");
                query.Append(" (   SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                // pReportIndex chooses the money column that B sums as je: "04" uses
                // Actual_Purchase_Money_Sum, "14" uses Plan_General_Budget_Money and "24" uses
                // Plan_fund_Money. The IIf around IsNull turns a null amount into 0 before it is
                // summed.
                switch (pReportIndex)
                {
                    case "04":
                        //决算金额
                        query.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        //预算金额
                        query.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        //合同金额
                        query.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }
                // Every join in the amount part is an inner join. A record therefore needs
                // matching ContractInfo, EXECUTESITUATION and PRO_CON_INFO rows to add anything.
                query.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                query.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                query.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");
                // isAll sets the filter. When true, every state '8' record of the given execution
                // type counts, whatever its unit. When false, a record also needs EDIT_OR_IMPORT
                // '0' and a sign_unit equal to unitCode. The same filter is repeated in each
                // amount and count subquery, so amounts and counts describe the same records.
                if (isAll)
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' ");

                    // Type 1 limits the rows to one statistics quarter and type 3 to a whole year.
                    // Any other value, including 2 and null, adds no period condition, so every
                    // period is included.
                    switch (type)
                    {
                        case 1:
                            // searchPeriod joins year, a literal "0" and period, so year "2017"
                            // with period "3" is compared against BELONG_STAT_QUARTER "201703".
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            // Only the first four characters of BELONG_STAT_QUARTER are compared,
                            // so with year "2017" every stored quarter value that starts with 2017
                            // matches.
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型
                    query.AppendFormat("   and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    // sign_unit is appended below without a table prefix, so the column name must
                    // stay unambiguous across the joined tables.
                    query.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型 
                    query.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                // This closes B, grouped by item letter and Place_Type, then C, grouped by
                // Place_Type alone. It joins C to A on BASE_DATA_ID and names the result D.
                query.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),Place_Type  )   B  GROUP BY  B.Place_Type      )  C  on  A.BASE_DATA_ID=C.Place_Type) as D ");
                #endregion
                #region 数量
                // E has the same shape as D, but holds counts. cs is the number of Execute_Code
                // values in each B group, pivoted into 货物cs, 工程cs and 服务cs in the same way as the
                // amounts.
                query.Append("left join  (select A.产地类型,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                query.Append("from   (Select BASE_DATA_ID, DATA_NAME as 产地类型  from base_data where BASE_DATA_TYPE_ID='024') as A  ");
                query.Append("  left join   ( SELECT  Place_Type, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                query.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                query.Append(" FROM   ( SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                query.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                // The count part uses left joins to ContractInfo and EXECUTESITUATION. The WHERE
                // conditions on EXECUTESITUATION columns reject the null rows those joins add, so
                // an unmatched item drops out here just as the inner joins drop it from the
                // amounts.
                query.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                query.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型
                    query.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型 
                    query.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                query.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),Place_Type  )   B  ");
                query.Append("GROUP BY  B.Place_Type   )  C   ");
                // D and E are matched by the 产地类型 name, not by BASE_DATA_ID. An entry with no
                // counted records keeps null count columns.
                query.Append("on  A.BASE_DATA_ID=C.Place_Type) as E  on D.产地类型=E.产地类型   ");
                #endregion
                #endregion
                // UNION ALL keeps every row of every block without removing equal rows.
                query.Append("union all   ");

                #region 供应商规模
                // The second block lists base_data entries of type '025' and groups records by XX,
                // a scale value derived for each record.
                query.Append("select '9' as 分类,D.供应商规模,");
                query.Append("D.合计,D.货物,D.工程,D.服务 , E.合计cs,E.货物cs,E.工程cs,E.服务cs  ");
                #region 金额
                query.Append("from   ");
                query.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务    ");
                query.Append("from ");
                query.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模");
                query.Append(" from base_data where BASE_DATA_TYPE_ID='025'   ) A  ");
                query.Append("left join");
                query.Append(" (     SELECT XX,Sum(IIf(ItemType='A',je,0)) AS 货物,");
                query.Append(" Sum(IIf(ItemType='B',je,0)) AS 工程, Sum(IIf(ItemType='C',je,0)) AS 服务  ");
                query.Append("FROM  (   SELECT Left(Pro_Con_Info.pur_item_code,1) AS ItemType, ");
                // In this block the je expression ends with a comma because the XX expression
                // follows it in the same select list. The first and third blocks put their key
                // column before itemType instead.
                switch (pReportIndex)
                {
                    case "04":
                        //决算金额
                        query.Append("  sum(iif(isnull(Pro_Con_Info.Actual_Purchase_Money_Sum),0,Pro_Con_Info.Actual_Purchase_Money_Sum) )AS je,  ");
                        break;
                    case "14":
                        //预算金额
                        query.Append(" sum(iif(isnull(Pro_Con_Info.Plan_General_Budget_Money),0,Pro_Con_Info.Plan_General_Budget_Money) )AS je,  ");
                        break;
                    case "24":
                        //合同金额
                        query.Append(" sum(iif(isnull(Pro_Con_Info.Plan_fund_Money),0,Pro_Con_Info.Plan_fund_Money) )AS je,  ");
                        break;
                }
                // XX takes SUPPLY_SCALE when it compares greater than PRODUCER_SCALE, and
                // otherwise PRODUCER_SCALE. When PRODUCER_SCALE is null, the comparison is not
                // true and the inner IIf falls back to SUPPLY_SCALE. Example with text values:
                // SUPPLY_SCALE 'B' and PRODUCER_SCALE 'A' give 'B', and SUPPLY_SCALE 'B' with
                // PRODUCER_SCALE null also gives 'B'.
                query.Append("iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                // Pro_Con_Info is left-joined in this amount part. An item without a Pro_Con_Info
                // row gets a null letter and a je of 0, so it adds 0 to each column.
                query.Append(" FROM ((Item_ProcInfo    left join Pro_Con_Info");
                query.Append("   on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                query.Append(" inner join ContractInfo  on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                query.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                if (isAll)
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型
                    query.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型 
                    query.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                // GROUP BY repeats the full XX expression. It must stay identical to the
                // expression in the select list so that each group has a single XX value. B is
                // then regrouped by XX alone.
                query.Append("   GROUP BY  Left(Pro_Con_Info.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))  )   B  group by XX  )  C   ");
                // C joins A on BASE_DATA_ID = XX. A scale value with no base_data entry of type
                // '025' is dropped, and an entry with no records keeps null amounts.
                query.Append("on  A.BASE_DATA_ID=C.XX) as D ");
                #endregion
                #region 数量
                query.Append(" left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  from   ");
                query.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'    ) A  ");
                query.Append("left join  ");
                query.Append("(   SELECT XX,Sum(IIf(ItemType='A',cs,0)) AS 货物cs,");
                query.Append(" Sum(IIf(ItemType='B',cs,0)) AS 工程cs, Sum(IIf(ItemType='C',cs,0)) AS 服务cs      ");
                query.Append("FROM    ");
                // The count part derives XX with the same expression and counts
                // Item_ProcInfo.Execute_Code. It inner-joins Pro_Con_Info, whereas the amount part
                // left-joins it, so items without a Pro_Con_Info row can reach the amounts, as 0,
                // but not the counts.
                query.Append("(   SELECT Left(PRO_CON_INFO.pur_item_code,1) AS ItemType,  count(Item_ProcInfo.Execute_Code) AS cs,iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                query.Append("FROM ((Item_ProcInfo   inner join Pro_Con_Info    on");
                query.Append(" Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )   left join ContractInfo");
                query.Append("   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)  ");
                query.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型
                    query.AppendFormat("   and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型 
                    query.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                query.Append("  GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))   )   B   group by XX   )  C   ");
                // D and E are matched by the 供应商规模 name, not by BASE_DATA_ID.
                query.Append("on  A.BASE_DATA_ID=C.XX  )as E  on D.供应商规模=E.供应商规模");
                #endregion
                #endregion
                query.Append(" union all   ");

                #region 小型企业、微型企业
                // The third block also sets 分类 to '9', but lists base_data entries of type '035'
                // grouped by SPEC_PROP_CODE. Add2017GovPurContract looks for the rows named 小型企业
                // and 微型企业 among all rows and merges them.
                query.Append("select  '9' as 分类,D.供应商规模,D.合计,");
                query.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                #region 金额
                query.Append("from ");
                query.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                query.Append("from  ");
                query.Append("(Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='035') as A   left join  ");
                query.Append("( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                query.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                query.Append("FROM  ");
                query.Append(" (   SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                switch (pReportIndex)
                {
                    case "04":
                        //决算金额
                        query.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        //预算金额
                        query.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        //合同金额
                        query.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }
                query.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                query.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                query.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");
                // In the amounts part of this branch, only records whose effective scale sorts
                // below 'gysgm003' are included. The counts part below applies the same filter.
                if (isAll)
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型
                    query.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型 
                    query.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                // The scale filter in WHERE is applied to each record before grouping. A record
                // therefore counts under its SPEC_PROP_CODE only if its own derived scale passes.
                query.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),SPEC_PROP_CODE  )   B  GROUP BY  B.SPEC_PROP_CODE      )  C  on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as D ");
                #endregion
                #region 数量
                // The count part mirrors the amount part of this block: the same base_data type,
                // the same key and the same scale filter, with cs pivoted by item letter.
                query.Append("left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                query.Append("from   (Select BASE_DATA_ID, DATA_NAME as 供应商规模  from base_data where BASE_DATA_TYPE_ID='035') as A  ");
                query.Append("  left join   ( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                query.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                query.Append(" FROM   ( SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                query.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                query.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                query.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                if (isAll)
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型
                    query.AppendFormat("  and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and EXECUTESITUATION.TYPE='{0}' ", execType);
                }
                else
                {
                    query.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");

                    switch (type)
                    {
                        case 1:
                            query.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + searchPeriod + "'");
                            break;
                        case 3:
                            query.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                            break;
                    }
                    //执行类型 
                    query.AppendFormat("  and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", unitCode, execType);
                }
                query.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),SPEC_PROP_CODE  )   B  ");
                query.Append("GROUP BY  B.SPEC_PROP_CODE   )  C   ");
                // D and E are matched by the 供应商规模 name, so these rows line up by entry name just
                // like the second block.
                query.Append("on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as E  on D.供应商规模=E.供应商规模   ");
                #endregion
                #endregion

                #endregion

                // A failure is logged with its message and the full SQL text, and dt stays null.
                // The method then returns null, just as it does for Oracle, and the exception does
                // not reach the caller.
                try
                {
                    // Only the first table of the returned DataSet is used.
                    dt = DataAccess.ExecuteDataset(query.ToString()).Tables[0];
                }
                catch (Exception ee)
                {
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", "StateInfoReportDal", ee.Message, query));
                }
                finally
                {
                }

                return dt;
            }
        }

        /// <summary>
        /// 向报表保存  政府采购合同信息
        /// </summary>
        /// <param name="purStatisticsCode">报表code</param>
        /// <param name="type">1-按季度，2-按月度，3-按年度</param>
        /// <param name="execType">执行类型</param>
        /// <param name="isAll">是否admin</param>
        public bool Add2017GovPurContract(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            //先删除 报表政府采购合同信息
            string delSql = " delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=7 or PROJECT_TYPE=8 or PROJECT_TYPE=9)";
            // The old rows for project types 7, 8 and 9 are deleted once the query has returned
            // its table, inside the caller's transaction, which rolls the delete back if a later
            // step throws.
            QueryParameterCollection delparm = new QueryParameterCollection();
            // This parameter collection serves only the delete; each insert below builds its own.
            delparm.Add("@purStatisticsCode", purStatisticsCode);
            try
            {
                // The loop body runs once, with i = 0. i + "4" then gives pReportIndex "04", which
                // selects Actual_Purchase_Money_Sum, and the insert stores i + 1 as the statistic
                // type.
                for (int i = 0; i < 1; i++)
                {
                    string pReportIndex = i + "4";
                    DataTable dt = Select2017GovPurContract(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // A null table returns false before the delete runs, so the report's existing
                    // rows stay as they were.
                    if (dt == null)
                    {
                        return false;
                    }
                    // The inserted rows take PROJECT_TYPE from column 0, which the query sets to
                    // '8' or '9'. Running again for the same report code therefore replaces the
                    // rows instead of adding a second set.
                    DataAccess.ExecuteNonQuery(delSql, delparm);
                    #region 供应商规模：小微企业
                    // The merged row starts with 分类 "9", the name 小微企业 and zero in every amount
                    // and count column, so the sums below have a number to add to even when no row
                    // matches.
                    DataRow dr = dt.NewRow();
                    dr[0] = "9";
                    dr[1] = "小微企业";
                    dr[2] = new double();
                    dr[3] = new double();
                    dr[4] = new double();
                    dr[5] = new double();
                    dr[6] = new int();
                    dr[7] = new int();
                    dr[8] = new int();
                    dr[9] = new int();
                    // Only rows whose name equals 小型企业 or 微型企业 are added into the merged row. If
                    // neither name appears, the merged row stays at zero and is still inserted
                    // below.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row[1].ToString().Equals("小型企业") || row[1].ToString().Equals("微型企业"))
                        {
                            // Each matching value is added as a double, so the count columns also
                            // end up holding doubles. For example, small-enterprise goods of 100
                            // plus micro-enterprise goods of 50 give 150. An amount term is treated
                            // as 0 when the row's total column (column 2) is empty, and a count
                            // term when its own column is empty.
                            dr[2] = double.Parse(dr[2].ToString()) + double.Parse(row[2].ToString().Equals("") ? "0" : row[2].ToString());
                            dr[3] = double.Parse(dr[3].ToString()) + double.Parse(row[2].ToString().Equals("") ? "0" : row[3].ToString());
                            dr[4] = double.Parse(dr[4].ToString()) + double.Parse(row[2].ToString().Equals("") ? "0" : row[4].ToString());
                            dr[5] = double.Parse(dr[5].ToString()) + double.Parse(row[2].ToString().Equals("") ? "0" : row[5].ToString());
                            dr[6] = double.Parse(dr[6].ToString()) + double.Parse(row[6].ToString().Equals("") ? "0" : row[6].ToString());
                            dr[7] = double.Parse(dr[7].ToString()) + double.Parse(row[7].ToString().Equals("") ? "0" : row[7].ToString());
                            dr[8] = double.Parse(dr[8].ToString()) + double.Parse(row[8].ToString().Equals("") ? "0" : row[8].ToString());
                            dr[9] = double.Parse(dr[9].ToString()) + double.Parse(row[9].ToString().Equals("") ? "0" : row[9].ToString());
                        }
                    }
                    // InsertAt places the merged row at index 2 of the table. The stored order
                    // comes from lineNumber, not from this position. The 小型企业 and 微型企业 rows stay
                    // in the table but match no case below, so only their sum is written.
                    dt.Rows.InsertAt(dr, 2);
                    #endregion

                    #region 国内
                    // Each row's name in column 1 is mapped to a SORT_INFO value from 1 to 6 and
                    // to the PROJECT_NAME to store; 监狱企业 is stored as 其中：监狱企业. A name that matches
                    // no case leaves lineNumber at 0, and the row is skipped.
                    foreach (DataRow drs in dt.Rows)
                    {
                        // lineNumber and categoryName are reset for each row, so a skipped row
                        // cannot reuse the previous row's values.
                        int lineNumber = 0;
                        string categoryName = "";
                        switch (drs[1].ToString())
                        {
                            #region   
                            case "国内":
                                lineNumber = 1;  //国内
                                categoryName = "国内";
                                break;
                            case "进口":
                                lineNumber = 2;  //进口
                                categoryName = "进口";
                                break;
                            case "小微企业":
                                lineNumber = 3;  //小微企业
                                categoryName = "小微企业";
                                break;
                            case "监狱企业":
                                lineNumber = 4;  //监狱企业
                                categoryName = "其中：监狱企业";
                                break;
                            case "中型企业":
                                lineNumber = 5;  //中型企业
                                categoryName = "中型企业";
                                break;
                            case "大型企业":
                                lineNumber = 6;  //大型企业
                                categoryName = "大型企业";
                                break;
                            #endregion
                        }
                        if (lineNumber != 0)
                        {
                            // Only the 货物, 工程 and 服务 amounts (columns 3 to 5) and counts (columns
                            // 7 to 9) are written. The 合计 columns 2 and 6 are not stored, so a
                            // total has to be recomputed from its three parts.
                            string sql = "insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                            QueryParameterCollection parm = new QueryParameterCollection();
                            // A new GUID string becomes the row ID, so every insert creates a new
                            // row.
                            parm.Add("@ID", Guid.NewGuid().ToString());
                            parm.Add("@purStatisticsCode", purStatisticsCode);
                            parm.Add("@lineNumber", lineNumber);
                            // int.Parse turns the '8' or '9' label in column 0 into the numeric
                            // PROJECT_TYPE.
                            parm.Add("@ProjectType", int.Parse(drs[0].ToString()));
                            parm.Add("@ProjectName", categoryName);
                            // A null cell reads as an empty string through ToString and is stored
                            // as 0. Any other value must parse as a double under the current
                            // culture, or the exception leaves the method.
                            parm.Add("@GoodsFund", "".Equals(drs[3].ToString()) ? 0f : double.Parse(drs[3].ToString()));
                            parm.Add("@EngineeringFund", "".Equals(drs[4].ToString()) ? 0f : double.Parse(drs[4].ToString()));
                            parm.Add("@ServeFund", "".Equals(drs[5].ToString()) ? 0f : double.Parse(drs[5].ToString()));
                            parm.Add("@GoodsCount", "".Equals(drs[7].ToString()) ? 0f : double.Parse(drs[7].ToString()));
                            parm.Add("@EngineeringCount", "".Equals(drs[8].ToString()) ? 0f : double.Parse(drs[8].ToString()));
                            parm.Add("@ServeCount", "".Equals(drs[9].ToString()) ? 0f : double.Parse(drs[9].ToString()));
                            // STATISTIC_TYPE is i + 1, which is "1" for the single pass with
                            // report index "04".
                            parm.Add("@pReportIndex", (i + 1).ToString());
                            DataAccess.ExecuteNonQuery(sql, parm);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged. If one happens, the caller's rollback undoes
                // the delete and any inserts already run.
                throw;
            }
            // True means every insert ran. A failed insert surfaces as an exception, and false
            // comes back only for a null query result.
            return true;
        }
        #endregion
    }
}
