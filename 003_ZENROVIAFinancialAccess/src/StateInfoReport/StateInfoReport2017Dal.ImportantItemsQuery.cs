/*
 * Builds and runs aggregate SQL reports of completed government procurement execution, summed per
 * purchase item and returned as a DataTable. Both methods share one shape. An inner query B
 * produces one row per contract-info record, joined through item info, execution situation and
 * contract info. Each B row carries a quantity, an amount chosen by the report index, and the
 * actual amount split into organisation-form, procurement-mode and origin columns. An outer query
 * left-joins B onto purchase items by code and version and sums those columns; the 2017 method
 * restricts items to a fixed code list and matches by code prefix, while the other takes every
 * item and matches codes exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 年度采购计划执行情况统计表
    /// </summary>
    public partial class StateInfoReport2017Dal : DalBase
    {
        /// <summary>
        /// 封装SQL语句获取数据集合
        /// </summary>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable Select2017AllGovernmentPurchaseImportantItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // Returns one row per listed item with summed quantity, amount and breakdown columns.
            // It returns null on Oracle, or when the main query throws.
            DataTable dt = null;
            StringBuilder sbSQL = new StringBuilder();
            // Only the non-Oracle branch builds SQL, because the emitted iif and one-argument
            // isnull calls are not Oracle syntax. Oracle callers therefore receive null and must
            // handle it.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Quarter key used when type is 1: year "2017" and period "3" give "201703". A
                // two-digit period such as "10" would give "2017010", so the key only lines up for
                // one-digit periods.
                string strQuarter = year + "0" + period;

            

                // This lookup runs outside the try block, so an exception here reaches the caller
                // instead of being logged.
                sbSQL.Append("select * from V_IMPORTANT_ITEM order by PUR_ITEM_CODE");
                DataTable dtNew = DataAccess.ExecuteDataset(sbSQL.ToString()).Tables[0];

                // Empties the builder so the same instance can now hold the report query.
                sbSQL.Remove(0, sbSQL.Length);
                // The outer select groups by item code, name and unit and sums B's per-row values.
                // Because of the left join, items with no matching B rows still appear, with null
                // sums.
                sbSQL.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje)  as cgje,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口 ");
                sbSQL.Append("from (  ");
                sbSQL.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                // Subquery A limits purchase items to a fixed set of codes. Parent codes such as
                // 'A' or 'A02' sit beside deeper codes, and the prefix join at the end lets each
                // of them collect rows recorded under longer codes.
                sbSQL.Append("VERSION from PURCHASE_ITEMS where  PUR_ITEM_CODE in ('A','A01','A0102','A0103','A02','A02010103','A02010104',");
                sbSQL.Append("'A02010105','A02010106','A020102','A0201060101','A0201060102','A0201060104','A0201080101','A0201080102','A0201080103','A0201080104','A02010805',");
                sbSQL.Append("'A020201','A02020401','A02020501','A02030501','A02030502','A02030503','A020307','A02091001','A020911','A03','A06','A0602',");
                sbSQL.Append("'A0603','A0604','A0605','A09','A090101','A0902','A10','A11','A12','A1202','A16','A160101',");
                sbSQL.Append("'A160103','A19','A190201','A190202','A190203','B','B01','B02','B0215','B0216','B06','B0602','B0606','B07','B08',");
                sbSQL.Append("'C','C01','C02','C0201','C0202','C0203','C0206','C03','C0301','C0302','C0303','C0399','C04','C0403','C05','C050301','C050302','C06',");
                sbSQL.Append("'C0601','C0602','C08','C0801','C0802','C0803','C0806','C0810','C0814','C0817','C12','C1204','C15','C150101','C15040201',");
                sbSQL.Append("'C16','C18','C19','C20','C200201','C200204','C200205') ) as A   ");
                sbSQL.Append("left join ");
                // Subquery B begins here; cgsl is the purchased quantity, with null counted as 0.
                sbSQL.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
                // The report index picks the money column that feeds cgje: "05" uses the actual
                // purchase amount, "15" the general budget amount, and "25" the fund amount. Any
                // other value appends nothing, leaving B with no cgje column.
                switch (pReportIndex)
                {
                    case "05":
                        sbSQL.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        sbSQL.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                        break;
                    case "25":
                        sbSQL.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                        break;
                }
                // Each breakdown column yields the row's actual purchase amount (null as 0.0) when
                // its code matches, else 0.0, so the outer sums split the total by organisation
                // form, procurement mode or origin. These columns always use the actual amount,
                // whatever the report index.
                sbSQL.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                // Several modes add a 'bgcgfs' iif to a 'cgfs' iif, so a row with either code
                // counts toward the same column.
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                // The origin split reads PLACE_TYPE from ITEM_PROCINFO, not from the execution
                // situation.
                sbSQL.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
                sbSQL.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
                // Code and version are carried out of B so the outer join can match them against
                // A.
                sbSQL.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                // The nested parentheses chain the joins: contract-info rows link to item info by
                // execute code, then to execution situation and contract info by contract code.
                // Inner joins drop any row missing one of these links.
                sbSQL.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
                sbSQL.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                sbSQL.Append(" inner join EXECUTESITUATION on");
                sbSQL.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                sbSQL.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                sbSQL.Append(""); 
             
                               // When isAll is true, rows from every signing unit with any
                               // EDIT_OR_IMPORT value are counted. When false, only EDIT_OR_IMPORT
                               // '0' rows signed by unitCode are counted.
                               if (isAll)
                {
                    // Both branches count only executions whose state is '8'.
                    sbSQL.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    // Type 1 keeps one quarter key, and type 3 keeps every quarter whose first
                    // four characters equal the year. A null type, or any other value, adds no
                    // period filter.
                    if (type == 1)
                    {
                        // Values are quoted and passed through EscapeSql rather than bound as
                        // parameters.
                        sbSQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSql(strQuarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sbSQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSql(year) + "'");
                    }
                    // The execution TYPE filter applies in both branches.
                    sbSQL.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", EscapeSql(execType));
             
                }
                else
                {
                    // Same state filter as above, plus the edit/import flag.
                    sbSQL.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                   
                    if (type == 1)
                    {
                        sbSQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSql(strQuarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sbSQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSql(year) + "'");
                    }

                    // Sign_Unit is unqualified, so the database must resolve it to exactly one of
                    // the joined tables.
                    sbSQL.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", EscapeSql(unitCode), EscapeSql(execType));
                }
                // Grouping by PRO_CON_INFOID keeps one B row per contract-info record. The
                // non-aggregated iif columns are legal only because every column they read is
                // listed here.
                sbSQL.Append("  group by PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE ");
             
                sbSQL.Append(")  ");
                sbSQL.Append("as B  ");
                // A's code must equal the leading characters of B's code, so 'A02' matches
                // 'A0201060101' as well as 'A02' itself. Versions are compared after rtrim, so
                // trailing spaces don't stop a match.
                sbSQL.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
            }

            // A failing query is logged with its full SQL, and dt stays null, so callers get null
            // both on error and on Oracle.
            try
            {
                dt = DataAccess.ExecuteDataset(sbSQL.ToString()).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, sbSQL));
            }
            finally
            {

            }
            // Null unless the report query succeeded.
            return dt;
        }

        /// <summary>
        /// 按采购品目统计全部政府采购执行情况
        /// </summary>
        /// <param name="type"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(int a, string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // Produces the same columns as the 2017 method, but covers every purchase item and
            // needs an exact code match.
            DataTable dt = null;
            StringBuilder sbSQL = new StringBuilder();
            // Oracle gets null here as well.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Same quarter key as the 2017 method: year, then "0", then period.
                string strQuarter = year + "0" + period;

                // Also runs outside the try block, so exceptions here propagate.
                sbSQL.Append("select * from V_IMPORTANT_ITEM");
                DataTable dtNew = DataAccess.ExecuteDataset(sbSQL.ToString()).Tables[0];

                sbSQL.Remove(0, sbSQL.Length);
                // The column list matches the 2017 method, so both results can be read the same
                // way.
                sbSQL.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje) as cgje ,sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口  ");
                sbSQL.Append("from (  ");
                sbSQL.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                // No code filter applies, so every PURCHASE_ITEMS row, each version included,
                // enters A.
                sbSQL.Append("VERSION from PURCHASE_ITEMS ) as A   ");
                sbSQL.Append("left join ");
                sbSQL.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
                // Same index-to-column mapping as above; an unknown index emits no cgje.
                switch (pReportIndex)
                {
                    case "05":
                        sbSQL.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        sbSQL.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                        break;
                    case "25":
                        sbSQL.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                        break;
                }
                // Breakdown columns identical to the 2017 method, all based on the actual purchase
                // amount.
                sbSQL.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sbSQL.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                sbSQL.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
                sbSQL.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
                sbSQL.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                sbSQL.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
                sbSQL.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                sbSQL.Append(" inner join EXECUTESITUATION on");
                sbSQL.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                sbSQL.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                sbSQL.Append("");

                // Same filter rules as the 2017 method: isAll decides whether unit and edit/import
                // are checked.
                if (isAll)
                {
                    sbSQL.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    // Type 1 filters by quarter, type 3 by year, and other values add no filter.
                    if (type == 1)
                    {
                        sbSQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSql(strQuarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sbSQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSql(year) + "'");
                    }

                    sbSQL.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'", EscapeSql(execType));

                }
                else
                {
                    // The narrowed branch adds EDIT_OR_IMPORT '0' and, below, the signing unit.
                    sbSQL.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
      
                    if (type == 1)
                    {
                        sbSQL.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSql(strQuarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sbSQL.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSql(year) + "'");
                    }

                    sbSQL.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", EscapeSql(unitCode), EscapeSql(execType));
                }
                // Same per-record grouping, which keeps the iif columns legal.
                sbSQL.Append("  group by PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE ");
           
                sbSQL.Append(") as B  ");
                // With an exact match, an item only collects rows recorded under its own code and
                // version. Unlike the 2017 method, parent codes do not roll up their children
                // here.
                sbSQL.Append("on A.PUR_ITEM_CODE=B.PUR_ITEM_CODE and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION))  group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
            }
            try
            {
                // The logged message includes the SQL text, to help trace a failing query.
                dt = DataAccess.ExecuteDataset(sbSQL.ToString()).Tables[0];
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", e.Message, sbSQL));
            }
            finally
            {

            }
            // Null on Oracle or on query failure, otherwise the first result table.
            return dt;
        }
    }
}
