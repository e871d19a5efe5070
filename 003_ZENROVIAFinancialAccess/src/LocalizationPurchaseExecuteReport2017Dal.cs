/*
 * Builds and runs one aggregate query for a localized purchase execution report. It joins
 * contract, item, project-money, execution, price, item-catalogue, base-data, unit and plan
 * tables, and returns the result as a DataTable. The caller's role, unit id, date range, type and
 * report type decide which filter clauses are appended. The report type also decides which money
 * columns and extra grouping columns the query includes. For the Access database type nothing is
 * queried, and if execution fails the error is logged and null is returned.
 */
using ZENROVIA.Financial.DBUtility;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using static ZENROVIA.Comm.SysEnum;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Inherits DataAccess, Log and the database-type check from DalBase; this class declares no
    /// state of its own.
    /// </summary>
    public class LocalizationPurchaseExecuteReport2017Dal : DalBase
    {
        /// <summary>
        /// 获取本地化执行情况上报统计数据涉及统计的字段（2017新规）
        /// </summary>
        /// <param name="Role"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="PurUnitId"></param>
        /// <param name="reportType"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable SelectReportData(int Role,DateTime? startDate,
            DateTime? endDate,string PurUnitId,ReportType reportType,int type)
        {
            // dt stays null unless the query succeeds; newdt is created but not used by the
            // method.
            DataTable dt = null;
            DataTable newdt = new DataTable();
            StringBuilder sqlSb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                // For the Access database type the method returns null at once, before any SQL is
                // built.
                return null;
            }
            else
            {
                // Only the unit-filter parameters go into this collection. The date, type and
                // state filters are written into the SQL text directly.
                QueryParameterCollection collection = new QueryParameterCollection();
                sqlSb.Append("select \r\n");
                //项目委托单位的具体地区
                sqlSb.Append("Base_Info.Actual_Payment_Place as 实际采购属地, \r\n");
                //采购计划日期
                sqlSb.Append("PURCHASE_PLAN.PLAN_PURCHASE_TIME as 采购日期, \r\n");
                //标包名称
                sqlSb.Append("PURCHASE_ITEMS.pur_item_name as 品目名称, \r\n");
                //计量单位
                sqlSb.Append("Item_ProcInfo.Measure_Unit as 计量单位, \r\n");
                //采购单位ID
                sqlSb.Append("PURCHASE_UNIT.PUR_UNIT_ID as 采购单位ID, \r\n");
                //采购单位名称
                sqlSb.Append("PURCHASE_UNIT.UNIT_NAME as 采购单位名称, \r\n");
                //采购中心实际采购价格
                sqlSb.Append("iif(IsNull(Base_Info.Pay_Center_Price),0,Base_Info.Pay_Center_Price) as 采购中心定点采购价格, \r\n");
                //实际采购价格
                sqlSb.Append("iif(IsNull(Base_Info.Pay_Fact_Price),0,Base_Info.Pay_Fact_Price) as 实际采购价格, \r\n");
                //实际采购数量
                sqlSb.Append("iif(IsNull(Item_ProcInfo.Actual_Purchase_Num),0,Item_ProcInfo.Actual_Purchase_Num) as 实际采购数量, \r\n");
                //计划采购金额
                if (reportType == ReportType.全部)
                {
                    // Each money field is wrapped in iif(IsNull(x),0,x) so a null field counts as
                    // 0 inside the sum. The outer iif turns a null sum into 0. For example, a row
                    // with GENERAL_BUDGET 100, FUND null and ACCOUNT 20 adds 120 to the
                    // fiscal-funds total.
                    sqlSb.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)\r\n");
                    sqlSb.Append(")),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))) as 计划采购金额_财政性资金, \r\n");

                    // The "other" total adds PLAN_OTHER_MONEY and PLAN_NO_BUDGET_MONEY. The
                    // subtotal that follows adds all five plan fields, so it equals the fiscal
                    // total plus the other total.
                    sqlSb.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY))) as 计划采购金额_其他资金, \r\n");
                    sqlSb.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))),0,sum(iif(IsNull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY)+iif(IsNull(PRO_CON_INFO.PLAN_NO_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_NO_BUDGET_MONEY) \r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.PLAN_OTHER_MONEY),0,PRO_CON_INFO.PLAN_OTHER_MONEY))) as 计划采购金额_小计, \r\n");
                    //实际采购金额
                    sqlSb.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)\r\n");
                    sqlSb.Append(")),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money))) as 实际采购金额_财政性资金, \r\n");

                    sqlSb.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))),0,sum(iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money))) as 实际采购金额_其他金额, \r\n");
                    sqlSb.Append("iif(IsNull(sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))),0,sum(iif(IsNull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)+iif(IsNull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)+iif(IsNull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)\r\n");
                    sqlSb.Append("+iif(IsNull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money))) as 实际采购金额_小计, \r\n");
                    //实际采购金额
                    sqlSb.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)) as 实际采购金额_一般公共预算, ");
                    sqlSb.Append("sum(iif(isnull(PRO_CON_INFO.fund_Money),0,PRO_CON_INFO.fund_Money)) as 实际采购金额_政府性基金预算, ");
                    sqlSb.Append("sum(iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)) as 实际采购金额_其他资金, ");
                    sqlSb.Append(" sum(iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_非财政性资金,  ");
                    sqlSb.Append(" sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_项目概算剩余,  ");

                }
                //采购方式
                sqlSb.Append("BASE_DATA.DATA_NAME as 采购方式, \r\n");
                //采购备注
                sqlSb.Append("Item_ProcInfo.Demo as 备注 \r\n");
                // The seven opening parentheses pair with the closing parenthesis after each of
                // the first seven joins. This is the nesting Access SQL syntax needs to chain many
                // joins; the final join to PURCHASE_PLAN closes none.
                sqlSb.Append("from (((((((ContractInfo \r\n");
                //品目信息
                sqlSb.Append("left join Item_ProcInfo on ContractInfo.Contract_Code=Item_ProcInfo.Contract_Code) \r\n");
                //项目执行信息
                sqlSb.Append("left join PRO_CON_INFO on Item_ProcInfo.EXECUTE_CODE=PRO_CON_INFO.EXECUTE_CODE)  \r\n");
                //采购委托执行情况
                sqlSb.Append("left join ExecuteSituation on ContractInfo.Contract_Code=ExecuteSituation.Contract_Code) \r\n");
                //项目执行
                sqlSb.Append("left join Base_Info on Item_ProcInfo.Execute_Code=Base_Info.Execute_Code) \r\n");
                //品目信息
                sqlSb.Append("left join PURCHASE_ITEMS on (Item_ProcInfo.pur_item_code = PURCHASE_ITEMS.pur_item_code) and (Item_ProcInfo.Item_Version = PURCHASE_ITEMS.version)) \r\n");
                //数据相关(采购方式用到)
                sqlSb.Append("left join BASE_DATA on  ExecuteSituation.Organ_Mode =BASE_DATA.BASE_DATA_ID) \r\n");
                //采购单位信息(采购单位用到)
                sqlSb.Append("left join PURCHASE_UNIT on  PURCHASE_UNIT.PUR_UNIT_ID =ContractInfo.SIGN_UNIT) \r\n");
                //采购计划信息(计划采购时间)
                sqlSb.Append("left join PURCHASE_PLAN on  PURCHASE_PLAN.PURCHASE_PLAN_ID =ITEM_PROCINFO.PURCHASE_PLAN_ID \r\n");
                //单位Id，时间范围对应合同表的字段（Sign_Unit）
                if (Role == 0)
                {
                    // Role 0 matches PurUnitId against the signing unit. A null PurUnitId is sent
                    // as an empty string, so it matches only rows whose unit is empty.
                    sqlSb.Append(" where ContractInfo.Sign_Unit = @SIGN_UNIT\r\n");
                    collection.Add("@SIGN_UNIT", PurUnitId ?? string.Empty);
                }
                else if (Role == 1)
                {
                    // Role 1 matches PurUnitId against either the reporting unit or the receiving
                    // unit. The same value is added twice because each placeholder needs its own
                    // parameter.
                    sqlSb.Append(" where (ExecuteSituation.REPORT_UNIT_ID = @REPORT_UNIT_ID\r\n");
                    sqlSb.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID)\r\n");
                    collection.Add("@REPORT_UNIT_ID", PurUnitId ?? string.Empty);
                    collection.Add("@RECEIVE_UNIT_ID", PurUnitId ?? string.Empty);
                }
                //Access数据库日期格式#2015-8-20 0:00:00#，MSSQL数据库日期格式'2015-8-20 0:00:00'
                if (startDate.HasValue)
                {
                    // Both bounds use only the date part, written between # marks. startDate is
                    // inclusive and endDate is exclusive. For example, an end of 2017-03-05 15:00
                    // becomes 2017-03-05 00:00, so contracts signed on the 5th are left out.
                    sqlSb.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "# ");
                }
                if (endDate.HasValue)
                {
                    sqlSb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "# ");
                }
                // type 1 and type 2 each restrict EXECUTESITUATION.TYPE to one fixed code; any
                // other value adds no type filter.
                if (type == 1)
                {
                    sqlSb.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
                }
                else if (type == 2)
                {
                    sqlSb.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002' ");
                }
                // The two budget report types keep only rows whose own money field is non-zero and
                // non-null. 全部 adds no money filter here.
                if (reportType == ReportType.常规预算)
                {
                    sqlSb.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
                }
                else if (reportType == ReportType.政府性基金预算)
                {
                    sqlSb.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
                }
                // Every report is limited to execution rows with IS_LOCAL '1' and STATE '8'.
                sqlSb.Append(" and  ExecuteSituation.IS_LOCAL='1' and ExecuteSituation.STATE='8'");
                //分类项
                sqlSb.Append("group by \r\n");
                //项目委托单位的具体地区
                sqlSb.Append("Base_Info.Actual_Payment_Place,PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_ITEMS.pur_item_name, \r\n");
                //计量单位
                sqlSb.Append("Item_ProcInfo.Measure_Unit,Base_Info.Pay_Center_Price,Item_ProcInfo.Actual_Purchase_Num,PURCHASE_UNIT.PUR_UNIT_ID,PURCHASE_UNIT.UNIT_NAME, \r\n");
                sqlSb.Append("PRO_CON_INFO.No_Budget_Money,PRO_CON_INFO.Other_Money,Base_Info.Pay_Fact_Price,BASE_DATA.DATA_NAME,Item_ProcInfo.Demo \r\n");
                // The two budget report types also group by their own planned and actual money
                // columns. Rows that differ in those amounts therefore stay on separate report
                // lines.
                if (reportType == ReportType.常规预算)
                {
                    sqlSb.Append(" ,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY,PRO_CON_INFO.General_Budget_Money \r\n");
                }
                else if (reportType == ReportType.政府性基金预算)
                {
                    sqlSb.Append(" ,PRO_CON_INFO.Plan_fund_Money,PRO_CON_INFO.fund_Money \r\n");
                }
                
                
                try
                {
                    // Runs the query with parameters only when a role filter added some; otherwise
                    // the plain overload runs.
                    dt = collection.Count > 0
                        ? DataAccess.ExecuteDataset(sqlSb.ToString(), collection).Tables[0]
                        : DataAccess.ExecuteDataset(sqlSb.ToString()).Tables[0];
                }
                catch (Exception exc)
                {
                    // Any error is logged with the built SQL and not rethrown, so the caller
                    // receives null both on failure and for the Access database type.
                    LocalizationPurchaseExecuteReport2017Dal.Log.Error(string.Format("{0}->SelectAllLocalizationPurchaseExecuteSituationReportData:{1}\nSQL:{2}", "LocalizationPurchaseExecuteSituationReportDal", exc.Message, sqlSb.ToString()));
                }
                finally
                {
                }
                return dt;
            }
        }
        
    }
}
