/*
 * Builds and runs an Access-dialect report query that totals five funding columns for each
 * important purchase item, reached from contracts through their procurement records. Results can
 * be narrowed either by a sign-date prefix or by a date range. On an Oracle database the method
 * returns null without querying. On a query error it logs the message with the SQL and also
 * returns null.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data.OleDb;


namespace ZENROVIA.Financial.Access
{
    public class GovernmentPurchaseImportantItemsReportDal : DalBase
    {

        /// <summary>
        /// 查询所有政府采购重大项目信息
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(String strSelectDateTime, string strStartTime, string strEndTime)
        {
            DataTable DT = null;
            String strSql = String.Empty;

            // Oracle has no query here, so callers get null exactly as they would after a failed
            // query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // iif/IsNull are Jet functions, so each null money column counts as 0. The outer
                // IsNull turns a group whose whole sum is null into 0, and a missing purchase
                // quantity also shows as 0.
                strSql = "select "
                                 + "(PURCHASE_ITEMS.pur_item_code + PURCHASE_ITEMS.pur_item_name) as 采购项目,"
                                 + " PURCHASE_ITEMS.Measure_Unit as 单位,"
                                 + " iif(IsNull(Item_ProcInfo.Actual_Purchase_Num),0,Item_ProcInfo.Actual_Purchase_Num)"
                                 + " as 采购数量,"
                                 + " iif(IsNull(sum(iif(IsNull(General_Budget_Money),0,General_Budget_Money)"
                                 + " +iif(IsNull(fund_Money),0,fund_Money)"
                                 + " +iif(IsNull(Account_Money),0,Account_Money)"
                                 + " +iif(IsNull(No_Budget_Money),0,No_Budget_Money)"
                                 + " +iif(IsNull(Other_Money),0,Other_Money))),0,"
                                 + "sum(iif(IsNull(General_Budget_Money),0,General_Budget_Money)"
                                 + " +iif(IsNull(fund_Money),0,fund_Money)"
                                 + " +iif(IsNull(Account_Money),0,Account_Money)"
                                 + " +iif(IsNull(No_Budget_Money),0,No_Budget_Money)"
                                 + " +iif(IsNull(Other_Money),0,Other_Money))) as 采购金额 "
                                 + "from "
                                 + "(CONTRACTINFO left join  Item_ProcInfo on Item_ProcInfo.CONTRACT_CODE="
                                 + "CONTRACTINFO.CONTRACT_CODE ) "
                                 + "left join PURCHASE_ITEMS on (PURCHASE_ITEMS.pur_item_code="
                                 + "Item_ProcInfo.pur_item_code) and (PURCHASE_ITEMS.version="
                                 + "Item_ProcInfo.Item_Version) where PURCHASE_ITEMS.Important_Item='1' ";
                // Prefix match on the sign date, e.g. "2015-03" becomes like '2015-03%'. Single
                // quotes are doubled so the value stays inside the literal.
                if (strSelectDateTime != null && strStartTime == null && strEndTime == null)//按年月查询
                {
                    strSql += " and CONTRACTINFO.SIGN_DATE like '" + strSelectDateTime.Replace("'", "''") + "%' ";
                }
                else if (strSelectDateTime == null && strStartTime != null && strEndTime != null)//按时间段查询
                {
                    // Jet date literals are wrapped in #, so any # in the input is removed first.
                    // Any other mix of null and non-null arguments adds no date filter at all.
                    strSql += " and CONTRACTINFO.SIGN_DATE between #" + strStartTime.Replace("#", "").Replace("'", "''")
                            + "# and #" + strEndTime.Replace("#", "").Replace("'", "''") + "# ";
                }
                // Actual_Purchase_Num is grouped on, so one item with different quantities gives
                // several rows.
                strSql += "group by "
                        + " PURCHASE_ITEMS.Measure_Unit,Actual_Purchase_Num,"
                        + " PURCHASE_ITEMS.pur_item_name,"
                        + "PURCHASE_ITEMS.pur_item_code ";

                try
                {
                    DT = DataAccess.ExecuteDataset(strSql).Tables[0];
                }
                catch (Exception e)
                {
                    // DT stays null here, so callers see null rather than an exception.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", 
                            "GovernmentPurchaseImportantItemsReportDal", e.Message, strSql));
                }
                finally
                {
                }
                return DT;
            }
        }
    }
}
