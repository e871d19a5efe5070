/*
 * Builds and runs an Access SQL query that totals purchase amounts into goods, works and services
 * columns for two groupings, then stores those totals as statistics rows. Select2017GovMainInfo
 * unions a category '4' block keyed on base_data type '020' names with a category '5' block keyed
 * on base_data type '017' names, each filtered by execution state, period, execution type and
 * optionally signing unit. Add2017GovMainInfo reads that result first and returns false if it is
 * null. Otherwise it deletes the code's old rows and inserts one row per result row. On Oracle no
 * query is built and null comes back, so Add returns false before deleting anything.
 */
using System;
using System.Data;
using System.Text;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

using ZENROVIA.Comm;


namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 处理省公共部门采购主要情况统计表(2017)
    /// </summary>
    public partial class StateInfoReport2017Dal : DalBase
    {
        /// <summary>
        /// 查询所有部门级别的主要情况统计对应的信息
        /// </summary>
        public DataTable Select2017GovMainInfo(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // Stays null on the Oracle branch or when the query throws, and Add2017GovMainInfo
            // treats null as failure.
            DataTable result = null;

            StringBuilder querySQL = new StringBuilder("");//查询语句

            // Only the Access dialect is built below (IIf, IsNull, Left), so the Oracle branch
            // returns null at once.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else//ACCESS数据库
            {
                // The quarter key is year, a literal "0", then period. For example, year "2017"
                // and period "2" give "201702", which type 1 compares against BELONG_STAT_QUARTER.
                string QULITERTER = (year + "0" + period).Replace("'", "''");
                // Null inputs become empty strings, and single quotes are doubled so each value
                // sits inside a quoted SQL literal.
                string safeYear = (year ?? "").Replace("'", "''");
                string safeUnitCode = (unitCode ?? "").Replace("'", "''");
                string safeExecType = (execType ?? "").Replace("'", "''");

                // First block of the union: the constant '4' marks rows whose names come from
                // base_data type '020', listed in column A.单位性质.
                querySQL.Append("select '4' as 分类, A.单位性质,");
                // When a base_data row has no matching purchases, the C columns are null, so 合计
                // and all three amounts come back null.
                querySQL.Append("(C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  " );
                querySQL.Append("from  (");

                querySQL.Append("Select BASE_DATA_ID, DATA_NAME as 单位性质 from base_data where BASE_DATA_TYPE_ID='020'");//单位性质

                querySQL.Append(") A   ");
                // The left join keeps every type '020' base_data row, including those with no
                // purchases.
                querySQL.Append("left join  ");//不关联采购单位

                // Pivot: each conditional Sum adds je only for rows of one item type, giving one
                // row per Purchase_org_Prop with three amount columns.
                querySQL.Append("( SELECT  Purchase_org_Prop, Sum(IIf(itemType='A',je,0)) AS 货物, ");
                querySQL.Append("Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务   ");
                querySQL.Append("  FROM ");
                querySQL.Append("  (");

                // The item type is the first character of pur_item_code: 'A' goes to 货物, 'B' to 工程
                // and 'C' to 服务. Any other letter is counted in none of them.
                querySQL.Append("  SELECT  Purchase_org_Prop,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");

                // The report index picks which money column becomes je, and a null amount is
                // turned into 0 so it does not drop out of the sums.
                switch (pReportIndex)
                {
                    case "03":
                        querySQL.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "13":
                        querySQL.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "23":
                        querySQL.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }
                // This block uses left joins, so contracts without process, execution or
                // PRO_CON_INFO rows are not dropped by the join itself. The WHERE on
                // EXECUTESITUATION.state still removes rows with no execution match.
                querySQL.Append(" FROM ((ContractInfo ");
                querySQL.Append("  left JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                querySQL.Append("left join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE   ");
                querySQL.Append(" ) left join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
                // With isAll, contracts from every signing unit and every EDIT_OR_IMPORT value are
                // counted. Otherwise only EDIT_OR_IMPORT '0' rows of the given unit code are
                // counted.
                if (isAll)
                {
                    querySQL.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    // Type 1 matches one exact quarter key and type 3 matches any quarter whose
                    // first four characters equal the year. Any other type, including null, adds
                    // no period filter.
                    if (type == 1)
                    {
                        querySQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + QULITERTER + "'");
                    }
                    else if (type == 3)
                    {
                        querySQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + safeYear + "'");
                    }
                    querySQL.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
                }
                else
                {
                    querySQL.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        querySQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + QULITERTER + "'");
                    }
                    else if (type == 3)
                    {
                        querySQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + safeYear + "'");
                    }
                    querySQL.AppendFormat("  and sign_unit='{0}' and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
                }
                querySQL.Append("   )  AS B  ");
                // Grouping by Purchase_org_Prop yields one total row per value, which the outer
                // join matches to BASE_DATA_ID.
                querySQL.Append("GROUP BY B.Purchase_org_Prop)  C ");
                querySQL.Append("on  A.BASE_DATA_ID=C.Purchase_org_Prop  ");
                // UNION ALL keeps both blocks' rows. Without ORDER BY, their order is whatever the
                // database returns, and Add numbers rows in that order.
                querySQL.Append("union all ");

                // Second block: the constant '5' marks rows whose names come from base_data type
                // '017', matched on RELATION_GRADE.
                querySQL.Append("select '5' as 分类, A.单位性质,");
                querySQL.Append(" (C.货物+C.工程+C.服务) as 合计,C.货物,C.工程,C.服务  from ");

                querySQL.Append("(Select BASE_DATA_ID, DATA_NAME as 单位性质");
                querySQL.Append(" from base_data where BASE_DATA_TYPE_ID='017') A  ");

                querySQL.Append("left join ");//关联采购单位

                querySQL.Append("( SELECT  RELATION_GRADE, Sum(IIf(itemType='A',je,0)) AS 货物,");
                querySQL.Append(" Sum(IIf(itemType='B',je,0)) AS 工程, Sum(IIf(itemType='C',je,0)) AS 服务  ");
                querySQL.Append("  FROM  ");

                //采购单位级次 与项目属性
                querySQL.Append("( SELECT  RELATION_GRADE,Left(PRO_CON_INFO.pur_item_code,1) AS itemType,");
                switch (pReportIndex)
                {
                    case "03":
                        querySQL.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                        break;
                    case "13":
                        querySQL.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                        break;
                    case "23":
                        querySQL.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                        break;
                }
                // Unlike the first block, these are inner joins, and PURCHASE_UNIT must match
                // Sign_Unit, so a contract missing any joined row adds nothing to the '5' totals.
                querySQL.Append(" FROM (((ContractInfo ");
                querySQL.Append(" inner JOIN Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code) ");
                querySQL.Append(" inner join ExecuteSituation on Item_ProcInfo.CONTRACT_CODE =ExecuteSituation.CONTRACT_CODE )");
                querySQL.Append(" inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ) ");
                querySQL.Append("inner join PURCHASE_UNIT on ContractInfo.Sign_Unit= PURCHASE_UNIT.PUR_UNIT_ID ");

                if (isAll)
                {
                    querySQL.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        querySQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + QULITERTER + "'");
                    }
                    else if (type == 3)
                    {
                        querySQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + safeYear + "'");
                    }
                    querySQL.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' ", safeExecType);
                }
                else
                {
                    querySQL.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        querySQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + QULITERTER + "'");
                    }
                    else if (type == 3)
                    {
                        querySQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + safeYear + "'");
                    }
                    querySQL.AppendFormat("  and sign_unit='{0}'  and EXECUTESITUATION.TYPE='{1}' ", safeUnitCode, safeExecType);
                }
                querySQL.Append("   )  AS B  ");
                // One total row per RELATION_GRADE, which the outer join matches to BASE_DATA_ID.
                querySQL.Append("GROUP BY B.RELATION_GRADE");

                querySQL.Append(")  C ");
                querySQL.Append("on  A.BASE_DATA_ID=C.RELATION_GRADE");


                try
                {
                    // Only the first table of the returned dataset is used.
                    result = DataAccess.ExecuteDataset(querySQL.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The failure is logged with the SQL text and not rethrown, so the caller
                    // receives null.
                    Log.Error(string.Format("{0}->SelectGovMainInfo:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, querySQL));
                }
                finally
                {
                }
            }
            return result;
        }
         /// <summary>
        /// 添加部门级别的主要情况统计的数据
        /// </summary>
        public bool Add2017GovMainInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Rows of types 4, 5 and 6 for this code are cleared before the new rows go in. The
            // delete runs inside the caller's transaction (StaStatisticsCodeDal.AddAutoReportByModel),
            // which rolls it back if a later insert fails.
            string sqlText01 = " delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=4 or PROJECT_TYPE=5 or PROJECT_TYPE=6)";

            QueryParameterCollection pc = new QueryParameterCollection();
            pc.Add("@purStatisticsCode", purStatisticsCode);

            // The statistics are read before the old rows are cleared, so a failed read leaves them in place.
            DataTable dtFirst = Select2017GovMainInfo("03", period, year, type, pUnit.PurUnitId, execType, isAll);
            // On null the method stops here, before the delete, and returns false.
            if (dtFirst == null)
            {
                return false;
            }

            // The delete runs outside the try below, and it removes type 6 rows as well, although
            // the query yields only categories '4' and '5'.
            DataAccess.ExecuteNonQuery(sqlText01, pc);  

            try
            {
                // The loop bound is 1, so the body runs once with i = 0.
                for (int i = 0; i < 1; i++)
                {
                    // For i = 0 this gives "03", the Actual_Purchase_Money_Sum index. The same
                    // digits-plus-"3" pattern would give "13" and "23".
                    string pReportIndex = i+""+"3";
                    // The first pass uses the rows already read and checked before the delete.
                    DataTable dt = i == 0 ? dtFirst : Select2017GovMainInfo(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);//执行情况表的数据

                    // SORT_INFO numbers rows 1, 2, 3… across both categories in the order the
                    // query returned them.
                    Int32 line = 0;

                    foreach (DataRow dr in dt.Rows)
                    {
                       

                        string sqlText02 = "insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)  values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";

                        QueryParameterCollection pc2 = new QueryParameterCollection();
                        pc2.Add("@ID", Guid.NewGuid().ToString("N"));
                        pc2.Add("@purStatisticsCode", purStatisticsCode);
                        pc2.Add("@lineNumber", ++line);
                        // Column 0 is the category constant, so PROJECT_TYPE becomes 4 or 5.
                        // Column 2, the 合计 total, is skipped and not stored.
                        pc2.Add("@ProjectType", dr[0].ToString().Equals("") ? 0 : int.Parse(dr[0].ToString()));//类型
                        pc2.Add("@ProjectName", dr[1].ToString());//项目名称
                        // A null amount from an unmatched left join converts to "", which is
                        // stored as 0.00. A value such as "1200.5" is parsed to 1200.5.
                        pc2.Add("@GoodsFund", "".Equals(dr[3].ToString()) ? 0.00 : double.Parse(dr[3].ToString()));//货物
                        pc2.Add("@EngineeringFund", "".Equals(dr[4].ToString()) ? 0.00 : double.Parse(dr[4].ToString()));//工程
                        pc2.Add("@ServeFund", "".Equals(dr[5].ToString()) ? 0.00 : double.Parse(dr[5].ToString()));//服务
                        // Only amounts are derived from the query, so all three count columns are
                        // written as 0.
                        pc2.Add("@GoodsCount", 0);//货物数量
                        pc2.Add("@EngineeringCount", 0);//工程数量
                        pc2.Add("@ServeCount", 0);//服务数量
                        // STATISTIC_TYPE is i + 1, so the single pass stores "1".
                        pc2.Add("@pReportIndex", (i + 1).ToString());//填报层级
                        DataAccess.ExecuteNonQuery(sqlText02, pc2);
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }

            // Returns true once every row is inserted. A failed insert throws out of the method
            // instead.
            return true;
        }
    }
}
