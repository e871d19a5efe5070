/*
 * Builds and runs an Access-style SQL report (iif, IsNull, #date# literals) that totals purchase
 * quantity and amount for each code in a fixed list of purchase items, with the amount also split
 * by organisation form, procurement mode and domestic or imported place type. The code runs in a
 * fixed order: check the database type, build the per-record subquery B with filters chosen by
 * isAll, the dates, execType and unitCode, then left-join the item list A to B by code prefix and
 * version. One StringBuilder is reused for every statement. The result table, or null, is returned
 * as is.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
    /// <summary>
    /// 查询2015年全部上报政府采购重点节能产品数据
    /// </summary>
        public DataTable Select2015AllGovernmentPurchaseImportantItemsData(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType,bool isAll)
        {
            // dt stays null unless the final query succeeds, so null is a normal return value.
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // On SQL Server no query is built and the method returns null straight away; only
            // other database types produce a table.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;

            }
            else
            {
                strSql.Append(@"select * from V_IMPORTANT_ITEM order by PUR_ITEM_CODE");
                DataTable importantItemsDt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                // The builder still holds the first statement, so it must be cleared here or the
                // report SQL would be appended to it.
                strSql.Remove(0, strSql.Length);
                // The outer query sums B's per-record columns for each listed item. Items in A
                // with no matching B rows are still kept by the left join, but their sums come
                // back as SQL NULL rather than 0.
                strSql.Append(@"select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje)  as cgje,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口 ");
                strSql.Append(@"from (  ");
                strSql.Append(@"(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                strSql.Append(@"VERSION from PURCHASE_ITEMS where ");
                // A holds only the items whose code is in this fixed list; each row's VERSION is
                // matched against the record's item version in the final join.
                strSql.Append(@" PUR_ITEM_CODE in ('A','A01','A0102','A0103','A02','A02010103','A02010104',");
                strSql.Append(@"'A02010105','A02010106','A020102','A0201060101','A0201060102','A0201060104','A0201080101','A0201080102','A0201080103','A0201080104','A02010805',");
                strSql.Append(@"'A020201','A02020401','A02020501','A02030501','A02030502','A02030503','A020307','A02091001','A020911','A03','A06','A0602',");
                strSql.Append(@"'A0603','A0604','A0605','A09','A090101','A0902','A10','A11','A12','A1202','A16','A160101',");
                strSql.Append(@"'A160103','A19','A190201','A190202','A190203','B','B01','B02','B0215','B0216','B06','B0602','B0606','B07','B08',");
                strSql.Append(@"'C','C01','C02','C0201','C0202','C0203','C0206','C03','C0301','C0302','C0303','C0399','C04','C0403','C05','C050301','C050302','C06',");
                strSql.Append(@"'C0601','C0602','C08','C0801','C0802','C0803','C0806','C0810','C0814','C0817','C12','C1204','C15','C150101','C15040201',");
                strSql.Append(@"'C16','C18','C19','C20','C200201','C200204','C200205') ) as A   ");
                strSql.Append(@"left join ");
                // B starts here: one row per grouped contract-item record, with a missing purchase
                // quantity counted as 0.
                strSql.Append(@"(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
                // pReportIndex chooses the money column behind cgje: "05" uses
                // ACTUAL_PURCHASE_MONEY_SUM, "15" uses GENERAL_BUDGET_MONEY and "25" uses
                // FUND_MONEY. The breakdown columns below always use Actual_Purchase_Money_Sum,
                // whichever value is chosen.
                switch (pReportIndex)
                {
                    case "05":
                        strSql.Append(@"sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        strSql.Append(@"sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                        break;
                    case "25":
                        strSql.Append(@"sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                        break; 
                }
                // Each breakdown column carries the record's actual amount when its code matches
                // and 0 otherwise. For example, a record with Organ_Form 'zzxs001' and amount 100
                // gives 集中采购f = 100 and 0 in the other two form columns; a NULL amount gives 0
                // everywhere.
                strSql.Append(@"iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                // Some breakdown columns add two iif terms, so a record whose mode matches either
                // code lands in the same column. With mode 'cgfs002' and amount 100, 邀请招标f is 0 +
                // 100 = 100.
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                strSql.Append(@"iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                strSql.Append(@"iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
                strSql.Append(@"iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
                strSql.Append(@"PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                // Access SQL needs each extra inner join wrapped in parentheses around the earlier
                // joins, which is why the FROM clause is nested this way.
                strSql.Append(@"((PRO_CON_INFO inner join ITEM_PROCINFO on");
                strSql.Append(@" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                strSql.Append(@" inner join EXECUTESITUATION on");
                strSql.Append(@" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                strSql.Append(@"inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                strSql.Append(@"");
                if (isAll)
                {
                    // The where clause, including the state<>'4' filter, is opened with or without
                    // startDate; the end-date, execType and unit conditions start with AND and
                    // rely on it.
                    if (startDate != null)
                        strSql.Append(" where  EXECUTESITUATION.state<>'4' and  CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    else
                        strSql.Append(" where  EXECUTESITUATION.state<>'4' ");
                    // Both dates are cut to midnight. The start bound is inclusive and the end
                    // bound is exclusive: an endDate of 2015-12-31 15:00 becomes #2015/12/31
                    // 00:00:00#, which leaves out contracts signed on the 31st. The '/' in the
                    // format string is replaced by the current culture's date separator.
                    if (endDate != null)
                        strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    // execType must not be null, since Equals is called on it outside the try
                    // block. For "zxqkfl001", only records whose planned general budget, fund and
                    // account money add up to more than 0 are kept, with NULLs counted as 0.
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    // In this branch unitCode is not used, so records from every signing unit are
                    // included.
                    strSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", EscapeSqlValue(execType));
                }
                else
                {
                    // This branch also keeps only situations with EDIT_OR_IMPORT '0', and it adds
                    // a Sign_Unit filter further down.
                    if (startDate != null)
                        strSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' and  CONTRACTINFO.SIGN_DATE >= #" + ((DateTime)startDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    else
                        strSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (endDate != null)
                        strSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + ((DateTime)endDate).Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                    if (execType.Equals("zxqkfl001"))
                    {
                        strSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                    }
                    strSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", EscapeSqlValue(unitCode), EscapeSqlValue(execType));
                }
                // Grouping by PRO_CON_INFOID merges join duplicates of one record while summing
                // its quantity. The unaggregated columns used in the iif expressions are listed
                // too, because Access requires every non-aggregated selected column to be grouped.
                strSql.Append("  group by PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
                // A record joins every listed item whose code is a prefix of its own code and
                // whose trimmed version is equal. A record coded 'A020201' therefore matches 'A',
                // 'A02' and 'A020201', and counts toward each of those rows.
                strSql.Append(@"on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
                try
                {
                    dt = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // A failed query is logged with its full SQL text and is not rethrown, so the
                    // caller receives null.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message,strSql));
                }
                finally
                {
                }
                return dt;
            }
        }
    }
}
