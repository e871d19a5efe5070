/*
 * Builds grouped procurement-amount reports from an OleDb (Access/Jet SQL) database and stores
 * them in STA_GOV_BUY_OTHER. Both select methods build the same query shape. An inner query turns
 * each joined purchase row into per-category amount columns, and an outer query sums those columns
 * per 项目. AddAllGovernmentPurchaseSpecialCountOtherData first deletes the stored rows for a
 * statistics code and works out a half-open signing-date range from the period type. It then runs
 * SelectAllGovernmentPurchaseSpecialCountOtherData for indices "10", "20" and "30" and inserts one
 * row for each of eight fixed project names per index. On the OracleClient database type both
 * select methods return null without querying.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// 根据报表编号，统计开始日期，统计结束日期，显示数据表头和数据内容
        /// </summary>
        /// <param name="pReportIndex">报表编号</param>
        /// <param name="startDate">统计开始日期（合同签订日期）</param>
        /// <param name="endDate">统计结束日期（合同签订日期）</param>
        /// <returns>datatable</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string pReportIndex,DateTime? startDate, DateTime? endDate, string signUnitCode,string role,string execType,bool isAll)
        {
            // Stays null unless the query succeeds, so callers get null both for OracleClient and
            // for any failed execution.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // Only the OleDb branch builds SQL. iif, IsNull and #date# literals used below are
            // Access/Jet SQL syntax.
            if (PersistenceProperty.DatabaseType == DatabaseType.OracleClient)
            {
                return null;
            }
            else//默认OleDb数据库服务器
            {
                // The outer select reads the inner column aliases ending in "f" and sums them per
                // 项目. The result's column order (0 项目, 1 集中采购 … 10 协议供货, 11 采购金额合计) is relied on
                // by index in the Add method.
                strSql.Append("select 项目,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                strSql.Append("sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(采购金额合计f) as 采购金额合计 ");
              
               
                strSql.Append("from ");
                strSql.Append("(select ");
                // 项目 comes from BASE_DATA through KEY_STATISTICAL_INDICATORS. It is the grouping
                // key and the text matched against the fixed project names in the Add method.
                strSql.Append("BASE_DATA.DATA_NAME AS 项目, ");
                // Each category column yields the row's Actual_Purchase_Money_Sum when the form or
                // mode code matches and 0.0 otherwise, with a null amount also read as 0.0. A row
                // therefore adds its amount only to the columns whose code it carries.
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                // Some columns add two iif terms, so two different Organ_Mode codes feed one
                // category. For example, a row with mode 'bgcgfs001' and amount 500 puts 500 into
                // 邀请招标f, and so does a row with 'cgfs002'.
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                // The total is the sum of the three Organ_Form cases only. A row whose Organ_Form
                // is none of 'zzxs001', 'zzxs002' or 'zzxs003' adds 0 to 采购金额合计 even if its
                // Organ_Mode matches a mode column.
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)  as 采购金额合计f ");
              
                // Jet SQL needs each join after the first wrapped in its own parentheses, hence
                // the four opening brackets closed one per join below.
                strSql.Append("from (((( ");
                strSql.Append("Item_ProcInfo ");
                strSql.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                strSql.Append("left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version=PURCHASE_ITEMS.Version)) ");
                // Because all joins are left joins, unmatched ContractInfo or ExecuteSituation
                // columns come back null. The WHERE conditions below on those columns (for example
                // state<>'4') evaluate to unknown for such rows and drop them.
                strSql.Append("LEFT JOIN BASE_DATA ON Item_ProcInfo.KEY_STATISTICAL_INDICATORS=BASE_DATA.BASE_DATA_ID )");



                if (isAll)//0是edit执行情况，需要审核，1是导入数据执行情况 不需要审核
                {
                    strSql.Append(" where  EXECUTESITUATION.state<>'4' and  EXECUTESITUATION.TYPE='" + EscapeSql(execType) + "'  ");
                }
                else
                {
                    strSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + EscapeSql(execType) + "'  ");
                 
                    // Role "0" limits rows to contracts signed by the given unit. Role "1" matches
                    // the unit as reporter or receiver. Any other role value adds no unit filter.
                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + EscapeSql(signUnitCode) + "'");
                    }
                    if (role == "1")
                    {
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSql(signUnitCode) + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSql(signUnitCode) + "')");
                    }
                }
                // Any other index, such as "10" passed by the Add method, adds no budget-amount
                // condition, so all rows passing the other filters are counted.
                if (pReportIndex == "20")//一般预算查询
                {
                    strSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "30")//政府性基金预算
                {
                    strSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }
                // A null start or end leaves that side of the range open. When both are null, no
                // date condition is added.
                if (startDate != null)
                {
                    // .Date drops the time part, so the literal always ends in 00:00:00. A start
                    // of 2015-04-01 15:30 becomes #2015/04/01 00:00:00#.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    // Strict "<" makes the end exclusive: an end of 2015-07-01 includes contracts
                    // signed up to 2015-06-30 but not those on 07-01.
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                // The inner query has no aggregates, so grouping by EXECUTE_CODE, name, form, mode
                // and amount collapses joined rows that agree on all of these into one. The
                // closing bracket ends the derived table opened after "from".
                strSql.Append(" group by EXECUTE_CODE,BASE_DATA.DATA_NAME,ExecuteSituation.Organ_Form,ExecuteSituation.Organ_Mode,Item_ProcInfo.Actual_Purchase_Money_Sum) ");
                // Drops rows whose KEY_STATISTICAL_INDICATORS found no BASE_DATA match, since
                // their 项目 is null from the left join.
                strSql.Append(" where 项目 is not null ");
                strSql.Append(" group by 项目");
                // Only the first table of the returned DataSet is used. A failure is logged with
                // the full SQL text and swallowed, leaving dt null.
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", this.GetType().Name, "SelectAllGovernmentPurchaseSpecialCountOtherData", ex.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }
        /// <summary>
        /// Builds the same query as SelectAllGovernmentPurchaseSpecialCountOtherData with the same
        /// filters and returns null in the same cases. It adds one more summed column, 竞争性磋商,
        /// placed last at index 12, so columns 0 to 11 keep the same positions.
        /// </summary>
        public DataTable Select2015AllGovernmentPurchaseSpecialCountOtherData(string pReportIndex, DateTime? startDate, DateTime? endDate, string signUnitCode, string role, string execType, bool isAll)
        {
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.OracleClient)
            {
                return null;
            }
            else//默认OleDb数据库服务器
            {
                strSql.Append("select 项目,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  ");
                // 竞争性磋商 is appended after 采购金额合计, so index-based readers written for the other
                // method still find the total at index 11.
                strSql.Append("sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(采购金额合计f) as 采购金额合计 ,sum(竞争性磋商f) as 竞争性磋商 ");


                strSql.Append("from ");
                strSql.Append("(select ");
                strSql.Append("BASE_DATA.DATA_NAME AS 项目, ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                // The extra 竞争性磋商f column combines the 'bgcgfs002001' and 'cgfs003001' mode codes
                // in the same way as the other two-code columns.
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(Item_ProcInfo.Actual_Purchase_Money_Sum),0.0,Item_ProcInfo.Actual_Purchase_Money_Sum),0.0)  as 采购金额合计f ");

                strSql.Append("from (((( ");
                strSql.Append("Item_ProcInfo ");
                strSql.Append("left join ContractInfo on Item_ProcInfo.Contract_Code=ContractInfo.Contract_Code) ");
                strSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) ");
                strSql.Append("left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version=PURCHASE_ITEMS.Version)) ");
                strSql.Append("LEFT JOIN BASE_DATA ON Item_ProcInfo.KEY_STATISTICAL_INDICATORS=BASE_DATA.BASE_DATA_ID )");



                if (isAll)//0是edit执行情况，需要审核，1是导入数据执行情况 不需要审核
                {
                    strSql.Append(" where  EXECUTESITUATION.state<>'4' and  EXECUTESITUATION.TYPE='" + EscapeSql(execType) + "'  ");
                }
                else
                {
                    strSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0'  and  EXECUTESITUATION.TYPE='" + EscapeSql(execType) + "'  ");

                    if (role == "0")
                    {
                        strSql.Append(" and ContractInfo.Sign_Unit='" + EscapeSql(signUnitCode) + "'");
                    }
                    if (role == "1")
                    {
                        strSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + EscapeSql(signUnitCode) + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + EscapeSql(signUnitCode) + "')");
                    }
                }
                if (pReportIndex == "20")//一般预算查询
                {
                    strSql.Append("  and Item_ProcInfo.GENERAL_BUDGET_MONEY is not null and Item_ProcInfo.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "30")//政府性基金预算
                {
                    strSql.Append("  and Item_ProcInfo.FUND_MONEY is not null and Item_ProcInfo.FUND_MONEY>0");
                }
                if (startDate != null)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                strSql.Append(" group by EXECUTE_CODE,BASE_DATA.DATA_NAME,ExecuteSituation.Organ_Form,ExecuteSituation.Organ_Mode,Item_ProcInfo.Actual_Purchase_Money_Sum) ");
                strSql.Append(" where 项目 is not null ");
                strSql.Append(" group by 项目");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->{1}:{2}\nSQL:{3}", this.GetType().Name, "SelectAllGovernmentPurchaseSpecialCountOtherData", ex.Message, strSql));
                }
                finally
                {

                }
                return dt;
            }
        }
        /// <summary>
        /// Returns true after all inserts finish; any exception from the delete, date parsing,
        /// queries or inserts propagates to the caller. type selects the period kind: 0 month, 1
        /// quarter, 3 year. Each run writes 3 report indices × 8 project names = 24 rows under
        /// purStatisticsCode.
        /// </summary>
        public bool AddAllGovernmentPurchaseSpecialCountOtherData(string purStatisticsCode, string period, string year,int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Clearing existing rows for the code first makes a rerun replace, not duplicate,
            // earlier results. This runs before the date parsing and queries below.
            string strSql = " delete from STA_GOV_BUY_OTHER  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(strSql, parameters);
          
            DateTime? startDate = null;
            DateTime? endDate = null;
            // A type other than 0, 1 or 3 (including null) leaves both dates null, so the queries
            // apply no signing-date range.
            switch (type)
            {

                case 1://统计类型 季度
                    // Each quarter maps to a half-open range matching the exclusive end in the
                    // query. For example, period "2" with year "2015" gives 2015-4-1 to 2015-7-1.
                    // A period outside 1 to 4 leaves both dates null. int.Parse throws on
                    // non-numeric input.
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
                            // The fourth quarter ends on January 1 of the next year. Year "2015"
                            // gives an end of 2016-1-1.
                            endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                            break;
                    }
                    break;
                case 0://统计类型 月度
                    // December is handled apart because period + 1 would give month 13. Year
                    // "2015" with period "12" gives 2015-12-1 to 2016-1-1.
                    if (int.Parse(period) == 12)
                    {
                        startDate = Convert.ToDateTime(year + "-12-1 00:00");
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        // For months 1 to 11 the end is the first day of the following month.
                        // Period "5" with year "2015" gives 2015-5-1 to 2015-6-1.
                        startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                    break;
                // A full year runs from January 1 to January 1 of the following year. Year "2015"
                // gives 2015-1-1 to 2016-1-1.
                case 3://统计类型 年度
                    startDate = Convert.ToDateTime(year + "-1-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                    break;
            }
            try
            {
                // i = 1, 2, 3 builds report indices "10", "20" and "30". Index "10" applies no
                // budget filter in the query, while "20" and "30" add their budget-amount
                // conditions.
                for (int i = 1; i < 4; i++)
                {

                    string reportIndex = i + "0";
                    // This calls SelectAllGovernmentPurchaseSpecialCountOtherData, not the 2015
                    // variant, so the 竞争性磋商 column is not read here. The unit's PurUnitId is
                    // passed as the unit code used by the role filter.
                    DataTable dt = SelectAllGovernmentPurchaseSpecialCountOtherData(reportIndex, startDate, endDate, pUnit.PurUnitId, role, execType, isAll);
                    int index = 0;
                    // Each index 0 to 7 maps to one fixed project name that must equal a 项目 value
                    // from BASE_DATA to pick up amounts. A name with no matching row is still
                    // inserted with every amount 0.
                    for (index = 0; index < 8; index++)
                    {
                        string proName = "";
                        switch (index)
                        {
                            case 0:
                                proName = "中小学免费教材";
                                break;
                            case 1:
                                proName = "农村中小学危房改造";
                                break;
                            case 2:
                                proName = "财政补贴农民购置机具";
                                break;
                            case 3:
                                proName = "救灾物资";
                                break;
                            case 4:
                                proName = "防汛物资";
                                break;
                            case 5:
                                proName = "抗旱物资";
                                break;
                            case 6:
                                proName = "农用物资";
                                break;
                            case 7:
                                proName = "储备物资";
                                break;
                        }
                        // The accumulators restart at zero for every project name, so amounts
                        // never carry over between lines or report indices.
                        double PurMoneyTotal = 0;
                        double CentralizedPur = 0;
                        double DepCentralizedPur = 0;
                        double DispersionPur = 0;
                        double Pub_tender = 0;
                        double InviteTender = 0;
                        double CompeteNego = 0;
                        double SingleSource = 0;
                        double InquiryPrice = 0;
                        double FixPoinTpur = 0;
                        double AgreeOnlineBind = 0;
                        // Scans every result row and keeps those whose 项目 text equals proName
                        // exactly. The query groups by 项目, so at most one row is expected to
                        // match, but any matches would be summed.
                        foreach (DataRow row in dt.Rows)
                        {
                            if (proName.Equals(row[0].ToString()))
                            {
                                // Columns are read by position: 11 is the total, and 1 to 10 are
                                // the form and mode columns in select order. A value flagged by
                                // IsNullOrDBNull adds 0; otherwise it is parsed with double.Parse.
                                PurMoneyTotal = PurMoneyTotal + (row[11].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[11].ToString()));
                                CentralizedPur = CentralizedPur + (row[1].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[1].ToString()));
                                DepCentralizedPur = DepCentralizedPur + (row[2].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[2].ToString()));
                                DispersionPur = DispersionPur + (row[3].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[3].ToString()));
                                Pub_tender = Pub_tender + (row[4].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[4].ToString()));
                                InviteTender = InviteTender + (row[5].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[5].ToString()));
                                CompeteNego = CompeteNego + (row[6].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[6].ToString()));
                                SingleSource = SingleSource + (row[7].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[7].ToString()));
                                InquiryPrice = InquiryPrice + (row[8].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[8].ToString()));
                                FixPoinTpur = FixPoinTpur + (row[9].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[9].ToString()));
                                AgreeOnlineBind = AgreeOnlineBind + (row[10].ToString().IsNullOrDBNull() ? 0 : double.Parse(row[10].ToString()));
                            }
                        }


                        // The insert is parameterised, unlike the report query, which builds its
                        // filter values into the SQL text through EscapeSql.
                        string strSql2 = " insert into STA_GOV_BUY_OTHER (PUR_STATISTICS_CODE,LINE_NUMBER,PUR_MONEY_TOTAL,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,PROJECT_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND) values(@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind)";

                        QueryParameterCollection parameters2 = new QueryParameterCollection();
                        parameters2.Add("@purStatisticsCode", purStatisticsCode);
                        // LINE_NUMBER stores the project's position 0 to 7, which fixes its row
                        // order within one statistic type.
                        parameters2.Add("@lineNumber", index);//第几行
                        parameters2.Add("@PurMoneyTotal", PurMoneyTotal);
                        parameters2.Add("@CentralizedPur", CentralizedPur);
                        parameters2.Add("@DepCentralizedPur", DepCentralizedPur);
                        parameters2.Add("@DispersionPur", DispersionPur);
                        parameters2.Add("@Pub_tender", Pub_tender);
                        parameters2.Add("@InviteTender", InviteTender);
                        parameters2.Add("@CompeteNego", CompeteNego);
                        parameters2.Add("@SingleSource", SingleSource);
                        parameters2.Add("@InquiryPrice", InquiryPrice);
                        parameters2.Add("@ProjectName", proName);
                        // STATISTIC_TYPE stores the report index string ("10", "20" or "30") the
                        // amounts were queried with.
                        parameters2.Add("@pReportIndex", reportIndex);
                        parameters2.Add("@FixPoinTpur", FixPoinTpur);
                        parameters2.Add("@AgreeOnlineBind", AgreeOnlineBind);
                        DataAccess.ExecuteNonQuery(strSql2, parameters2);
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace. No rows written before the
                // failure are removed.
                throw;
            }
            // Reached only after all 24 inserts complete, so this method never returns false.
            return true;
        }
    }
}
