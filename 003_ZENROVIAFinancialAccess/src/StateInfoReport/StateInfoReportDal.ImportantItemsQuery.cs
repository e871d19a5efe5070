/*
 * Builds and runs reporting queries that total contract purchase records per purchase-item code
 * and return the totals as a DataTable. Each method reads items from PURCHASE_ITEMS and left-joins
 * a grouped subquery over PRO_CON_INFO, ITEM_PROCINFO, EXECUTESITUATION and CONTRACTINFO. That
 * subquery is filtered by state, signing-date range, execution type and, unless isAll is set,
 * signing unit. The amount summed as cgje is chosen by the report index. The first two methods use
 * a fixed code list with prefix matching, so parent codes take in their children's totals, while
 * the third covers every item with exact matching. Each returns null on an Access database or when
 * the main query throws, logging the error and SQL.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        #region 获取所有的政府采购重要品目
        /// <summary>
        /// 获取所有的政府采购重要品目2015
        /// </summary>
        /// <param name="pReportIndex"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="unitCode"></param>
        /// <param name="execType"></param>
        /// <returns></returns>
        public DataTable Select2015AllGovernmentPurchaseImportantItemsData(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType)
        {
            // dt stays null unless the main query succeeds, so a null result means either the
            // Access early exit or a failure that was logged in the catch block.
            DataTable dt = null;
            StringBuilder sbSql = new StringBuilder();

            // Callers must handle a null DataTable, because this check returns before any SQL is
            // built or run when the configured database type is Access.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                return null;

            sbSql.Append("select * from V_IMPORTANT_ITEM order by PUR_ITEM_CODE");
            // This query runs outside the try block below, so any exception it raises goes to the
            // caller instead of being logged here.
            DataTable imDt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            // Clearing the builder lets the same StringBuilder be reused for the main query;
            // without it the view query text would be left at the front of the final SQL.
            sbSql.Remove(0, sbSql.Length);

            // The outer select sums each subquery column per item row, so every alias here has to
            // match a column produced by subquery B further down.
            sbSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje)  as cgje,"
                + "sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标, "
                + " sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,"
                + "sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口 ");
            sbSql.Append("from (  ");
            sbSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
            // Only the listed codes become rows of A. Because of the prefix join below, a record
            // coded A02010103 adds to the rows for 'A', 'A02' and 'A02010103' alike, so parent
            // totals include their children.
            sbSql.Append("VERSION from PURCHASE_ITEMS where  PUR_ITEM_CODE in ('A','A01','A0102','A0103','A02','A02010103','A02010104',");
            sbSql.Append("'A02010105','A02010106','A020102','A0201060101','A0201060102','A0201060104','A0201080101','A0201080102','A0201080103','A0201080104','A02010805',");
            sbSql.Append("'A020201','A02020401','A02020501','A02030501','A02030502','A02030503','A020307','A02091001','A020911','A03','A06',");
            sbSql.Append("'A0602','A0603','A0604','A0605','A09','A090101','A0902','A10','A11','A12','A1202','A16','A160101',");
            sbSql.Append("'A160103','A19','A190201','A190202','A190203','B','B01','B02','B0215','B0216','B06','B0602','B0606','B07','B08',");
            sbSql.Append("'C','C01','C02','C0201','C0202','C0203','C0206','C03','C0301','C0302','C0303','C0399','C04','C0403','C05','C050301','C050302','C06',");
            sbSql.Append("'C0601','C0602','C08','C0801','C0802','C0803','C0806','C0810','C0814','C0817','C12','C1204','C15','C150101','C15040201',");
            sbSql.Append("'C16','C18','C19','C20','C200201','C200204','C200205') ) as A   ");
            sbSql.Append("left join ");
            // Null quantities count as 0 through iif(isnull(...)), so a record with no quantity
            // still contributes to the amount columns.
            sbSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");

            // The report index picks which money column becomes cgje: "05" uses
            // ACTUAL_PURCHASE_MONEY_SUM, "15" GENERAL_BUDGET_MONEY and "25" FUND_MONEY. Any other
            // value appends nothing, so B has no cgje column for the outer sum(B.cgje), the
            // execution throws, and the method returns null after logging.
            switch (pReportIndex)
            {
                case "05":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                    break;
                case "15":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                    break;
                case "25":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                    break;
            }

            // Each f-suffixed column is the record's ACTUAL_PURCHASE_MONEY_SUM, with null read as
            // 0.0, when its form or mode code matches, and 0.0 otherwise. These columns always use
            // the actual amount, whatever pReportIndex selected for cgje.
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
            // Where two iif terms are added, the column takes the amount for either of two
            // Organ_Mode codes. Since a row has only one Organ_Mode, at most one term is non-zero;
            // for example, mode cgfs002 with amount 500 gives 0.0 + 500.
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
            // PLACE_TYPE splits the same actual amount between two columns by its code; a row with
            // any other or null place type adds 0.0 to both.
            sbSql.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
            sbSql.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
            sbSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
            // The joins are nested in parentheses, the form Access-style SQL needs when more than
            // two tables are joined, and each link is an inner join, so a record lacking any
            // linked row is dropped.
            sbSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
            sbSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
            sbSql.Append(" inner join EXECUTESITUATION on");
            sbSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
            sbSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
            sbSql.Append("");
            // Rows whose state is '4' are excluded, and only rows with EDIT_OR_IMPORT equal to '0'
            // are kept.
            sbSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
            // Only the date part is used, so the time is always 00:00:00 inside the # date
            // literal; a start of 15 March 2015 14:30 becomes #2015/03/15 00:00:00# and includes
            // the whole day.
            if (startDate.HasValue)
                sbSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

            // The end bound is exclusive at midnight of endDate's date, so an endDate of 31
            // December 2015 keeps contracts signed up to 30 December and drops any signed during
            // the 31st.
            if (endDate.HasValue)
                sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

            // A null unitCode or execType becomes an empty string, and each single quote is
            // doubled so the value stays inside its SQL literal; for example ab'c is written as
            // ab''c.
            sbSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", (unitCode ?? "").Replace("'", "''"), (execType ?? "").Replace("'", "''"));

            // Grouping also covers form, amount, mode and place type, so the iif expressions above
            // can appear ungrouped in this select; the outer query then sums them per item.
            sbSql.Append("  group by PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
            // An item row matches when its code equals the leading characters of the record's code
            // and the versions agree after trailing spaces are trimmed. Because this is a left
            // join, an item with no matching records still appears, with null sums.
            sbSql.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
            try
            {
                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry holds the class name, a method label, the exception message and
                // the full SQL text, and the exception is swallowed so the caller sees only the
                // null return.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbSql.ToString()));
            }
            finally
            {
            }
            // Returns the filled table, or null when the query failed.
            return dt;
        }
        #endregion

        #region 获取所有的政府采购重要品目
        /// <summary>
        /// 获取所有的政府采购重要品目
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType ,bool isAll )
        {
            DataTable dt = null;
            StringBuilder sbSql = new StringBuilder();

            // Same Access early exit as the 2015 method: the caller gets null and no SQL is run.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                return null;

            sbSql.Append("select * from V_IMPORTANT_ITEM order by PUR_ITEM_CODE");
            DataTable imDt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            sbSql.Remove(0, sbSql.Length);

            // Only quantity and cgje are totalled here; this variant builds none of the form, mode
            // or place columns.
            sbSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje)  as cgje ");
            sbSql.Append("from (  ");
            sbSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
            // This list differs from the 2015 method's list: it adds A160102 and A160104 and omits
            // A0201060104, C04 and C0403. The repeated A160101 has no effect in an IN list.
            sbSql.Append("VERSION from PURCHASE_ITEMS where  PUR_ITEM_CODE in ('A','A01','A0102','A0103','A02','A02010103','A02010104',");
            sbSql.Append("'A02010105','A02010106','A020102','A0201060101','A0201060102','A0201080101','A0201080103','A0201080104','A02010805',");
            sbSql.Append("'A0201080102','A020201','A02020401','A02020501','A02030501','A02030502','A02030503','A020307','A02091001','A020911','A03','A06',");
            sbSql.Append("'A0602','A0603','A0604','A0605','A09','A090101','A0902','A10','A11','A12','A1202','A16','A160101','A160101','A160102',");
            sbSql.Append("'A160103','A160104','A19','A190201','A190202','A190203','B','B01','B02','B0215','B0216','B06','B0602','B0606','B07','B08',");
            sbSql.Append("'C','C01','C02','C0201','C0202','C0203','C0206','C03','C0301','C0302','C0303','C0399','C05','C050301','C050302','C06',");
            sbSql.Append("'C0601','C0602','C08','C0801','C0802','C0803','C0806','C0810','C0814','C0817','C12','C1204','C15','C150101','C15040201',");
            sbSql.Append("'C16','C18','C19','C20','C200201','C200204','C200205') ) as A   ");
            sbSql.Append("left join ");
            sbSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");

            // Same report-index choice of cgje column as above, with the same outcome for an
            // unrecognised index: no cgje column, a failed query and a null return.
            switch (pReportIndex)
            {
                case "05":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                    break;
                case "15":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                    break;
                case "25":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                    break;
            }

            sbSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
            sbSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
            sbSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
            sbSql.Append(" inner join EXECUTESITUATION on");
            sbSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
            sbSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
            sbSql.Append("");
            // With isAll set, both the EDIT_OR_IMPORT condition and the Sign_Unit condition are
            // left out, so unitCode is ignored and rows of every signing unit are counted.
            if (isAll)
            {
                sbSql.Append(" where  EXECUTESITUATION.state<>'4' ");
                if (startDate.HasValue)
                    sbSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                if (endDate.HasValue)
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                // execType is still escaped and defaults to an empty string when null, so a null
                // type matches only rows whose TYPE is empty.
                sbSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", (execType ?? "").Replace("'", "''"));
            }
            else
            {
                // This branch applies the same filters as the 2015 method: state not '4',
                // EDIT_OR_IMPORT '0', the date range, signing unit and type.
                sbSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate.HasValue)
                    sbSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                if (endDate.HasValue)
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                sbSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", (unitCode ?? "").Replace("'", "''"), (execType ?? "").Replace("'", "''"));
            }
            // Grouping only by code and version is enough here because the subquery selects
            // nothing but aggregates and these two columns.
            sbSql.Append("  group by PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ) as B  ");
            // Uses the same prefix-and-version join as the 2015 method, so parent codes in the
            // list again accumulate their children's records.
            sbSql.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
            try
            {
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the message and SQL are logged and null is returned, as in the method
                // above.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbSql.ToString()));
            }
            finally
            {
            }
            return dt;
        }

        public DataTable SelectAllGovernmentPurchaseImportantItemsData(int a,string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode, string execType, bool isAll)
        {
            DataTable dt = null;
            StringBuilder sbSql = new StringBuilder();

            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                return null;

            // Unlike the other two methods, this view query has no order by.
            sbSql.Append("select * from V_IMPORTANT_ITEM");
            DataTable imDt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            sbSql.Remove(0, sbSql.Length);

            // Produces the same output columns as the 2015 method, but for every purchase item
            // instead of a fixed list.
            sbSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje) as cgje ,"
                + "sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标, "
                + " sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,"
                + "sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口  ");

              sbSql.Append("from (  ");
            sbSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
            // No code filter is applied, so A holds every PURCHASE_ITEMS row, and each one appears
            // in the result even when no record matches it.
            sbSql.Append("VERSION from PURCHASE_ITEMS ) as A   ");
            sbSql.Append("left join ");
            sbSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");

            // As in the other methods, only "05", "15" and "25" produce a cgje column.
            switch (pReportIndex)
            {
                case "05":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                    break;
                case "15":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                    break;
                case "25":
                    sbSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                    break;
            }

            // These f-column expressions are the same as in the 2015 method and also always use
            // ACTUAL_PURCHASE_MONEY_SUM.
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            sbSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
            sbSql.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
            sbSql.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
            sbSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
            sbSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
            sbSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
            sbSql.Append(" inner join EXECUTESITUATION on");
            sbSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
            sbSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
            sbSql.Append("");
            // Because execType.Equals is called on it in both branches, a null execType throws
            // NullReferenceException before the try block is reached, unlike the other two
            // methods, which accept null.
            if (isAll)
            {
                sbSql.Append(" where  EXECUTESITUATION.state<>'4' ");
                if (startDate.HasValue)
                    sbSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                if (endDate.HasValue)
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                //为了过滤掉合同中计划经费为空的操作员生成的合同
                if (execType.Equals("zxqkfl001"))
                {
                    // For the zxqkfl001 type, only records whose three planned amounts add up to
                    // more than zero are kept. A null among the three counts as 0.
                    sbSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                // In this branch the type value is escaped but not defaulted, so it depends on the
                // non-null execType already required above.
                sbSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'", execType.Replace("'", "''"));
            }
            else
            {
                sbSql.Append(" where  EXECUTESITUATION.state<>'4' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (startDate.HasValue)
                    sbSql.Append(" and  CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                if (endDate.HasValue)
                    sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");

                //为了过滤掉合同中计划经费为空的操作员生成的合同
                if (execType.Equals("zxqkfl001"))
                {
                    // This is the same plan-amount filter as in the isAll branch. Here it combines
                    // with the EDIT_OR_IMPORT and Sign_Unit conditions, and it is added only for
                    // the zxqkfl001 type.
                    sbSql.Append(" AND(iif(isnull(PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_FUND_MONEY),0,PRO_CON_INFO.PLAN_FUND_MONEY)+iif(isnull(PRO_CON_INFO.PLAN_ACCOUNT_MONEY),0,PRO_CON_INFO.PLAN_ACCOUNT_MONEY))>0 ");
                }

                // A null unitCode becomes an empty string here, so in this branch only rows with
                // an empty Sign_Unit would match.
                sbSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", (unitCode ?? "").Replace("'", "''"), execType.Replace("'", "''"));
            }
            // Grouping on PRO_CON_INFOID keeps each record in its own group, so two records with
            // equal code, amount, mode and place are not merged and both reach the outer sums.
            sbSql.Append("  group by PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE ) as B  ");
            // The join matches codes exactly, with versions trimmed as before, so each item totals
            // only its own records and parent codes do not take in their children's amounts.
            sbSql.Append("on A.PUR_ITEM_CODE=B.PUR_ITEM_CODE and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION))  group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
            try
            {
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is logged together with the full SQL, and the method then falls
                // through to return null.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, sbSql.ToString()));
            }
            finally
            {
            }
            // Returns null after the Access check or a failed main query; otherwise the table
            // holds one row per purchase item, ordered by code.
            return dt;
        }
        #endregion
    }
}
