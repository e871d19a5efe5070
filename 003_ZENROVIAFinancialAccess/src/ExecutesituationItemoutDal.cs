/*
 * Fills and reads two detail tables, EXECUTESITUATION_ITEMOUT and EXECUTESITUATIONS_TERRITORIAL,
 * and offers row-level select, insert, update and delete on the first. AddAutoReport runs
 * AddReport01 to AddReport07 in order. Each one deletes its own slice of rows for a statistic
 * code, turns year, period and type into a start and end date, and asks PurchaseExecuteReportDal
 * or LocalizationPurchaseExecuteReportDal for source rows in that window. It then inserts those
 * rows one at a time with fixed STATISTIC_TYPE, COMPILE_TYPE, PAY_KIND and IS_MANAGER values. The
 * two SelectReportData overloads read those slices back by the same keys, and DataRowToModel maps
 * raw rows to models for the generic methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Declares no instance fields, only the two constants, so one instance can run several
    /// AddReport calls in a row. Each AddReport call creates its own source DAL object instead of
    /// keeping one. Only EXECUTESITUATION_ITEMOUT has generic methods here.
    /// EXECUTESITUATIONS_TERRITORIAL is touched only by AddReport07 and the one-argument
    /// SelectReportData.
    /// </summary>
    public class ExecutesituationItemoutDal : DalBase
    {

        #region 常量

        /// <summary>
        /// Bracketed column list shared by SelectAll, SelectByCondation, Insert and, through its
        /// order, the placeholder string in Insert. Insert pairs columns and values by position, so
        /// adding, removing or reordering a column here needs the same change in that placeholder
        /// string and a matching block in DataRowToModel. The AddReport methods write their own
        /// column lists in their SQL and do not read this constant.
        /// </summary>
        private const string ColNames = "[EXECUTESIT_ITEMOUT_ID],[EXECUTESIT_YEAR],[EXECUTESIT_PERIOD],[EXECUTE_TYPE],[ITEM_NO],[PURCHASE_PLAN_CODE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[PLAN_PURCHASE_NUM],[ACT_PURCHASE_NUM],[PLAN_PURCHASE_MONEY_FINANCE],[PLAN_PURCHASE_MONEY_OTHER],[PLAN_PURCHASE_MONEY_SUM],[ACT_PURCHASE_MONEY_FINAN],[ACT_PURCHASE_MONEY_OTHE],[ACT_PURCHASE_MONEY_SUM],[PLAN_ORG_FORM],[ACT_ORG_FORM],[CUR_ACC_UNIT_ORG_CODE],[PLAN_PUR_MET],[ACTUAL_PUR_MET],[ORG_TYPE_INT_PRICE],[ORG_TYPE],[ORG_CODE],[STATISTIC_TYPE],[PLAN_PRISON],[ACT_PRISON],[DATA_LEVEL],[PER_UNIT_ID],[PER_UNIT_NM],[PLAN_PURCHASE_DATE],[ACT_PURCHASE_DATE],[FOUND_TYPE],[PAY_KIND],[COMPILE_TYPE],[PURCHASE_PLAN_NAME],[PLAN_IMPORT],[ACT_IMPORT],[PLAN_SMALL_COMP],[ACT_SMALL_COMP],[IS_MANAGER],[ORG_ID]";

        /// <summary>
        /// Used only by the generic methods. AddReport01 to AddReport06 and the four-argument
        /// SelectReportData spell the table name inside their own SQL, so changing this constant
        /// does not change what those methods read or write.
        /// </summary>
        private const string TableName = "EXECUTESITUATION_ITEMOUT";

        #endregion
        #region 业务相关方法
        /// <summary>
        /// 根据主表编号，获取当前统计表明细信息
        /// </summary>
        /// <param name="purStatisticsCode">主表编号</param>
        /// <returns></returns>
        public DataTable SelectReportData(string purStatisticsCode,string statisticType,string compileType,string payKind)
        {
            // Stays null when ExecuteDataset returns null, so a caller has to check for null
            // before reading rows. An empty but non-null result still yields an empty table.
            DataTable dt = null;
            // Reads back one slice written by AddReport01 to AddReport06, keyed by the code plus
            // STATISTIC_TYPE, COMPILE_TYPE and PAY_KIND, and gives every column a Chinese caption.
            // PURCHASE_ITEMS is joined on item name only to sort by its item code, so a detail row
            // whose name matches several catalogue rows comes back once per match. The STATE test
            // on the left-joined STATIC_INFO_STATE also drops rows with no state row, because a
            // null STATE fails the <> comparison. IS_MANAGER is not filtered, so rows written with
            // either isManager value come back together.
            string sqlStr = " select PURCHASE_PLAN_CODE as 采购申请编号,ITEM_ELEMENT_NAME as 品目,MEASUREMENT_UNIT as 计量单位," +
                                                                        "PLAN_PURCHASE_NUM as 计划采购数量,ACT_PURCHASE_NUM as 实际采购数量, PLAN_PURCHASE_MONEY_FINANCE as 计划采购金额_财政性资金,"+
                                                                        "PLAN_PURCHASE_MONEY_OTHER as 计划采购金额_其他资金,PLAN_PURCHASE_MONEY_SUM as 计划采购金额_小计,ACT_PURCHASE_MONEY_FINAN as 实际采购金额_财政性资金, "+
                                                                        "ACT_PURCHASE_MONEY_OTHE as 实际采购金额_其他金额,ACT_PURCHASE_MONEY_SUM as 实际采购金额_小计,PLAN_ORG_FORM as 计划采用组织形式," +
                                                                        "ACT_ORG_FORM as 实际采用组织形式,CUR_ACC_UNIT_ORG_CODE as 计划委托的集中采购机构, PLAN_PUR_MET as 计划采用采购方式,"+
                                                                        "ACTUAL_PUR_MET as 实际采用采购方式,ORG_TYPE_INT_PRICE as 协议供货定点采购网上竞价,PLAN_PRISON as 计划面向监狱企业,"+
                                                                        "ACT_PRISON as 实际面向监狱企业, PER_UNIT_ID as 采购单位ID,PER_UNIT_NM as 采购单位名称," +
                                                                        "ITEM_NO as 项目编号,PURCHASE_PLAN_NAME as 采购申请名称,PLAN_IMPORT as 计划是否进口," +
                                                                        "ACT_IMPORT as 实际是否进口,PLAN_SMALL_COMP as 计划面向中小企业,ACT_SMALL_COMP as 实际面向中小企业" +
                                " from (EXECUTESITUATION_ITEMOUT left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_NAME=EXECUTESITUATION_ITEMOUT.ITEM_ELEMENT_NAME)"+
                                                                        " left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=EXECUTESITUATION_ITEMOUT.EXECUTESIT_ITEMOUT_ID " +
 " where STATIC_INFO_STATE.STATE<>'-1' AND EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE=@statisticType and COMPILE_TYPE=@compileType and PAY_KIND=@payKind order by  PURCHASE_ITEMS.PUR_ITEM_CODE";
            //PURCHASE_ITEMS 为了取PUR_ITEM_CODE
            QueryParameterCollection parameters = new QueryParameterCollection();
            // The three filter values must equal the literals the AddReport methods store. For
            // example statisticType "3", compileType "1" and payKind "zclx002" select what
            // AddReport02 wrote, and "3", "2", "zclx002" select AddReport05's rows. Any other
            // combination simply returns an empty table rather than an error.
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            parameters.Add("@statisticType", statisticType);
            parameters.Add("@compileType", compileType);
            parameters.Add("@payKind", payKind);
            // All four values travel as parameters, so the caller's strings are compared as data
            // and do not change the SQL text.
            DataSet ds = DataAccess.ExecuteDataset(sqlStr, parameters);
            // Only the first table of the returned set is used. The query produces one result set,
            // so later tables would not exist in normal use.
            if (ds != null)
                dt = ds.Tables[0];
            return dt;
        }
        /// <summary>
        /// 根据主表编号，获取当前统计表明细信息(属地统计)
        /// </summary>
        /// <param name="purStatisticsCode">主表属地统计表编号</param>
        /// <returns></returns>
        public DataTable SelectReportData(string purStatisticsCode)
        {
            DataTable dt = null;
            // Territorial counterpart. It reads rows AddReport07 wrote to
            // EXECUTESITUATIONS_TERRITORIAL for one code, with the same item-code ordering and the
            // same STATE filter as the four-argument overload. Only the code narrows the query.
            // AddReport07 stores STATISTIC_TYPE as null and writes no compile type or pay kind, so
            // there is nothing else to filter on. AGENT_PURCHASE_PRICE, ACT_PURCHASE_PRICE and
            // ACT_LOCAL_AREA appear here and have no counterpart in EXECUTESITUATION_ITEMOUT.
            string sqlStr = " select ITEM_ELEMENT_NAME as 品目名称,MEASUREMENT_UNIT as 计量单位," +
                                                    "AGENT_PURCHASE_PRICE as 采购中心定点采购价格,ACT_PURCHASE_NUM as 实际采购数量,ACT_PURCHASE_PRICE as 实际采购价格," +
                                                    "ACT_PURCHASE_MONEY_FINAN as 实际采购金额_财政性资金, ACT_PURCHASE_MONEY_OTHE as 实际采购金额_其他金额," +
                                                    "ACT_PURCHASE_MONEY_SUM as 实际采购金额_小计," +
                                                    "ACTUAL_PUR_MET as 采购方式,PER_UNIT_NM as 采购单位名称," +
                                                    "ACT_PURCHASE_DATE as 采购日期,ACT_LOCAL_AREA as 实际采购属地" +
                                " from (EXECUTESITUATIONS_TERRITORIAL left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_NAME=EXECUTESITUATIONS_TERRITORIAL.ITEM_ELEMENT_NAME)" +
                                                                        " left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=EXECUTESITUATIONS_TERRITORIAL.EXECUTESIT_TERRITORIAL_ID " +
                " where STATIC_INFO_STATE.STATE<>'-1' AND EXECUTESIT_TERRITORIAL_ID=@purStatisticsCode order by  PURCHASE_ITEMS.PUR_ITEM_CODE";
            //PURCHASE_ITEMS 为了取PUR_ITEM_CODE
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // Same null handling as the other overload: a null DataSet leaves dt null, otherwise
            // the first table is returned even when it has no rows.
            DataSet ds = DataAccess.ExecuteDataset(sqlStr, parameters);
            if (ds != null)
                dt = ds.Tables[0];
            return dt;
        }
        /// <summary>
        /// 添加采购执行情况统计表:类型1（集中采购）添加采购申请执行情况统计表1
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport01(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Clears the slice this method owns before refilling it: rows for this code with
            // STATISTIC_TYPE '1', COMPILE_TYPE '1', PAY_KIND 'zclx002' and the caller's IS_MANAGER
            // value. These literals must stay equal to the values written in the insert loop
            // below. If they drift apart, a second run leaves the old rows and adds a second copy.
            // The isManager flag is the only value spliced into the text, and the ternary limits
            // it to "1" or "0".
            string delsqlStr = " delete from EXECUTESITUATION_ITEMOUT " +
                                " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs before the try block and before the dates are computed. If it
            // throws, or if a bad period or year makes the conversion below throw, the exception
            // leaves the method instead of being logged and turned into false. In the second case
            // the old rows are already gone.
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            // Both bounds stay null unless type is 0, 1 or 3 and the period fits that type.
            // Examples are type 2 with any period, or type 1 with period "5". The nulls are passed
            // to the source query as they are.
            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            // Type 1 splits the year into quarters, and each end bound is the first day of the
            // next quarter. Period "2" gives a start of year-4-1 00:00 and an end of year-7-1
            // 00:00. A period outside 1 to 4 matches no case, because the switch has no default,
            // and leaves both bounds null.
            if (type == 1)
            {
                // int.Parse throws FormatException for an empty or non-numeric period. This line
                // is outside the try block, so that exception reaches the caller after the delete
                // has run.
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        // The fourth quarter ends on the first day of the next year, so the year
                        // text is parsed and incremented. For year text Y the end becomes
                        // (Y+1)-1-1. Leading zeros or spaces in the year are lost in that round
                        // trip, which does not change the resulting date.
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            // Type 0 treats the period as a month number and builds a one-month window.
            if (type == 0)
            {
                // December has its own branch because adding one to the month would give 13, which
                // Convert.ToDateTime rejects. Instead the window runs from year-12-1 to the first
                // day of the next year.
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    // For period "5" the window is year-5-1 to year-6-1. The start uses the period
                    // text as given, so "05" also works. The end uses the parsed number plus one.
                    // Periods 0 or 13 build an invalid month, and Convert.ToDateTime throws
                    // outside the try.
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            // Type 3 covers a whole year, from year-1-1 to the first day of the following year.
            // The period is not read in this branch, so any period text is accepted.
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            // Column and placeholder lists are written out here rather than taken from ColNames.
            // They only have to match each other by position within this statement. ORG_CODE,
            // ITEM_NO and ORG_ID sit in different positions than in ColNames, which is harmless
            // because the values are bound by parameter name.
            string insertsqlStr = "insert into EXECUTESITUATION_ITEMOUT (EXECUTESIT_ITEMOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,"+
                "PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM,"+
                "PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,ORG_TYPE,STATISTIC_TYPE,"+
                "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,"+
                "PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            insertsqlStr += " VALUES (@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,"+
                "@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,"+
                "@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE,"+
                "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO," +
                "@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";
            // From here on, any failure is caught, logged and reported as false. That covers the
            // source query, a missing column in a source row, a number that will not parse, or a
            // failing insert.
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();
                // Source rows come from PurchaseExecuteReportDal. This report uses the finance pay
                // kind, the 协议供货额 report type and a final flag of false.
                // AddReport04 uses the same source with true. If type is null, type.Value throws
                // inside the try block, so the method logs and returns false after the delete has
                // already run.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.PayKind.finance,SysEnum.ReportType.协议供货额, type.Value, false);
                // Each source row becomes one insert with a fresh parameter collection. An empty
                // source table inserts nothing and the method still returns true, so the slice is
                // left empty after the delete above.
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    // The first five values are the same on every row: the caller's code, year and
                    // period as given, the type boxed from int?, and the purchaser's OrgCode. Year
                    // and period are stored as the raw strings, not as the parsed numbers used for
                    // the date window.
                    pcollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    pcollection.Add("@ORG_CODE", pUnit.OrgCode);
                    // Plan code and item name are copied as text without the empty-to-null step
                    // used for most columns. A missing value in these two columns is therefore
                    // stored as an empty string, not as null.
                    pcollection.Add("@PURCHASE_PLAN_CODE", row["采购申请编号"].ToString());
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目"].ToString());
                    // Text columns follow one rule: an empty string becomes null. A database null
                    // in the source row lands here too, because DBNull.Value.ToString() returns an
                    // empty string.
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("")?null:row["计量单位"].ToString());
                    // Numeric columns turn an empty cell into 0 and otherwise use double.Parse
                    // with the current culture. Text such as "abc" throws. The catch below turns
                    // that into false, and rows inserted earlier in this loop stay in the table.
                    pcollection.Add("@PLAN_PURCHASE_NUM", row["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(row["计划采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("")?0:double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", row["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_财政性资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_OTHER", row["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_其他资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_SUM", row["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_小计"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@PLAN_ORG_FORM", row["计划采用组织形式"].ToString().Equals("")?null:row["计划采用组织形式"].ToString());
                    pcollection.Add("@ACT_ORG_FORM", row["实际采用组织形式"].ToString().Equals("") ? null : row["实际采用组织形式"].ToString());
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", row["计划委托的集中采购机构"].ToString().Equals("") ? null : row["计划委托的集中采购机构"].ToString());
                    pcollection.Add("@PLAN_PUR_MET", row["计划采用采购方式"].ToString().Equals("") ? null : row["计划采用采购方式"].ToString());
                    pcollection.Add("@ACTUAL_PUR_MET", row["实际采用采购方式"].ToString().Equals("") ? null : row["实际采用采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", row["协议供货定点采购网上竞价"].ToString().Equals("") ? null : row["协议供货定点采购网上竞价"].ToString());
                    // ORG_TYPE is "1" in all six ITEMOUT reports. STATISTIC_TYPE "1" is the value
                    // the delete above filters on, so these two literals must change together.
                    pcollection.Add("@ORG_TYPE", "1");
                    pcollection.Add("@STATISTIC_TYPE", "1");
                    pcollection.Add("@PLAN_PRISON", row["计划面向监狱企业"].ToString().Equals("") ? null : row["计划面向监狱企业"].ToString());
                    pcollection.Add("@ACT_PRISON", row["实际面向监狱企业"].ToString().Equals("") ? null : row["实际面向监狱企业"].ToString());
                    // DATA_LEVEL is written as null by every ITEMOUT report builder. Only Insert
                    // and Update can set it from a model.
                    pcollection.Add("@DATA_LEVEL", null);
                    // ORG_ID and PER_UNIT_ID both take the source row's 采购单位ID, while ORG_CODE
                    // above comes from the caller's pUnit. A stored row therefore carries both the
                    // caller's org code and the source row's unit ID.
                    pcollection.Add("@ORG_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    // The initial value is overwritten by TryParse either way, because a failed
                    // parse sets time to DateTime.MinValue. A non-empty but unreadable date is
                    // therefore stored as DateTime.MinValue, and an empty cell is stored as null.
                    DateTime time = new DateTime();
                    DateTime.TryParse(row["计划采购时间"].ToString(),out time);
                    pcollection.Add("@PLAN_PURCHASE_DATE", row["计划采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    // The same variable is reused for the actual date. TryParse always assigns its
                    // out argument, so a plan date cannot carry over into the actual date.
                    DateTime.TryParse(row["实际采购时间"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["实际采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    // 资金性质 goes to FOUND_TYPE with the same empty-to-null rule. It is one of the
                    // columns the four-argument SelectReportData does not read back.
                    pcollection.Add("@FOUND_TYPE", row["资金性质"].ToString().Equals("") ? null : row["资金性质"].ToString());
                    pcollection.Add("@ITEM_NO", row["项目编号"].ToString().Equals("") ? null : row["项目编号"].ToString());
                    // PAY_KIND "zclx002" and COMPILE_TYPE "1" repeat the delete filter. They are
                    // also the values a caller must pass to the four-argument SelectReportData to
                    // read these rows back.
                    pcollection.Add("@PAY_KIND", "zclx002");
                    pcollection.Add("@COMPILE_TYPE", "1");
                    pcollection.Add("@PURCHASE_PLAN_NAME", row["采购申请名称"].ToString().Equals("") ? null : row["采购申请名称"].ToString());
                    pcollection.Add("@PLAN_IMPORT", row["计划是否进口"].ToString().Equals("") ? null : row["计划是否进口"].ToString());
                    pcollection.Add("@ACT_IMPORT", row["实际是否进口"].ToString().Equals("") ? null : row["实际是否进口"].ToString());
                    pcollection.Add("@PLAN_SMALL_COMP", row["计划面向中小企业"].ToString().Equals("") ? null : row["计划面向中小企业"].ToString());
                    pcollection.Add("@ACT_SMALL_COMP", row["实际面向中小企业"].ToString().Equals("") ? null : row["实际面向中小企业"].ToString());
                    // IS_MANAGER uses the same "1"/"0" mapping as the delete filter and the source
                    // query's first argument. Runs with and without the manager flag for one code
                    // therefore keep separate sets of rows.
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    // Each row is written by its own ExecuteNonQuery call. Nothing in this method
                    // rolls back rows already written when a later row fails.
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }
            }
            catch (Exception e)
            {
                // The logged SQL is the insert text whichever step failed, so the exception
                // message, not the SQL line, identifies the cause.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            // True means the source query and every insert ran without an exception. It does not
            // say how many rows were written, and zero rows also returns true.
            return true;
        }
        /// <summary>
        /// 添加采购执行情况统计表:类型1（集中采购）添加采购申请执行情况统计表2
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport02(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Same scheme as AddReport01, but this slice is STATISTIC_TYPE '3' with COMPILE_TYPE
            // '1'. The '3' here must stay equal to the value added for @STATISTIC_TYPE in the loop
            // below.
            string delsqlStr = " delete from EXECUTESITUATION_ITEMOUT " +
                                " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // As in each of the seven AddReport methods, the delete and the date conversion sit
            // outside the try block, so their exceptions propagate instead of producing false.
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            // The date window rules are copied from AddReport01. A change to the period logic has
            // to be made in all seven copies, or the reports built by one AddAutoReport call will
            // cover different windows.
            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            // Same column order and placeholders as AddReport01's insert, so the two statements
            // can be compared line by line.
            string insertsqlStr = "insert into EXECUTESITUATION_ITEMOUT (EXECUTESIT_ITEMOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,"+
                "PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM,"+
                "PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,ORG_TYPE,STATISTIC_TYPE,"+
                "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,"+
                "PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            insertsqlStr += " VALUES (@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,"+
                "@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,"+
                "@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE,"+
                "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO,"+
                "@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();
                // This report's source is the 政府采购额 report type with the flag false. It
                // is stored as STATISTIC_TYPE '3', not '2', so the type number does not follow the
                // method number.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.PayKind.finance,SysEnum.ReportType.政府采购额, type.Value, false);
                // Row mapping matches AddReport01 except for the STATISTIC_TYPE constant. Empty
                // cells, numbers and dates behave the same way.
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    pcollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    pcollection.Add("@ORG_CODE", pUnit.OrgCode);
                    pcollection.Add("@PURCHASE_PLAN_CODE", row["采购申请编号"].ToString());
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目"].ToString());
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("") ? null : row["计量单位"].ToString());
                    pcollection.Add("@PLAN_PURCHASE_NUM", row["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(row["计划采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", row["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_财政性资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_OTHER", row["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_其他资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_SUM", row["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_小计"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@PLAN_ORG_FORM", row["计划采用组织形式"].ToString().Equals("") ? null : row["计划采用组织形式"].ToString());
                    pcollection.Add("@ACT_ORG_FORM", row["实际采用组织形式"].ToString().Equals("") ? null : row["实际采用组织形式"].ToString());
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", row["计划委托的集中采购机构"].ToString().Equals("") ? null : row["计划委托的集中采购机构"].ToString());
                    pcollection.Add("@PLAN_PUR_MET", row["计划采用采购方式"].ToString().Equals("") ? null : row["计划采用采购方式"].ToString());
                    pcollection.Add("@ACTUAL_PUR_MET", row["实际采用采购方式"].ToString().Equals("") ? null : row["实际采用采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", row["协议供货定点采购网上竞价"].ToString().Equals("") ? null : row["协议供货定点采购网上竞价"].ToString());
                    pcollection.Add("@ORG_TYPE", "1");
                    // '3' pairs with the 政府采购额 source type and with this method's delete filter.
                    // AddReport05 writes the same '3' under COMPILE_TYPE '2'.
                    pcollection.Add("@STATISTIC_TYPE", "3");
                    pcollection.Add("@PLAN_PRISON", row["计划面向监狱企业"].ToString().Equals("") ? null : row["计划面向监狱企业"].ToString());
                    pcollection.Add("@ACT_PRISON", row["实际面向监狱企业"].ToString().Equals("") ? null : row["实际面向监狱企业"].ToString());
                    pcollection.Add("@DATA_LEVEL", null);
                    pcollection.Add("@ORG_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    DateTime time = new DateTime();
                    DateTime.TryParse(row["计划采购时间"].ToString(), out time);
                    pcollection.Add("@PLAN_PURCHASE_DATE", row["计划采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    DateTime.TryParse(row["实际采购时间"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["实际采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    pcollection.Add("@FOUND_TYPE", row["资金性质"].ToString().Equals("") ? null : row["资金性质"].ToString());
                    pcollection.Add("@ITEM_NO", row["项目编号"].ToString().Equals("") ? null : row["项目编号"].ToString());
                    pcollection.Add("@PAY_KIND", "zclx002");
                    // COMPILE_TYPE '1' marks rows built with the source query's last argument
                    // false. That flag is recorded nowhere else in the row.
                    pcollection.Add("@COMPILE_TYPE", "1");
                    pcollection.Add("@PURCHASE_PLAN_NAME", row["采购申请名称"].ToString().Equals("") ? null : row["采购申请名称"].ToString());
                    pcollection.Add("@PLAN_IMPORT", row["计划是否进口"].ToString().Equals("") ? null : row["计划是否进口"].ToString());
                    pcollection.Add("@ACT_IMPORT", row["实际是否进口"].ToString().Equals("") ? null : row["实际是否进口"].ToString());
                    pcollection.Add("@PLAN_SMALL_COMP", row["计划面向中小企业"].ToString().Equals("") ? null : row["计划面向中小企业"].ToString());
                    pcollection.Add("@ACT_SMALL_COMP", row["实际面向中小企业"].ToString().Equals("") ? null : row["实际面向中小企业"].ToString());
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    // One insert per source row, with no rollback of earlier rows if a later one
                    // fails.
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }
            }
            catch (Exception e)
            {
                // The deleted slice is not restored on failure. AddAutoReport then stops before
                // AddReport03.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            // Reached only when every row was inserted. AddAutoReport then continues with
            // AddReport03.
            return true;
            
        }
        /// <summary>
        /// 添加采购执行情况统计表:类型1（集中采购）添加采购申请执行情况统计表3
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport03(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // This method owns the slice with STATISTIC_TYPE '2', COMPILE_TYPE '1', PAY_KIND
            // 'zclx002' and the caller's IS_MANAGER value. Together with AddReport01 and
            // AddReport02 it covers statistic types 1, 3 and 2 under COMPILE_TYPE '1', so the
            // three deletes never overlap.
            string delsqlStr = " delete from EXECUTESITUATION_ITEMOUT " +
                                   " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // Runs before the source query, so a failure below leaves this slice empty for the
            // code.
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            string insertsqlStr = "insert into EXECUTESITUATION_ITEMOUT (EXECUTESIT_ITEMOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT," +
                "PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM," +
                "PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,ORG_TYPE,STATISTIC_TYPE,"+
                "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO," +
                "PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            insertsqlStr += " VALUES (@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,"+
                "@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,"+
                "@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE,"+
                "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO," +
                "@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";
            
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();
                // This report's source is the 政府集中采购额 report type with the flag false. It is stored
                // as STATISTIC_TYPE '2'.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.PayKind.finance,SysEnum.ReportType.政府集中采购额, type.Value, false);
                // Mapping is the same as in AddReport01. Only the STATISTIC_TYPE constant differs.
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    pcollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    pcollection.Add("@ORG_CODE", pUnit.OrgCode);
                    pcollection.Add("@PURCHASE_PLAN_CODE", row["采购申请编号"].ToString());
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目"].ToString());
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("") ? null : row["计量单位"].ToString());
                    pcollection.Add("@PLAN_PURCHASE_NUM", row["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(row["计划采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", row["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_财政性资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_OTHER", row["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_其他资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_SUM", row["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_小计"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@PLAN_ORG_FORM", row["计划采用组织形式"].ToString().Equals("") ? null : row["计划采用组织形式"].ToString());
                    pcollection.Add("@ACT_ORG_FORM", row["实际采用组织形式"].ToString().Equals("") ? null : row["实际采用组织形式"].ToString());
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", row["计划委托的集中采购机构"].ToString().Equals("") ? null : row["计划委托的集中采购机构"].ToString());
                    pcollection.Add("@PLAN_PUR_MET", row["计划采用采购方式"].ToString().Equals("") ? null : row["计划采用采购方式"].ToString());
                    pcollection.Add("@ACTUAL_PUR_MET", row["实际采用采购方式"].ToString().Equals("") ? null : row["实际采用采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", row["协议供货定点采购网上竞价"].ToString().Equals("") ? null : row["协议供货定点采购网上竞价"].ToString());
                    pcollection.Add("@ORG_TYPE", "1");
                    // '2' must agree with this method's delete filter. AddReport06 writes the same
                    // '2' with COMPILE_TYPE '2'.
                    pcollection.Add("@STATISTIC_TYPE", "2");
                    pcollection.Add("@PLAN_PRISON", row["计划面向监狱企业"].ToString().Equals("") ? null : row["计划面向监狱企业"].ToString());
                    pcollection.Add("@ACT_PRISON", row["实际面向监狱企业"].ToString().Equals("") ? null : row["实际面向监狱企业"].ToString());
                    pcollection.Add("@DATA_LEVEL", null);
                    pcollection.Add("@ORG_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    DateTime time = new DateTime();
                    DateTime.TryParse(row["计划采购时间"].ToString(), out time);
                    pcollection.Add("@PLAN_PURCHASE_DATE", row["计划采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    DateTime.TryParse(row["实际采购时间"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["实际采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    pcollection.Add("@FOUND_TYPE", row["资金性质"].ToString().Equals("") ? null : row["资金性质"].ToString());
                    pcollection.Add("@ITEM_NO", row["项目编号"].ToString().Equals("") ? null : row["项目编号"].ToString());
                    pcollection.Add("@PAY_KIND", "zclx002");
                    // COMPILE_TYPE '1' matches the false passed as the source query's last
                    // argument above.
                    pcollection.Add("@COMPILE_TYPE", "1");
                    pcollection.Add("@PURCHASE_PLAN_NAME", row["采购申请名称"].ToString().Equals("") ? null : row["采购申请名称"].ToString());
                    pcollection.Add("@PLAN_IMPORT", row["计划是否进口"].ToString().Equals("") ? null : row["计划是否进口"].ToString());
                    pcollection.Add("@ACT_IMPORT", row["实际是否进口"].ToString().Equals("") ? null : row["实际是否进口"].ToString());
                    pcollection.Add("@PLAN_SMALL_COMP", row["计划面向中小企业"].ToString().Equals("") ? null : row["计划面向中小企业"].ToString());
                    pcollection.Add("@ACT_SMALL_COMP", row["实际面向中小企业"].ToString().Equals("") ? null : row["实际面向中小企业"].ToString());
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }
            }
            catch (Exception e)
            {
                // Returns false after logging, and AddAutoReport then skips AddReport04 to
                // AddReport07.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            // Returns true once the loop ends, so AddAutoReport moves on to AddReport04.
            return true;
            
        }
        /// <summary>
        /// 添加采购执行情况统计表:类型1（集中采购）添加采购申请执行情况统计表4
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport04(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // First of the three COMPILE_TYPE '2' builders. Its slice shares STATISTIC_TYPE '1'
            // with AddReport01 but differs in COMPILE_TYPE, so each delete leaves the other
            // method's rows alone.
            string delsqlStr = " delete from EXECUTESITUATION_ITEMOUT " +
                                " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // Like the others, the delete happens before anything else can fail, so the slice is
            // empty whenever this method returns false or throws.
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            string insertsqlStr = "insert into EXECUTESITUATION_ITEMOUT (EXECUTESIT_ITEMOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,"+
                "PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM,"+
                "PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,ORG_TYPE,STATISTIC_TYPE,"+
                "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,"+
                "PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            insertsqlStr += " VALUES (@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,"+
                "@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,"+
                "@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE," +
                "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO," +
                "@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();
                // Same source and report type as AddReport01, but the last argument is true. The
                // stored rows show this difference only through COMPILE_TYPE '2'.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.PayKind.finance,SysEnum.ReportType.协议供货额, type.Value, true);
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    pcollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    pcollection.Add("@ORG_CODE", pUnit.OrgCode);
                    pcollection.Add("@PURCHASE_PLAN_CODE", row["采购申请编号"].ToString());
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目"].ToString());
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("") ? null : row["计量单位"].ToString());
                    pcollection.Add("@PLAN_PURCHASE_NUM", row["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(row["计划采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", row["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_财政性资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_OTHER", row["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_其他资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_SUM", row["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_小计"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@PLAN_ORG_FORM", row["计划采用组织形式"].ToString().Equals("") ? null : row["计划采用组织形式"].ToString());
                    pcollection.Add("@ACT_ORG_FORM", row["实际采用组织形式"].ToString().Equals("") ? null : row["实际采用组织形式"].ToString());
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", row["计划委托的集中采购机构"].ToString().Equals("") ? null : row["计划委托的集中采购机构"].ToString());
                    pcollection.Add("@PLAN_PUR_MET", row["计划采用采购方式"].ToString().Equals("") ? null : row["计划采用采购方式"].ToString());
                    pcollection.Add("@ACTUAL_PUR_MET", row["实际采用采购方式"].ToString().Equals("") ? null : row["实际采用采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", row["协议供货定点采购网上竞价"].ToString().Equals("") ? null : row["协议供货定点采购网上竞价"].ToString());
                    pcollection.Add("@ORG_TYPE", "1");
                    // STATISTIC_TYPE '1' as in AddReport01. The statistic type follows the source
                    // report type, not the method number.
                    pcollection.Add("@STATISTIC_TYPE", "1");
                    pcollection.Add("@PLAN_PRISON", row["计划面向监狱企业"].ToString().Equals("") ? null : row["计划面向监狱企业"].ToString());
                    pcollection.Add("@ACT_PRISON", row["实际面向监狱企业"].ToString().Equals("") ? null : row["实际面向监狱企业"].ToString());
                    pcollection.Add("@DATA_LEVEL", null);
                    pcollection.Add("@ORG_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    DateTime time = new DateTime();
                    DateTime.TryParse(row["计划采购时间"].ToString(), out time);
                    pcollection.Add("@PLAN_PURCHASE_DATE", row["计划采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    DateTime.TryParse(row["实际采购时间"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["实际采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    pcollection.Add("@FOUND_TYPE", row["资金性质"].ToString().Equals("") ? null : row["资金性质"].ToString());
                    pcollection.Add("@ITEM_NO", row["项目编号"].ToString().Equals("") ? null : row["项目编号"].ToString());
                    pcollection.Add("@PAY_KIND", "zclx002");
                    // '2' must match the COMPILE_TYPE in this method's delete filter.
                    pcollection.Add("@COMPILE_TYPE", "2");
                    pcollection.Add("@PURCHASE_PLAN_NAME", row["采购申请名称"].ToString().Equals("") ? null : row["采购申请名称"].ToString());
                    pcollection.Add("@PLAN_IMPORT", row["计划是否进口"].ToString().Equals("") ? null : row["计划是否进口"].ToString());
                    pcollection.Add("@ACT_IMPORT", row["实际是否进口"].ToString().Equals("") ? null : row["实际是否进口"].ToString());
                    pcollection.Add("@PLAN_SMALL_COMP", row["计划面向中小企业"].ToString().Equals("") ? null : row["计划面向中小企业"].ToString());
                    pcollection.Add("@ACT_SMALL_COMP", row["实际面向中小企业"].ToString().Equals("") ? null : row["实际面向中小企业"].ToString());
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }
            }
            catch (Exception e)
            {
                // Logged with the same label as the other ITEMOUT builders, so the log alone does
                // not say which of the six failed.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            // True once every source row is inserted.
            return true;
            
        }
        /// <summary>
        /// 添加采购执行情况统计表:类型1（集中采购）添加采购申请执行情况统计表2
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport05(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // This slice is STATISTIC_TYPE '3' with COMPILE_TYPE '2'. It is the COMPILE_TYPE '2'
            // twin of AddReport02's slice.
            string delsqlStr = " delete from EXECUTESITUATION_ITEMOUT " +
                                   " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE='3' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // Deletes only rows matching this method's four keys and the IS_MANAGER value. Rows
            // from AddReport01 to AddReport04 for the same code stay in place.
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            string insertsqlStr = "insert into EXECUTESITUATION_ITEMOUT (EXECUTESIT_ITEMOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT," +
                "PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM," +
                "PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,ORG_TYPE,STATISTIC_TYPE,"+
                "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,"+
                "PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            insertsqlStr += " VALUES (@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT," +
                "@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM," +
                "@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE," +
                "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO," +
                "@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";
            

            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();
                // 政府采购额 source with the last argument true, the counterpart of AddReport02, which
                // passes false.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.PayKind.finance,SysEnum.ReportType.政府采购额, type.Value, true);
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    pcollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    pcollection.Add("@ORG_CODE", pUnit.OrgCode);
                    pcollection.Add("@PURCHASE_PLAN_CODE", row["采购申请编号"].ToString());
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目"].ToString());
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("") ? null : row["计量单位"].ToString());
                    pcollection.Add("@PLAN_PURCHASE_NUM", row["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(row["计划采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", row["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_财政性资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_OTHER", row["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_其他资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_SUM", row["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_小计"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@PLAN_ORG_FORM", row["计划采用组织形式"].ToString().Equals("") ? null : row["计划采用组织形式"].ToString());
                    pcollection.Add("@ACT_ORG_FORM", row["实际采用组织形式"].ToString().Equals("") ? null : row["实际采用组织形式"].ToString());
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", row["计划委托的集中采购机构"].ToString().Equals("") ? null : row["计划委托的集中采购机构"].ToString());
                    pcollection.Add("@PLAN_PUR_MET", row["计划采用采购方式"].ToString().Equals("") ? null : row["计划采用采购方式"].ToString());
                    pcollection.Add("@ACTUAL_PUR_MET", row["实际采用采购方式"].ToString().Equals("") ? null : row["实际采用采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", row["协议供货定点采购网上竞价"].ToString().Equals("") ? null : row["协议供货定点采购网上竞价"].ToString());
                    pcollection.Add("@ORG_TYPE", "1");
                    // '3' pairs with 政府采购额, as in AddReport02.
                    pcollection.Add("@STATISTIC_TYPE", "3");
                    pcollection.Add("@PLAN_PRISON", row["计划面向监狱企业"].ToString().Equals("") ? null : row["计划面向监狱企业"].ToString());
                    pcollection.Add("@ACT_PRISON", row["实际面向监狱企业"].ToString().Equals("") ? null : row["实际面向监狱企业"].ToString());
                    pcollection.Add("@DATA_LEVEL", null);
                    pcollection.Add("@ORG_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    DateTime time = new DateTime();
                    DateTime.TryParse(row["计划采购时间"].ToString(), out time);
                    pcollection.Add("@PLAN_PURCHASE_DATE", row["计划采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    DateTime.TryParse(row["实际采购时间"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["实际采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    pcollection.Add("@FOUND_TYPE", row["资金性质"].ToString().Equals("") ? null : row["资金性质"].ToString());
                    pcollection.Add("@ITEM_NO", row["项目编号"].ToString().Equals("") ? null : row["项目编号"].ToString());
                    pcollection.Add("@PAY_KIND", "zclx002");
                    // '2' must match the delete filter above.
                    pcollection.Add("@COMPILE_TYPE", "2");
                    pcollection.Add("@PURCHASE_PLAN_NAME", row["采购申请名称"].ToString().Equals("") ? null : row["采购申请名称"].ToString());
                    pcollection.Add("@PLAN_IMPORT", row["计划是否进口"].ToString().Equals("") ? null : row["计划是否进口"].ToString());
                    pcollection.Add("@ACT_IMPORT", row["实际是否进口"].ToString().Equals("") ? null : row["实际是否进口"].ToString());
                    pcollection.Add("@PLAN_SMALL_COMP", row["计划面向中小企业"].ToString().Equals("") ? null : row["计划面向中小企业"].ToString());
                    pcollection.Add("@ACT_SMALL_COMP", row["实际面向中小企业"].ToString().Equals("") ? null : row["实际面向中小企业"].ToString());
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }
            }
            catch (Exception e)
            {
                // Failure leaves this slice empty and stops AddAutoReport before AddReport06.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            return true;
            
        }
        /// <summary>
        /// 添加采购执行情况统计表:类型1（集中采购）添加采购申请执行情况统计表3
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport06(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // This slice is STATISTIC_TYPE '2' with COMPILE_TYPE '2', the last of the six ITEMOUT
            // slices.
            string delsqlStr = " delete from EXECUTESITUATION_ITEMOUT " +
                                   " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and STATISTIC_TYPE='2' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            string insertsqlStr = "insert into EXECUTESITUATION_ITEMOUT (EXECUTESIT_ITEMOUT_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_CODE,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT," +
                "PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,PLAN_PURCHASE_MONEY_FINANCE,PLAN_PURCHASE_MONEY_OTHER,PLAN_PURCHASE_MONEY_SUM,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM," +
                "PLAN_ORG_FORM,ACT_ORG_FORM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,ORG_TYPE,STATISTIC_TYPE,"+
                "PLAN_PRISON,ACT_PRISON,DATA_LEVEL,ORG_ID,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,FOUND_TYPE,ITEM_NO,"+
                "PAY_KIND,COMPILE_TYPE,PURCHASE_PLAN_NAME,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,IS_MANAGER)";
            insertsqlStr += " VALUES (@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_CODE,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT," +
                "@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM," +
                "@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE," +
                "@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@ORG_ID,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@ITEM_NO," +
                "@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER)";
            try
            {
                PurchaseExecuteReportDal dal = new PurchaseExecuteReportDal();
                // 政府集中采购额 source with the last argument true, the counterpart of AddReport03.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.PayKind.finance,SysEnum.ReportType.政府集中采购额, type.Value, true);
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    pcollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    pcollection.Add("@ORG_CODE", pUnit.OrgCode);
                    pcollection.Add("@PURCHASE_PLAN_CODE", row["采购申请编号"].ToString());
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目"].ToString());
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("") ? null : row["计量单位"].ToString());
                    pcollection.Add("@PLAN_PURCHASE_NUM", row["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(row["计划采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", row["计划采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_财政性资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_OTHER", row["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_其他资金"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_MONEY_SUM", row["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["计划采购金额_小计"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@PLAN_ORG_FORM", row["计划采用组织形式"].ToString().Equals("") ? null : row["计划采用组织形式"].ToString());
                    pcollection.Add("@ACT_ORG_FORM", row["实际采用组织形式"].ToString().Equals("") ? null : row["实际采用组织形式"].ToString());
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", row["计划委托的集中采购机构"].ToString().Equals("") ? null : row["计划委托的集中采购机构"].ToString());
                    pcollection.Add("@PLAN_PUR_MET", row["计划采用采购方式"].ToString().Equals("") ? null : row["计划采用采购方式"].ToString());
                    pcollection.Add("@ACTUAL_PUR_MET", row["实际采用采购方式"].ToString().Equals("") ? null : row["实际采用采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", row["协议供货定点采购网上竞价"].ToString().Equals("") ? null : row["协议供货定点采购网上竞价"].ToString());
                    pcollection.Add("@ORG_TYPE", "1");
                    // '2' pairs with 政府集中采购额 and with this method's delete filter.
                    pcollection.Add("@STATISTIC_TYPE", "2");
                    pcollection.Add("@PLAN_PRISON", row["计划面向监狱企业"].ToString().Equals("") ? null : row["计划面向监狱企业"].ToString());
                    pcollection.Add("@ACT_PRISON", row["实际面向监狱企业"].ToString().Equals("") ? null : row["实际面向监狱企业"].ToString());
                    pcollection.Add("@DATA_LEVEL", null);
                    pcollection.Add("@ORG_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    DateTime time = new DateTime();
                    DateTime.TryParse(row["计划采购时间"].ToString(), out time);
                    pcollection.Add("@PLAN_PURCHASE_DATE", row["计划采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    DateTime.TryParse(row["实际采购时间"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["实际采购时间"].ToString().Equals("") ? (DateTime?)null : time);
                    pcollection.Add("@FOUND_TYPE", row["资金性质"].ToString().Equals("") ? null : row["资金性质"].ToString());
                    pcollection.Add("@ITEM_NO", row["项目编号"].ToString().Equals("") ? null : row["项目编号"].ToString());
                    pcollection.Add("@PAY_KIND", "zclx002");
                    // COMPILE_TYPE '2' records the true passed to the source query.
                    pcollection.Add("@COMPILE_TYPE", "2");
                    pcollection.Add("@PURCHASE_PLAN_NAME", row["采购申请名称"].ToString().Equals("") ? null : row["采购申请名称"].ToString());
                    pcollection.Add("@PLAN_IMPORT", row["计划是否进口"].ToString().Equals("") ? null : row["计划是否进口"].ToString());
                    pcollection.Add("@ACT_IMPORT", row["实际是否进口"].ToString().Equals("") ? null : row["实际是否进口"].ToString());
                    pcollection.Add("@PLAN_SMALL_COMP", row["计划面向中小企业"].ToString().Equals("") ? null : row["计划面向中小企业"].ToString());
                    pcollection.Add("@ACT_SMALL_COMP", row["实际面向中小企业"].ToString().Equals("") ? null : row["实际面向中小企业"].ToString());
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }

            }
            catch (Exception e)
            {
                // Returns false to AddAutoReport, which then skips the territorial report in
                // AddReport07.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            return true;
            
        }
        /// <summary>
        /// 属地统计表
        /// </summary>
        /// <param name="purStatisticsCode">采购执行情况申报文件主表编号</param>
        /// <param name="type">类型（集中采购，本地属地采购）</param>
        /// <param name="year">年份</param>
        /// <param name="period">期别</param>
        /// <param name="pUnit">采购人</param>
        /// <param name="execType">执行方（省厅还是采购中心）</param>
        /// <param name="isManager">地市代填省厅</param>
        /// <returns></returns>
        public bool AddReport07(string purStatisticsCode, int? type, string year, string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Unlike the other six, this delete narrows only by code and IS_MANAGER. It clears
            // every territorial row for that pair, because this method writes no statistic,
            // compile or pay-kind values that could split the table into slices.
            string delsqlStr = " delete from EXECUTESITUATIONS_TERRITORIAL " +
                                " where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_TERRITORIAL_ID=@purStatisticsCode";
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // Runs before the date conversion, so a bad period still removes the territorial rows
            // before the exception leaves the method.
            DataAccess.ExecuteNonQuery(delsqlStr, parameters);

            // Same period rules as AddReport01, producing the same window for the same arguments.
            DateTime? startDate = null;
            DateTime? endDate = null;
            #region 时间转换
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1://第1季度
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
                        endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                if (int.Parse(period) == 12)
                {
                    startDate = Convert.ToDateTime(year + "-12-1 00:00");
                    endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    startDate = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endDate = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }
            if (type == 3)
            {
                startDate = Convert.ToDateTime(year + "-1-1 00:00");
                endDate = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }
            #endregion

            // The OPER_TYPE column is bound to the @ORG_TYPE placeholder. Parameters are matched
            // by name, so OPER_TYPE receives the "1" added under @ORG_TYPE below. NOTE is the only
            // bracketed column name in this list.
            string insertsqlStr = "insert into EXECUTESITUATIONS_TERRITORIAL (EXECUTESIT_TERRITORIAL_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_ID,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,"+
                "AGENT_PURCHASE_PRICE,PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,ACT_PURCHASE_PRICE,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM,CUR_ACC_UNIT_ORG_CODE,"+
                "PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE,DATA_LEVEL,PER_UNIT_ID,PER_UNIT_NM,"+
                "PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,ACT_LOCAL_AREA,[NOTE],IS_MANAGER)"+
                   " VALUES (@EXECUTESIT_TERRITORIAL_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_ID,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,"+
                   "@AGENT_PURCHASE_PRICE,@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@ACT_PURCHASE_PRICE,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,@CUR_ACC_UNIT_ORG_CODE," +
                   "@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE,@DATA_LEVEL,@PER_UNIT_ID,@PER_UNIT_NM," +
                   "@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@ACT_LOCAL_AREA,@NOTE,@IS_MANAGER)";
            try
            {
                LocalizationPurchaseExecuteReportDal dal = new LocalizationPurchaseExecuteReportDal();
                // Source rows come from LocalizationPurchaseExecuteReportDal with the
                // Center report type and a fixed last argument of 0. Unlike the
                // other reports, no pay kind is passed.
                DataTable dt = dal.SelectReportData(isManager ? 1 : 0, startDate, endDate, pUnit.PurUnitId, SysEnum.ReportType.Center, 0);
                // One insert per source row, as in the other reports. Earlier rows are not rolled
                // back when a later row fails.
                foreach (DataRow row in dt.Rows)
                {
                    QueryParameterCollection pcollection = new QueryParameterCollection();
                    pcollection.Add("@EXECUTESIT_TERRITORIAL_ID", purStatisticsCode);
                    pcollection.Add("@EXECUTESIT_YEAR", year);
                    pcollection.Add("@EXECUTESIT_PERIOD", period);
                    pcollection.Add("@EXECUTE_TYPE", type);
                    // In this table ORG_ID holds pUnit.OrgCode. The ITEMOUT reports put OrgCode in
                    // ORG_CODE and the source unit ID in ORG_ID, so the same column name carries
                    // different values in the two tables.
                    pcollection.Add("@ORG_ID", pUnit.OrgCode);
                    // Columns with no source value in this report are bound to null explicitly, so
                    // every placeholder in the statement has a parameter. These are plan code,
                    // plan quantity, entrusted agency, planned method, price type, statistic type,
                    // data level and plan date.
                    pcollection.Add("@PURCHASE_PLAN_CODE", null);
                    pcollection.Add("@ITEM_ELEMENT_NAME", row["品目名称"].ToString().Equals("") ? null : row["品目名称"].ToString());
                    pcollection.Add("@MEASUREMENT_UNIT", row["计量单位"].ToString().Equals("") ? null : row["计量单位"].ToString());
                    // Prices, quantity and amounts default to 0 when empty and use double.Parse
                    // otherwise. Unlike the ITEMOUT reports, the item name above does go through
                    // the empty-to-null step.
                    pcollection.Add("@AGENT_PURCHASE_PRICE", row["采购中心定点采购价格"].ToString().Equals("") ? 0 : double.Parse(row["采购中心定点采购价格"].ToString()));
                    pcollection.Add("@PLAN_PURCHASE_NUM", null);
                    pcollection.Add("@ACT_PURCHASE_NUM", row["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(row["实际采购数量"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_PRICE", row["实际采购价格"].ToString().Equals("") ? 0 : double.Parse(row["实际采购价格"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_FINAN", row["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_财政性资金"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_OTHE", row["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_其他金额"].ToString()));
                    pcollection.Add("@ACT_PURCHASE_MONEY_SUM", row["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(row["实际采购金额_小计"].ToString()));
                    pcollection.Add("@CUR_ACC_UNIT_ORG_CODE", null);
                    pcollection.Add("@PLAN_PUR_MET", null);
                    // The source's single 采购方式 column fills ACTUAL_PUR_MET, and PLAN_PUR_MET stays
                    // null.
                    pcollection.Add("@ACTUAL_PUR_MET", row["采购方式"].ToString().Equals("") ? null : row["采购方式"].ToString());
                    pcollection.Add("@ORG_TYPE_INT_PRICE", null);
                    pcollection.Add("@ORG_TYPE", "1");
                    // STATISTIC_TYPE is stored as null here, which is why the territorial delete
                    // and select filter on the code alone.
                    pcollection.Add("@STATISTIC_TYPE", null);
                    pcollection.Add("@DATA_LEVEL", null);
                    pcollection.Add("@PER_UNIT_ID", row["采购单位ID"].ToString().Equals("") ? null : row["采购单位ID"].ToString());
                    pcollection.Add("@PER_UNIT_NM", row["采购单位名称"].ToString().Equals("") ? null : row["采购单位名称"].ToString());
                    pcollection.Add("@PLAN_PURCHASE_DATE", null);
                    DateTime time = new DateTime();
                    // Only the actual date is read. An unreadable non-empty 采购日期 becomes
                    // DateTime.MinValue, and an empty one becomes null.
                    DateTime.TryParse(row["采购日期"].ToString(), out time);
                    pcollection.Add("@ACT_PURCHASE_DATE", row["采购日期"].ToString().Equals("") ? (DateTime?)null : time);
                    pcollection.Add("@ACT_LOCAL_AREA", row["实际采购属地"].ToString().Equals("") ? null : row["实际采购属地"].ToString());
                    // If the source result has no 备注 column, the row indexer throws. That is
                    // caught below and turns the whole report into false. The territorial
                    // SelectReportData above does not read NOTE back.
                    pcollection.Add("@NOTE", row["备注"].ToString().Equals("") ? null : row["备注"].ToString());
                    pcollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    DataAccess.ExecuteNonQuery(insertsqlStr, pcollection);
                }

            }
            catch (Exception e)
            {
                // Logs under a territorial label instead of the ITEMOUT label used by the other
                // six builders.
                Log.Error(string.Format("{0}->ExecutesatuationsTsrritorial:{1}\nSQL:{2}", "ExecutesituationItemOutDal", e.Message, insertsqlStr));
                return false;
            }
            // True once every territorial row is inserted, which is also AddAutoReport's final
            // result.
            return true;
        }
        //生成报表01-07
        public bool AddAutoReport(string PurStatisticsCode, int? Type, string Year, string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Runs the seven builders in a fixed order and stops at the first one that returns
            // false. Later reports are then neither deleted nor rebuilt, while earlier ones keep
            // their new rows. An exception thrown outside a builder's try block, such as one from
            // a non-numeric period, is not caught here and ends the chain as well. Each builder
            // computes its own date window from the same arguments.
            bool flag = true;
            //生成报表01
            if (flag) flag = AddReport01(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            //生成报表02
            if (flag) flag = AddReport02(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            //生成报表03
            if (flag) flag = AddReport03(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            //生成报表04
            if (flag) flag = AddReport04(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            //生成报表05
            if (flag) flag = AddReport05(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            //生成报表06
            if (flag) flag = AddReport06(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            //生成报表07
            if (flag) flag = AddReport07(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            // False means at least one builder failed. The value does not say which one, so the
            // log is the only place to find out.
            return flag;
        }
        #endregion
        #region 构造方法

        /// <summary>
        /// Relies on DalBase's parameterless constructor. No other setup happens in this class.
        /// </summary>
        public ExecutesituationItemoutDal()
            : base()
        { }
        /// <summary>
        /// Passes pDataaccess to DalBase instead of relying on the parameterless base constructor.
        /// </summary>
        public ExecutesituationItemoutDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }

        #endregion
        #region 基本方法

        /// <summary>
        /// 根据查询条件查询所有记录
        /// </summary>
        /// <returns>实体对象集合。</returns>
        /// <exception cref="System.Exception">SelectAll - 根据查询条件查询所有记录时，发生错误。</exception>
        public List<ExecutesituationItemoutModel> SelectAll()
        {
            // strSql is declared outside the try so the catch can log the text that was running.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                //生成SqlSelect
                if (PersistenceProperty.DatabaseType == DatabaseType.DB)//DB2数据库
                {
                    // Both database branches build the same statement, so the DatabaseType check
                    // does not change the SQL that runs.
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else//SQL数据库
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                //执行查询
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception e)
            {
                // Logged and rethrown, unlike the AddReport methods, which swallow errors and
                // return false. Reading Tables[0] of a null DataSet also ends up here as an
                // exception.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", GetType().Name, e.Message, strSql));
                throw e;
            }
            //结果集映射
            List<ExecutesituationItemoutModel> pResult = new List<ExecutesituationItemoutModel>(dt.Rows.Count);
            // The list is sized to the row count up front. Each row goes through DataRowToModel,
            // which fills only the properties whose columns are present and not null.
            foreach (DataRow dr in dt.Rows)
            {
                pResult.Add(DataRowToModel(dr));
            }
            return pResult;
        }

        /// <summary>
        /// 根据指定条件查询记录
        /// </summary>
        /// <param name="pCondation">查询条件。示例："id = @id"</param>
        /// <param name="pCollection">参数集。</param>
        /// <exception cref="System.Exception">SelectByCondation - 根据指定条件查询记录时，发生错误。</exception>
        /// <returns>查询得到的数据。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter set, so this method cannot run an
            // unfiltered select. If the condition is non-empty and pCollection is null, reading
            // Count throws a NullReferenceException before any SQL runs.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ExecutesituationItemoutDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                //生成SqlSelect
                if (PersistenceProperty.DatabaseType == DatabaseType.DB)//DB2数据库
                {
                    // pCondation is pasted after WHERE as written, for example "ORG_ID = @id". Its
                    // placeholders are filled from pCollection.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else//SQL数据库
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                //执行查询
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                // Logged with the generated SQL and rethrown to the caller.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", GetType().Name, e.Message, strSql));
                throw e;
            }
            // Returns the raw table with database column names, which DataRowToModel can map. The
            // Chinese captions from SelectReportData do not match those names.
            return dt;
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pExecutesituationItemout">实体对象实例。</param>
        /// <exception cref="System.Exception">Insert - 插入一条记录时，发生错误。</exception>
        /// <returns>插入成功，返回True，失败返回False。</returns>
        public bool Insert(ExecutesituationItemoutModel pExecutesituationItemout)
        {
            // Stays false unless the insert reports at least one affected row. An exception is
            // rethrown rather than turned into false.
            bool bResult = false;
            string strSql = string.Empty;
            // Placeholder order must match ColNames one for one, because the statement pairs
            // columns and values by position. The names only have to match the Add calls below.
            string pName = "@EXECUTESIT_ITEMOUT_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ITEM_NO,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@PLAN_PURCHASE_MONEY_FINANCE,@PLAN_PURCHASE_MONEY_OTHER,@PLAN_PURCHASE_MONEY_SUM,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,@PLAN_ORG_FORM,@ACT_ORG_FORM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@ORG_CODE,@STATISTIC_TYPE,@PLAN_PRISON,@ACT_PRISON,@DATA_LEVEL,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@FOUND_TYPE,@PAY_KIND,@COMPILE_TYPE,@PURCHASE_PLAN_NAME,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@IS_MANAGER,@ORG_ID";

            // colName is ColNames as is, so Insert writes every column the class knows, including
            // the key.
            string colName = ColNames;
            try
            {
                //生成Sql
                if (PersistenceProperty.DatabaseType == DatabaseType.DB)//DB2数据库
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, pName);
                }
                else//SQL数据库
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, pName);
                }
                //生成参数集合
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Each string property is normalised before binding. An empty string is replaced
                // by null on the passed model itself, so this call changes the caller's object. A
                // null property stays null.
                if (pExecutesituationItemout.ExecutesitItemoutId != null && pExecutesituationItemout.ExecutesitItemoutId.Length == 0)
                {
                    pExecutesituationItemout.ExecutesitItemoutId = null;
                }
                pCollection.Add("@EXECUTESIT_ITEMOUT_ID", pExecutesituationItemout.ExecutesitItemoutId);
                if (pExecutesituationItemout.ExecutesitYear != null && pExecutesituationItemout.ExecutesitYear.Length == 0)
                {
                    pExecutesituationItemout.ExecutesitYear = null;
                }
                pCollection.Add("@EXECUTESIT_YEAR", pExecutesituationItemout.ExecutesitYear);
                if (pExecutesituationItemout.ExecutesitPeriod != null && pExecutesituationItemout.ExecutesitPeriod.Length == 0)
                {
                    pExecutesituationItemout.ExecutesitPeriod = null;
                }
                pCollection.Add("@EXECUTESIT_PERIOD", pExecutesituationItemout.ExecutesitPeriod);
                if (pExecutesituationItemout.ExecuteType != null && pExecutesituationItemout.ExecuteType.Length == 0)
                {
                    pExecutesituationItemout.ExecuteType = null;
                }
                pCollection.Add("@EXECUTE_TYPE", pExecutesituationItemout.ExecuteType);
                if (pExecutesituationItemout.ItemNo != null && pExecutesituationItemout.ItemNo.Length == 0)
                {
                    pExecutesituationItemout.ItemNo = null;
                }
                pCollection.Add("@ITEM_NO", pExecutesituationItemout.ItemNo);
                if (pExecutesituationItemout.PurchasePlanCode != null && pExecutesituationItemout.PurchasePlanCode.Length == 0)
                {
                    pExecutesituationItemout.PurchasePlanCode = null;
                }
                pCollection.Add("@PURCHASE_PLAN_CODE", pExecutesituationItemout.PurchasePlanCode);
                if (pExecutesituationItemout.ItemElementName != null && pExecutesituationItemout.ItemElementName.Length == 0)
                {
                    pExecutesituationItemout.ItemElementName = null;
                }
                pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationItemout.ItemElementName);
                if (pExecutesituationItemout.MeasurementUnit != null && pExecutesituationItemout.MeasurementUnit.Length == 0)
                {
                    pExecutesituationItemout.MeasurementUnit = null;
                }
                pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationItemout.MeasurementUnit);
                // Numeric properties are bound as they are, without the empty check used for
                // strings.
                pCollection.Add("@PLAN_PURCHASE_NUM", pExecutesituationItemout.PlanPurchaseNum);
                pCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationItemout.ActPurchaseNum);
                pCollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", pExecutesituationItemout.PlanPurchaseMoneyFinance);
                pCollection.Add("@PLAN_PURCHASE_MONEY_OTHER", pExecutesituationItemout.PlanPurchaseMoneyOther);
                pCollection.Add("@PLAN_PURCHASE_MONEY_SUM", pExecutesituationItemout.PlanPurchaseMoneySum);
                pCollection.Add("@ACT_PURCHASE_MONEY_FINAN", pExecutesituationItemout.ActPurchaseMoneyFinan);
                pCollection.Add("@ACT_PURCHASE_MONEY_OTHE", pExecutesituationItemout.ActPurchaseMoneyOthe);
                pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationItemout.ActPurchaseMoneySum);
                if (pExecutesituationItemout.PlanOrgForm != null && pExecutesituationItemout.PlanOrgForm.Length == 0)
                {
                    pExecutesituationItemout.PlanOrgForm = null;
                }
                pCollection.Add("@PLAN_ORG_FORM", pExecutesituationItemout.PlanOrgForm);
                if (pExecutesituationItemout.ActOrgForm != null && pExecutesituationItemout.ActOrgForm.Length == 0)
                {
                    pExecutesituationItemout.ActOrgForm = null;
                }
                pCollection.Add("@ACT_ORG_FORM", pExecutesituationItemout.ActOrgForm);
                if (pExecutesituationItemout.CurAccUnitOrgCode != null && pExecutesituationItemout.CurAccUnitOrgCode.Length == 0)
                {
                    pExecutesituationItemout.CurAccUnitOrgCode = null;
                }
                pCollection.Add("@CUR_ACC_UNIT_ORG_CODE", pExecutesituationItemout.CurAccUnitOrgCode);
                if (pExecutesituationItemout.PlanPurMet != null && pExecutesituationItemout.PlanPurMet.Length == 0)
                {
                    pExecutesituationItemout.PlanPurMet = null;
                }
                pCollection.Add("@PLAN_PUR_MET", pExecutesituationItemout.PlanPurMet);
                if (pExecutesituationItemout.ActualPurMet != null && pExecutesituationItemout.ActualPurMet.Length == 0)
                {
                    pExecutesituationItemout.ActualPurMet = null;
                }
                pCollection.Add("@ACTUAL_PUR_MET", pExecutesituationItemout.ActualPurMet);
                if (pExecutesituationItemout.OrgTypeIntPrice != null && pExecutesituationItemout.OrgTypeIntPrice.Length == 0)
                {
                    pExecutesituationItemout.OrgTypeIntPrice = null;
                }
                pCollection.Add("@ORG_TYPE_INT_PRICE", pExecutesituationItemout.OrgTypeIntPrice);
                // OrgType is bound directly. DataRowToModel reads it back with Int32.TryParse.
                pCollection.Add("@ORG_TYPE", pExecutesituationItemout.OrgType);
                if (pExecutesituationItemout.OrgCode != null && pExecutesituationItemout.OrgCode.Length == 0)
                {
                    pExecutesituationItemout.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pExecutesituationItemout.OrgCode);
                if (pExecutesituationItemout.StatisticType != null && pExecutesituationItemout.StatisticType.Length == 0)
                {
                    pExecutesituationItemout.StatisticType = null;
                }
                pCollection.Add("@STATISTIC_TYPE", pExecutesituationItemout.StatisticType);
                if (pExecutesituationItemout.PlanPrison != null && pExecutesituationItemout.PlanPrison.Length == 0)
                {
                    pExecutesituationItemout.PlanPrison = null;
                }
                pCollection.Add("@PLAN_PRISON", pExecutesituationItemout.PlanPrison);
                if (pExecutesituationItemout.ActPrison != null && pExecutesituationItemout.ActPrison.Length == 0)
                {
                    pExecutesituationItemout.ActPrison = null;
                }
                pCollection.Add("@ACT_PRISON", pExecutesituationItemout.ActPrison);
                if (pExecutesituationItemout.DataLevel != null && pExecutesituationItemout.DataLevel.Length == 0)
                {
                    pExecutesituationItemout.DataLevel = null;
                }
                pCollection.Add("@DATA_LEVEL", pExecutesituationItemout.DataLevel);
                if (pExecutesituationItemout.PerUnitId != null && pExecutesituationItemout.PerUnitId.Length == 0)
                {
                    pExecutesituationItemout.PerUnitId = null;
                }
                pCollection.Add("@PER_UNIT_ID", pExecutesituationItemout.PerUnitId);
                if (pExecutesituationItemout.PerUnitNm != null && pExecutesituationItemout.PerUnitNm.Length == 0)
                {
                    pExecutesituationItemout.PerUnitNm = null;
                }
                pCollection.Add("@PER_UNIT_NM", pExecutesituationItemout.PerUnitNm);
                // Dates are bound as the model holds them. DataRowToModel reads them back through
                // a text round trip.
                pCollection.Add("@PLAN_PURCHASE_DATE", pExecutesituationItemout.PlanPurchaseDate);
                pCollection.Add("@ACT_PURCHASE_DATE", pExecutesituationItemout.ActPurchaseDate);
                if (pExecutesituationItemout.FoundType != null && pExecutesituationItemout.FoundType.Length == 0)
                {
                    pExecutesituationItemout.FoundType = null;
                }
                pCollection.Add("@FOUND_TYPE", pExecutesituationItemout.FoundType);
                if (pExecutesituationItemout.PayKind != null && pExecutesituationItemout.PayKind.Length == 0)
                {
                    pExecutesituationItemout.PayKind = null;
                }
                pCollection.Add("@PAY_KIND", pExecutesituationItemout.PayKind);
                if (pExecutesituationItemout.CompileType != null && pExecutesituationItemout.CompileType.Length == 0)
                {
                    pExecutesituationItemout.CompileType = null;
                }
                pCollection.Add("@COMPILE_TYPE", pExecutesituationItemout.CompileType);
                if (pExecutesituationItemout.PurchasePlanName != null && pExecutesituationItemout.PurchasePlanName.Length == 0)
                {
                    pExecutesituationItemout.PurchasePlanName = null;
                }
                pCollection.Add("@PURCHASE_PLAN_NAME", pExecutesituationItemout.PurchasePlanName);
                if (pExecutesituationItemout.PlanImport != null && pExecutesituationItemout.PlanImport.Length == 0)
                {
                    pExecutesituationItemout.PlanImport = null;
                }
                pCollection.Add("@PLAN_IMPORT", pExecutesituationItemout.PlanImport);
                if (pExecutesituationItemout.ActImport != null && pExecutesituationItemout.ActImport.Length == 0)
                {
                    pExecutesituationItemout.ActImport = null;
                }
                pCollection.Add("@ACT_IMPORT", pExecutesituationItemout.ActImport);
                if (pExecutesituationItemout.PlanSmallComp != null && pExecutesituationItemout.PlanSmallComp.Length == 0)
                {
                    pExecutesituationItemout.PlanSmallComp = null;
                }
                pCollection.Add("@PLAN_SMALL_COMP", pExecutesituationItemout.PlanSmallComp);
                if (pExecutesituationItemout.ActSmallComp != null && pExecutesituationItemout.ActSmallComp.Length == 0)
                {
                    pExecutesituationItemout.ActSmallComp = null;
                }
                pCollection.Add("@ACT_SMALL_COMP", pExecutesituationItemout.ActSmallComp);
                if (pExecutesituationItemout.IsManager != null && pExecutesituationItemout.IsManager.Length == 0)
                {
                    pExecutesituationItemout.IsManager = null;
                }
                pCollection.Add("@IS_MANAGER", pExecutesituationItemout.IsManager);
                if (pExecutesituationItemout.OrgId != null && pExecutesituationItemout.OrgId.Length == 0)
                {
                    pExecutesituationItemout.OrgId = null;
                }
                pCollection.Add("@ORG_ID", pExecutesituationItemout.OrgId);
                //执行插入
                bResult = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception e)
            {
                // Logged with the insert text and rethrown, so the caller sees the exception and
                // no false result.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", GetType().Name, e.Message, strSql));
                throw e;
            }
            // True when at least one row was affected.
            return bResult;
        }


        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pExecutesituationItemout">实体对象实例。</param>
        /// <exception cref="System.Exception">Update - 更新一条记录时，发生错误。</exception>
        /// <returns>更新成功返回True，失败返回False。</returns>
        public bool Update(ExecutesituationItemoutModel pExecutesituationItemout)
        {
            // Stays false unless the update reports affected rows. Errors are logged and rethrown
            // like in Insert.
            bool bResult = false;
            string strSql = string.Empty;
            // Every column is assigned, including EXECUTESIT_ITEMOUT_ID. A model with unset
            // properties therefore writes nulls or default values over the stored ones.
            string changeList = "[EXECUTESIT_ITEMOUT_ID]=@EXECUTESIT_ITEMOUT_ID,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTE_TYPE]=@EXECUTE_TYPE,[ITEM_NO]=@ITEM_NO,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[PLAN_PURCHASE_NUM]=@PLAN_PURCHASE_NUM,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[PLAN_PURCHASE_MONEY_FINANCE]=@PLAN_PURCHASE_MONEY_FINANCE,[PLAN_PURCHASE_MONEY_OTHER]=@PLAN_PURCHASE_MONEY_OTHER,[PLAN_PURCHASE_MONEY_SUM]=@PLAN_PURCHASE_MONEY_SUM,[ACT_PURCHASE_MONEY_FINAN]=@ACT_PURCHASE_MONEY_FINAN,[ACT_PURCHASE_MONEY_OTHE]=@ACT_PURCHASE_MONEY_OTHE,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[PLAN_ORG_FORM]=@PLAN_ORG_FORM,[ACT_ORG_FORM]=@ACT_ORG_FORM,[CUR_ACC_UNIT_ORG_CODE]=@CUR_ACC_UNIT_ORG_CODE,[PLAN_PUR_MET]=@PLAN_PUR_MET,[ACTUAL_PUR_MET]=@ACTUAL_PUR_MET,[ORG_TYPE_INT_PRICE]=@ORG_TYPE_INT_PRICE,[ORG_TYPE]=@ORG_TYPE,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE,[PLAN_PRISON]=@PLAN_PRISON,[ACT_PRISON]=@ACT_PRISON,[DATA_LEVEL]=@DATA_LEVEL,[PER_UNIT_ID]=@PER_UNIT_ID,[PER_UNIT_NM]=@PER_UNIT_NM,[PLAN_PURCHASE_DATE]=@PLAN_PURCHASE_DATE,[ACT_PURCHASE_DATE]=@ACT_PURCHASE_DATE,[FOUND_TYPE]=@FOUND_TYPE,[PAY_KIND]=@PAY_KIND,[COMPILE_TYPE]=@COMPILE_TYPE,[PURCHASE_PLAN_NAME]=@PURCHASE_PLAN_NAME,[PLAN_IMPORT]=@PLAN_IMPORT,[ACT_IMPORT]=@ACT_IMPORT,[PLAN_SMALL_COMP]=@PLAN_SMALL_COMP,[ACT_SMALL_COMP]=@ACT_SMALL_COMP,[IS_MANAGER]=@IS_MANAGER,[ORG_ID]=@ORG_ID";
            string whereCondition = "";
            try
            {
                //生成Sql
                if (PersistenceProperty.DatabaseType == DatabaseType.DB)//DB2数据库
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, changeList, whereCondition);
                }
                else//SQL数据库
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, changeList, whereCondition);
                }
                //生成参数集合
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Same empty-to-null normalisation as Insert, again changing the passed model in
                // place.
                if (pExecutesituationItemout.ExecutesitItemoutId != null && pExecutesituationItemout.ExecutesitItemoutId.Length == 0)
                {
                    pExecutesituationItemout.ExecutesitItemoutId = null;
                }
                pCollection.Add("@EXECUTESIT_ITEMOUT_ID", pExecutesituationItemout.ExecutesitItemoutId);
                if (pExecutesituationItemout.ExecutesitYear != null && pExecutesituationItemout.ExecutesitYear.Length == 0)
                {
                    pExecutesituationItemout.ExecutesitYear = null;
                }
                pCollection.Add("@EXECUTESIT_YEAR", pExecutesituationItemout.ExecutesitYear);
                if (pExecutesituationItemout.ExecutesitPeriod != null && pExecutesituationItemout.ExecutesitPeriod.Length == 0)
                {
                    pExecutesituationItemout.ExecutesitPeriod = null;
                }
                pCollection.Add("@EXECUTESIT_PERIOD", pExecutesituationItemout.ExecutesitPeriod);
                if (pExecutesituationItemout.ExecuteType != null && pExecutesituationItemout.ExecuteType.Length == 0)
                {
                    pExecutesituationItemout.ExecuteType = null;
                }
                pCollection.Add("@EXECUTE_TYPE", pExecutesituationItemout.ExecuteType);
                if (pExecutesituationItemout.ItemNo != null && pExecutesituationItemout.ItemNo.Length == 0)
                {
                    pExecutesituationItemout.ItemNo = null;
                }
                pCollection.Add("@ITEM_NO", pExecutesituationItemout.ItemNo);
                if (pExecutesituationItemout.PurchasePlanCode != null && pExecutesituationItemout.PurchasePlanCode.Length == 0)
                {
                    pExecutesituationItemout.PurchasePlanCode = null;
                }
                pCollection.Add("@PURCHASE_PLAN_CODE", pExecutesituationItemout.PurchasePlanCode);
                if (pExecutesituationItemout.ItemElementName != null && pExecutesituationItemout.ItemElementName.Length == 0)
                {
                    pExecutesituationItemout.ItemElementName = null;
                }
                pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationItemout.ItemElementName);
                if (pExecutesituationItemout.MeasurementUnit != null && pExecutesituationItemout.MeasurementUnit.Length == 0)
                {
                    pExecutesituationItemout.MeasurementUnit = null;
                }
                pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationItemout.MeasurementUnit);
                pCollection.Add("@PLAN_PURCHASE_NUM", pExecutesituationItemout.PlanPurchaseNum);
                pCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationItemout.ActPurchaseNum);
                pCollection.Add("@PLAN_PURCHASE_MONEY_FINANCE", pExecutesituationItemout.PlanPurchaseMoneyFinance);
                pCollection.Add("@PLAN_PURCHASE_MONEY_OTHER", pExecutesituationItemout.PlanPurchaseMoneyOther);
                pCollection.Add("@PLAN_PURCHASE_MONEY_SUM", pExecutesituationItemout.PlanPurchaseMoneySum);
                pCollection.Add("@ACT_PURCHASE_MONEY_FINAN", pExecutesituationItemout.ActPurchaseMoneyFinan);
                pCollection.Add("@ACT_PURCHASE_MONEY_OTHE", pExecutesituationItemout.ActPurchaseMoneyOthe);
                pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationItemout.ActPurchaseMoneySum);
                if (pExecutesituationItemout.PlanOrgForm != null && pExecutesituationItemout.PlanOrgForm.Length == 0)
                {
                    pExecutesituationItemout.PlanOrgForm = null;
                }
                pCollection.Add("@PLAN_ORG_FORM", pExecutesituationItemout.PlanOrgForm);
                if (pExecutesituationItemout.ActOrgForm != null && pExecutesituationItemout.ActOrgForm.Length == 0)
                {
                    pExecutesituationItemout.ActOrgForm = null;
                }
                pCollection.Add("@ACT_ORG_FORM", pExecutesituationItemout.ActOrgForm);
                if (pExecutesituationItemout.CurAccUnitOrgCode != null && pExecutesituationItemout.CurAccUnitOrgCode.Length == 0)
                {
                    pExecutesituationItemout.CurAccUnitOrgCode = null;
                }
                pCollection.Add("@CUR_ACC_UNIT_ORG_CODE", pExecutesituationItemout.CurAccUnitOrgCode);
                if (pExecutesituationItemout.PlanPurMet != null && pExecutesituationItemout.PlanPurMet.Length == 0)
                {
                    pExecutesituationItemout.PlanPurMet = null;
                }
                pCollection.Add("@PLAN_PUR_MET", pExecutesituationItemout.PlanPurMet);
                if (pExecutesituationItemout.ActualPurMet != null && pExecutesituationItemout.ActualPurMet.Length == 0)
                {
                    pExecutesituationItemout.ActualPurMet = null;
                }
                pCollection.Add("@ACTUAL_PUR_MET", pExecutesituationItemout.ActualPurMet);
                if (pExecutesituationItemout.OrgTypeIntPrice != null && pExecutesituationItemout.OrgTypeIntPrice.Length == 0)
                {
                    pExecutesituationItemout.OrgTypeIntPrice = null;
                }
                pCollection.Add("@ORG_TYPE_INT_PRICE", pExecutesituationItemout.OrgTypeIntPrice);
                pCollection.Add("@ORG_TYPE", pExecutesituationItemout.OrgType);
                if (pExecutesituationItemout.OrgCode != null && pExecutesituationItemout.OrgCode.Length == 0)
                {
                    pExecutesituationItemout.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pExecutesituationItemout.OrgCode);
                if (pExecutesituationItemout.StatisticType != null && pExecutesituationItemout.StatisticType.Length == 0)
                {
                    pExecutesituationItemout.StatisticType = null;
                }
                pCollection.Add("@STATISTIC_TYPE", pExecutesituationItemout.StatisticType);
                if (pExecutesituationItemout.PlanPrison != null && pExecutesituationItemout.PlanPrison.Length == 0)
                {
                    pExecutesituationItemout.PlanPrison = null;
                }
                pCollection.Add("@PLAN_PRISON", pExecutesituationItemout.PlanPrison);
                if (pExecutesituationItemout.ActPrison != null && pExecutesituationItemout.ActPrison.Length == 0)
                {
                    pExecutesituationItemout.ActPrison = null;
                }
                pCollection.Add("@ACT_PRISON", pExecutesituationItemout.ActPrison);
                if (pExecutesituationItemout.DataLevel != null && pExecutesituationItemout.DataLevel.Length == 0)
                {
                    pExecutesituationItemout.DataLevel = null;
                }
                pCollection.Add("@DATA_LEVEL", pExecutesituationItemout.DataLevel);
                if (pExecutesituationItemout.PerUnitId != null && pExecutesituationItemout.PerUnitId.Length == 0)
                {
                    pExecutesituationItemout.PerUnitId = null;
                }
                pCollection.Add("@PER_UNIT_ID", pExecutesituationItemout.PerUnitId);
                if (pExecutesituationItemout.PerUnitNm != null && pExecutesituationItemout.PerUnitNm.Length == 0)
                {
                    pExecutesituationItemout.PerUnitNm = null;
                }
                pCollection.Add("@PER_UNIT_NM", pExecutesituationItemout.PerUnitNm);
                pCollection.Add("@PLAN_PURCHASE_DATE", pExecutesituationItemout.PlanPurchaseDate);
                pCollection.Add("@ACT_PURCHASE_DATE", pExecutesituationItemout.ActPurchaseDate);
                if (pExecutesituationItemout.FoundType != null && pExecutesituationItemout.FoundType.Length == 0)
                {
                    pExecutesituationItemout.FoundType = null;
                }
                pCollection.Add("@FOUND_TYPE", pExecutesituationItemout.FoundType);
                if (pExecutesituationItemout.PayKind != null && pExecutesituationItemout.PayKind.Length == 0)
                {
                    pExecutesituationItemout.PayKind = null;
                }
                pCollection.Add("@PAY_KIND", pExecutesituationItemout.PayKind);
                if (pExecutesituationItemout.CompileType != null && pExecutesituationItemout.CompileType.Length == 0)
                {
                    pExecutesituationItemout.CompileType = null;
                }
                pCollection.Add("@COMPILE_TYPE", pExecutesituationItemout.CompileType);
                if (pExecutesituationItemout.PurchasePlanName != null && pExecutesituationItemout.PurchasePlanName.Length == 0)
                {
                    pExecutesituationItemout.PurchasePlanName = null;
                }
                pCollection.Add("@PURCHASE_PLAN_NAME", pExecutesituationItemout.PurchasePlanName);
                if (pExecutesituationItemout.PlanImport != null && pExecutesituationItemout.PlanImport.Length == 0)
                {
                    pExecutesituationItemout.PlanImport = null;
                }
                pCollection.Add("@PLAN_IMPORT", pExecutesituationItemout.PlanImport);
                if (pExecutesituationItemout.ActImport != null && pExecutesituationItemout.ActImport.Length == 0)
                {
                    pExecutesituationItemout.ActImport = null;
                }
                pCollection.Add("@ACT_IMPORT", pExecutesituationItemout.ActImport);
                if (pExecutesituationItemout.PlanSmallComp != null && pExecutesituationItemout.PlanSmallComp.Length == 0)
                {
                    pExecutesituationItemout.PlanSmallComp = null;
                }
                pCollection.Add("@PLAN_SMALL_COMP", pExecutesituationItemout.PlanSmallComp);
                if (pExecutesituationItemout.ActSmallComp != null && pExecutesituationItemout.ActSmallComp.Length == 0)
                {
                    pExecutesituationItemout.ActSmallComp = null;
                }
                pCollection.Add("@ACT_SMALL_COMP", pExecutesituationItemout.ActSmallComp);
                if (pExecutesituationItemout.IsManager != null && pExecutesituationItemout.IsManager.Length == 0)
                {
                    pExecutesituationItemout.IsManager = null;
                }
                pCollection.Add("@IS_MANAGER", pExecutesituationItemout.IsManager);
                if (pExecutesituationItemout.OrgId != null && pExecutesituationItemout.OrgId.Length == 0)
                {
                    pExecutesituationItemout.OrgId = null;
                }
                pCollection.Add("@ORG_ID", pExecutesituationItemout.OrgId);
                //执行更新
                bResult = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception e)
            {
                // Logged with the generated statement and rethrown.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", GetType().Name, e.Message, strSql));
                throw e;
            }
            // True when at least one row was affected.
            return bResult;
        }

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="pCondation">删除条件，删除条件不能为空。示例："id = @id"</param>
        /// <param name="pCollection">参数集</param>
        /// <exception cref="System.Exception">DeleteByCondation - 根据条件删除记录时，发生错误。</exception>
        /// <returns>删除成功返回True，失败返回False。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false when no row matched. Throws instead of returning false when the
            // condition or parameters are missing.
            bool bResult = false;
            // A blank condition or an empty parameter set throws before any SQL runs, so this
            // method cannot delete the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ExecutesituationItemoutDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                //生成Sql
                if (PersistenceProperty.DatabaseType == DatabaseType.DB)//DB2数据库
                {
                    // The condition text is inserted verbatim after WHERE. Its placeholders come
                    // from pCollection.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else//SQL数据库
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                //执行删除
                bResult = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception e)
            {
                // Logged with the generated statement and rethrown.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", GetType().Name, e.Message, strSql));
                throw e;
            }
            // False when nothing matched. A missing match is not treated as an error.
            return bResult;
        }

        /// <summary>
        /// 转换DataTable成实体对象
        /// </summary>
        /// <param name="dr">DataTable</param>
        /// <returns>对象实例。</returns>
        public ExecutesituationItemoutModel DataRowToModel(DataRow dr)
        {
            // Starts from a new model, so any property whose column is missing, null or unparsable
            // keeps the model's default value.
            ExecutesituationItemoutModel pResult = new ExecutesituationItemoutModel();
            // Each column is read only if the table has it and the cell is not DBNull. DataRow
            // returns DBNull.Value for empty cells, so the IsDBNull test is what skips them. Text
            // values are trimmed, so stored padding is lost.
            if (dr.Table.Columns.Contains("EXECUTESIT_ITEMOUT_ID") && dr["EXECUTESIT_ITEMOUT_ID"] != null && !Convert.IsDBNull(dr["EXECUTESIT_ITEMOUT_ID"]))
            {
                pResult.ExecutesitItemoutId = (dr["EXECUTESIT_ITEMOUT_ID"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                pResult.ExecutesitYear = (dr["EXECUTESIT_YEAR"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                pResult.ExecutesitPeriod = (dr["EXECUTESIT_PERIOD"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("EXECUTE_TYPE") && dr["EXECUTE_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTE_TYPE"]))
            {
                pResult.ExecuteType = (dr["EXECUTE_TYPE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ITEM_NO") && dr["ITEM_NO"] != null && !Convert.IsDBNull(dr["ITEM_NO"]))
            {
                pResult.ItemNo = (dr["ITEM_NO"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
            {
                pResult.PurchasePlanCode = (dr["PURCHASE_PLAN_CODE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
            {
                pResult.ItemElementName = (dr["ITEM_ELEMENT_NAME"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
            {
                pResult.MeasurementUnit = (dr["MEASUREMENT_UNIT"].ToString().Trim());
            }
            // Scratch variables shared by the numeric blocks below. TryParse assigns them before
            // each use.
            string strValue;
            double douValue;
            // Numbers go through the cell's ToString and Double.TryParse with the current culture.
            // A value such as "abc" leaves the property unset instead of throwing.
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_NUM") && dr["PLAN_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_NUM"]))
            {
                strValue = dr["PLAN_PURCHASE_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.PlanPurchaseNum = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
            {
                strValue = dr["ACT_PURCHASE_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.ActPurchaseNum = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_MONEY_FINANCE") && dr["PLAN_PURCHASE_MONEY_FINANCE"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_MONEY_FINANCE"]))
            {
                strValue = dr["PLAN_PURCHASE_MONEY_FINANCE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.PlanPurchaseMoneyFinance = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_MONEY_OTHER") && dr["PLAN_PURCHASE_MONEY_OTHER"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_MONEY_OTHER"]))
            {
                strValue = dr["PLAN_PURCHASE_MONEY_OTHER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.PlanPurchaseMoneyOther = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_MONEY_SUM") && dr["PLAN_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_MONEY_SUM"]))
            {
                strValue = dr["PLAN_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.PlanPurchaseMoneySum = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_FINAN") && dr["ACT_PURCHASE_MONEY_FINAN"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_FINAN"]))
            {
                strValue = dr["ACT_PURCHASE_MONEY_FINAN"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.ActPurchaseMoneyFinan = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHE") && dr["ACT_PURCHASE_MONEY_OTHE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHE"]))
            {
                strValue = dr["ACT_PURCHASE_MONEY_OTHE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.ActPurchaseMoneyOthe = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
            {
                strValue = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Double.TryParse(strValue, out douValue))
                    {
                        pResult.ActPurchaseMoneySum = douValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_ORG_FORM") && dr["PLAN_ORG_FORM"] != null && !Convert.IsDBNull(dr["PLAN_ORG_FORM"]))
            {
                pResult.PlanOrgForm = (dr["PLAN_ORG_FORM"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ACT_ORG_FORM") && dr["ACT_ORG_FORM"] != null && !Convert.IsDBNull(dr["ACT_ORG_FORM"]))
            {
                pResult.ActOrgForm = (dr["ACT_ORG_FORM"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ORG_CODE") && dr["CUR_ACC_UNIT_ORG_CODE"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ORG_CODE"]))
            {
                pResult.CurAccUnitOrgCode = (dr["CUR_ACC_UNIT_ORG_CODE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PLAN_PUR_MET") && dr["PLAN_PUR_MET"] != null && !Convert.IsDBNull(dr["PLAN_PUR_MET"]))
            {
                pResult.PlanPurMet = (dr["PLAN_PUR_MET"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ACTUAL_PUR_MET") && dr["ACTUAL_PUR_MET"] != null && !Convert.IsDBNull(dr["ACTUAL_PUR_MET"]))
            {
                pResult.ActualPurMet = (dr["ACTUAL_PUR_MET"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ORG_TYPE_INT_PRICE") && dr["ORG_TYPE_INT_PRICE"] != null && !Convert.IsDBNull(dr["ORG_TYPE_INT_PRICE"]))
            {
                pResult.OrgTypeIntPrice = (dr["ORG_TYPE_INT_PRICE"].ToString().Trim());
            }
            // ORG_TYPE is parsed as Int32, so "1" gives 1, while "1.0" fails and leaves OrgType
            // unset.
            int intValue;
            if (dr.Table.Columns.Contains("ORG_TYPE") && dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
            {
                strValue = dr["ORG_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (Int32.TryParse(strValue, out intValue))
                    {
                        pResult.OrgType = intValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                pResult.OrgCode = (dr["ORG_CODE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                pResult.StatisticType = (dr["STATISTIC_TYPE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PLAN_PRISON") && dr["PLAN_PRISON"] != null && !Convert.IsDBNull(dr["PLAN_PRISON"]))
            {
                pResult.PlanPrison = (dr["PLAN_PRISON"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ACT_PRISON") && dr["ACT_PRISON"] != null && !Convert.IsDBNull(dr["ACT_PRISON"]))
            {
                pResult.ActPrison = (dr["ACT_PRISON"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("DATA_LEVEL") && dr["DATA_LEVEL"] != null && !Convert.IsDBNull(dr["DATA_LEVEL"]))
            {
                pResult.DataLevel = (dr["DATA_LEVEL"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PER_UNIT_ID") && dr["PER_UNIT_ID"] != null && !Convert.IsDBNull(dr["PER_UNIT_ID"]))
            {
                pResult.PerUnitId = (dr["PER_UNIT_ID"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PER_UNIT_NM") && dr["PER_UNIT_NM"] != null && !Convert.IsDBNull(dr["PER_UNIT_NM"]))
            {
                pResult.PerUnitNm = (dr["PER_UNIT_NM"].ToString().Trim());
            }
            // Dates are turned into text and parsed back. The result therefore depends on the
            // current culture reading the format it produced, and a failed parse leaves the date
            // unset.
            DateTime dateValue;
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_DATE") && dr["PLAN_PURCHASE_DATE"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_DATE"]))
            {
                strValue = dr["PLAN_PURCHASE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (DateTime.TryParse(strValue, out dateValue))
                    {
                        pResult.PlanPurchaseDate = dateValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACT_PURCHASE_DATE") && dr["ACT_PURCHASE_DATE"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_DATE"]))
            {
                strValue = dr["ACT_PURCHASE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (DateTime.TryParse(strValue, out dateValue))
                    {
                        pResult.ActPurchaseDate = dateValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("FOUND_TYPE") && dr["FOUND_TYPE"] != null && !Convert.IsDBNull(dr["FOUND_TYPE"]))
            {
                pResult.FoundType = (dr["FOUND_TYPE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
            {
                pResult.PayKind = (dr["PAY_KIND"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("COMPILE_TYPE") && dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
            {
                pResult.CompileType = (dr["COMPILE_TYPE"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_NAME") && dr["PURCHASE_PLAN_NAME"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_NAME"]))
            {
                pResult.PurchasePlanName = (dr["PURCHASE_PLAN_NAME"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PLAN_IMPORT") && dr["PLAN_IMPORT"] != null && !Convert.IsDBNull(dr["PLAN_IMPORT"]))
            {
                pResult.PlanImport = (dr["PLAN_IMPORT"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ACT_IMPORT") && dr["ACT_IMPORT"] != null && !Convert.IsDBNull(dr["ACT_IMPORT"]))
            {
                pResult.ActImport = (dr["ACT_IMPORT"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("PLAN_SMALL_COMP") && dr["PLAN_SMALL_COMP"] != null && !Convert.IsDBNull(dr["PLAN_SMALL_COMP"]))
            {
                pResult.PlanSmallComp = (dr["PLAN_SMALL_COMP"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ACT_SMALL_COMP") && dr["ACT_SMALL_COMP"] != null && !Convert.IsDBNull(dr["ACT_SMALL_COMP"]))
            {
                pResult.ActSmallComp = (dr["ACT_SMALL_COMP"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("IS_MANAGER") && dr["IS_MANAGER"] != null && !Convert.IsDBNull(dr["IS_MANAGER"]))
            {
                pResult.IsManager = (dr["IS_MANAGER"].ToString().Trim());
            }
            if (dr.Table.Columns.Contains("ORG_ID") && dr["ORG_ID"] != null && !Convert.IsDBNull(dr["ORG_ID"]))
            {
                pResult.OrgId = (dr["ORG_ID"].ToString().Trim());
            }
            // The returned model may be partly filled when the row came from a query with fewer
            // columns.
            return pResult;
        }
        #endregion

    }
}
