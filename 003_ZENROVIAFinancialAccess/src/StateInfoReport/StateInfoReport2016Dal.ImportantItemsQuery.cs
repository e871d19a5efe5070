/*
 * Builds and runs aggregate SQL reports of purchase execution per purchase-item code. Each returns
 * a DataTable with one row per item: summed quantity, an amount column chosen by report index, and
 * amounts split by organization form, purchase mode and domestic or imported origin. Each method
 * builds its statement in a StringBuilder in two parts. An inner derived table B joins contract
 * detail, item execution, execution situation and contract records, filtered by state, type,
 * optionally period, and optionally signing unit. An outer query left-joins purchase items to B
 * and sums per item. The 2016 method reports a fixed list of codes and matches B rows by code
 * prefix, while the other covers every purchase item with exact code matching; on Oracle both
 * return null without querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 统计局指定部门公共支出执行情况统计
    /// </summary>
    public partial class StateInfoReport2016Dal : DalBase
    {
        /// <summary>
        /// 采购执行项目-种类的执行情况(2016)
        /// </summary>
        /// <returns></returns>
        public DataTable Select2016AllGovernmentPurchaseImportantItemsData(string pReportIndex, string period, string year, int? type,
           string unitCode, string execType, bool isAll)
        {
            // Stays null when the report query throws, so callers receive null on failure.
            DataTable dt = null;

            StringBuilder sb = new StringBuilder();

            // Oracle gets no query at all; the method returns null before touching the database.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {

                return null;
            }
            else
            {
                // Quarter code used when type is 1: year "2016" and period "3" give "201603",
                // compared with BELONG_STAT_QUARTER.
                string quarter = year + "0" + period;
                sb.Append("select * from V_IMPORTANT_ITEM order by PUR_ITEM_CODE");
                // Runs outside the try block below, so an exception here reaches the caller
                // instead of being logged.
                DataTable importantTable = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                // Empties the builder so the report statement starts from a clean buffer rather
                // than after the view query text.
                sb.Remove(0, sb.Length);
                // Outer select sums per listed item the quantity (cgsl), the report amount (cgje)
                // and B's breakdown columns, whose names end in f; the outer aliases drop that
                // suffix. Because A is left-joined to B, an item with no matching B rows still
                // appears, with null sums.
                sb.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT," +
                    "sum(B.cgsl) as cgsl,sum(B.cgje)  as cgje," +
                      "sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口 ");

                sb.Append("from (  ");
                sb.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                // Derived table A holds the fixed set of item codes this report covers, each with
                // its name, measure unit and version from PURCHASE_ITEMS.
                sb.Append("VERSION from PURCHASE_ITEMS where  PUR_ITEM_CODE in ('A','A01','A0102','A0103','A02','A02010103','A02010104'," +
                    "'A02010105','A02010106','A020102','A0201060101','A0201060102','A0201060104','A0201080101','A0201080102','A0201080103','A0201080104','A02010805'," +
                    "'A020201','A02020401','A02020501','A02030501','A02030502','A02030503','A020307','A02091001','A020911','A03','A06','A0602'," +
                    "'A0603','A0604','A0605','A09','A090101','A0902','A10','A11','A12','A1202','A16','A160101'," +
                    "'A160103','A19','A190201','A190202','A190203','B','B01','B02','B0215','B0216','B06','B0602','B0606','B07','B08'," +
                    "'C','C01','C02','C0201','C0202','C0203','C0206','C03','C0301','C0302','C0303','C0399','C04','C0403','C05','C050301','C050302','C06'," +
                    "'C0601','C0602','C08','C0801','C0802','C0803','C0806','C0810','C0814','C0817','C12','C1204','C15','C150101','C15040201'," +
                    "'C16','C18','C19','C20','C200201','C200204','C200205') ) as A   ");
                sb.Append("left join ");
                // Derived table B starts here; ACTUAL_PURCHASE_NUM is turned into 0 when null via
                // iif and IsNull before summing, so a missing quantity adds nothing.
                sb.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
                // pReportIndex picks which money column feeds cgje: "05" the actual purchase
                // total, "15" the general budget amount, "25" the fund payment amount. Any other
                // value appends no cgje expression to B.
                switch (pReportIndex)
                {
                    case "05":
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje," //采购预算金额
                        );
                        break;
                    case "25":
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,"//资金支付情况表：执行金额累计
                        );
                        break;
                }
                // The breakdown columns always use Actual_Purchase_Money_Sum, whatever
                // pReportIndex chose for cgje. Each is that amount when the row's form or mode
                // code matches and 0.0 otherwise. They are not aggregated inside B, which is
                // allowed because every column they read is listed in B's group by.
                sb.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                // Some categories add the amounts of two mode codes. A row has one Organ_Mode, so
                // at most one term is nonzero: a row with mode 'cgfs002' and amount 500 gives
                // 邀请招标f 500 and 公开招标f 0.
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                // The origin split reads ITEM_PROCINFO.PLACE_TYPE rather than a field of the
                // execution situation.
                sb.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
                sb.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
                // Item code and version are carried out of B so the outer join can match them
                // against A.
                sb.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                // Inner joins along this chain mean a PRO_CON_INFO row enters B only when it has
                // item execution info, an execution situation and contract info.
                sb.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
                sb.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                sb.Append(" inner join EXECUTESITUATION on");
                sb.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                sb.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                sb.Append("");
                // isAll sets the scope: true drops the signing-unit and EDIT_OR_IMPORT conditions,
                // so unitCode is ignored; false limits rows to one signing unit and to
                // EDIT_OR_IMPORT '0'.
                if (isAll)
                {
                    // Both branches count only execution situations with state '8'.
                    sb.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    // type selects the period filter. 1 matches the whole quarter code. 3 compares
                    // the first four characters with year, so every quarter of that year counts.
                    // Null or any other value adds no period condition.
                    if (type == 1)
                    {
                        sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSqlLiteral(quarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSqlLiteral(year) + "'");
                    }
                    // Every caller value is passed through EscapeSqlLiteral before going between
                    // quotes, since the statement is assembled as text rather than with
                    // parameters.
                    sb.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", EscapeSqlLiteral(execType));
                }
                else
                {
                    sb.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSqlLiteral(quarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSqlLiteral(year) + "'");
                    }
                    sb.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                }
                // B is grouped per PRO_CON_INFO row together with the form, mode, amount and place
                // type it carries. Each contract-info row thus yields its own summed quantity and
                // cgje next to its breakdown values.
                sb.Append("  group by PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
                // A B row is credited to a listed code when, among the conditions, its code begins
                // with that code and both versions agree after trailing spaces are trimmed. For
                // example, B code 'A0201060101' can count toward the listed rows 'A', 'A02' and
                // 'A0201060101'. The result is then grouped by code, name and unit, and ordered by
                // code.
                sb.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
                // Only the main report query is guarded; on any exception the message and SQL text
                // are logged and the method returns null.
                try
                {
                    dt = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    // The full generated SQL goes into the log entry so the exact failing
                    // statement can be inspected.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}",
                        "StateInfoReportDal", e.Message, sb));
                }
                finally
                {
                }
                // Holds the first table of the result, or null after a logged failure.
                return dt;
            }
        }
        /// <summary>
        /// Builds the same report as Select2016AllGovernmentPurchaseImportantItemsData with two
        /// differences. A holds every PURCHASE_ITEMS row rather than a fixed code list. B rows
        /// match only the identical code, so totals are not credited to shorter parent codes.
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(int a, string pReportIndex, string period, string year, int? type,
            string unitCode, string execType, bool isAll)
        {
            DataTable dt = null;

            StringBuilder sb = new StringBuilder();

            // As in the 2016 method, Oracle returns null without running any query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {

                return null;
            }
            else
            {
                // Same quarter code as the 2016 method, e.g. "2016" and "1" give "201601".
                string quarter = year + "0" + period;
                sb.Append("select * from V_IMPORTANT_ITEM");
                // Also outside the try block, so a failure here reaches the caller unlogged.
                DataTable importantTable = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                sb.Remove(0, sb.Length);
                sb.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,sum(B.cgsl) as cgsl,sum(B.cgje) as cgje " +
                    ",sum(集中采购f) as 集中采购,sum(部门集中采购f) as 部门集中采购,sum(分散采购f) as 分散采购,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价,sum(定点采购f) as 定点采购,sum(协议供货f) as 协议供货,sum(国内f) as 国内,sum(进口f) as 进口  ");
                sb.Append("from (  ");
                sb.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                // No code filter: A has every purchase item, and the left join keeps items with no
                // executions, so the row count follows the item catalogue.
                sb.Append("VERSION from PURCHASE_ITEMS ) as A   ");
                sb.Append("left join ");
                sb.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
                // Same mapping from report index to cgje source as the 2016 method; other values
                // add no cgje expression.
                switch (pReportIndex)
                {
                    case "05":
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje," //采购预算金额
                        );
                        break;
                    case "25":
                        sb.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,"//资金支付情况表：执行金额累计
                        );
                        break;
                }
                // Breakdown columns are built exactly as in the 2016 method, each carrying
                // Actual_Purchase_Money_Sum only when its code matches and 0.0 otherwise.
                sb.Append("iif(ExecuteSituation.Organ_Form='zzxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 集中采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Form='zzxs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 部门集中采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Form='zzxs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 分散采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性谈判f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,) as 竞争性磋商f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs004',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
                sb.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
                sb.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 国内f, ");
                sb.Append("iif(ITEM_PROCINFO.PLACE_TYPE='cdlx002',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 进口f, ");
                sb.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
                sb.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
                sb.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
                sb.Append(" inner join EXECUTESITUATION on");
                sb.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
                sb.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                sb.Append("");
                // Filters match the 2016 method. State '8' and execType always apply, and the
                // period applies according to type. Signing unit and EDIT_OR_IMPORT '0' apply only
                // when isAll is false.
                if (isAll)
                {
                    sb.Append("  WHERE  EXECUTESITUATION.state='8' ");
                    if (type == 1)
                    {
                        sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSqlLiteral(quarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSqlLiteral(year) + "'");
                    }
                    sb.AppendFormat("  and EXECUTESITUATION.TYPE='{0}'", EscapeSqlLiteral(execType));
                }
                else
                {
                    sb.Append("  WHERE  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                    if (type == 1)
                    {
                        sb.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + EscapeSqlLiteral(quarter) + "'");
                    }
                    else if (type == 3)
                    {
                        sb.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + EscapeSqlLiteral(year) + "'");
                    }
                    sb.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                }
                // Same per-row grouping of B as in the 2016 method, keeping the unaggregated
                // breakdown expressions valid.
                sb.Append("  group by PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE ) as B  ");
                // Exact match: B code 'A0201060101' counts only toward the item with that same
                // code and trimmed version, never toward 'A' or 'A02'.
                sb.Append("on A.PUR_ITEM_CODE=B.PUR_ITEM_CODE and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION))  group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT  order by A.PUR_ITEM_CODE");
                // Failures are logged with the same method-name text as the 2016 method, plus the
                // SQL, and null is returned.
                try
                {
                    dt = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception e)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}",
                        "StateInfoReportDal", e.Message, sb));
                }
                finally
                {
                }
                return dt;
            }
        }
    }
}
