/*
 * Stores and reads purchase execution-progress rows in the EXECUTESITUATION_BASEOUT table through
 * the DataAccess object inherited from DalBase, binding values as named parameters in a
 * QueryParameterCollection. The summary path first deletes the rows held under one summary ID for
 * a given statistic type, compile type and manager flag. It then works out a date window from the
 * period type and period, asks PurchaseExecuteReportDal for source rows in that window, and
 * inserts one stored row per source row. AddAutoReport runs the six builders in a fixed order and
 * stops at the first that returns false. SelectReportData reads the stored rows back under display
 * headers for a report. The generic select, insert, update and delete methods share the ColNames
 * and TableName constants, and DataRowToModel turns result rows into ExecutesituationBaseoutModel
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
namespace ZENROVIA.Financial.Access
{
     /// <summary>
	///执行进度基表 数据访问层
	/// </summary>
	public class ExecutesituationBaseoutDal : DalBase
    {
         #region 特殊方法


        /// <summary>
        /// 报表查询执行进度
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="statisticType"></param>
        /// <param name="compileType"></param>
        /// <param name="payKind"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectReportData(string purStatisticsCode, string statisticType, string compileType, string payKind)
        {
            // Stays null when ExecuteDataset returns null, so callers have to check the result
            // before reading rows from it.
            System.Data.DataTable dt = null;

            // Reads the stored summary rows with Chinese display aliases as column headers, and
            // ITEM_NO comes back under the name pur_item_code. PURCHASE_ITEMS is joined on item
            // name, so a name that appears on several item rows repeats the stored row once per
            // match. STATIC_INFO_STATE is a left join, but the STATE<>'-1' test sits in the WHERE
            // clause, and a NULL state compares as unknown, so rows with no matching state row are
            // dropped. There is no IS_MANAGER filter, so rows written under the same ID with
            // either flag value come back together. Results are ordered by the joined item's
            // PUR_ITEM_CODE.
            string sql = " select PURCHASE_PLAN_CODE as 采购申请编号,ITEM_ELEMENT_NAME as 品目," +
                   "MEASUREMENT_UNIT as 计量单位,PLAN_PURCHASE_NUM as 计划采购数量,ACT_PURCHASE_NUM as 实际采购数量," +
                   " PLAN_PURCHASE_MONEY_FINANCE as 计划采购金额_财政性资金,PLAN_PURCHASE_MONEY_OTHER as 计划采购金额_其他资金," +
                   "PLAN_PURCHASE_MONEY_SUM as 计划采购金额_小计,ACT_PURCHASE_MONEY_FINAN as 实际采购金额_财政性资金," +
                   " ACT_PURCHASE_MONEY_OTHE as 实际采购金额_其他金额,ACT_PURCHASE_MONEY_SUM as 实际采购金额_小计,PLAN_ORG_FORM as 计划采用组织形式," +
                   "ACT_ORG_FORM as 实际采用组织形式,CUR_ACC_UNIT_ORG_CODE as 计划委托的集中采购机构," +
                   " PLAN_PUR_MET as 计划采用采购方式,ACTUAL_PUR_MET as 实际采用采购方式,ORG_TYPE_INT_PRICE as 协议供货定点采购网上竞价," +
                   "PLAN_PRISON as 计划面向监狱企业,ACT_PRISON as 实际面向监狱企业," +
                   " PER_UNIT_ID as 采购单位ID,PER_UNIT_NM as 采购单位名称,ITEM_NO as pur_item_code,PURCHASE_PLAN_NAME as 采购申请名称," +
                   "PLAN_IMPORT as 计划是否进口,ACT_IMPORT as 实际是否进口,PLAN_SMALL_COMP as 计划面向中小企业,ACT_SMALL_COMP as 实际面向中小企业 " +
                   "from (EXECUTESITUATION_BASEOUT left join PURCHASE_ITEMS on " +
                   "PURCHASE_ITEMS.PUR_ITEM_NAME=EXECUTESITUATION_BASEOUT.ITEM_ELEMENT_NAME) " +
                   " left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=EXECUTESITUATION_BASEOUT.EXECUTESIT_BASEOUT_ID " +
                   " where STATIC_INFO_STATE.STATE<>'-1' AND EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE=@statisticType" +
                   " and COMPILE_TYPE=@compileType" +
                   " and PAY_KIND=@payKind order by  PURCHASE_ITEMS.PUR_ITEM_CODE";

            // The four filter values are bound as parameters, not written into the SQL text. For
            // example, statisticType "1", compileType "1" and payKind "zclx001" return the rows
            // that AddReport01 writes for that summary ID, because those are the constants that
            // method stores.
            QueryParameterCollection pcQuery = new QueryParameterCollection();
            pcQuery.Add("@purStatisticsCode", purStatisticsCode);
            pcQuery.Add("@statisticType", statisticType);
            pcQuery.Add("@compileType", compileType);
            pcQuery.Add("@payKind", payKind);

            // The SQL and its parameters go to the inherited DataAccess object, and only the first
            // table of the returned DataSet is used below.
            System.Data.DataSet ds = DataAccess.ExecuteDataset(sql, pcQuery);

            // The first table is taken without checking how many tables the DataSet holds. Any
            // later tables are ignored.
            if (ds != null) dt = ds.Tables[0];

            return dt;
        }

        /// <summary>
        /// AddReport01 rebuilds the statistic type 1, compile type 1 rows for one summary ID from
        /// the 协议供货额 report source, with false as the last source argument. The type parameter
        /// picks the kind of window worked out below: 1 gives three-month windows, 0 gives
        /// one-month windows and 3 gives a whole year. Period is the quarter or month number as
        /// text. Year has to parse as an integer wherever a window reaches into the next year. The
        /// method returns false when anything inside its try block throws and true otherwise,
        /// including when the source yields no rows.
        /// </summary>
        public bool AddReport01(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            //清空主键标识相同的本级汇总表        
            string sqlDel = " delete from EXECUTESITUATION_BASEOUT  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";

            // The summary ID is bound as @purStatisticsCode. The IS_MANAGER value is written into
            // the delete text as the literal '1' or '0', taken from the bool, so only those two
            // values can appear there.
            QueryParameterCollection pc0 = new QueryParameterCollection();

            pc0.Add("@purStatisticsCode", purStatisticsCode);

            // The delete clears every row under this summary ID that has the statistic type,
            // compile type, pay kind and manager flag the inserts below write, so a rerun replaces
            // rows instead of adding duplicates. It does not filter on year or period, so rows
            // built earlier for any period under this ID are removed as well. It runs before and
            // outside the try block. An exception here reaches the caller instead of becoming
            // false, and once the delete succeeds the old rows are gone even if the insert pass
            // fails later.
            DataAccess.ExecuteNonQuery(sqlDel, pc0);

            

            // Both window bounds start null. They stay null when type is 1 with a period outside 1
            // to 4, or when type is any value other than 0, 1 and 3. In those cases the null
            // bounds are handed to the source query unchanged.
            DateTime? dtStart = null;

            DateTime? dtEnd = null;

            // Type 1 splits the year into quarters. Each window starts at midnight on the first
            // day of the quarter, and its end bound equals the start of the next quarter. For
            // example, year Y with period "2" gives a start of Y-4-1 00:00 and an end of Y-7-1
            // 00:00.
            if (1 == type)
            {
                // int.Parse runs outside the try block, so a period that is not an integer throws
                // FormatException to the caller after the delete above has already removed the old
                // rows.
                switch (int.Parse(period))
                {
                    case 1:
                        {
                           // The date text is built as year-month-day with unpadded numbers and
                           // parsed by Convert.ToDateTime under the current culture's settings. A
                           // year that is not a valid year makes this throw outside the try block.
                           dtStart=System.Convert.ToDateTime(year + "-1-1 00:00");

                            dtEnd =System.Convert.ToDateTime(year + "-4-1 00:00");

                            break;
                        }
                    // The second quarter covers April, May and June, ending where the third
                    // quarter begins.
                    case 2:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-4-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-7-1 00:00");

                            break;
                        }
                    // The third quarter runs from Y-7-1 to Y-10-1.
                    case 3:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-7-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-10-1 00:00");

                            break;
                        }
                    case 4:
                        {
                            dtStart=System.Convert.ToDateTime(year + "-10-1 00:00");

                            // The fourth quarter has to end on 1 January of the next year, so year
                            // is parsed and incremented. Year "Y" gives an end of (Y+1)-1-1 00:00,
                            // and a year that is not an integer throws FormatException here.
                            dtEnd =System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                            break;
                        }
                }
            }

            // Type 0 uses one calendar month. The window runs from the first of month number
            // period to the first of the following month; for example, period "5" gives Y-5-1 to
            // Y-6-1.
            if (0 == type)
            {
                // December gets its own branch because period + 1 would produce month 13, which
                // Convert.ToDateTime rejects. The end rolls over to 1 January of year + 1 instead.
                if (12 == int.Parse(period))
                {
                    dtStart = System.Convert.ToDateTime(year + "-12-1 00:00");

                    dtEnd =System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    // Period is placed into the text exactly as given, so "05" and "5" give the
                    // same start date. A month outside 1 to 12 makes Convert.ToDateTime throw
                    // outside the try block, after the delete.
                    dtStart = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");

                    dtEnd=System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }

            // Type 3 covers the whole calendar year, from 1 January of year to 1 January of year +
            // 1. Period is not read when the dates are worked out in this branch.
            if (3 == type)
            {
                dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }

            
            // This insert names ORG_ID right after DATA_LEVEL, while ColNames and Insert put it
            // last, so this statement keeps its own order. Each column pairs with the placeholder
            // at the same position in the VALUES list added next. The loop adds a parameter under
            // each placeholder name.
            string sql="insert into EXECUTESITUATION_BASEOUT (EXECUTESIT_BASEOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PLAN_PURCHASE_NUM," +
                    "ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE," +
                    "ACT_PURCHASE_MONEY_SUM,PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE," +
                    "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            // The statement text is built once and reused for every source row. Only the parameter
            // collection changes from row to row.
            sql += " VALUES (@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM," +
                    "@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE," +
                    "@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE," +
                    "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";

                    
            // Everything from the source read to the last insert sits inside this try. Any
            // exception in that span is logged and turned into false: a column absent from the
            // source table, an amount Double.Parse cannot read, or a failed insert.
            try
            {
                // A new PurchaseExecuteReportDal is made with its parameterless constructor. The
                // source query then receives these values in order: the manager flag as 1 or 0,
                // the window bounds, the purchasing unit's PurUnitId, the 财政性资金 pay kind, the
                // 协议供货额 report type, type.Value and false. type.Value throws
                // InvalidOperationException when type is null. The catch below handles it, so a
                // null type returns false after the delete has already run.
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();

                //获取数据
                System.Data.DataTable dt = dal.SelectReportData((isManager? 1:0),dtStart, dtEnd, pUnit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.协议供货额, type.Value , false);

                // A null table makes this foreach throw, and the catch turns that into false. An
                // empty table inserts nothing and the method still returns true, which leaves the
                // summary ID with no rows for this statistic and compile type.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // A fresh collection for each row means every insert binds only the values of
                    // its own source row.
                    QueryParameterCollection pc = new QueryParameterCollection();
                    // Every row of this pass carries the caller's summary ID. That is the same key
                    // the delete above matched, so the next rebuild finds and replaces these rows.
                    pc.Add("@EXECUTESIT_BASEOUT_ID", purStatisticsCode);
                    // Year and period are stored as the caller's strings, not as the worked-out
                    // window, so "5" and "05" are stored as different period texts.
                    pc.Add("@EXECUTESIT_YEAR", year);
                    pc.Add("@EXECUTESIT_PERIOD", period);
                    // EXECUTE_TYPE receives the nullable type. It is never null at this point,
                    // since type.Value in the source call would already have thrown.
                    pc.Add("@EXECUTE_TYPE", type);
                    // ORG_CODE comes from the purchasing unit model rather than from the source
                    // row, so every row of the pass carries the same organisation code.
                    pc.Add("@ORG_CODE", pUnit.OrgCode);
                    // Plan code and item name are copied as they are, and an empty value stays an
                    // empty string instead of becoming null like the optional columns below.
                    // Indexing a column name the source table does not contain throws
                    // ArgumentException, which ends the pass with false.
                    pc.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pc.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    // DBNull.ToString returns an empty string, so a database null and an empty
                    // text in the source are both written as null.
                    pc.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    // For quantity and money columns, an empty value becomes 0. The other branch
                    // is a double, so the conditional's type is double and the 0 is bound as 0.0.
                    // Non-empty text goes through Double.Parse under the current culture. Text it
                    // cannot read throws and ends the pass with false, and this method does not
                    // remove rows it inserted before that point.
                    pc.Add("@PLAN_PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购数量"].ToString()));
                    pc.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购数量"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_OTHER", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    // Subtotals are copied from the source, not computed here from the finance and
                    // other amounts. For example, a source row with 30 and 20 but an empty
                    // subtotal is stored with a subtotal of 0.
                    pc.Add("@PLAN_PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_小计"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_小计"].ToString()));
                    // The organisation form, procurement method and the other flag-like text
                    // columns keep the source text, or null when that text is empty.
                    pc.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pc.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pc.Add("@CUR_ACC_UNIT_ORG_CODE", dr["计划委托的集中采购机构"].ToString().Equals("") ? null : dr["计划委托的集中采购机构"].ToString());
                    pc.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pc.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pc.Add("@ORG_TYPE_INT_PRICE", dr["协议供货定点采购网上竞价"].ToString().Equals("") ? null : dr["协议供货定点采购网上竞价"].ToString());
                    // OPER_TYPE is fixed at "1" for rows built here. DataRowToModel later reads
                    // this column back through int.TryParse.
                    pc.Add("@OPER_TYPE", "1");
                    // STATISTIC_TYPE "1" has to match the value in this method's delete filter. If
                    // only one of them changes, reruns add rows next to the old ones instead of
                    // replacing them.
                    pc.Add("@STATISTIC_TYPE", "1");
                    pc.Add("@PLAN_PRISON", dr["计划面向监狱企业"].ToString().Equals("") ? null : dr["计划面向监狱企业"].ToString());
                    pc.Add("@ACT_PRISON", dr["实际面向监狱企业"].ToString().Equals("") ? null : dr["实际面向监狱企业"].ToString());
                    // DATA_LEVEL is written as null for every row built by this method.
                    pc.Add("@DATA_LEVEL", null);
                    // ORG_ID and PER_UNIT_ID are both filled from the same 采购单位ID source column,
                    // so they hold the same value or are both null.
                    pc.Add("@ORG_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());

                    // One DateTime variable serves both dates. DateTime.TryParse sets it to
                    // DateTime.MinValue whenever the text cannot be parsed.
                    DateTime t = new DateTime();

                    // The TryParse result is not checked, so a non-empty date text that fails to
                    // parse is stored as DateTime.MinValue. Only empty text maps to null.
                    DateTime.TryParse(dr["计划采购时间"].ToString(),out t);

                    // The conditional yields a DateTime? value, which is copied when passed.
                    // Parsing the actual date into t on the next line therefore leaves the plan
                    // date already added unchanged.
                    pc.Add("@PLAN_PURCHASE_DATE", dr["计划采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    DateTime.TryParse(dr["实际采购时间"].ToString(),out t);
                    pc.Add("@ACT_PURCHASE_DATE", dr["实际采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    // FOUND_TYPE takes the 资金性质 column from the source row, or null when that text
                    // is empty.
                    pc.Add("@FOUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    // ITEM_NO is written as null for every row built here.
                    pc.Add("@ITEM_NO", null);
                    // PAY_KIND "zclx001" and COMPILE_TYPE "1" are the same constants the delete
                    // filter uses, which keeps each rerun replacing exactly this builder's rows.
                    pc.Add("@PAY_KIND", "zclx001");
                    pc.Add("@COMPILE_TYPE", "1");
                    pc.Add("@PURCHASE_PLAN_NAME", dr["采购申请名称"].ToString().Equals("") ? null : dr["采购申请名称"].ToString());
                    pc.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pc.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pc.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pc.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    // IS_MANAGER uses the same "1"/"0" mapping as the delete filter and the flag
                    // passed to the source query, so all three stay in step.
                    pc.Add("@IS_MANAGER", (isManager ? "1" : "0"));

                    // Each row is written by its own ExecuteNonQuery call inside the loop. A later
                    // failure does not make this method remove rows it has already written.
                    DataAccess.ExecuteNonQuery(sql, pc);
                }
            }
            catch (Exception e)
            {
                // The log entry carries the exception message and the insert statement text, but
                // not the source row or parameter values that failed.
                DalBase.Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", e.Message, sql));
                return false;
            }

            // True means the delete ran and every source row was inserted, which includes the case
            // of zero source rows.
            return true;

        }

        /// <summary>
        /// 采购申请总表
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="pUnit"></param>
        /// <param name="execType"></param>
        /// <returns></returns>
        public bool AddReport02(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            //清空主键标识相同的本级汇总表        
            string sqlDel = " delete from EXECUTESITUATION_BASEOUT  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";

            // AddReport02 follows the same steps as AddReport01. Its delete and inserts use
            // STATISTIC_TYPE '3', and the source is asked for the 政府采购额 report type with false as
            // the last argument.
            QueryParameterCollection pc0 = new QueryParameterCollection();

            pc0.Add("@purStatisticsCode", purStatisticsCode);

            // As in AddReport01, this delete runs before the window and source rows are worked out
            // and outside the try. Its exceptions reach the caller, and its effect stays even if
            // the insert pass later fails.
            DataAccess.ExecuteNonQuery(sqlDel, pc0);



            // The window code below repeats AddReport01's line for line. A change to any period
            // rule has to be made in all six builders, or their stored rows will cover different
            // date ranges for the same inputs.
            DateTime? dtStart = null;

            DateTime? dtEnd = null;

            // Quarter windows: for example, period "3" gives Y-7-1 to Y-10-1, and period "4" ends
            // at the start of year Y+1. A period outside 1 to 4 leaves both bounds null.
            if (1 == type)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-4-1 00:00");

                            break;
                        }
                    case 2:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-4-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-7-1 00:00");

                            break;
                        }
                    case 3:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-7-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-10-1 00:00");

                            break;
                        }
                    case 4:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-10-1 00:00");

                            dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                            break;
                        }
                }
            }

            // Month windows: for example, period "1" gives Y-1-1 to Y-2-1. Month 12 is handled by
            // the branch below, and a month above 12 makes Convert.ToDateTime throw.
            if (0 == type)
            {
                // For period 12 the end is (Y+1)-1-1, because month 13 cannot be parsed.
                if (12 == int.Parse(period))
                {
                    dtStart = System.Convert.ToDateTime(year + "-12-1 00:00");

                    dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    dtStart = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");

                    dtEnd = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }

            // Whole-year window for type 3. Period is still stored on each row but does not affect
            // the dates.
            if (3 == type)
            {
                dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }


            // Same column list and placeholder order as AddReport01's insert, with ORG_ID after
            // DATA_LEVEL.
            string sql = "insert into EXECUTESITUATION_BASEOUT (EXECUTESIT_BASEOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PLAN_PURCHASE_NUM," +
                    "ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE," +
                    "ACT_PURCHASE_MONEY_SUM,PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE," +
                    "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            sql += " VALUES (@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM," +
                    "@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE," +
                    "@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE," +
                    "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";


            try
            {
                // The source query gets the 政府采购额 report type with false as the last argument. A
                // null type or a null result table ends in false through the catch below, as in
                // AddReport01.
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();

                //获取数据
                System.Data.DataTable dt = dal.SelectReportData((isManager ? 1 : 0), dtStart, dtEnd, pUnit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.政府采购额, type.Value , false);

                // Each source row becomes one stored row under statistic type 3 and compile type
                // 1. An empty source leaves none and still returns true.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pc = new QueryParameterCollection();
                    pc.Add("@EXECUTESIT_BASEOUT_ID", purStatisticsCode);
                    pc.Add("@EXECUTESIT_YEAR", year);
                    pc.Add("@EXECUTESIT_PERIOD", period);
                    // EXECUTE_TYPE stores the caller's period type, which type.Value has already
                    // shown to be non-null.
                    pc.Add("@EXECUTE_TYPE", type);
                    pc.Add("@ORG_CODE", pUnit.OrgCode);
                    pc.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pc.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pc.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pc.Add("@PLAN_PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购数量"].ToString()));
                    pc.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购数量"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_OTHER", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_小计"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_小计"].ToString()));
                    pc.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pc.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pc.Add("@CUR_ACC_UNIT_ORG_CODE", dr["计划委托的集中采购机构"].ToString().Equals("") ? null : dr["计划委托的集中采购机构"].ToString());
                    pc.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pc.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pc.Add("@ORG_TYPE_INT_PRICE", dr["协议供货定点采购网上竞价"].ToString().Equals("") ? null : dr["协议供货定点采购网上竞价"].ToString());
                    pc.Add("@OPER_TYPE", "1");
                    // STATISTIC_TYPE "3" pairs with STATISTIC_TYPE='3' in this method's delete.
                    // AddReport05 writes the same statistic type under compile type 2, so the two
                    // builders do not clear each other's rows.
                    pc.Add("@STATISTIC_TYPE", "3");
                    pc.Add("@PLAN_PRISON", dr["计划面向监狱企业"].ToString().Equals("") ? null : dr["计划面向监狱企业"].ToString());
                    pc.Add("@ACT_PRISON", dr["实际面向监狱企业"].ToString().Equals("") ? null : dr["实际面向监狱企业"].ToString());
                    pc.Add("@DATA_LEVEL", null);
                    pc.Add("@ORG_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    // Date handling matches AddReport01: empty text gives null, and non-empty text
                    // that fails to parse gives DateTime.MinValue.
                    DateTime t = new DateTime();
                    DateTime.TryParse(dr["计划采购时间"].ToString(), out t);
                    pc.Add("@PLAN_PURCHASE_DATE", dr["计划采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    DateTime.TryParse(dr["实际采购时间"].ToString(), out t);
                    pc.Add("@ACT_PURCHASE_DATE", dr["实际采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    pc.Add("@FOUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pc.Add("@ITEM_NO", null);
                    pc.Add("@PAY_KIND", "zclx001");
                    // COMPILE_TYPE "1" and PAY_KIND "zclx001" match this method's delete filter.
                    pc.Add("@COMPILE_TYPE", "1");
                    pc.Add("@PURCHASE_PLAN_NAME", dr["采购申请名称"].ToString().Equals("") ? null : dr["采购申请名称"].ToString());
                    pc.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pc.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pc.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pc.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    pc.Add("@IS_MANAGER", (isManager ? "1" : "0"));



                    // One insert per source row, reusing the statement text built above.
                    DataAccess.ExecuteNonQuery(sql, pc);
                }
            }
            catch (Exception e)
            {
                // Logs the message with the insert SQL and returns false. AddAutoReport then stops
                // before AddReport03, so the later reports keep their previous rows.
                DalBase.Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", e.Message, sql));
                return false;
            }

            // Reached only when every source row was inserted without an exception.
            return true;

        }

        /// <summary>
        /// Rebuilds statistic type 2, compile type 1 from the 政府集中采购额 source. Steps and failure
        /// behaviour are as in AddReport01.
        /// </summary>
        public bool AddReport03(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            //清空主键标识相同的本级汇总表        
            string sqlDel = " delete from EXECUTESITUATION_BASEOUT  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";

            // The bound summary ID selects which statistic type 2, compile type 1 rows the delete
            // removes for this manager flag.
            QueryParameterCollection pc0 = new QueryParameterCollection();

            pc0.Add("@purStatisticsCode", purStatisticsCode);

            // Runs before and outside the try, so an exception here propagates instead of
            // producing the false result.
            DataAccess.ExecuteNonQuery(sqlDel, pc0);



            // The window bounds start null, and a type other than 0, 1 or 3 leaves them null for
            // the source query.
            DateTime? dtStart = null;

            DateTime? dtEnd = null;

            // Three-month windows; for example, period "1" gives Y-1-1 to Y-4-1.
            if (1 == type)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-4-1 00:00");

                            break;
                        }
                    case 2:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-4-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-7-1 00:00");

                            break;
                        }
                    case 3:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-7-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-10-1 00:00");

                            break;
                        }
                    case 4:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-10-1 00:00");

                            dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                            break;
                        }
                }
            }

            // One-month windows; for example, period "11" gives Y-11-1 to Y-12-1.
            if (0 == type)
            {
                // December rolls the end over to 1 January of the next year, because month 13
                // cannot be parsed.
                if (12 == int.Parse(period))
                {
                    dtStart = System.Convert.ToDateTime(year + "-12-1 00:00");

                    dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    dtStart = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");

                    dtEnd = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }

            // Whole-year window for type 3.
            if (3 == type)
            {
                dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }


            string sql = "insert into EXECUTESITUATION_BASEOUT (EXECUTESIT_BASEOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PLAN_PURCHASE_NUM," +
                    "ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE," +
                    "ACT_PURCHASE_MONEY_SUM,PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE," +
                    "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            sql += " VALUES (@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM," +
                    "@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE," +
                    "@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE," +
                    "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";


            try
            {
                // The source is asked for the 政府集中采购额 report type with false as the last argument.
                // A null type throws inside this try and yields false.
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();

                //获取数据
                System.Data.DataTable dt = dal.SelectReportData((isManager ? 1 : 0), dtStart, dtEnd, pUnit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.政府集中采购额, type.Value , false);

                // An empty result table inserts nothing and still returns true. A null table
                // throws here and is turned into false.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pc = new QueryParameterCollection();
                    pc.Add("@EXECUTESIT_BASEOUT_ID", purStatisticsCode);
                    pc.Add("@EXECUTESIT_YEAR", year);
                    pc.Add("@EXECUTESIT_PERIOD", period);
                    pc.Add("@EXECUTE_TYPE", type);
                    pc.Add("@ORG_CODE", pUnit.OrgCode);
                    pc.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pc.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pc.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pc.Add("@PLAN_PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购数量"].ToString()));
                    pc.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购数量"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_OTHER", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_小计"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_小计"].ToString()));
                    pc.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pc.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pc.Add("@CUR_ACC_UNIT_ORG_CODE", dr["计划委托的集中采购机构"].ToString().Equals("") ? null : dr["计划委托的集中采购机构"].ToString());
                    pc.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pc.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pc.Add("@ORG_TYPE_INT_PRICE", dr["协议供货定点采购网上竞价"].ToString().Equals("") ? null : dr["协议供货定点采购网上竞价"].ToString());
                    pc.Add("@OPER_TYPE", "1");
                    // STATISTIC_TYPE "2" matches STATISTIC_TYPE='2' in this method's delete.
                    pc.Add("@STATISTIC_TYPE", "2");
                    pc.Add("@PLAN_PRISON", dr["计划面向监狱企业"].ToString().Equals("") ? null : dr["计划面向监狱企业"].ToString());
                    pc.Add("@ACT_PRISON", dr["实际面向监狱企业"].ToString().Equals("") ? null : dr["实际面向监狱企业"].ToString());
                    pc.Add("@DATA_LEVEL", null);
                    pc.Add("@ORG_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    DateTime t = new DateTime();
                    DateTime.TryParse(dr["计划采购时间"].ToString(), out t);
                    pc.Add("@PLAN_PURCHASE_DATE", dr["计划采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    DateTime.TryParse(dr["实际采购时间"].ToString(), out t);
                    pc.Add("@ACT_PURCHASE_DATE", dr["实际采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    pc.Add("@FOUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pc.Add("@ITEM_NO", null);
                    pc.Add("@PAY_KIND", "zclx001");
                    // COMPILE_TYPE "1" separates these rows from AddReport06's rows, which share
                    // statistic type 2 but use compile type 2.
                    pc.Add("@COMPILE_TYPE", "1");
                    pc.Add("@PURCHASE_PLAN_NAME", dr["采购申请名称"].ToString().Equals("") ? null : dr["采购申请名称"].ToString());
                    pc.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pc.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pc.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pc.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    pc.Add("@IS_MANAGER", (isManager ? "1" : "0"));

                    // Each row goes out in its own ExecuteNonQuery call with its own parameter
                    // collection.
                    DataAccess.ExecuteNonQuery(sql, pc);
                }
            }
            catch (Exception e)
            {
                // A false result here stops AddAutoReport before AddReport04 runs.
                DalBase.Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", e.Message, sql));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds statistic type 1, compile type 2. It reads the same 协议供货额 source as
        /// AddReport01 but passes true as the last argument.
        /// </summary>
        public bool AddReport04(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            //清空主键标识相同的本级汇总表        
            string sqlDel = " delete from EXECUTESITUATION_BASEOUT  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";

            // The summary ID is bound for a delete of statistic type '1', compile type '2' rows.
            // AddReport01's rows, which use compile type '1', are left alone.
            QueryParameterCollection pc0 = new QueryParameterCollection();

            pc0.Add("@purStatisticsCode", purStatisticsCode);

            // Executed before the try, so it throws to the caller rather than returning false, and
            // its effect stays even if the inserts fail.
            DataAccess.ExecuteNonQuery(sqlDel, pc0);



            DateTime? dtStart = null;

            DateTime? dtEnd = null;

            // Quarter windows, identical to AddReport01: period "4" runs from Y-10-1 to (Y+1)-1-1.
            if (1 == type)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-4-1 00:00");

                            break;
                        }
                    case 2:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-4-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-7-1 00:00");

                            break;
                        }
                    case 3:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-7-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-10-1 00:00");

                            break;
                        }
                    case 4:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-10-1 00:00");

                            dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                            break;
                        }
                }
            }

            // Month windows, identical to AddReport01: period "6" gives Y-6-1 to Y-7-1.
            if (0 == type)
            {
                if (12 == int.Parse(period))
                {
                    dtStart = System.Convert.ToDateTime(year + "-12-1 00:00");

                    dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    dtStart = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");

                    dtEnd = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }

            // Whole-year window for type 3.
            if (3 == type)
            {
                dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }


            string sql = "insert into EXECUTESITUATION_BASEOUT (EXECUTESIT_BASEOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PLAN_PURCHASE_NUM," +
                    "ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE," +
                    "ACT_PURCHASE_MONEY_SUM,PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE," +
                    "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            sql += " VALUES (@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM," +
                    "@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE," +
                    "@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE," +
                    "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";


            // The source is asked for the same 协议供货额 report type as AddReport01, but with true as
            // the last argument. That last argument is the only difference between the two source
            // calls.
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();

                //获取数据
                System.Data.DataTable dt = dal.SelectReportData((isManager ? 1 : 0), dtStart, dtEnd, pUnit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.协议供货额, type.Value, true);

                // One stored row per source row, under compile type 2.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pc = new QueryParameterCollection();
                    pc.Add("@EXECUTESIT_BASEOUT_ID", purStatisticsCode);
                    pc.Add("@EXECUTESIT_YEAR", year);
                    pc.Add("@EXECUTESIT_PERIOD", period);
                    pc.Add("@EXECUTE_TYPE", type);
                    pc.Add("@ORG_CODE", pUnit.OrgCode);
                    pc.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pc.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pc.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pc.Add("@PLAN_PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购数量"].ToString()));
                    pc.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购数量"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_OTHER", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_小计"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_小计"].ToString()));
                    pc.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pc.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pc.Add("@CUR_ACC_UNIT_ORG_CODE", dr["计划委托的集中采购机构"].ToString().Equals("") ? null : dr["计划委托的集中采购机构"].ToString());
                    pc.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pc.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pc.Add("@ORG_TYPE_INT_PRICE", dr["协议供货定点采购网上竞价"].ToString().Equals("") ? null : dr["协议供货定点采购网上竞价"].ToString());
                    pc.Add("@OPER_TYPE", "1");
                    // STATISTIC_TYPE "1" is shared with AddReport01. Keeping compile types apart
                    // is what stops the two builders' deletes from removing each other's rows.
                    pc.Add("@STATISTIC_TYPE", "1");
                    pc.Add("@PLAN_PRISON", dr["计划面向监狱企业"].ToString().Equals("") ? null : dr["计划面向监狱企业"].ToString());
                    pc.Add("@ACT_PRISON", dr["实际面向监狱企业"].ToString().Equals("") ? null : dr["实际面向监狱企业"].ToString());
                    pc.Add("@DATA_LEVEL", null);
                    pc.Add("@ORG_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    DateTime t = new DateTime();
                    DateTime.TryParse(dr["计划采购时间"].ToString(), out t);
                    pc.Add("@PLAN_PURCHASE_DATE", dr["计划采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    DateTime.TryParse(dr["实际采购时间"].ToString(), out t);

                    pc.Add("@ACT_PURCHASE_DATE", dr["实际采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    pc.Add("@FOUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pc.Add("@ITEM_NO", null);
                    pc.Add("@PAY_KIND", "zclx001");
                    // COMPILE_TYPE "2" matches COMPILE_TYPE='2' in this method's delete filter.
                    pc.Add("@COMPILE_TYPE", "2");
                    pc.Add("@PURCHASE_PLAN_NAME", dr["采购申请名称"].ToString().Equals("") ? null : dr["采购申请名称"].ToString());
                    pc.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pc.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pc.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pc.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    pc.Add("@IS_MANAGER", (isManager ? "1" : "0"));

                    // Inserts the row with the parameters built above.
                    DataAccess.ExecuteNonQuery(sql, pc);
                }
            }
            catch (Exception e)
            {
                // A false result here stops AddAutoReport before AddReport05 runs.
                DalBase.Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", e.Message, sql));
                return false;
            }

            return true;

        }

        /// <summary>
        /// Rebuilds statistic type 3, compile type 2 from the 政府采购额 source with the last argument
        /// set to true.
        /// </summary>
        public bool AddReport05(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            //清空主键标识相同的本级汇总表        
            string sqlDel = " delete from EXECUTESITUATION_BASEOUT  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";

            // The summary ID is bound for a delete of statistic type '3', compile type '2' rows
            // with this manager flag.
            QueryParameterCollection pc0 = new QueryParameterCollection();

            pc0.Add("@purStatisticsCode", purStatisticsCode);

            // Outside the try, like every builder's delete: failures propagate and a successful
            // delete is not undone.
            DataAccess.ExecuteNonQuery(sqlDel, pc0);



            DateTime? dtStart = null;

            DateTime? dtEnd = null;

            // Quarter windows; period "2" gives Y-4-1 to Y-7-1.
            if (1 == type)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-4-1 00:00");

                            break;
                        }
                    case 2:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-4-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-7-1 00:00");

                            break;
                        }
                    case 3:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-7-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-10-1 00:00");

                            break;
                        }
                    case 4:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-10-1 00:00");

                            dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                            break;
                        }
                }
            }

            // Month windows; for example, period "3" gives Y-3-1 to Y-4-1, and period "12" ends at
            // the start of Y+1.
            if (0 == type)
            {
                if (12 == int.Parse(period))
                {
                    dtStart = System.Convert.ToDateTime(year + "-12-1 00:00");

                    dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    dtStart = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");

                    dtEnd = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }

            // Whole-year window for type 3.
            if (3 == type)
            {
                dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }


            string sql = "insert into EXECUTESITUATION_BASEOUT (EXECUTESIT_BASEOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PLAN_PURCHASE_NUM," +
                    "ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE," +
                    "ACT_PURCHASE_MONEY_SUM,PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE," +
                    "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            sql += " VALUES (@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM," +
                    "@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE," +
                    "@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE," +
                    "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";


            try
            {
                // The source query gets the 政府采购额 report type with true as the last argument,
                // matching AddReport02 except for that flag.
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();

                //获取数据
		System.Data.DataTable dt = dal.SelectReportData((isManager ? 1 : 0), dtStart, dtEnd, pUnit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.政府采购额, type.Value , true);

                // Each source row becomes one stored row under statistic type 3 and compile type
                // 2.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pc = new QueryParameterCollection();
                    pc.Add("@EXECUTESIT_BASEOUT_ID", purStatisticsCode);
                    pc.Add("@EXECUTESIT_YEAR", year);
                    pc.Add("@EXECUTESIT_PERIOD", period);
                    pc.Add("@EXECUTE_TYPE", type);
                    pc.Add("@ORG_CODE", pUnit.OrgCode);
                    pc.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pc.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pc.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pc.Add("@PLAN_PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购数量"].ToString()));
                    pc.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购数量"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_OTHER", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_小计"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_小计"].ToString()));
                    pc.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pc.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pc.Add("@CUR_ACC_UNIT_ORG_CODE", dr["计划委托的集中采购机构"].ToString().Equals("") ? null : dr["计划委托的集中采购机构"].ToString());
                    pc.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pc.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pc.Add("@ORG_TYPE_INT_PRICE", dr["协议供货定点采购网上竞价"].ToString().Equals("") ? null : dr["协议供货定点采购网上竞价"].ToString());
                    pc.Add("@OPER_TYPE", "1");
                    // STATISTIC_TYPE "3" matches this method's delete.
                    pc.Add("@STATISTIC_TYPE", "3");
                    pc.Add("@PLAN_PRISON", dr["计划面向监狱企业"].ToString().Equals("") ? null : dr["计划面向监狱企业"].ToString());
                    pc.Add("@ACT_PRISON", dr["实际面向监狱企业"].ToString().Equals("") ? null : dr["实际面向监狱企业"].ToString());
                    pc.Add("@DATA_LEVEL", null);
                    pc.Add("@ORG_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    DateTime t = new DateTime();
                    DateTime.TryParse(dr["计划采购时间"].ToString(), out t);
                    pc.Add("@PLAN_PURCHASE_DATE", dr["计划采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    DateTime.TryParse(dr["实际采购时间"].ToString(), out t);

                    pc.Add("@ACT_PURCHASE_DATE", dr["实际采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    pc.Add("@FOUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pc.Add("@ITEM_NO", null);
                    pc.Add("@PAY_KIND", "zclx001");
                    // COMPILE_TYPE "2" keeps these rows apart from AddReport02's compile type 1
                    // rows.
                    pc.Add("@COMPILE_TYPE", "2");
                    pc.Add("@PURCHASE_PLAN_NAME", dr["采购申请名称"].ToString().Equals("") ? null : dr["采购申请名称"].ToString());
                    pc.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pc.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pc.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pc.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    pc.Add("@IS_MANAGER", (isManager ? "1" : "0"));

                    DataAccess.ExecuteNonQuery(sql, pc);
                }
            }
            catch (Exception e)
            {
                // A false result here stops AddAutoReport before AddReport06 runs.
                DalBase.Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", e.Message, sql));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds statistic type 2, compile type 2 from the 政府集中采购额 source with the last argument
        /// set to true.
        /// </summary>
        public bool AddReport06(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            //清空主键标识相同的本级汇总表        
            string sqlDel = " delete from EXECUTESITUATION_BASEOUT  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_BASEOUT_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";

            // The summary ID is bound for a delete of statistic type '2', compile type '2' rows
            // with this manager flag.
            QueryParameterCollection pc0 = new QueryParameterCollection();

            pc0.Add("@purStatisticsCode", purStatisticsCode);

            // Runs before and outside the try, as in the other builders.
            DataAccess.ExecuteNonQuery(sqlDel, pc0);



            DateTime? dtStart = null;

            DateTime? dtEnd = null;

            // Quarter windows; period "3" gives Y-7-1 to Y-10-1.
            if (1 == type)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-4-1 00:00");

                            break;
                        }
                    case 2:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-4-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-7-1 00:00");

                            break;
                        }
                    case 3:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-7-1 00:00");

                            dtEnd = System.Convert.ToDateTime(year + "-10-1 00:00");

                            break;
                        }
                    case 4:
                        {
                            dtStart = System.Convert.ToDateTime(year + "-10-1 00:00");

                            dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                            break;
                        }
                }
            }

            // Month windows; period "12" gives Y-12-1 to (Y+1)-1-1.
            if (0 == type)
            {
                if (12 == int.Parse(period))
                {
                    dtStart = System.Convert.ToDateTime(year + "-12-1 00:00");

                    dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

                }
                else
                {
                    dtStart = System.Convert.ToDateTime(year + "-" + period + "-1 00:00");

                    dtEnd = System.Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }

            }

            // Whole-year window for type 3.
            if (3 == type)
            {
                dtStart = System.Convert.ToDateTime(year + "-1-1 00:00");

                dtEnd = System.Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");

            }


            string sql = "insert into EXECUTESITUATION_BASEOUT (EXECUTESIT_BASEOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PLAN_PURCHASE_NUM," +
                    "ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE," +
                    "ACT_PURCHASE_MONEY_SUM,PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE," +
                    "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            sql += " VALUES (@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM," +
                    "@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE," +
                    "@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE," +
                    "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";


            // The source is asked for the 政府集中采购额 report type with true as the last argument,
            // matching AddReport03 except for that flag.
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();

                //获取数据
                System.Data.DataTable dt = dal.SelectReportData((isManager ? 1 : 0), dtStart, dtEnd, pUnit.PurUnitId, SysEnum.PayKind.财政性资金, SysEnum.ReportType.政府集中采购额, type.Value, true);

                // One stored row per source row under statistic type 2 and compile type 2. An
                // empty source returns true with no rows.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pc = new QueryParameterCollection();
                    pc.Add("@EXECUTESIT_BASEOUT_ID", purStatisticsCode);
                    pc.Add("@EXECUTESIT_YEAR", year);
                    pc.Add("@EXECUTESIT_PERIOD", period);
                    pc.Add("@EXECUTE_TYPE", type);
                    pc.Add("@ORG_CODE", pUnit.OrgCode);
                    pc.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pc.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pc.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pc.Add("@PLAN_PURCHASE_NUM", dr["计划采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购数量"].ToString()));
                    pc.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购数量"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", dr["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_财政性资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_OTHER", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pc.Add("@PLAN_PURCHASE_MONEY_SUM", dr["计划采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["计划采购金额_小计"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pc.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : Double.Parse(dr["实际采购金额_小计"].ToString()));
                    pc.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pc.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pc.Add("@CUR_ACC_UNIT_ORG_CODE", dr["计划委托的集中采购机构"].ToString().Equals("") ? null : dr["计划委托的集中采购机构"].ToString());
                    pc.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pc.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pc.Add("@ORG_TYPE_INT_PRICE", dr["协议供货定点采购网上竞价"].ToString().Equals("") ? null : dr["协议供货定点采购网上竞价"].ToString());
                    pc.Add("@OPER_TYPE", "1");
                    // STATISTIC_TYPE "2" matches this method's delete filter.
                    pc.Add("@STATISTIC_TYPE", "2");
                    pc.Add("@PLAN_PRISON", dr["计划面向监狱企业"].ToString().Equals("") ? null : dr["计划面向监狱企业"].ToString());
                    pc.Add("@ACT_PRISON", dr["实际面向监狱企业"].ToString().Equals("") ? null : dr["实际面向监狱企业"].ToString());
                    pc.Add("@DATA_LEVEL", null);
                    pc.Add("@ORG_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pc.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    DateTime t = new DateTime();
                    DateTime.TryParse(dr["计划采购时间"].ToString(), out t);
                    pc.Add("@PLAN_PURCHASE_DATE", dr["计划采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    DateTime.TryParse(dr["实际采购时间"].ToString(), out t);

                    pc.Add("@ACT_PURCHASE_DATE", dr["实际采购时间"].ToString().Equals("") ? (DateTime?)null : t);
                    pc.Add("@FOUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pc.Add("@ITEM_NO", null);
                    pc.Add("@PAY_KIND", "zclx001");
                    // COMPILE_TYPE "2" keeps these rows apart from AddReport03's compile type 1
                    // rows.
                    pc.Add("@COMPILE_TYPE", "2");
                    pc.Add("@PURCHASE_PLAN_NAME", dr["采购申请名称"].ToString().Equals("") ? null : dr["采购申请名称"].ToString());
                    pc.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pc.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pc.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pc.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    pc.Add("@IS_MANAGER", (isManager ? "1" : "0"));

                    DataAccess.ExecuteNonQuery(sql, pc);
                }
            }
            catch (Exception e)
            {
                // This is the last builder AddAutoReport runs, so a false here only affects this
                // report.
                DalBase.Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", e.Message, sql));
                return false;
            }

            // True once every source row for statistic type 2, compile type 2 has been inserted.
            return true;

        }


        /// <summary>
        /// 自动汇总
        /// </summary>
        /// <param name="PurStatisticsCode"></param>
        /// <param name="Type"></param>
        /// <param name="Year"></param>
        /// <param name="Period"></param>
        /// <param name="pUnit"></param>
        /// <param name="execType"></param>
        /// <returns></returns>
        public bool AddAutoReport(string PurStatisticsCode, int? Type, string Year, string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Starts true, so the first builder always runs. Each later builder runs only if every
            // earlier one returned true.
            bool result = true;

            // The six builders write different statistic and compile type pairs. Their order only
            // decides which reports get rebuilt when one of them fails.
            if (result)
                result = AddReport01(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // Runs only if AddReport01 returned true. Exceptions thrown by a builder's delete or
            // date parsing are not caught here and leave this method.
            if (result)
                result = AddReport02(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // Runs only if the first two builders succeeded.
            if (result)
                result = AddReport03(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // Runs only if the compile type 1 builders all succeeded.
            if (result)
                result = AddReport04(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // Runs only if the first four builders succeeded.
            if (result)
                result = AddReport05(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // Runs only if the first five builders succeeded.
            if (result)
                result = AddReport06(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // True only when all six builders returned true. On false, the builders that ran
            // before the failure keep their rebuilt rows, and those after it keep the rows from
            // their previous run.
            return result;
        }

        #endregion

   
          #region 构造函数
          /// <summary>
		  /// 构造函数
		  /// </summary>
		  public ExecutesituationBaseoutDal()
		  {
		  }

		  /// <summary>
		  /// 带参数的构造函数
		  /// </summary>
		  /// <param name="pDataaccess"></param>
		  public ExecutesituationBaseoutDal(IDataAccess pDataaccess) : base(pDataaccess)
		  {
		  }
		  #endregion

		  #region 构造Model
		  /// <summary>
		  /// 查询所有数据
		  /// </summary>
		  /// <returns></returns>
		  public List<ExecutesituationBaseoutModel> SelectAll()
          {
              // Reads every row of the table with no filter or ordering and returns them as
              // models.
              string sql = string.Empty;
              DataTable dt = null;
          
              try
              {
                  // Both branches build the same statement, so the database type does not change
                  // the SQL. The bracketed column names come from ColNames.
                  if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                  {
                      sql = string.Format("select {0} from {1}", ColNames, TableName);
                  }
                  else
                  {
                      sql = string.Format("select {0} from {1}", ColNames, TableName);
                  }
                  // Only the first table of the result is read, and the whole query runs inside
                  // the try, so its failures are logged below.
                  dt = DataAccess.ExecuteDataset(sql).Tables[0];
              }
              catch (Exception e)
              {
                  // Logs and rethrows, so unlike the summary builders this method reports failure
                  // by exception rather than by a return value.
                  DalBase.Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "ExecutesituationBaseoutDal", e.Message, sql));
                  throw e;
              }
              // The list is sized to the row count, and each row is converted by DataRowToModel in
              // table order. An empty table gives an empty list.
              List<ExecutesituationBaseoutModel> list = new List<ExecutesituationBaseoutModel>(dt.Rows.Count);
              foreach (DataRow dr in dt.Rows)
              {
                list.Add(DataRowToModel(dr));
              }
              return list;
          }

		  /// <summary>
		  /// 根据条件查询
		  /// </summary>
		  /// <param name="pCondation">查询条件, 不能为空或null</param>
		  /// <returns></returns>
		  public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
          {
              // Requires a non-empty condition and at least one parameter, so a condition that
              // needs no parameters is still rejected. The thrown type is plain Exception. A null
              // pCollection combined with a non-empty condition throws NullReferenceException at
              // Count.
              if(string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
              {
                throw new Exception("ExecutesituationBaseoutDal->SelectByCondation[0]->查询条件不能为空。");
              }
              string sql = string.Empty;
              DataTable dt = null;
          
              try
              {
                  // pCondation is placed after WHERE as given, so any placeholders it uses must
                  // match the names added to pCollection.
                  if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                  {
                      sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                  }
                  else
                  {
                      sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                  }
                  // Returns the raw first table rather than models. Callers convert rows with
                  // DataRowToModel when they need model objects.
                  dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
              }
              catch (Exception e)
              {
                  // Logs the message and statement, then rethrows to the caller.
                  DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationBaseoutDal", e.Message, sql));
                  throw e;
              }
              return dt;
          }

		  /// <summary>
		  /// 向数据库中插入一条新数据
		  /// </summary>
		  /// <param name="pExecutesituationBaseout"></param>
		  /// <returns></returns>
		  public Boolean Insert(ExecutesituationBaseoutModel pExecutesituationBaseout)
          {
              // Stays false unless ExecuteNonQuery reports at least one affected row.
              bool result = false;
              string sql = string.Empty;
              //字段
              string paramName = @"@EXECUTESIT_BASEOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@OPER_TYPE,@STATISTIC_TYPE,@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER,@ORG_ID";
              //列名
              string columnName = ColNames;

              try
              {
                  // paramName lists the placeholders in the same order as ColNames, with ORG_ID
                  // last, so the two strings must change together for values to land in the right
                  // columns.
                  if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                  {
                      // Both branches build the same insert, so the database type does not change
                      // the statement.
                      sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columnName, paramName);
                  }
                  else
                  {
                      sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columnName, paramName);
                  }
                  // Each text property that holds an empty string is set to null on the model
                  // passed in before it is bound. The caller's object is therefore changed by the
                  // call, and empty text is stored as null.
                  QueryParameterCollection pc = new QueryParameterCollection();
                  if (pExecutesituationBaseout.ExecutesitBaseoutId != null && pExecutesituationBaseout.ExecutesitBaseoutId.Length == 0) pExecutesituationBaseout.ExecutesitBaseoutId = null;pc.Add("@EXECUTESIT_BASEOUT_ID", pExecutesituationBaseout.ExecutesitBaseoutId);
                  if (pExecutesituationBaseout.ExecutesitYear != null && pExecutesituationBaseout.ExecutesitYear.Length == 0) pExecutesituationBaseout.ExecutesitYear = null;pc.Add("@EXECUTESIT_YEAR", pExecutesituationBaseout.ExecutesitYear);
                  if (pExecutesituationBaseout.ExecutesitPeriod != null && pExecutesituationBaseout.ExecutesitPeriod.Length == 0) pExecutesituationBaseout.ExecutesitPeriod = null;pc.Add("@EXECUTESIT_PERIOD", pExecutesituationBaseout.ExecutesitPeriod);
                  if (pExecutesituationBaseout.ExecuteType != null && pExecutesituationBaseout.ExecuteType.Length == 0) pExecutesituationBaseout.ExecuteType = null;pc.Add("@EXECUTE_TYPE", pExecutesituationBaseout.ExecuteType);
                  if (pExecutesituationBaseout.OrgCode != null && pExecutesituationBaseout.OrgCode.Length == 0) pExecutesituationBaseout.OrgCode = null;pc.Add("@ORG_CODE", pExecutesituationBaseout.OrgCode);
                  if (pExecutesituationBaseout.PurchasePlanCode != null && pExecutesituationBaseout.PurchasePlanCode.Length == 0) pExecutesituationBaseout.PurchasePlanCode = null;pc.Add("@PURCHASE_PLAN_CODE", pExecutesituationBaseout.PurchasePlanCode);
                  if (pExecutesituationBaseout.ItemElementName != null && pExecutesituationBaseout.ItemElementName.Length == 0) pExecutesituationBaseout.ItemElementName = null;pc.Add("@ITEM_ELEMENT_NAME", pExecutesituationBaseout.ItemElementName);
                  if (pExecutesituationBaseout.MeasurementUnit != null && pExecutesituationBaseout.MeasurementUnit.Length == 0) pExecutesituationBaseout.MeasurementUnit = null;pc.Add("@MEASUREMENT_UNIT", pExecutesituationBaseout.MeasurementUnit);
                  // Numeric quantity and money values are bound as they are, with no empty-to-null
                  // step.
                  pc.Add("@PLAN_PURCHASE_NUM", pExecutesituationBaseout.PlanPurchaseNum);
                  pc.Add("@ACT_PURCHASE_NUM", pExecutesituationBaseout.ActPurchaseNum);
                  pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", pExecutesituationBaseout.PlanPurchaseMoneyFinance);
                  pc.Add("@PLAN_PURCHASE_MONEY_OTHER", pExecutesituationBaseout.PlanPurchaseMoneyOther);
                  pc.Add("@PLAN_PURCHASE_MONEY_SUM", pExecutesituationBaseout.PlanPurchaseMoneySum);
                  pc.Add("@ACT_PURCHASE_MONEY_FINAN", pExecutesituationBaseout.ActPurchaseMoneyFinan);
                  pc.Add("@ACT_PURCHASE_MONEY_OTHE", pExecutesituationBaseout.ActPurchaseMoneyOthe);
                  pc.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationBaseout.ActPurchaseMoneySum);
                  if (pExecutesituationBaseout.PlanOrgForm != null && pExecutesituationBaseout.PlanOrgForm.Length == 0) pExecutesituationBaseout.PlanOrgForm = null;pc.Add("@PLAN_ORG_FORM", pExecutesituationBaseout.PlanOrgForm);
                  if (pExecutesituationBaseout.ActOrgForm != null && pExecutesituationBaseout.ActOrgForm.Length == 0) pExecutesituationBaseout.ActOrgForm = null;pc.Add("@ACT_ORG_FORM", pExecutesituationBaseout.ActOrgForm);
                  if (pExecutesituationBaseout.CurAccUnitOrgCode != null && pExecutesituationBaseout.CurAccUnitOrgCode.Length == 0) pExecutesituationBaseout.CurAccUnitOrgCode = null;pc.Add("@CUR_ACC_UNIT_ORG_CODE", pExecutesituationBaseout.CurAccUnitOrgCode);
                  if (pExecutesituationBaseout.PlanPurMet != null && pExecutesituationBaseout.PlanPurMet.Length == 0) pExecutesituationBaseout.PlanPurMet = null;pc.Add("@PLAN_PUR_MET", pExecutesituationBaseout.PlanPurMet);
                  if (pExecutesituationBaseout.ActualPurMet != null && pExecutesituationBaseout.ActualPurMet.Length == 0) pExecutesituationBaseout.ActualPurMet = null;pc.Add("@ACTUAL_PUR_MET", pExecutesituationBaseout.ActualPurMet);
                  if (pExecutesituationBaseout.OrgTypeIntPrice != null && pExecutesituationBaseout.OrgTypeIntPrice.Length == 0) pExecutesituationBaseout.OrgTypeIntPrice = null;pc.Add("@ORG_TYPE_INT_PRICE", pExecutesituationBaseout.OrgTypeIntPrice);
                  // OPER_TYPE is bound directly from the model, without the string check used for
                  // the text columns.
                  pc.Add("@OPER_TYPE", pExecutesituationBaseout.OperType);
                  if (pExecutesituationBaseout.StatisticType != null && pExecutesituationBaseout.StatisticType.Length == 0) pExecutesituationBaseout.StatisticType = null;pc.Add("@STATISTIC_TYPE", pExecutesituationBaseout.StatisticType);
                  if (pExecutesituationBaseout.PlanPrison != null && pExecutesituationBaseout.PlanPrison.Length == 0) pExecutesituationBaseout.PlanPrison = null;pc.Add("@PLAN_PRISON", pExecutesituationBaseout.PlanPrison);
                  if (pExecutesituationBaseout.ActPrison != null && pExecutesituationBaseout.ActPrison.Length == 0) pExecutesituationBaseout.ActPrison = null;pc.Add("@ACT_PRISON", pExecutesituationBaseout.ActPrison);
                  if (pExecutesituationBaseout.DataLevel != null && pExecutesituationBaseout.DataLevel.Length == 0) pExecutesituationBaseout.DataLevel = null;pc.Add("@DATA_LEVEL", pExecutesituationBaseout.DataLevel);
                  if (pExecutesituationBaseout.PerUnitId != null && pExecutesituationBaseout.PerUnitId.Length == 0) pExecutesituationBaseout.PerUnitId = null;pc.Add("@PER_UNIT_ID", pExecutesituationBaseout.PerUnitId);
                  if (pExecutesituationBaseout.PerUnitNm != null && pExecutesituationBaseout.PerUnitNm.Length == 0) pExecutesituationBaseout.PerUnitNm = null;pc.Add("@PER_UNIT_NM", pExecutesituationBaseout.PerUnitNm);
                  // Both dates are bound directly from the model.
                  pc.Add("@PLAN_PURCHASE_DATE", pExecutesituationBaseout.PlanPurchaseDate);
                  pc.Add("@ACT_PURCHASE_DATE", pExecutesituationBaseout.ActPurchaseDate);
                  if (pExecutesituationBaseout.FoundType != null && pExecutesituationBaseout.FoundType.Length == 0) pExecutesituationBaseout.FoundType = null;pc.Add("@FOUND_TYPE", pExecutesituationBaseout.FoundType);
                  if (pExecutesituationBaseout.ItemNo != null && pExecutesituationBaseout.ItemNo.Length == 0) pExecutesituationBaseout.ItemNo = null;pc.Add("@ITEM_NO", pExecutesituationBaseout.ItemNo);
                  if (pExecutesituationBaseout.PayKind != null && pExecutesituationBaseout.PayKind.Length == 0) pExecutesituationBaseout.PayKind = null;pc.Add("@PAY_KIND", pExecutesituationBaseout.PayKind);
                  if (pExecutesituationBaseout.CompileType != null && pExecutesituationBaseout.CompileType.Length == 0) pExecutesituationBaseout.CompileType = null;pc.Add("@COMPILE_TYPE", pExecutesituationBaseout.CompileType);
                  if (pExecutesituationBaseout.PurchasePlanName != null && pExecutesituationBaseout.PurchasePlanName.Length == 0) pExecutesituationBaseout.PurchasePlanName = null;pc.Add("@PURCHASE_PLAN_NAME", pExecutesituationBaseout.PurchasePlanName);
                  if (pExecutesituationBaseout.PlanImport != null && pExecutesituationBaseout.PlanImport.Length == 0) pExecutesituationBaseout.PlanImport = null;pc.Add("@PLAN_IMPORT", pExecutesituationBaseout.PlanImport);
                  if (pExecutesituationBaseout.ActImport != null && pExecutesituationBaseout.ActImport.Length == 0) pExecutesituationBaseout.ActImport = null;pc.Add("@ACT_IMPORT", pExecutesituationBaseout.ActImport);
                  if (pExecutesituationBaseout.PlanSmallComp != null && pExecutesituationBaseout.PlanSmallComp.Length == 0) pExecutesituationBaseout.PlanSmallComp = null;pc.Add("@PLAN_SMALL_COMP", pExecutesituationBaseout.PlanSmallComp);
                  if (pExecutesituationBaseout.ActSmallComp != null && pExecutesituationBaseout.ActSmallComp.Length == 0) pExecutesituationBaseout.ActSmallComp = null;pc.Add("@ACT_SMALL_COMP", pExecutesituationBaseout.ActSmallComp);
                  // IsManager is a string on the model and is bound as given. The summary builders
                  // write "1" or "0" into this column.
                  if (pExecutesituationBaseout.IsManager != null && pExecutesituationBaseout.IsManager.Length == 0) pExecutesituationBaseout.IsManager = null;pc.Add("@IS_MANAGER", pExecutesituationBaseout.IsManager);
                  if (pExecutesituationBaseout.OrgId != null && pExecutesituationBaseout.OrgId.Length == 0) pExecutesituationBaseout.OrgId = null;pc.Add("@ORG_ID", pExecutesituationBaseout.OrgId);
                  // True when the insert affected at least one row.
                  result = (DataAccess.ExecuteNonQuery(sql, pc) > 0);
              }
              catch (Exception e)
              {
                  // Logs the message and statement, then rethrows.
                  DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationBaseoutDal", e.Message, sql));
                  throw e;
              }
              return result;
          }

		  /// <summary>
		  /// 更新单条数据
		  /// </summary>
		  /// <param name="pExecutesituationBaseout"></param>
		  /// <returns></returns>
		  public Boolean Update(ExecutesituationBaseoutModel pExecutesituationBaseout)
          {
              // Stays false unless the update reports at least one affected row.
              bool result = false;
              string sql = string.Empty;
              //更新的字段
              string columnName = @"[EXECUTESIT_BASEOUT_ID]=@EXECUTESIT_BASEOUT_ID,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTE_TYPE]=@EXECUTE_TYPE,[ORG_CODE]=@ORG_CODE,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[PLAN_PURCHASE_NUM]=@PLAN_PURCHASE_NUM,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[PLAN_PURCHASE_MONEY_FINANCE]=@PLAN_PURCHASE_MONEY_FINANCE,[PLAN_PURCHASE_MONEY_OTHER]=@PLAN_PURCHASE_MONEY_OTHER,[PLAN_PURCHASE_MONEY_SUM]=@PLAN_PURCHASE_MONEY_SUM,[ACT_PURCHASE_MONEY_FINAN]=@ACT_PURCHASE_MONEY_FINAN,[ACT_PURCHASE_MONEY_OTHE]=@ACT_PURCHASE_MONEY_OTHE,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[PLAN_ORG_FORM]=@PLAN_ORG_FORM,[ACT_ORG_FORM]=@ACT_ORG_FORM,[CUR_ACC_UNIT_ORG_CODE]=@CUR_ACC_UNIT_ORG_CODE,[PLAN_PUR_MET]=@PLAN_PUR_MET,[ACTUAL_PUR_MET]=@ACTUAL_PUR_MET,[ORG_TYPE_INT_PRICE]=@ORG_TYPE_INT_PRICE,[OPER_TYPE]=@OPER_TYPE,[STATISTIC_TYPE]=@STATISTIC_TYPE,[PLAN_PRISON]=@PLAN_PRISON,[ACT_PRISON]=@ACT_PRISON,[DATA_LEVEL]=@DATA_LEVEL,[PER_UNIT_ID]=@PER_UNIT_ID,[PER_UNIT_NM]=@PER_UNIT_NM,[PLAN_PURCHASE_DATE]=@PLAN_PURCHASE_DATE,[ACT_PURCHASE_DATE]=@ACT_PURCHASE_DATE,[FOUND_TYPE]=@FOUND_TYPE,[ITEM_NO]=@ITEM_NO,[PAY_KIND]=@PAY_KIND,[COMPILE_TYPE]=@COMPILE_TYPE,[PURCHASE_PLAN_NAME]=@PURCHASE_PLAN_NAME,[PLAN_IMPORT]=@PLAN_IMPORT,[ACT_IMPORT]=@ACT_IMPORT,[PLAN_SMALL_COMP]=@PLAN_SMALL_COMP,[ACT_SMALL_COMP]=@ACT_SMALL_COMP,[IS_MANAGER]=@IS_MANAGER,[ORG_ID]=@ORG_ID";
              //条件
              string condation = "";
              try
              {
                  if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                  {
                      sql = string.Format("update {0} set {1} where {2}", TableName, columnName, condation);
                  }
                  else
                  {
                      sql = string.Format("update {0} set {1} where {2}", TableName, columnName, condation);
                  }
                  // Applies the same empty-to-null rewriting as Insert, and it also changes the
                  // model passed in.
                  QueryParameterCollection pc = new QueryParameterCollection();
                  if (pExecutesituationBaseout.ExecutesitBaseoutId != null && pExecutesituationBaseout.ExecutesitBaseoutId.Length == 0) pExecutesituationBaseout.ExecutesitBaseoutId = null;pc.Add("@EXECUTESIT_BASEOUT_ID", pExecutesituationBaseout.ExecutesitBaseoutId);
                  if (pExecutesituationBaseout.ExecutesitYear != null && pExecutesituationBaseout.ExecutesitYear.Length == 0) pExecutesituationBaseout.ExecutesitYear = null;pc.Add("@EXECUTESIT_YEAR", pExecutesituationBaseout.ExecutesitYear);
                  if (pExecutesituationBaseout.ExecutesitPeriod != null && pExecutesituationBaseout.ExecutesitPeriod.Length == 0) pExecutesituationBaseout.ExecutesitPeriod = null;pc.Add("@EXECUTESIT_PERIOD", pExecutesituationBaseout.ExecutesitPeriod);
                  if (pExecutesituationBaseout.ExecuteType != null && pExecutesituationBaseout.ExecuteType.Length == 0) pExecutesituationBaseout.ExecuteType = null;pc.Add("@EXECUTE_TYPE", pExecutesituationBaseout.ExecuteType);
                  if (pExecutesituationBaseout.OrgCode != null && pExecutesituationBaseout.OrgCode.Length == 0) pExecutesituationBaseout.OrgCode = null;pc.Add("@ORG_CODE", pExecutesituationBaseout.OrgCode);
                  if (pExecutesituationBaseout.PurchasePlanCode != null && pExecutesituationBaseout.PurchasePlanCode.Length == 0) pExecutesituationBaseout.PurchasePlanCode = null;pc.Add("@PURCHASE_PLAN_CODE", pExecutesituationBaseout.PurchasePlanCode);
                  if (pExecutesituationBaseout.ItemElementName != null && pExecutesituationBaseout.ItemElementName.Length == 0) pExecutesituationBaseout.ItemElementName = null;pc.Add("@ITEM_ELEMENT_NAME", pExecutesituationBaseout.ItemElementName);
                  if (pExecutesituationBaseout.MeasurementUnit != null && pExecutesituationBaseout.MeasurementUnit.Length == 0) pExecutesituationBaseout.MeasurementUnit = null;pc.Add("@MEASUREMENT_UNIT", pExecutesituationBaseout.MeasurementUnit);
                  // Numeric, OPER_TYPE and date values are bound without conversion, as in Insert.
                  pc.Add("@PLAN_PURCHASE_NUM", pExecutesituationBaseout.PlanPurchaseNum);
                  pc.Add("@ACT_PURCHASE_NUM", pExecutesituationBaseout.ActPurchaseNum);
                  pc.Add("@PLAN_PURCHASE_MONEY_FINANCE", pExecutesituationBaseout.PlanPurchaseMoneyFinance);
                  pc.Add("@PLAN_PURCHASE_MONEY_OTHER", pExecutesituationBaseout.PlanPurchaseMoneyOther);
                  pc.Add("@PLAN_PURCHASE_MONEY_SUM", pExecutesituationBaseout.PlanPurchaseMoneySum);
                  pc.Add("@ACT_PURCHASE_MONEY_FINAN", pExecutesituationBaseout.ActPurchaseMoneyFinan);
                  pc.Add("@ACT_PURCHASE_MONEY_OTHE", pExecutesituationBaseout.ActPurchaseMoneyOthe);
                  pc.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationBaseout.ActPurchaseMoneySum);
                  if (pExecutesituationBaseout.PlanOrgForm != null && pExecutesituationBaseout.PlanOrgForm.Length == 0) pExecutesituationBaseout.PlanOrgForm = null;pc.Add("@PLAN_ORG_FORM", pExecutesituationBaseout.PlanOrgForm);
                  if (pExecutesituationBaseout.ActOrgForm != null && pExecutesituationBaseout.ActOrgForm.Length == 0) pExecutesituationBaseout.ActOrgForm = null;pc.Add("@ACT_ORG_FORM", pExecutesituationBaseout.ActOrgForm);
                  if (pExecutesituationBaseout.CurAccUnitOrgCode != null && pExecutesituationBaseout.CurAccUnitOrgCode.Length == 0) pExecutesituationBaseout.CurAccUnitOrgCode = null;pc.Add("@CUR_ACC_UNIT_ORG_CODE", pExecutesituationBaseout.CurAccUnitOrgCode);
                  if (pExecutesituationBaseout.PlanPurMet != null && pExecutesituationBaseout.PlanPurMet.Length == 0) pExecutesituationBaseout.PlanPurMet = null;pc.Add("@PLAN_PUR_MET", pExecutesituationBaseout.PlanPurMet);
                  if (pExecutesituationBaseout.ActualPurMet != null && pExecutesituationBaseout.ActualPurMet.Length == 0) pExecutesituationBaseout.ActualPurMet = null;pc.Add("@ACTUAL_PUR_MET", pExecutesituationBaseout.ActualPurMet);
                  if (pExecutesituationBaseout.OrgTypeIntPrice != null && pExecutesituationBaseout.OrgTypeIntPrice.Length == 0) pExecutesituationBaseout.OrgTypeIntPrice = null;pc.Add("@ORG_TYPE_INT_PRICE", pExecutesituationBaseout.OrgTypeIntPrice);
                  pc.Add("@OPER_TYPE", pExecutesituationBaseout.OperType);
                  if (pExecutesituationBaseout.StatisticType != null && pExecutesituationBaseout.StatisticType.Length == 0) pExecutesituationBaseout.StatisticType = null;pc.Add("@STATISTIC_TYPE", pExecutesituationBaseout.StatisticType);
                  if (pExecutesituationBaseout.PlanPrison != null && pExecutesituationBaseout.PlanPrison.Length == 0) pExecutesituationBaseout.PlanPrison = null;pc.Add("@PLAN_PRISON", pExecutesituationBaseout.PlanPrison);
                  if (pExecutesituationBaseout.ActPrison != null && pExecutesituationBaseout.ActPrison.Length == 0) pExecutesituationBaseout.ActPrison = null;pc.Add("@ACT_PRISON", pExecutesituationBaseout.ActPrison);
                  if (pExecutesituationBaseout.DataLevel != null && pExecutesituationBaseout.DataLevel.Length == 0) pExecutesituationBaseout.DataLevel = null;pc.Add("@DATA_LEVEL", pExecutesituationBaseout.DataLevel);
                  if (pExecutesituationBaseout.PerUnitId != null && pExecutesituationBaseout.PerUnitId.Length == 0) pExecutesituationBaseout.PerUnitId = null;pc.Add("@PER_UNIT_ID", pExecutesituationBaseout.PerUnitId);
                  if (pExecutesituationBaseout.PerUnitNm != null && pExecutesituationBaseout.PerUnitNm.Length == 0) pExecutesituationBaseout.PerUnitNm = null;pc.Add("@PER_UNIT_NM", pExecutesituationBaseout.PerUnitNm);
                  pc.Add("@PLAN_PURCHASE_DATE", pExecutesituationBaseout.PlanPurchaseDate);
                  pc.Add("@ACT_PURCHASE_DATE", pExecutesituationBaseout.ActPurchaseDate);
                  if (pExecutesituationBaseout.FoundType != null && pExecutesituationBaseout.FoundType.Length == 0) pExecutesituationBaseout.FoundType = null;pc.Add("@FOUND_TYPE", pExecutesituationBaseout.FoundType);
                  if (pExecutesituationBaseout.ItemNo != null && pExecutesituationBaseout.ItemNo.Length == 0) pExecutesituationBaseout.ItemNo = null;pc.Add("@ITEM_NO", pExecutesituationBaseout.ItemNo);
                  if (pExecutesituationBaseout.PayKind != null && pExecutesituationBaseout.PayKind.Length == 0) pExecutesituationBaseout.PayKind = null;pc.Add("@PAY_KIND", pExecutesituationBaseout.PayKind);
                  if (pExecutesituationBaseout.CompileType != null && pExecutesituationBaseout.CompileType.Length == 0) pExecutesituationBaseout.CompileType = null;pc.Add("@COMPILE_TYPE", pExecutesituationBaseout.CompileType);
                  if (pExecutesituationBaseout.PurchasePlanName != null && pExecutesituationBaseout.PurchasePlanName.Length == 0) pExecutesituationBaseout.PurchasePlanName = null;pc.Add("@PURCHASE_PLAN_NAME", pExecutesituationBaseout.PurchasePlanName);
                  if (pExecutesituationBaseout.PlanImport != null && pExecutesituationBaseout.PlanImport.Length == 0) pExecutesituationBaseout.PlanImport = null;pc.Add("@PLAN_IMPORT", pExecutesituationBaseout.PlanImport);
                  if (pExecutesituationBaseout.ActImport != null && pExecutesituationBaseout.ActImport.Length == 0) pExecutesituationBaseout.ActImport = null;pc.Add("@ACT_IMPORT", pExecutesituationBaseout.ActImport);
                  if (pExecutesituationBaseout.PlanSmallComp != null && pExecutesituationBaseout.PlanSmallComp.Length == 0) pExecutesituationBaseout.PlanSmallComp = null;pc.Add("@PLAN_SMALL_COMP", pExecutesituationBaseout.PlanSmallComp);
                  if (pExecutesituationBaseout.ActSmallComp != null && pExecutesituationBaseout.ActSmallComp.Length == 0) pExecutesituationBaseout.ActSmallComp = null;pc.Add("@ACT_SMALL_COMP", pExecutesituationBaseout.ActSmallComp);
                  if (pExecutesituationBaseout.IsManager != null && pExecutesituationBaseout.IsManager.Length == 0) pExecutesituationBaseout.IsManager = null;pc.Add("@IS_MANAGER", pExecutesituationBaseout.IsManager);
                  if (pExecutesituationBaseout.OrgId != null && pExecutesituationBaseout.OrgId.Length == 0) pExecutesituationBaseout.OrgId = null;pc.Add("@ORG_ID", pExecutesituationBaseout.OrgId);
                  // True when ExecuteNonQuery reports one or more changed rows.
                  result = (DataAccess.ExecuteNonQuery(sql, pc) > 0);
              }
              catch (Exception e)
              {
                  // Logs the message and statement, then rethrows.
                  DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationBaseoutDal", e.Message, sql));
                  throw e;
              }
              return result;
          }

		  /// <summary>
		  /// 根据条件删除数据
		  /// </summary>
		  /// <param name="pCondation">条件不能为空</param>
		  /// <returns></returns>
		  public Boolean DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
          {
              // Stays false unless the delete removes at least one row.
              bool result = false;
              // The same guard as SelectByCondation: it needs a non-empty condition and a
              // parameter count above zero, and it throws plain Exception otherwise.
              if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
              {
                  throw new Exception("ExecutesituationBaseoutDal->SelectByCondation[0]->删除条件不能为空。");
              }
              string sql = string.Empty;
              try
              {
                  // The condition goes after WHERE as given and is bound against pCollection, as
                  // in SelectByCondation.
                  if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                  {
                      sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                  }
                  else
                  {
                      sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                  }
                  // False when no row matched the condition, and true when one or more rows were
                  // removed.
                  result = (DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
              }
              catch (Exception e)
              {
                  // Logs the message and statement, then rethrows.
                  DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationBaseoutDal", e.Message, sql));
                  throw e;
              }
              return result;
          }

          /// <summary>
          /// 转化对象
          /// </summary>
          /// <param name="dr"></param>
          /// <returns></returns>
          public ExecutesituationBaseoutModel DataRowToModel(DataRow dr)
          {
             // Properties this method does not set keep the defaults of a new
             // ExecutesituationBaseoutModel.
             ExecutesituationBaseoutModel model = new ExecutesituationBaseoutModel();
             // A text column is copied only when the table has it and its value is neither null
             // nor DBNull, and the value is trimmed. Absent columns are skipped. Rows whose
             // columns were renamed, such as SelectReportData's aliased output, leave the matching
             // properties unset.
             if (dr.Table.Columns.Contains("EXECUTESIT_BASEOUT_ID") && dr["EXECUTESIT_BASEOUT_ID"] != null && !Convert.IsDBNull(dr["EXECUTESIT_BASEOUT_ID"])) model.ExecutesitBaseoutId = dr["EXECUTESIT_BASEOUT_ID"].ToString().Trim();
             if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"])) model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
             if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"])) model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
             if (dr.Table.Columns.Contains("EXECUTE_TYPE") && dr["EXECUTE_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTE_TYPE"])) model.ExecuteType = dr["EXECUTE_TYPE"].ToString().Trim();
             if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"])) model.OrgCode = dr["ORG_CODE"].ToString().Trim();
             if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"])) model.PurchasePlanCode = dr["PURCHASE_PLAN_CODE"].ToString().Trim();
             if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"])) model.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
             if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"])) model.MeasurementUnit = dr["MEASUREMENT_UNIT"].ToString().Trim();
             // decimalValue holds the trimmed text of each numeric column in turn.
             string decimalValue= string.Empty;
             // Numbers are read through their string form and double.TryParse. Text that is blank
             // or does not parse leaves the property unset instead of throwing; for example,
             // "12.5" sets 12.5.
             if (dr.Table.Columns.Contains("PLAN_PURCHASE_NUM") && dr["PLAN_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_NUM"]))
             {
                 decimalValue= dr["PLAN_PURCHASE_NUM"].ToString().Trim();
                 // Trimming can leave an empty string, which is skipped the same way as a null
                 // value.
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     // TryParse uses the current culture, so decimal separators follow the
                     // machine's settings.
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.PlanPurchaseNum = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
             {
                 decimalValue= dr["ACT_PURCHASE_NUM"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.ActPurchaseNum = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("PLAN_PURCHASE_MONEY_FINANCE") && dr["PLAN_PURCHASE_MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_MONEY_FINANCE"]))
             {
                 decimalValue= dr["PLAN_PURCHASE_MONEY_FINANCE"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.PlanPurchaseMoneyFinance = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("PLAN_PURCHASE_MONEY_OTHER") && dr["PLAN_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_MONEY_OTHER"]))
             {
                 decimalValue= dr["PLAN_PURCHASE_MONEY_OTHER"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.PlanPurchaseMoneyOther = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("PLAN_PURCHASE_MONEY_SUM") && dr["PLAN_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_MONEY_SUM"]))
             {
                 decimalValue= dr["PLAN_PURCHASE_MONEY_SUM"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.PlanPurchaseMoneySum = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_FINAN") && dr["ACT_PURCHASE_MONEY_FINAN"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_FINAN"]))
             {
                 decimalValue= dr["ACT_PURCHASE_MONEY_FINAN"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.ActPurchaseMoneyFinan = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHE") && dr["ACT_PURCHASE_MONEY_OTHE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHE"]))
             {
                 decimalValue= dr["ACT_PURCHASE_MONEY_OTHE"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.ActPurchaseMoneyOthe = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
             {
                 decimalValue= dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
                 if (!string.IsNullOrEmpty(decimalValue))
                 {
                     double doubleVal;
                     if (double.TryParse(decimalValue, out doubleVal))
                     {
                        model.ActPurchaseMoneySum = doubleVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("PLAN_ORG_FORM") && dr["PLAN_ORG_FORM"] != null && !Convert.IsDBNull(dr["PLAN_ORG_FORM"])) model.PlanOrgForm = dr["PLAN_ORG_FORM"].ToString().Trim();
             if (dr.Table.Columns.Contains("ACT_ORG_FORM") && dr["ACT_ORG_FORM"] != null && !Convert.IsDBNull(dr["ACT_ORG_FORM"])) model.ActOrgForm = dr["ACT_ORG_FORM"].ToString().Trim();
             if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ORG_CODE") && dr["CUR_ACC_UNIT_ORG_CODE"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ORG_CODE"])) model.CurAccUnitOrgCode = dr["CUR_ACC_UNIT_ORG_CODE"].ToString().Trim();
             if (dr.Table.Columns.Contains("PLAN_PUR_MET") && dr["PLAN_PUR_MET"] != null && !Convert.IsDBNull(dr["PLAN_PUR_MET"])) model.PlanPurMet = dr["PLAN_PUR_MET"].ToString().Trim();
             if (dr.Table.Columns.Contains("ACTUAL_PUR_MET") && dr["ACTUAL_PUR_MET"] != null && !Convert.IsDBNull(dr["ACTUAL_PUR_MET"])) model.ActualPurMet = dr["ACTUAL_PUR_MET"].ToString().Trim();
             if (dr.Table.Columns.Contains("ORG_TYPE_INT_PRICE") && dr["ORG_TYPE_INT_PRICE"] != null && !Convert.IsDBNull(dr["ORG_TYPE_INT_PRICE"])) model.OrgTypeIntPrice = dr["ORG_TYPE_INT_PRICE"].ToString().Trim();
             // intValue holds the trimmed text of OPER_TYPE.
             string intValue= string.Empty;
             if (dr.Table.Columns.Contains("OPER_TYPE") && dr["OPER_TYPE"] != null && !Convert.IsDBNull(dr["OPER_TYPE"]))
             {
                 intValue= dr["OPER_TYPE"].ToString().Trim();
                 if (!string.IsNullOrEmpty(intValue))
                 {
                     int intVal;
                     // int.TryParse accepts "1" as 1, but text such as "1.0" fails and leaves
                     // OperType unset.
                     if (int.TryParse(intValue, out intVal))
                     {
                        model.OperType = intVal;
                     }
                 }
             }
             // STATISTIC_TYPE stays a string, matching the "1", "2" and "3" texts the builders
             // store.
             if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"])) model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
             if (dr.Table.Columns.Contains("PLAN_PRISON") && dr["PLAN_PRISON"] != null && !Convert.IsDBNull(dr["PLAN_PRISON"])) model.PlanPrison = dr["PLAN_PRISON"].ToString().Trim();
             if (dr.Table.Columns.Contains("ACT_PRISON") && dr["ACT_PRISON"] != null && !Convert.IsDBNull(dr["ACT_PRISON"])) model.ActPrison = dr["ACT_PRISON"].ToString().Trim();
             if (dr.Table.Columns.Contains("DATA_LEVEL") && dr["DATA_LEVEL"] != null && !Convert.IsDBNull(dr["DATA_LEVEL"])) model.DataLevel = dr["DATA_LEVEL"].ToString().Trim();
             if (dr.Table.Columns.Contains("PER_UNIT_ID") && dr["PER_UNIT_ID"] != null && !Convert.IsDBNull(dr["PER_UNIT_ID"])) model.PerUnitId = dr["PER_UNIT_ID"].ToString().Trim();
             if (dr.Table.Columns.Contains("PER_UNIT_NM") && dr["PER_UNIT_NM"] != null && !Convert.IsDBNull(dr["PER_UNIT_NM"])) model.PerUnitNm = dr["PER_UNIT_NM"].ToString().Trim();
             // Dates are read through their string form and DateTime.TryParse, so a value that
             // does not parse leaves the date property unset.
             string dateValue= string.Empty;
             if (dr.Table.Columns.Contains("PLAN_PURCHASE_DATE") && dr["PLAN_PURCHASE_DATE"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_DATE"]))
             {
                 dateValue= dr["PLAN_PURCHASE_DATE"].ToString().Trim();
                 if (!string.IsNullOrEmpty(dateValue))
                 {
                     DateTime dateTimeVal;
                     if (DateTime.TryParse(dateValue, out dateTimeVal))
                     {
                        model.PlanPurchaseDate = dateTimeVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("ACT_PURCHASE_DATE") && dr["ACT_PURCHASE_DATE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_DATE"]))
             {
                 dateValue= dr["ACT_PURCHASE_DATE"].ToString().Trim();
                 if (!string.IsNullOrEmpty(dateValue))
                 {
                     DateTime dateTimeVal;
                     if (DateTime.TryParse(dateValue, out dateTimeVal))
                     {
                        model.ActPurchaseDate = dateTimeVal;
                     }
                 }
             }
             if (dr.Table.Columns.Contains("FOUND_TYPE") && dr["FOUND_TYPE"] != null && !Convert.IsDBNull(dr["FOUND_TYPE"])) model.FoundType = dr["FOUND_TYPE"].ToString().Trim();
             if (dr.Table.Columns.Contains("ITEM_NO") && dr["ITEM_NO"] != null && !Convert.IsDBNull(dr["ITEM_NO"])) model.ItemNo = dr["ITEM_NO"].ToString().Trim();
             if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"])) model.PayKind = dr["PAY_KIND"].ToString().Trim();
             if (dr.Table.Columns.Contains("COMPILE_TYPE") && dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"])) model.CompileType = dr["COMPILE_TYPE"].ToString().Trim();
             if (dr.Table.Columns.Contains("PURCHASE_PLAN_NAME") && dr["PURCHASE_PLAN_NAME"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_NAME"])) model.PurchasePlanName = dr["PURCHASE_PLAN_NAME"].ToString().Trim();
             if (dr.Table.Columns.Contains("PLAN_IMPORT") && dr["PLAN_IMPORT"] != null && !Convert.IsDBNull(dr["PLAN_IMPORT"])) model.PlanImport = dr["PLAN_IMPORT"].ToString().Trim();
             if (dr.Table.Columns.Contains("ACT_IMPORT") && dr["ACT_IMPORT"] != null && !Convert.IsDBNull(dr["ACT_IMPORT"])) model.ActImport = dr["ACT_IMPORT"].ToString().Trim();
             if (dr.Table.Columns.Contains("PLAN_SMALL_COMP") && dr["PLAN_SMALL_COMP"] != null && !Convert.IsDBNull(dr["PLAN_SMALL_COMP"])) model.PlanSmallComp = dr["PLAN_SMALL_COMP"].ToString().Trim();
             if (dr.Table.Columns.Contains("ACT_SMALL_COMP") && dr["ACT_SMALL_COMP"] != null && !Convert.IsDBNull(dr["ACT_SMALL_COMP"])) model.ActSmallComp = dr["ACT_SMALL_COMP"].ToString().Trim();
             // IS_MANAGER is kept as trimmed text, for example "1" or "0" for rows written by the
             // summary builders.
             if (dr.Table.Columns.Contains("IS_MANAGER") && dr["IS_MANAGER"] != null && !Convert.IsDBNull(dr["IS_MANAGER"])) model.IsManager = dr["IS_MANAGER"].ToString().Trim();
             if (dr.Table.Columns.Contains("ORG_ID") && dr["ORG_ID"] != null && !Convert.IsDBNull(dr["ORG_ID"])) model.OrgId = dr["ORG_ID"].ToString().Trim();
               // Returns the filled model. Any property whose column was absent, null or
               // unparsable keeps its default.
               return model;
          }
		  /// <summary>
		/// 列名
		/// </summary>
		private const string ColNames = "[EXECUTESIT_BASEOUT_ID],[EXECUTESIT_YEAR],[EXECUTESIT_PERIOD],[EXECUTE_TYPE],[ORG_CODE],[PURCHASE_PLAN_CODE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[PLAN_PURCHASE_NUM],[ACT_PURCHASE_NUM],[PLAN_PURCHASE_MONEY_FINANCE],[PLAN_PURCHASE_MONEY_OTHER],[PLAN_PURCHASE_MONEY_SUM],[ACT_PURCHASE_MONEY_FINAN],[ACT_PURCHASE_MONEY_OTHE],[ACT_PURCHASE_MONEY_SUM],[PLAN_ORG_FORM],[ACT_ORG_FORM],[CUR_ACC_UNIT_ORG_CODE],[PLAN_PUR_MET],[ACTUAL_PUR_MET],[ORG_TYPE_INT_PRICE],[OPER_TYPE],[STATISTIC_TYPE],[PLAN_PRISON],[ACT_PRISON],[DATA_LEVEL],[PER_UNIT_ID],[PER_UNIT_NM],[PLAN_PURCHASE_DATE],[ACT_PURCHASE_DATE],[FOUND_TYPE],[ITEM_NO],[PAY_KIND],[COMPILE_TYPE],[PURCHASE_PLAN_NAME],[PLAN_IMPORT],[ACT_IMPORT],[PLAN_SMALL_COMP],[ACT_SMALL_COMP],[IS_MANAGER],[ORG_ID]";
        /// <summary>
		/// 表名
		/// </summary>
		private const string TableName = "EXECUTESITUATION_BASEOUT";
		  #endregion
    }
}
