/*
 * Builds and runs one SQL query that gathers per-item purchase execution rows for a unit's
 * localized contracts, for an export table, and returns them as a DataTable. The query is
 * assembled in a fixed order: shared select columns, a money-column block chosen by report type,
 * the join chain, role and date and category filters, then a GROUP BY that matches the chosen
 * block. The SQL uses iif, IsNull and #...# date literals, so it targets an Access-style dialect.
 * Oracle databases and query failures both return null.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 执行情况统计表导出数据
    /// </summary>
    public class LocalizationPurchaseExecuteReportDal : DalBase
    {
        /// <summary>
        /// 查询本地通用执行情况统计表导出数据
        /// </summary>
        /// <param name="Role">角色</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="PurUnitId">采购单位Id</param>
        public DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, ReportType reportType, int type)
        {
            // Stays null when the query throws, so the caller receives null instead of an
            // exception and must check for it.
            DataTable dataTable = null;
            DataTable dt = new DataTable();
            StringBuilder str = new StringBuilder();

            // Oracle gets no query at all; the method returns null before any SQL is built.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }

            // Doubling single quotes keeps the unit id inside the quoted literals in the role
            // filters, e.g. O'Brien becomes O''Brien; null is turned into an empty value so
            // Replace cannot throw.
            string safeUnitId = (PurUnitId ?? string.Empty).Replace("'", "''");

            // The Chinese aliases become the DataTable column names, so renaming one changes what
            // export code sees; each iif(IsNull(x),0,x) turns a missing value into 0 before it is
            // shown.
            str.Append(@"select 
Base_Info.Actual_Payment_Place as 实际采购属地, 
PURCHASE_PLAN.PLAN_PURCHASE_TIME as 采购日期, 
PURCHASE_ITEMS.pur_item_name as 品目名称, 
Item_ProcInfo.Measure_Unit as 计量单位, 
PURCHASE_UNIT.PUR_UNIT_ID as 采购单位ID, 
PURCHASE_UNIT.UNIT_NAME as 采购单位名称, 
iif(IsNull(Base_Info.Pay_Center_Price),0,Base_Info.Pay_Center_Price) as 采购中心定点采购价格, 
iif(IsNull(Base_Info.Pay_Fact_Price),0,Base_Info.Pay_Fact_Price) as 实际采购价格, 
iif(IsNull(Item_ProcInfo.Actual_Purchase_Num),0,Item_ProcInfo.Actual_Purchase_Num) as 实际采购数量, 
");
            if (reportType == ReportType.Center)
            {
                // Every amount here is summed, so none needs to appear in the GROUP BY; financial
                // funds are general budget plus fund plus account money, e.g. 100 + 20 + null
                // gives 100 + 20 + 0 = 120, and the outer iif turns an empty sum into 0.
                str.Append(@"iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)
+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)
)),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)
+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))) as 计划采购金额_财政性资金, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))) as 计划采购金额_其他资金, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)
+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)
+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)
+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) 
+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))) as 计划采购金额_小计, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)
+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)
)),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)
+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money))) as 实际采购金额_财政性资金, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))),0,sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))) as 实际采购金额_其他金额, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)
+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)
+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)
+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)
+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计, 

");
            }
            else if (reportType == ReportType.General)
            {
                str.Append(@"iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) as 计划采购金额_财政性资金,  

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))) as 计划采购金额_其他资金, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) 
+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0, 
sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY) 
+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) +iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))) as 计划采购金额_小计, 

iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) as 实际采购金额_财政性资金, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))),0,sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))) as 实际采购金额_其他金额, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) 
+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money) 
+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计,  

");
            }
            else if (reportType == ReportType.Fund)
            {
                str.Append(@"sum(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)) as 计划采购金额_财政性资金,  

sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)) as 计划采购金额_其他资金, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) 
+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0, 
sum(iif(IsNull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) 
+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))) as 计划采购金额_小计, 

iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) as 实际采购金额_财政性资金, 

iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money) as 实际采购金额_其他金额, 

iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) 
+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money) 
+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计,  

");
            }
            // Every join is a left join starting from ContractInfo, so contracts without matching
            // detail rows still produce rows; Access-style SQL needs each nested join wrapped in
            // its own parentheses.
            str.Append(@"BASE_DATA.DATA_NAME as 采购方式, 
Item_ProcInfo.Demo as 备注 
from (((((((ContractInfo 
left join Item_ProcInfo on ContractInfo.Contract_Code=Item_ProcInfo.Contract_Code) 
left join PRO_CON_INFO on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE)  
left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) 
left join Base_Info on Item_ProcInfo.Execute_Code=Base_Info.Execute_Code) 
left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code = PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version = PURCHASE_ITEMS.version)) 
left join BASE_DATA on  ExecuteSituation.Organ_Mode =BASE_DATA.BASE_DATA_ID) 
left join PURCHASE_UNIT on  PURCHASE_UNIT.PUR_UNIT_ID =ContractInfo.SIGN_UNIT) 
left join PURCHASE_PLAN on  PURCHASE_PLAN.PURCHASE_PLAN_ID =ITEM_PROCINFO.PURCHASE_PLAN_ID 
");
            // Role 0 limits rows to contracts signed by the unit; Role 1 limits them to execution
            // records the unit reported or received.
            if (Role == 0)
            {
                str.AppendFormat(" where ContractInfo.Sign_Unit = '{0}'\r\n", safeUnitId);
            }
            else if (Role == 1)
            {
                // The parentheses keep the OR between report and receive unit from merging with
                // the AND filters appended after it.
                str.AppendFormat(" where (ExecuteSituation.REPORT_UNIT_ID = '{0}'\r\n", safeUnitId);
                str.AppendFormat(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '{0}')\r\n", safeUnitId);
            }

            // The start bound is inclusive and uses only the date part, written with the current
            // culture's default DateTime format inside # marks.
            if (startDate.HasValue)
            {
                str.AppendFormat(@" AND CONTRACTINFO.SIGN_DATE >= #{0}# ", startDate.Value.Date);
            }
            // The end bound is exclusive: an end date of day D keeps contracts signed before D, so
            // the caller must pass the day after the last day wanted.
            if (endDate != null && endDate.HasValue)
            {
                str.AppendFormat(@" AND CONTRACTINFO.SIGN_DATE < #{0}# ", endDate.Value.Date);
            }
            // Type 1 and 2 each pick one execution category code; any other value adds no category
            // filter.
            if (type == 1)
            {
                str.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
            }
            else if (type == 2)
            {
                str.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002' ");
            }
            

            // General and Fund reports drop rows whose actual general-budget or fund money is zero
            // or null, so those reports only list items that used that funding source.
            if (reportType == ReportType.General)
            {
                str.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and PRO_CON_INFO.General_Budget_Money Is Not Null \r\n");
            }
            else if (reportType == ReportType.Fund)
            {
                str.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and PRO_CON_INFO.FUND_MONEY Is Not Null \r\n");
            }
            
            // Every report type keeps only local execution records and excludes those whose state
            // is 4.
            str.Append(@" and  ExecuteSituation.IS_LOCAL='1' and ExecuteSituation.STATE<>'4'");
            // These are the non-aggregated shared columns; a selected column that is neither
            // summed nor listed here would make the database reject the query.
            str.Append(@"group by 
Base_Info.Actual_Payment_Place,PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_ITEMS.pur_item_name, 
Item_ProcInfo.Measure_Unit,Base_Info.Pay_Center_Price,Item_ProcInfo.Actual_Purchase_Num,PURCHASE_UNIT.PUR_UNIT_ID,PURCHASE_UNIT.UNIT_NAME, 
PRO_CON_INFO.No_Budget_Money,PRO_CON_INFO.Other_Money,Base_Info.Pay_Fact_Price,BASE_DATA.DATA_NAME,Item_ProcInfo.Demo 
");
            // Adds the unsummed money columns selected by the General or Fund block so the GROUP
            // BY matches the select list for that type.
            if (reportType == ReportType.General)
            {
                str.Append(" ,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY,PRO_CON_INFO.General_Budget_Money \r\n");
            }
            else if (reportType == ReportType.Fund)
            {
                str.Append(" ,PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.fund_Money \r\n");
            }
            try
            {
                // Runs the assembled text as-is and takes the first result table.
                dataTable = DataAccess.ExecuteDataset(str.ToString()).Tables[0];

            }
            catch (Exception ex)
            {
                // The logged message carries the exception text and the full SQL so the failing
                // statement can be rerun by hand.
                Log.Error(string.Format("{0}->SelectAllLocalizationPurchaseExecuteSituationReportData:{1}\nSQL:{2}",
                    "LocalizationPurchaseExecuteSituationReportDal", ex.Message, str.ToString()));
            }
            finally
            {
            }

            // Returns the result table, or null when the query failed.
            return dataTable;

        }
    }
}
