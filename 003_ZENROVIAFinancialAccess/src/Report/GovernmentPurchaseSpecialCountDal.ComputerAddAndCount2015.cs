/*
 * Builds Access SQL that totals purchase quantity and money per brand over four item codes, and
 * copies those totals into statistics tables under one report code. Each Add method first deletes
 * the rows already stored for purStatisticsCode. It then turns type, period and year into a
 * half-open date range, runs a query, and inserts one row per result row with a running line
 * number. Select2015AllGovernmentPurchaseSpecialCountComputerData assembles a three-level query:
 * one row per Pro_Con_Info record with its amounts split by item code, then sums per brand id,
 * then sums per brand name. The same filters are repeated in each of the four derived tables and
 * in the outer WHERE, so a change to one filter has to be made in all five places.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal: DalBase
    {
        #region 2015年 查询专项统计 计算机 数据
        /// <summary>
        /// 查询专项统计 计算机 数据
        /// </summary>
        /// <returns></returns>
        public DataTable  Select2015AllGovernmentPurchaseSpecialCountComputerData(string pReportIndex,DateTime? startDate,DateTime? endDate, string signUnitCode,string role, string execType, bool isAll)
        {
            // Stays null when the query throws, so callers get null rather than an exception on a
            // failed query.
            DataTable dataTable = null;
            StringBuilder sbSqlText = new StringBuilder();  
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                // Only the Access form of the query is built below: iif/IsNull, #date# literals
                // and nested join parentheses are Access SQL. For SQL Server the method returns
                // null without running anything.
                return null;
            }

            // Doubling single quotes keeps these values inside the quoted literals they are
            // concatenated into. A null value passes through as null.
            signUnitCode = signUnitCode == null ? null : signUnitCode.Replace("'", "''");
            execType = execType == null ? null : execType.Replace("'", "''");
         
            // Outermost level: re-sums the per-brand-id totals of tableInfo per brand name. The
            // result column positions (brand name, then count/amount pairs, then the two totals)
            // are what the Add methods read by index.
            sbSqlText.Append("select BRAND_ZH_NAME as 品牌, ");
            sbSqlText.Append("sum(台式数量1) as 台式数量, ");
            sbSqlText.Append("sum(台式金额1) as 台式金额, ");
            sbSqlText.Append("sum(便携式数量1) as 便携式数量, ");
            sbSqlText.Append("sum(便携式金额1) as 便携式金额, ");
            sbSqlText.Append("sum(服务器数量1) as 服务器数量, ");
            sbSqlText.Append("sum(服务器金额1) as 服务器金额, ");
            sbSqlText.Append("sum(小型机数量1) as 小型机数量, ");
            sbSqlText.Append("sum(小型机金额1) as 小型机金额, ");
            sbSqlText.Append("sum(合计数量1) as 合计数量, ");
            sbSqlText.Append("sum(合计金额1) as 合计金额 ");
            sbSqlText.Append("from ");
            // Middle level: groups the per-record rows of tableResult by the brand id stored in
            // Pro_Con_Info.ITEM_Brand.
            sbSqlText.Append("(select 品牌, ");
            sbSqlText.Append("sum(台式计算机_采购数量) as 台式数量1, ");
            sbSqlText.Append("sum(台式计算机_采购金额) as 台式金额1, ");
            sbSqlText.Append("sum(便携式计算机_采购数量) as 便携式数量1, ");
            sbSqlText.Append("sum(便携式计算机_采购金额) as 便携式金额1, ");
            sbSqlText.Append("sum(服务器_采购数量) as 服务器数量1, ");
            sbSqlText.Append("sum(服务器_采购金额) as 服务器金额1, ");
            sbSqlText.Append("sum(小型机_采购数量) as 小型机数量1, ");
            sbSqlText.Append("sum(小型机_采购金额) as 小型机金额1, ");
            sbSqlText.Append("sum(采购合计_采购数量) as 合计数量1, ");
            sbSqlText.Append("sum(采购合计_采购金额) as 合计金额1 ");
            sbSqlText.Append("from ");
            // There is one row per Pro_Con_Info record. Each of tableOne..tableFour contributes
            // quantity and money only when its item code matched, and iif(IsNull) turns unmatched
            // left joins into 0.
            sbSqlText.Append("(select Pro_Con_Info.PUR_ITEM_CODE, ");
            // The brand id, not a name; it is matched to BC_GOODS_BRAND.BRAND_ID at the outermost
            // level.
            sbSqlText.Append("Pro_Con_Info.ITEM_Brand as 品牌, ");
            // Each pair of columns is non-zero only when the record's id appears in that
            // category's derived table. Example: a record with code A02010105, Goods_num 3 and
            // Deal_Money 12000 gets 3 and 12000 in the 便携式计算机 columns and 0 in the others.
            sbSqlText.Append("iif(IsNull(tableOne.Goods_num),0,tableOne.Goods_num) as 台式计算机_采购数量, ");
            sbSqlText.Append("iif(IsNull(tableOne.Deal_Money),0,tableOne.Deal_Money) as 台式计算机_采购金额, ");
            sbSqlText.Append("iif(IsNull(tableTwo.Goods_num),0,tableTwo.Goods_num) as 便携式计算机_采购数量, ");
            sbSqlText.Append("iif(IsNull(tableTwo.Deal_Money),0,tableTwo.Deal_Money) as 便携式计算机_采购金额, ");
            sbSqlText.Append("iif(IsNull(tableThree.Goods_num),0,tableThree.Goods_num) as 服务器_采购数量, ");
            sbSqlText.Append("iif(IsNull(tableThree.Deal_Money),0,tableThree.Deal_Money) as 服务器_采购金额, ");
            sbSqlText.Append("iif(IsNull(tableFour.Goods_num),0,tableFour.Goods_num) as 小型机_采购数量, ");
            sbSqlText.Append("iif(IsNull(tableFour.Deal_Money),0,tableFour.Deal_Money) as 小型机_采购金额, ");
            // The 采购合计 columns add only the 台式计算机, 便携式计算机 and 服务器 columns, referring to the
            // aliases defined just above in the same select list.
            sbSqlText.Append("iif(IsNull((台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)),0,(台式计算机_采购数量+便携式计算机_采购数量+服务器_采购数量)) as 采购合计_采购数量, ");
            sbSqlText.Append("iif(IsNull((台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)),0,(台式计算机_采购金额+便携式计算机_采购金额+服务器_采购金额)) as 采购合计_采购金额 ");
            // Access needs a pair of parentheses around each join when several are chained. The
            // seven opening ones here are closed after the four derived tables and the three
            // trailing joins.
            sbSqlText.Append("from (((((((Pro_Con_Info ");
            sbSqlText.Append("left join  ");
            // tableOne is built from item code A02010104 and feeds the 台式计算机 columns. The three
            // left joins bring in contract and execution data so the WHERE below can filter on
            // them.
            sbSqlText.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
            sbSqlText.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
            sbSqlText.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
            // With isAll, the EDIT_OR_IMPORT='0' condition and the per-unit condition are both
            // left out. Only the state, item code and execution type limits remain.
            if (isAll)
            {
                sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");
            }
            else
            {
                sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010104' and  EXECUTESITUATION.TYPE='" + execType + "' ");
                // role "0" limits to contracts signed by the unit. role "1" limits to executions
                // the unit reported or received. Any other role adds no unit condition.
                if (role == "0")
                {
                    sbSqlText.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                }
                if (role == "1")
                {
                    sbSqlText.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                }
            }
            // Report index "16" keeps records with a positive GENERAL_BUDGET_MONEY and "26" keeps
            // those with a positive FUND_MONEY. Any other index, such as "06", adds no fund
            // condition.
            if (pReportIndex == "16")
            {
                //中央本级资金统计
                sbSqlText.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
            }
            else if (pReportIndex == "26")
            {
                //中央专项转移支付统计
                sbSqlText.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
            }
            // execType must be non-null here, since Equals is called on it. For "zxqkfl001" only
            // records whose planned general budget, fund and account money add up to more than 0
            // are kept, with each null counted as 0.
            if (execType.Equals("zxqkfl001"))
            {
                sbSqlText.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
            }
            
            // The range is half-open on the date part: SIGN_DATE >= start and < end. A null bound
            // leaves that side open. Example: start 2015-4-1 and end 2015-7-1 cover April through
            // June.
            if (startDate != null)
            {
                sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }
            if (endDate != null)
            {
                sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            }

                // Closes tableOne and joins it to the outer Pro_Con_Info row by PRO_CON_INFOID.
                // Records without a match get nulls, which the iif columns turn into 0.
                sbSqlText.Append(")as tableOne ");
                sbSqlText.Append("on Pro_Con_Info.PRO_CON_INFOID=tableOne.PRO_CON_INFOID) ");
                sbSqlText.Append("left join ");
                // tableTwo uses item code A02010105 and feeds the 便携式计算机 columns. Its filters
                // match tableOne's.
                sbSqlText.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSqlText.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSqlText.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                if (isAll)
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010105'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sbSqlText.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSqlText.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    //中央本级资金统计
                    sbSqlText.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    //中央专项转移支付统计
                    sbSqlText.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sbSqlText.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                if (startDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                sbSqlText.Append(")as tabletwo ");
                sbSqlText.Append("on Pro_Con_Info.PRO_CON_INFOID=tableTwo.PRO_CON_INFOID) ");
                sbSqlText.Append("left join  ");
                // tableThree uses item code A02010103 and feeds the 服务器 columns.
                sbSqlText.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSqlText.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSqlText.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010103'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sbSqlText.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSqlText.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    //中央本级资金统计
                    sbSqlText.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    //中央专项转移支付统计
                    sbSqlText.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sbSqlText.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                if (startDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                sbSqlText.Append(")as tableThree ");
                sbSqlText.Append("on Pro_Con_Info.PRO_CON_INFOID=tableThree.PRO_CON_INFOID) ");
                sbSqlText.Append("left join  ");
                // tableFour uses item code A02010102 and feeds the 小型机 columns.
                sbSqlText.Append("(select Pro_Con_Info.PRO_CON_INFOID,Pro_Con_Info.Goods_num,Pro_Con_Info.Deal_Money from (((Pro_Con_Info left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSqlText.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSqlText.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");

                if (isAll)
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  Pro_Con_Info.pur_item_code='A02010102'  and  EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sbSqlText.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSqlText.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    //中央本级资金统计
                    sbSqlText.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    //中央专项转移支付统计
                    sbSqlText.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sbSqlText.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                if (startDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                sbSqlText.Append(")as tableFour ");
                sbSqlText.Append("on Pro_Con_Info.PRO_CON_INFOID=tableFour.PRO_CON_INFOID) ");
                // The same three tables are joined again for the outer rows, so the outer WHERE
                // can apply the filters to the record itself. Its conditions on ExecuteSituation
                // columns drop records that have no execution row.
                sbSqlText.Append(" left join Item_ProcInfo on Pro_Con_Info.Execute_Code=Item_ProcInfo.Execute_Code) ");
                sbSqlText.Append("left join ContractInfo on ContractInfo.CONTRACT_CODE=Item_ProcInfo.CONTRACT_CODE) ");
                sbSqlText.Append("left join ExecuteSituation on ContractInfo.CONTRACT_CODE=ExecuteSituation.CONTRACT_CODE) ");
                // Outer filter: the same conditions as in the derived tables, but without a single
                // item code. The four codes are added after the date bounds.
                if (isAll)
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and    EXECUTESITUATION.TYPE='" + execType + "' ");
                }
                else
                {
                    sbSqlText.Append("where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and    EXECUTESITUATION.TYPE='" + execType + "' ");
                    if (role == "0")
                    {
                        sbSqlText.Append(" and ContractInfo.Sign_Unit='" + signUnitCode + "'");
                    }
                    if (role == "1")
                    {
                        sbSqlText.Append(" and (ExecuteSituation.REPORT_UNIT_ID='" + signUnitCode + "' or EXECUTESITUATION.RECEIVE_UNIT_ID='" + signUnitCode + "')");
                    }
                }
                if (pReportIndex == "16")
                {
                    //中央本级资金统计
                    sbSqlText.Append("  and Pro_Con_Info.GENERAL_BUDGET_MONEY is not null and Pro_Con_Info.GENERAL_BUDGET_MONEY>0");
                }
                else if (pReportIndex == "26")
                {
                    //中央专项转移支付统计
                    sbSqlText.Append("  and Pro_Con_Info.FUND_MONEY is not null and Pro_Con_Info.FUND_MONEY>0");
                }
                if (execType.Equals("zxqkfl001"))
                {
                    sbSqlText.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                if (startDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                if (endDate != null)
                {
                    sbSqlText.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }

                // The outer rows are limited to these four item codes.
                sbSqlText.Append(" and Pro_Con_Info.PUR_ITEM_CODE in ('A02010104','A02010105','A02010103','A02010102') ");
                // Closes tableResult, the per-record level, and the per-brand-id grouping,
                // tableInfo.
                sbSqlText.Append(") as tableResult group by 品牌) as tableInfo ");
                // Brand names are read from BC_GOODS_BRAND in a separate database file under Data
                // in the process's current directory, so the result depends on the working
                // directory at call time. Brand ids with no match get a null name and fall into
                // one group. Ids that share a name are merged.
                sbSqlText.Append("left join   [;database=" + System.IO.Directory.GetCurrentDirectory() + "\\Data\\1.Data;pwd=cpur].BC_GOODS_BRAND   on tableInfo.品牌=BC_GOODS_BRAND.BRAND_ID group by BRAND_ZH_NAME");

            // Only the first table of the returned DataSet is used.
            try
            {
                //执行
                dataTable = DataAccess.ExecuteDataset(sbSqlText.ToString()).Tables[0];
             
            }
            catch (Exception ex)
            {
                // Logs the message and the full SQL text, then falls through to return null.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sbSqlText));
                
            }
            finally
            { 
            }
            // Returns null for SQL Server or after a failed query, otherwise a table with one row
            // per brand name.
            return dataTable;
        }
        #endregion

        #region 增加 计算机 数据
        /// <summary>
        /// 增加 计算机 数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param> 
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool AddAllGovernmentPurchaseSpecialCountComputerData(string purStatisticsCode, string period, string year, int? type,PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            #region sql定义
            //先根据统计报表唯一码删除表中已有的数据
                string strQuerySql0 = " delete from STA_GOV_BUY_COMPUTER "
                + " where PUR_STATISTICS_CODE=@purStatisticsCode";
                // The old rows for this report code are deleted before anything is queried, so
                // running it again for the same code replaces rows instead of adding duplicates.
                // This runs outside the try block below.
                QueryParameterCollection sqlParams0 = new QueryParameterCollection();
                sqlParams0.Add("@purStatisticsCode", purStatisticsCode);
                DataAccess.ExecuteNonQuery(strQuerySql0, sqlParams0);


               // Both bounds stay null for any type other than 0, 1 or 3, and for a type-1 period
               // outside 1–4. In those cases no date condition is applied.
               DateTime? startDate = null;
               DateTime? endDate = null;
               // type 1 is a quarter. Example: year "2015", period "4" gives 2015-10-1 up to
               // 2016-1-1. int.Parse throws on a non-numeric period or year.
               if (type == 1)
               {
                   switch (int.Parse(period))
                   {
                       case 1: startDate = Convert.ToDateTime(year + "-1-1 00:00"); endDate = Convert.ToDateTime(year + "-4-1 00:00"); break;
                       case 2: startDate = Convert.ToDateTime(year + "-4-1 00:00"); endDate = Convert.ToDateTime(year + "-7-1 00:00"); break;
                       case 3: startDate = Convert.ToDateTime(year + "-7-1 00:00"); endDate = Convert.ToDateTime(year + "-10-1 00:00"); break;
                       case 4: startDate = Convert.ToDateTime(year + "-10-1 00:00"); endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00"); break;
                   }
               }
               // type 0 is a single month, with the end at the first of the next month. Example:
               // period "3" gives 2015-3-1 up to 2015-4-1. Month 12 is handled separately because
               // the end falls in the next year.
               if (type == 0)
               {

                   if (int.Parse(period) == 12)
                   {
                       startDate = Convert.ToDateTime(year + "-12-1 00:00"); endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                   }
                   else
                   {
                       startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00"); endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                   }

               }
               // type 3 is a whole calendar year, from January 1 of year up to January 1 of the
               // next.
               if (type == 3)
               {
                   startDate = Convert.ToDateTime(year + "-1-1 00:00"); endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
               }
                string insertSql;

                #endregion
              //循环1-2百分号 本级资金、专项导致支付
            try
            {
                // Runs three times with report indexes "06", "16" and "26", and stores each run's
                // rows tagged with that index.
                for (int j = 0; j < 3; j++)
                {
                    // Concatenating j with "6" gives "06", "16" and "26" for j = 0, 1, 2.
                    string j6 = j + "6";
                    //得到查询结果
                    DataTable dataTable = SelectAllGovernmentPurchaseSpecialCountComputerData(j6, startDate, endDate, pUnit.PurUnitId, role, execType, isAll);
                    // The line number restarts at 1 for each report index, so it is unique only
                    // together with STATISTIC_TYPE.
                    int i = 0;
                    //declare a datarow
                    foreach (DataRow dataRow in dataTable.Rows)
                    {

                        // One insert per result row, all under the same PUR_STATISTICS_CODE.
                        insertSql = "insert into STA_GOV_BUY_COMPUTER (PUR_STATISTICS_CODE,LINE_NUMBER,BRAND_ZH_NAME,COMPUTER_COUNT,COMPUTER_FUND,SERVER_COUNT,SERVER_FUND,PERSON_COUNT,"
                         + "PERSON_FUND,MINI_COUNT,MINI_FUND,TOTAL_COUNT,TOTAL_FUND,STATISTIC_TYPE) ";
                        insertSql+= "values(@purStatisticsCode,@lineNumber,@BrandZhName,@ComputerCount,@Computerfund,@ServerCount,@ServerFund,@PersonCount,@PersonFund,"
                         + "@MiniCount,@MiniFund,@TotalCount,@TotalFund,@pReportIndex)";



                        QueryParameterCollection sqlparams = new QueryParameterCollection();
                        sqlparams.Add("@purStatisticsCode", purStatisticsCode);
                        // Pre-increment makes the first row's number 1.
                        sqlparams.Add("@lineNumber", ++i);//1
                        // An empty brand name is stored as null.
                        sqlparams.Add("@BrandZhName", dataRow[0].ToString().Equals("") ? null : dataRow[0].ToString());
                        // Columns are read by position and passed as strings. Positions 3–4 go to
                        // PERSON_COUNT/PERSON_FUND and 5–6 to SERVER_COUNT/SERVER_FUND, so the
                        // query's column order has to stay as it is.
                        sqlparams.Add("@ComputerCount", dataRow[1].ToString());
                        sqlparams.Add("@Computerfund", dataRow[2].ToString());
                        sqlparams.Add("@ServerCount", dataRow[5].ToString());
                        sqlparams.Add("@ServerFund", dataRow[6].ToString());
                        sqlparams.Add("@PersonCount", dataRow[3].ToString());
                        sqlparams.Add("@PersonFund", dataRow[4].ToString());
                        sqlparams.Add("@MiniCount", dataRow[7].ToString()); 
                        sqlparams.Add("@MiniFund", dataRow[8].ToString());
                        sqlparams.Add("@TotalCount", dataRow[9].ToString());
                        sqlparams.Add("@TotalFund", dataRow[10].ToString());
                        // STATISTIC_TYPE holds the same index string the query was run with.
                        sqlparams.Add("@pReportIndex", j6);
                        //执行
                        DataAccess.ExecuteNonQuery(insertSql, sqlparams);
                    }


                } 
            }
            catch (Exception) 
            { 
                // Rethrows unchanged, including a NullReferenceException from iterating a null
                // result. Rows inserted before the failure stay in the table.
                throw;  
            } 
            // Reached only when every query and insert completed without throwing.
            return true;
        }

        #endregion
        #region 2015年新增 增加 计算机 数据
        /// <summary>
        /// 增加 计算机 数据
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="period"></param>
        /// <param name="year"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool Add2015AllGovernmentPurchaseSpecialCountComputerData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            #region sql定义
            //先根据统计报表唯一码删除表中已有的数据
            string strQuerySql0 = " delete from STA_GOV_BUY_COMPUTER_2015 "
            + " where PUR_STATISTICS_CODE=@purStatisticsCode";
            // Clears the rows previously stored in STA_GOV_BUY_COMPUTER_2015 under this report
            // code. This runs before the date range is computed and outside the try.
            QueryParameterCollection sqlParams0 = new QueryParameterCollection();
            sqlParams0.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(strQuerySql0, sqlParams0);


            // The date range is derived exactly as in
            // AddAllGovernmentPurchaseSpecialCountComputerData. Other types or out-of-range
            // quarters leave both bounds null.
            DateTime? startDate = null;
            DateTime? endDate = null;
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1: startDate = Convert.ToDateTime(year + "-1-1 00:00"); endDate = Convert.ToDateTime(year + "-4-1 00:00"); break;
                    case 2: startDate = Convert.ToDateTime(year + "-4-1 00:00"); endDate = Convert.ToDateTime(year + "-7-1 00:00"); break;
                    case 3: startDate = Convert.ToDateTime(year + "-7-1 00:00"); endDate = Convert.ToDateTime(year + "-10-1 00:00"); break;
                    case 4: startDate = Convert.ToDateTime(year + "-10-1 00:00"); endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00"); break;
                }
            }
            if (type == 0)
            {

                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00"); endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00"); endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00"); endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            string insertSql;

            #endregion
            try
            {
                // The loop runs once, with j = 0. The query therefore gets report index "06",
                // which adds no fund condition in
                // Select2015AllGovernmentPurchaseSpecialCountComputerData.
                for (int j = 0; j < 1; j++)
                {
                    string j6 = j + "6";
                    //得到查询结果
                    DataTable dataTable = Select2015AllGovernmentPurchaseSpecialCountComputerData(j6, startDate, endDate, pUnit.PurUnitId, role, execType, isAll);
                    int i = 0;
                    //declare a datarow
                    foreach (DataRow dataRow in dataTable.Rows)
                    {

                        // The 2015 table also takes a generated ID, and stores the line number in
                        // SORT_INFO. The 小型机 figures go into the MINI_PC columns.
                        insertSql = "insert into STA_GOV_BUY_COMPUTER_2015 (ID,PUR_STATISTICS_CODE,SORT_INFO,BRAND_ZH_NAME,COMPUTER_COUNT,COMPUTER_FUND,SERVER_COUNT,SERVER_FUND,PERSON_COUNT,"
                         + "PERSON_FUND,MINI_PC_COUNT,MINI_PC_FUND,TOTAL_COUNT,TOTAL_FUND,STATISTIC_TYPE) ";
                        insertSql += "values(@ID,@purStatisticsCode,@lineNumber,@BrandZhName,@ComputerCount,@Computerfund,@ServerCount,@ServerFund,@PersonCount,@PersonFund,"
                         + "@MiniCount,@MiniFund,@TotalCount,@TotalFund,@pReportIndex)";



                        QueryParameterCollection sqlparams = new QueryParameterCollection();
                        // Each inserted row gets a new GUID string as its ID.
                        sqlparams.Add("ID", Guid.NewGuid().ToString());
                        sqlparams.Add("@purStatisticsCode", purStatisticsCode);
                        sqlparams.Add("@lineNumber", ++i);//1
                        sqlparams.Add("@BrandZhName", dataRow[0].ToString().Equals("") ? null : dataRow[0].ToString());
                        // Positions follow the query's column order: 1–2 are the 台式 sums into
                        // COMPUTER, 3–4 the 便携式 sums into PERSON, 5–6 the 服务器 sums into SERVER,
                        // 7–8 the 小型机 sums and 9–10 the totals.
                        sqlparams.Add("@ComputerCount", dataRow[1].ToString());
                        sqlparams.Add("@Computerfund", dataRow[2].ToString());
                        sqlparams.Add("@ServerCount", dataRow[5].ToString());
                        sqlparams.Add("@ServerFund", dataRow[6].ToString());
                        sqlparams.Add("@PersonCount", dataRow[3].ToString());
                        sqlparams.Add("@PersonFund", dataRow[4].ToString());
                        sqlparams.Add("@MiniCount", dataRow[7].ToString());
                        sqlparams.Add("@MiniFund", dataRow[8].ToString());
                        sqlparams.Add("@TotalCount", dataRow[9].ToString());
                        sqlparams.Add("@TotalFund", dataRow[10].ToString());
                        // STATISTIC_TYPE is stored as "1" (j + 1), not as the "06" index the query
                        // was run with.
                        sqlparams.Add("@pReportIndex", (j + 1).ToString());
                        //执行
                        DataAccess.ExecuteNonQuery(insertSql, sqlparams);
                    }


                }
            }
            catch (Exception)
            {
                // Rethrows unchanged. Rows already inserted for this code remain.
                throw;
            }
            // Reached only when the single query and all its inserts completed without throwing.
            return true;
        }

        #endregion

    }
}
