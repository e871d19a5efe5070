/*
 * For an Access database, builds one SQL statement with three UNION ALL blocks and returns the
 * first table it yields. The blocks report government-purchase contract figures by origin type, by
 * supplier scale and by the SME-specific property. Each block lists every base_data row of one
 * type and left-joins two aggregates: money summed per goods, works or services letter (D) and
 * record counts per letter (E). Every aggregate uses the same filters: execution state not '4',
 * EDIT_OR_IMPORT '0', signing unit, execution type and an optional signing-date range. The money
 * column is chosen by pReportIndex, and a failed query is logged and gives null.
 */
using System;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport {
    /// <summary>
    /// 政府采购完成情况统计数据多表查询类。
    /// </summary>
    public partial class StateInfoReportDal : DalBase {

        /// <summary>
        /// 查询按照2015新政府采购统计表统计数据
        /// </summary>
        /// <param name="pReportIndex">报表索引（04表示实际，14表示计划总预算，24采购金额）</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="unitCode">签订单位</param>
        /// <param name="execType">采购类型</param>
        public DataTable Select2015GovPurContract(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType) {
            // Stays null unless the query runs, so both the non-Access branch and a thrown query
            // leave callers with null to handle.
            DataTable _dt = null;
            StringBuilder _strSql = new StringBuilder();
            // Both text filters are placed in the SQL between single quotes, so EscapeSql doubles
            // any quote first; a unit code of O'Neil becomes O''Neil inside the literal.
            string _unitCode = EscapeSql(unitCode);
            string _execType = EscapeSql(execType);
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {

                #region SQLSERVER

                return null;

                #endregion

            } else {

                #region Access

                //产地分类

                _strSql.Append("select  '8' as 分类,D.产地类型,D.合计,");
                // Each amount column from D sits beside its count column from E, which has the cs
                // suffix. Because the blocks are joined with UNION ALL, the result takes its
                // column names from this first select, so the later supplier rows carry their name
                // under 产地类型.
                _strSql.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                _strSql.Append("from ");
                // 合计 is the plain sum of the three letter columns; when a base_data row has no
                // matching aggregate, the left join leaves C null and the sum is null rather than
                // zero.
                _strSql.Append("(select A.产地类型,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                _strSql.Append("from  ");
                // Listing base_data type '024' first and left-joining the totals keeps every
                // origin type in the report, even one with no contracts.
                _strSql.Append("(Select BASE_DATA_ID, DATA_NAME as 产地类型 from base_data where BASE_DATA_TYPE_ID='024') as A   left join  ");
                // Pivots the inner rows: each Place_Type has at most one row per first letter, and
                // IIf puts the amount into 货物 for A, 工程 for B and 服务 for C; a code starting with
                // any other letter adds to none of them.
                _strSql.Append("( SELECT  Place_Type, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                _strSql.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                _strSql.Append("FROM  ");
                // The inner level groups by the first character of pur_item_code and by
                // Place_Type, so a place type can have up to three rows. For example, A 100 and C
                // 40 pivot to 货物 100, 工程 0, 服务 40, 合计 140.
                _strSql.Append(" (   SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                // Picks the money field summed as je: 04 is the actual purchase total, 14 the plan
                // general budget and 24 the plan fund. Nulls become 0 before summing, so one empty
                // field doesn't turn the group sum into null.
                switch (pReportIndex) {
                    case "04":
                        _strSql.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        _strSql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        _strSql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }
                // Amount rows need a match in all four tables through inner joins, so an item
                // without a contract, an execution record or a PRO_CON_INFO row adds nothing.
                _strSql.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                _strSql.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                _strSql.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");

                // These two conditions, and the optional dates, unit and type after them, are
                // repeated word for word in all six aggregates. Changing one means changing the
                // others, or amounts and counts will cover different records.
                _strSql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                // Dates are cut to midnight. The start is inclusive and the end exclusive, so
                // endDate 2015-12-31 14:00 becomes < #2015/12/31 00:00:00# and contracts signed
                // that day fall outside.
                if (startDate.HasValue) { _strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue) { _strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                // AppendFormat puts the escaped values inside quotes; {0} is the signing unit and
                // {1} the execution type.
                _strSql.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", _unitCode, _execType);
                _strSql.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),Place_Type  )   B  GROUP BY  B.Place_Type      )  C  on  A.BASE_DATA_ID=C.Place_Type) as D ");
                // E repeats D's shape but counts PRO_CON_INFO rows instead of summing money,
                // giving 合计cs, 货物cs, 工程cs and 服务cs per origin type.
                _strSql.Append("left join  (select A.产地类型,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                _strSql.Append("from   (Select BASE_DATA_ID, DATA_NAME as 产地类型  from base_data where BASE_DATA_TYPE_ID='024') as A  ");
                _strSql.Append("  left join   ( SELECT  Place_Type, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                _strSql.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                _strSql.Append(" FROM   ( SELECT  Place_Type,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                // Here Item_ProcInfo reaches ContractInfo and EXECUTESITUATION through left joins.
                // The WHERE clause tests EXECUTESITUATION columns, the sign date and the unit, so
                // rows with no match there are filtered out as in the amount query.
                _strSql.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                _strSql.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                _strSql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                _strSql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate.HasValue) { _strSql.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue) { _strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                _strSql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", _unitCode, _execType);
                _strSql.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),Place_Type  )   B  ");
                _strSql.Append("GROUP BY  B.Place_Type   )  C   ");
                // D and E are matched on the display name, which comes from the same base_data
                // rows on both sides, so each origin type gives one row with its amounts and
                // counts.
                _strSql.Append("on  A.BASE_DATA_ID=C.Place_Type) as E  on D.产地类型=E.产地类型   ");

                // UNION ALL keeps every row of each block and removes no duplicates between
                // blocks.
                _strSql.Append("union all   ");

                //供应商规模
                _strSql.Append("select '9' as 分类,D.供应商规模,");
                // The supplier-scale block is tagged 分类 '9'. It has the same D/E shape as the
                // origin block but groups by a derived scale XX and lists base_data type '025'.
                _strSql.Append("D.合计,D.货物,D.工程,D.服务 , E.合计cs,E.货物cs,E.工程cs,E.服务cs  ");
                _strSql.Append("from   ");
                _strSql.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务    ");
                _strSql.Append("from ");
                _strSql.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模");
                _strSql.Append(" from base_data where BASE_DATA_TYPE_ID='025'   ) A  ");
                _strSql.Append("left join");
                _strSql.Append(" (     SELECT XX,Sum(IIf(ItemType='A',je,0)) AS 货物,");
                _strSql.Append(" Sum(IIf(ItemType='B',je,0)) AS 工程, Sum(IIf(ItemType='C',je,0)) AS 服务  ");
                _strSql.Append("FROM  (   SELECT Left(Pro_Con_Info.pur_item_code,1) AS ItemType, ");
                switch (pReportIndex) {
                    case "04":
                        _strSql.Append("  sum(iif(isnull(Pro_Con_Info.Actual_Purchase_Money_Sum),0,Pro_Con_Info.Actual_Purchase_Money_Sum) )AS je,  ");
                        break;
                    case "14":
                        _strSql.Append(" sum(iif(isnull(Pro_Con_Info.Plan_General_Budget_Money),0,Pro_Con_Info.Plan_General_Budget_Money) )AS je,  ");
                        break;
                    case "24":
                        _strSql.Append(" sum(iif(isnull(Pro_Con_Info.Plan_fund_Money),0,Pro_Con_Info.Plan_fund_Money) )AS je,  ");
                        break;
                }
                // XX is the larger of SUPPLY_SCALE and PRODUCER_SCALE by comparison, or
                // SUPPLY_SCALE when PRODUCER_SCALE is null. For example, 'gysgm002' against
                // 'gysgm001' gives 'gysgm002'. With PRODUCER_SCALE null the first comparison is
                // null, IIf takes its false branch, and isnull picks SUPPLY_SCALE.
                _strSql.Append("iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                _strSql.Append(" FROM ((Item_ProcInfo    left join Pro_Con_Info");
                _strSql.Append("   on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                _strSql.Append(" inner join ContractInfo  on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                _strSql.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");

                _strSql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate.HasValue) { _strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue) { _strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                _strSql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", _unitCode, _execType);
                // Access cannot group by a select alias, so the full XX expression is repeated in
                // GROUP BY and must stay identical to the one in the select list.
                _strSql.Append("   GROUP BY  Left(Pro_Con_Info.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))  )   B  group by XX  )  C   ");
                _strSql.Append("on  A.BASE_DATA_ID=C.XX) as D ");
                _strSql.Append(" left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  from   ");
                _strSql.Append("(   Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='025'    ) A  ");
                _strSql.Append("left join  ");
                _strSql.Append("(   SELECT XX,Sum(IIf(ItemType='A',cs,0)) AS 货物cs,");
                _strSql.Append(" Sum(IIf(ItemType='B',cs,0)) AS 工程cs, Sum(IIf(ItemType='C',cs,0)) AS 服务cs      ");
                _strSql.Append("FROM    ");
                // The count side counts Item_ProcInfo.Execute_Code per letter and scale, again
                // grouping by the repeated XX expression.
                _strSql.Append("(   SELECT Left(PRO_CON_INFO.pur_item_code,1) AS ItemType,  count(Item_ProcInfo.Execute_Code) AS cs,iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE)) as XX  ");
                _strSql.Append("FROM ((Item_ProcInfo   inner join Pro_Con_Info    on");
                _strSql.Append(" Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code )   left join ContractInfo");
                _strSql.Append("   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)  ");
                _strSql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                _strSql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate.HasValue) { _strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue) { _strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                _strSql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", _unitCode, _execType);
                _strSql.Append("  GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))   )   B   group by XX   )  C   ");
                // Amounts and counts meet on the scale name, giving one row per base_data type
                // '025' entry.
                _strSql.Append("on  A.BASE_DATA_ID=C.XX  )as E  on D.供应商规模=E.供应商规模");

                // A second UNION ALL appends the SME-specific rows after the supplier-scale rows.
                _strSql.Append(" union all   ");

                //专门面向中小企业
                _strSql.Append("select  '9' as 分类,D.供应商规模,D.合计,");
                // The SME-specific block is also tagged 分类 '9'. Its rows come from base_data type
                // '035' and are matched to SPEC_PROP_CODE instead of a scale code.
                _strSql.Append("D.货物,D.工程,D.服务,E.合计cs,E.货物cs,E.工程cs,E.服务cs   ");
                _strSql.Append("from ");
                _strSql.Append("(select A.供应商规模,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  ");
                _strSql.Append("from  ");
                _strSql.Append("(Select BASE_DATA_ID, DATA_NAME as 供应商规模 from base_data where BASE_DATA_TYPE_ID='035') as A   left join  ");
                // Same pivot as in the origin block, but keyed by SPEC_PROP_CODE.
                _strSql.Append("( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                _strSql.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务    ");
                _strSql.Append("FROM  ");
                _strSql.Append(" (   SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                switch (pReportIndex) {
                    case "04":
                        _strSql.Append("sum( iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) )AS je  ");
                        break;
                    case "14":
                        _strSql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) )AS je  ");
                        break;
                    case "24":
                        _strSql.Append(" sum(iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) AS je  ");
                        break;
                }
                _strSql.Append("FROM ((Item_ProcInfo inner join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                _strSql.Append(" inner join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                _strSql.Append(" )inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE");
                _strSql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate.HasValue) { _strSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue) { _strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                // Besides the usual filters, only records whose derived scale sorts before
                // 'gysgm003' are kept. The expression is the same one used for XX in the
                // supplier-scale block, so edits must be made in all its copies.
                _strSql.AppendFormat(" and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", _unitCode, _execType);
                _strSql.Append(" GROUP BY  Left(PRO_CON_INFO.pur_item_code,1),SPEC_PROP_CODE  )   B  GROUP BY  B.SPEC_PROP_CODE      )  C  on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as D ");
                _strSql.Append("left join  (select A.供应商规模,(C.货物cs+C.工程cs+C.服务cs) as 合计cs,C.货物cs,C.工程cs,C.服务cs  ");
                _strSql.Append("from   (Select BASE_DATA_ID, DATA_NAME as 供应商规模  from base_data where BASE_DATA_TYPE_ID='035') as A  ");
                _strSql.Append("  left join   ( SELECT  SPEC_PROP_CODE, Sum(IIf(itemType='A',cs,0)) AS 货物cs, ");
                _strSql.Append("Sum(IIf(itemType='B',cs,0)) AS 工程cs, Sum(IIf(itemType='C',cs,0)) AS 服务cs  ");
                _strSql.Append(" FROM   ( SELECT  SPEC_PROP_CODE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,  ");
                _strSql.Append(" count(PRO_CON_INFO.Execute_Code) as cs   FROM ((Item_ProcInfo   inner join Pro_Con_Info    on Item_ProcInfo.Execute_Code=Pro_Con_Info.Execute_Code ) ");
                _strSql.Append(" left join ContractInfo   on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code)");
                _strSql.Append(" left join EXECUTESITUATION on ContractInfo.CONTRACT_CODE=EXECUTESITUATION.CONTRACT_CODE ");
                // The count side applies the same scale limit, placed in the fixed part of the
                // WHERE before the dates rather than with the unit and type.
                _strSql.Append(" where EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and iif(SUPPLY_SCALE>PRODUCER_SCALE,SUPPLY_SCALE,iif(isnull(PRODUCER_SCALE),SUPPLY_SCALE,PRODUCER_SCALE))<'gysgm003' ");
                if (startDate.HasValue) { _strSql.Append(" and   CONTRACTINFO.SIGN_DATE >=#" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                if (endDate.HasValue) { _strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#"); }
                _strSql.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", _unitCode, _execType);
                _strSql.Append("  GROUP BY   Left(Pro_Con_Info.pur_item_code,1),SPEC_PROP_CODE  )   B  ");
                _strSql.Append("GROUP BY  B.SPEC_PROP_CODE   )  C   ");
                // Joined on the 供应商规模 name, so these rows come out under the same first-name
                // column as the origin and scale rows.
                _strSql.Append("on  A.BASE_DATA_ID=C.SPEC_PROP_CODE) as E  on D.供应商规模=E.供应商规模   ");

                // Only the Access branch reaches this point; the first table of the returned
                // DataSet becomes the result.
                try {
                    _dt = DataAccess.ExecuteDataset(_strSql.ToString()).Tables[0];

                } catch (Exception _ex) {
                    // Failures are logged with the message and the full SQL text and are not
                    // rethrown, so the method returns null and the caller sees no exception.
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", "StateInfoReportDal", _ex.Message, _strSql));
                }
                #endregion

            }

            // Null when the query failed; otherwise the combined rows of the three blocks.
            return _dt;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. Null stays
        /// null, and AppendFormat then inserts an empty string between the quotes.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
