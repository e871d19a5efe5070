/*
 * Totals purchase amounts into goods, engineering and service columns under three groupings
 * (organisation form, procurement agency and procurement mode), then stores those totals in
 * STA_GOV_BUY_STATISTICS. AddGovOrgFormInfo first deletes the earlier rows of the three groupings
 * for the statistics code. It then turns a period into a half-open date range and calls
 * SelectGovOrgFormInfo three times, once per amount kind ("02", "12", "22"). SelectGovOrgFormInfo
 * builds one Jet/Access-style SQL text (IIf, isnull, val, #date# literals) as a union of three
 * grouped sections and runs it through DataAccess. Each returned row is mapped by its name column
 * to a fixed report line number before insertion.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 按组织形式，采购机构，采购方式分组统计
        /// </summary>
        public DataTable SelectGovOrgFormInfo(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType, bool isAll)
        {
            // Stays null unless the query runs without throwing; callers receive null for both the
            // SQL Server 2000 branch and a failed query.
            DataTable dt = null;
            StringBuilder strBul = new StringBuilder();
            // Single quotes are doubled because both values are later placed inside '...' literals
            // in the SQL text; a null argument becomes an empty literal.
            string safeUnitCode = (unitCode ?? "").Replace("'", "''");
            string safeExecType = (execType ?? "").Replace("'", "''");
            // Only the non-SQL Server 2000 branch builds a query, and its syntax (IIf,
            // one-argument isnull, #date#) is Access-dialect.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer2000)
            {
                return null;
            }
            else
            {
                // The outer select reads a derived table made of three UNION ALL sections; its
                // column order (编号, fl, 采购方式, 合计, 货物, 工程, 服务) gives the indexes 0 to 6 that
                // AddGovOrgFormInfo reads by position. The XX sort key is left out here but used
                // by the final order by.
                strBul.Append(@"select 编号,fl,采购方式,合计,货物,工程,服务 from ");

                #region 按照组织形式统计
                // Section "a": XX is 0 plus the last character of BASE_DATA_ID, so an id ending in
                // 3 sorts as 3, ahead of every section "b" row (10 and up) and section "c" row (20
                // and up). The opening parenthesis here is closed only at the very end of the
                // query.
                strBul.Append("(select  0+right(A.BASE_DATA_ID,1) as XX,'a' as 编号, '按组织形式划分' as fl,");
                // 合计 adds the three totals. For a dictionary row with no matching data, the left
                // join leaves all four values null, and these reach the caller as empty strings.
                strBul.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,");
                strBul.Append("C.货物,C.工程,C.服务  ");

                // The dictionary rows of type '007' drive this section, so every organisation form
                // appears even with no contracts; C supplies the sums when there are matching
                // contracts.
                strBul.Append(@"from (select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='007' ) A  left join ");
                strBul.Append(@"(  select c.组织形式,货物,工程,服务  ");

                // Splits each amount by the first character of the purchase item code: 'A' goes to
                // goods, 'B' to engineering and 'C' to services. An amount whose code starts with
                // any other letter falls into none of the three columns.
                strBul.Append(@"from  (SELECT B.Organ_Form as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                strBul.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务 ");
                strBul.Append(@"FROM   (SELECT ExecuteSituation.Organ_Form ,");
                strBul.Append(" Left(PRO_CON_INFO.pur_item_code,1) AS itemType, ");
                // pReportIndex picks the amount column, with null treated as 0: "02" for actual
                // purchase money, "12" for plan general budget money and "22" for plan fund money.
                // The same switch is repeated in each section so all three use one amount kind.
                switch (pReportIndex)
                {
                    case "02":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }

                // Inner joins keep only contracts that have a procurement record, an execution
                // situation and a PRO_CON_INFO row.
                strBul.Append(@"FROM ((ContractInfo   inner ");
                strBul.Append(@"JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                strBul.Append(@"inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code   ");
                strBul.Append(@"  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");

                // Both branches drop execution situations in state '4' and filter by execution
                // TYPE. The not-all branch also requires EDIT_OR_IMPORT='0' and the given
                // SIGN_UNIT.
                if (isAll)
                {
                    strBul.Append(@"  WHERE  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    {
                        // The date part only is used, giving midnight. With the end bound below,
                        // the range is half-open: a start of 2024-04-01 and an end of 2024-07-01
                        // cover signings on April 1 up to but not including July 1.
                        strBul.Append(@" and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }

                    if (endDate.HasValue)
                    {
                        strBul.Append(@"  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    // The trailing parenthesis closes the innermost derived table, which is
                    // aliased B just after this branch.
                    strBul.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}')", safeExecType);
                }
                else
                {
                    strBul.Append(@"  WHERE  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    {
                        strBul.Append(@" and CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }

                    if (endDate.HasValue)
                    {
                        strBul.Append(@"  AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    // unitCode is matched only in this branch; in the all-units case it is
                    // accepted but never used.
                    strBul.AppendFormat(@"  and SIGN_UNIT='{0}' and EXECUTESITUATION.TYPE='{1}')", safeUnitCode, safeExecType);
                }


                // Groups by organisation form and joins the sums back to the dictionary through
                // BASE_DATA_ID. The grouping key is therefore expected to hold dictionary ids.
                strBul.Append(@"  AS B  GROUP BY B.Organ_Form   ) as C   ) as C  on A.BASE_DATA_ID=C.组织形式 ");
                #endregion

                strBul.Append(@"  union all  ");

                #region 按照采购机构统计
                // Section "b" follows the same pattern with procurement agency as the key. XX is
                // 10 plus the last id character, and the agency key is aliased 组织形式 so the join
                // line has the same shape in both sections.
                strBul.Append("select  10+right(A.BASE_DATA_ID,1) as XX,'b' as 编号, '按采购机构划分' as fl,");
                strBul.Append("A.DATA_NAME as 采购方式,(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务   ");
                // Procurement agencies come from dictionary type '016'.
                strBul.Append(@"from  (  select BASE_DATA_ID,DATA_NAME from base_data where BASE_DATA_TYPE_ID='016'   ) A  left join  ");
                strBul.Append(@"(   select c.组织形式,货物,工程,服务  ");
                strBul.Append(@"from ");
                strBul.Append(@" ( SELECT B.PROCUREMENT_AGENCY as 组织形式, Sum(IIf(itemType='A',je,0)) AS 货物,");
                strBul.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
                strBul.Append(@" FROM    (SELECT ExecuteSituation.PROCUREMENT_AGENCY , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
                switch (pReportIndex)
                {
                    case "02":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }

                strBul.Append(@"  FROM  ((ContractInfo   inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)   ");
                strBul.Append(@"inner JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ");
                strBul.Append(@"ExecuteSituation.Contract_Code ");
                strBul.Append(@"  ) inner join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");

                if (isAll)
                {
                    strBul.Append(@"  where  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    {
                        strBul.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }

                    if (endDate.HasValue)
                    {
                        strBul.Append(@" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    strBul.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}')  AS B", safeExecType);
                }
                else
                {
                    strBul.Append(@"  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    {
                        strBul.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }

                    if (endDate.HasValue)
                    {
                        strBul.Append(@" and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    strBul.AppendFormat(@"and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}')  AS B", safeUnitCode, safeExecType);
                }

                // Here the alias B is appended inside each filter branch rather than in this group
                // line, unlike section "a".
                strBul.Append(@"  GROUP BY B.PROCUREMENT_AGENCY ) C)  C  on A.BASE_DATA_ID=C.组织形式 ");
                #endregion

                strBul.Append(@" union all ");

                #region 按照采购方式统计
                // Section "c" puts BASE_DATA_ID in the second column. Because a union takes its
                // column names from the first section, this value comes out under 编号, so its rows
                // carry the dictionary id where sections "a" and "b" carry the letters 'a' and
                // 'b'.
                strBul.Append("  select 20+sz as XX, BASE_DATA_ID, fl,采购方式,合计,货物,工程,服务 ");
                strBul.Append(@" from ");
                strBul.Append(@"(  SELECT  sz,BASE_DATA_ID,'按采购方式划分'  as fl ,A.采购方式,");
                strBul.Append(@"(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");

                // sz orders procurement modes. An id whose first character is not 'b' gets twice
                // its last digit, so a last digit of 2 gives 4 and XX 24. An id starting with 'b'
                // gets (last digit+1)*2+1, so 'b…1' gives 5 and XX 25, placing it right after the
                // plain entry ending in 2.
                strBul.Append(@"(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
                // Procurement modes come from two dictionary types, '009' and '011', in one list.
                strBul.Append(@"where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
                // Groups by the execution situation's Organ_Mode; the sums join back to the
                // dictionary id in the same way as the other sections.
                strBul.Append(@"from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
                strBul.Append(@" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
                strBul.Append(@"ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
                switch (pReportIndex)
                {
                    case "02":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "12":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "22":
                        strBul.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }

                // Unlike the first two sections, this one joins with LEFT JOIN, while its WHERE
                // clause still filters on ExecuteSituation and CONTRACTINFO columns.
                strBul.Append(@"    FROM ((ContractInfo    LEFT JOIN ");
                strBul.Append(@"Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
                strBul.Append(@"LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
                strBul.Append(@"  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");

                if (isAll)
                {
                    strBul.Append(@"  where  EXECUTESITUATION.state<>'4' ");
                    if (startDate.HasValue)
                    {
                        strBul.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }

                    if (endDate.HasValue)
                    {
                        strBul.Append(@"  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    strBul.AppendFormat(@"  and EXECUTESITUATION.TYPE='{0}' )  AS B", safeExecType);
                }
                else
                {
                    strBul.Append(@"  where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (startDate.HasValue)
                    {
                        strBul.Append(@" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }

                    if (endDate.HasValue)
                    {
                        strBul.Append(@"  and CONTRACTINFO.SIGN_DATE <#" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    }
                    strBul.AppendFormat(@"and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", safeUnitCode, safeExecType);
                }

                // Closes the derived tables and the outer derived table opened in section "a",
                // then sorts the combined rows by XX: organisation forms first, then agencies,
                // then modes.
                strBul.Append(@"  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式 )) order by XX ");
                #endregion
                try
                {
                    // Only the first result table is used, since the query returns one result set.
                    dt = DataAccess.ExecuteDataset(strBul.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // A failure is logged with the full SQL text and not rethrown, so the method
                    // returns null.
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, strBul));
                }
                finally
                {

                }

                return dt;
            }
        }

        /// <summary>
        /// 添加按组织形式，采购机构，采购方式分组统计信息
        /// </summary>
        public bool AddGovOrgFormInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Removes this statistics code's earlier rows for the three groupings, so a rerun
            // replaces them rather than adding duplicates. Rows with other PROJECT_TYPE values are
            // kept.
            string deleteSql = @" delete from STA_GOV_BUY_STATISTICS  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE='按组织形式划分' or PROJECT_TYPE='按采购机构划分' or PROJECT_TYPE='按采购方式划分')";
            QueryParameterCollection dParams = new QueryParameterCollection();
            dParams.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(deleteSql, dParams);

            // Both bounds stay null when type is not 0, 1 or 3, and SelectGovOrgFormInfo then adds
            // no date filter.
            DateTime? startDate = null;
            DateTime? endDate = null;
            // Type 1 treats period as a quarter from 1 to 4. Any other number leaves the range
            // open, and a non-numeric period throws from int.Parse.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startDate = Convert.ToDateTime(year + "-1-1 00:00");
                        endDate = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        startDate = Convert.ToDateTime(year + "-4-1 00:00");
                        endDate = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        startDate = Convert.ToDateTime(year + "-7-1 00:00");
                        endDate = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        startDate = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends at January 1 of the next year, so year "2023"
                        // gives the range 2023-10-01 to 2024-01-01.
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }

            }
            // Type 0 treats period as a month; the end bound is the first day of the next month,
            // so period "3" gives 3-1 to 4-1.
            if (type == 0)
            {
                // December is handled apart because month 13 does not exist; the range rolls into
                // January 1 of the next year.
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // Type 3 covers the whole calendar year, up to but not including January 1 of the next
            // year.
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            try
            {
                // j of 0, 1 and 2 yields Stype "02", "12" and "22", the three amount kinds
                // understood by the query. Every grouping row is therefore inserted once per
                // amount kind, told apart by @pReportIndex.
                for (int j = 0; j < 3; j++)
                {
                    string Stype = j + "2";
                    // PurUnitId is passed as the unit filter. In the all-units case
                    // SelectGovOrgFormInfo ignores it.
                    DataTable dt = SelectGovOrgFormInfo(Stype, startDate, endDate, pUnit.PurUnitId, execType, isAll);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // 0 marks a name with no report line; such rows are skipped below.
                        int lineNumber = 0;

                        string ProjectName = "";
                        if (dr[2].ToString().Equals("公开招标"))
                        {
                            ProjectName = "一、公开招标";
                            lineNumber = 8;
                        }
                        else if (dr[2].ToString().Equals("邀请招标"))
                        {
                            ProjectName = "二、邀请招标";
                            lineNumber = 9;
                        }
                        else if (dr[2].ToString().Equals("邀请招标-由公开招标方式改变"))
                        {
                            ProjectName = "公开招标失败转邀请招标";
                            lineNumber = 10;
                        }
                        else if (dr[2].ToString().Equals("竞争性谈判"))
                        {
                            ProjectName = "三、竞争性谈判";
                            lineNumber = 11;
                        }
                        else if (dr[2].ToString().Equals("竞争性谈判-由公开招标方式改变"))
                        {
                            ProjectName = "公开招标失败转竞争性谈判";
                            lineNumber = 12;
                        }
                        else if (dr[2].ToString().Equals("询价"))
                        {
                            ProjectName = "四、询价";
                            lineNumber = 13;
                        }
                        else if (dr[2].ToString().Equals("询价-由公开招标方式改变"))
                        {
                            ProjectName = "公开招标失败转询价";
                            lineNumber = 14;
                        }
                        else if (dr[2].ToString().Equals("单一来源"))
                        {
                            ProjectName = "五、单一来源";
                            lineNumber = 15;
                        }
                        else if (dr[2].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            ProjectName = "公开招标失败转单一来源";
                            lineNumber = 16;
                        }
                        else if (dr[2].ToString().Equals("协议供货"))
                        {
                            ProjectName = "六、协议供货";
                            lineNumber = 17;
                        }
                        else if (dr[2].ToString().Equals("协议供货-网上竞价"))
                        {
                            ProjectName = "其中：网上竞价";
                            lineNumber = 18;
                        }
                        else if (dr[2].ToString().Equals("定点采购"))
                        {
                            ProjectName = "七、定点采购";
                            lineNumber = 19;
                        }
                        else
                        {
                            if (dr[2].ToString().Equals("集中采购"))
                                lineNumber = 1;
                            else if (dr[2].ToString().Equals("部门集中采购"))
                                lineNumber = 2;
                            else if (dr[2].ToString().Equals("分散采购"))
                                lineNumber = 3;
                            else if (dr[2].ToString().Equals("集中采购代理机构"))
                                lineNumber = 4;
                            else if (dr[2].ToString().Equals("部门集中采购代理机构"))
                                lineNumber = 5;
                            else if (dr[2].ToString().Equals("社会代理机构"))
                                lineNumber = 6;
                            else if (dr[2].ToString().Equals("自行采购"))
                                lineNumber = 7;

                            ProjectName = dr[2].ToString();
                        }

                        // Only names with a known line are written, so dictionary entries outside
                        // the mapping never reach the statistics table.
                        if (lineNumber != 0)
                        {
                            // The values are positional, so their order must match the column
                            // order of STA_GOV_BUY_STATISTICS.
                            string sql = @"insert into STA_GOV_BUY_STATISTICS  values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@TotalCount,@Code,@Total,@pReportIndex)";
                            QueryParameterCollection oParams = new QueryParameterCollection();
                            oParams.Add("@purStatisticsCode", purStatisticsCode);
                            oParams.Add("@lineNumber", lineNumber);
                            oParams.Add("@ProjectType", dr[1].ToString());
                            oParams.Add("@ProjectName", ProjectName);
                            // A null sum from the left join reads as an empty string and is stored
                            // as 0. Any other value must parse as a double.
                            oParams.Add("@GoodsFund", "".Equals(dr[4].ToString()) ? 0 : double.Parse(dr[4].ToString()));
                            oParams.Add("@EngineeringFund", "".Equals(dr[5].ToString()) ? 0 : double.Parse(dr[5].ToString()));
                            oParams.Add("@ServeFund", "".Equals(dr[6].ToString()) ? 0 : double.Parse(dr[6].ToString()));
                            // Counts are not computed by this query and are always stored as 0.
                            oParams.Add("@GoodsCount", 0);
                            oParams.Add("@EngineeringCount", 0);
                            oParams.Add("@ServeCount", 0);
                            oParams.Add("@TotalCount", 0);
                            // Code is 'a' or 'b' for the first two groupings and the dictionary id
                            // for procurement modes; an empty value is stored as null.
                            oParams.Add("@Code", "".Equals(dr[0].ToString()) ? null : dr[0].ToString());
                            // The total also becomes 0 when any of the three sums was null,
                            // because the SQL addition then yields null.
                            oParams.Add("@Total", "".Equals(dr[3].ToString()) ? 0 : double.Parse(dr[3].ToString()));
                            // Stores the amount kind of this pass, so a row can be traced to the
                            // money column it was summed from.
                            oParams.Add("@pReportIndex", Stype);

                            DataAccess.ExecuteNonQuery(sql, oParams);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }
    }
}
