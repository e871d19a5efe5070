/*
 * Reads and writes rows of the PLAN_STAT_SUM_2017 summary table. The four AddReport methods each
 * clear one slice of a summary, keyed by summary id, IS_MANAGER, STATISTIC_TYPE, COMPILE_TYPE and
 * PAY_KIND. Each then turns year, period and sum type into a start and end time, asks
 * PurchasePlanReportDal for aggregated rows in that window, and inserts one summary row per result
 * row. AddAutoReport runs them in the order 01 to 04 and stops at the first false.
 * SelectReportData reads one slice back under display aliases, while the generic query, insert,
 * update and delete methods work on the full column list in ColNames and map rows back to
 * PlanStatSum2017Model through DataRowToModel.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access.Report;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 汇总表附件6
    /// </summary>
    public class PlanStatSum2017Dal : DalBase
    {

        #region 字段名组

        /// <summary>
        /// 字段名
        /// </summary>
        private const string ColNames = "[PLAN_SUM_ID],[PLAN_SUM_YEAR],[PLAN_SUM_PERIOD],[PLAN_SUM_TYPE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[PURCHASE_NUM],[PLAN_GENERAL_BUDGET_MONEY],[PLAN_FUND_MONEY],[PLAN_ACCOUNT_MONEY],[PLAN_NO_BUDGET_MONEY],[PURCHASE_MONEY_SUM],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_MET6],[PUR_MET7],[ORGA_FORM1],[ORGA_FORM2],[ORGA_FORM3],[IMPORT_Y],[IMPORT_N],[SMALL_COMP_Y],[SMALL_COMP_N],[ORG_TYPE],[ORG_ID],[STATISTIC_TYPE],[COMPILE_TYPE],[PAY_KIND],[ITEM_NO],[ITEM_VERSION],[PRISON_Y],[PRISON_N],[IS_MANAGER],[PUR_MET3_001],[BUDGET_FUND_ALL],[BUDGET_COMMON_BUDGET],[BUDGET_OVERNMENT_FUND],[JZXCS_MONEY],[PURCHASE_OTHER_FUND],[PUR_UNIT_ID],[PLAN_OTHER_MONEY]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "PLAN_STAT_SUM_2017";
        #endregion

        /// <summary>
        /// 根据主键查询采购计划汇总表数据
        /// </summary>
        /// <param name="purStatisticsCode">主键ID</param>
        /// <param name="statisticType">统计类型</param>
        /// <param name="compileType">编制类型</param>
        /// <param name="payKind">采购类型</param>
        /// <returns>返回采购计划汇总表数据</returns>
        public DataTable SelectReportData(string purStatisticsCode, string statisticType, string compileType, string payKind)
        {

            // Stays null when DataAccess.ExecuteDataset returns no DataSet, so callers must check
            // for null as well as for an empty table.
            DataTable result = null;
            // Rows need a STATIC_INFO_STATE row whose ID equals PLAN_SUM_ID and whose STATE is not
            // '-1'. A summary with no such row drops out, because STATE is then NULL and
            // NULL<>'-1' is not true in SQL. The Chinese aliases become the result column names,
            // ITEM_NO comes back as pur_item_code, distinct removes exact duplicate rows, and rows
            // are ordered by ITEM_NO.
            string strSQL = " select distinct  ITEM_ELEMENT_NAME as 品目,MEASUREMENT_UNIT as 计量单位,PURCHASE_NUM as 计划采购数量, PURCHASE_MONEY_SUM as 计划采购金额_小计, PUR_MET1 as 公开招标,PUR_MET2 as 邀请招标,PUR_MET3 as 竞争性谈判,PUR_MET4 as 询价,PUR_MET5 as 单一来源,PUR_MET6 as 协议供货,PUR_MET7 as 定点采购, ORGA_FORM1 as 集中采购,ORGA_FORM2 as 部门集中采购,ORGA_FORM3 as 分散采购,IMPORT_Y as 进口_是,IMPORT_N as 进口_否,SMALL_COMP_Y as 面向中小企业_是,SMALL_COMP_N as 面向中小企业_否,ITEM_NO as pur_item_code, PRISON_Y as 面向监狱企业_是,PRISON_N as 面向监狱企业_否,PUR_MET3_001 as 竞争性磋商,BUDGET_COMMON_BUDGET as 一般公共预算,BUDGET_OVERNMENT_FUND as 政府性基金预算,PURCHASE_OTHER_FUND as 其他资金,BUDGET_FUND_ALL as 非财政性资金,PLAN_OTHER_MONEY as 概算  from PLAN_STAT_SUM_2017 left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=PLAN_STAT_SUM_2017.PLAN_SUM_ID  where STATIC_INFO_STATE.STATE<>'-1' AND PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE=@statisticType and COMPILE_TYPE=@compileType and PAY_KIND=@payKind order by  ITEM_NO";
            // All four filter values are bound as parameters, so they must equal the stored text
            // exactly, for example the PAY_KIND 'zclx001' written by AddReport01 and AddReport03,
            // or 'zclx002' written by AddReport02 and AddReport04.
            QueryParameterCollection queryParams = new QueryParameterCollection();
            queryParams.Add("@purStatisticsCode", purStatisticsCode);
            queryParams.Add("@statisticType", statisticType);
            queryParams.Add("@compileType", compileType);
            queryParams.Add("@payKind", payKind);
            // The four bound names must match the placeholders in strSQL one for one; a name
            // missing from the collection leaves its placeholder unbound.
            DataSet ds = DataAccess.ExecuteDataset(strSQL, queryParams);
            if (ds != null)
            {
                // Only the first table of the set is used, since the statement yields a single
                // result set.
                result = ds.Tables[0];
            }
            return result;
        }

        /// <summary>
        /// 添加自动生成报表01数据
        /// </summary>
        /// <param name="purStatisticsCode">主键Code</param>
        /// <param name="type">计划类型</param>
        /// <param name="year">年</param>
        /// <param name="period">月</param>
        /// <param name="pUnit">采购单位对象</param>
        /// <param name="execType">单位选择标识</param>
        /// <param name="isManager">是否统管</param>
        /// <returns>是否操作成功</returns>
        public bool AddReport01(string purStatisticsCode, int? type, string year
            , string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Clears the slice this method owns before refilling it: same summary id, the given
            // IS_MANAGER flag, STATISTIC_TYPE '1', COMPILE_TYPE '1' and PAY_KIND 'zclx001'. These
            // literals must stay equal to the ones bound for each inserted row below, or a rerun
            // would leave old rows beside new ones. The flag is concatenated into the text, but it
            // can only be '1' or '0'.
            string deleteSQL = " delete from PLAN_STAT_SUM_2017  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";
            QueryParameterCollection delParams = new QueryParameterCollection();
            delParams.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs before, and outside, the try block. An exception here reaches the
            // caller instead of turning into false, and a failure later in this method leaves the
            // slice already cleared and perhaps partly refilled.
            DataAccess.ExecuteNonQuery(deleteSQL, delParams);

            // Both bounds stay null when type matches none of the three sum types, or when a
            // quarter number outside 1 to 4 is given; they are then passed to the report query as
            // null.
            DateTime? startTime = null;
            DateTime? endTime = null;

            // Going by the code, this branch treats period as a quarter number. It builds a
            // three-month window whose end is the first day after the quarter.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byMonth)//月标识
            {
                // int.Parse throws on a null or non-numeric period. That happens before the try,
                // so the exception propagates to the caller instead of becoming false.
                switch (int.Parse(period))
                {
                    case 1:
                        // Quarter 1 runs from year-1-1 to year-4-1. The strings are built as
                        // year-month-day text and parsed by Convert.ToDateTime, so year must be a
                        // plain numeric year string.
                        startTime = Convert.ToDateTime(year + "-1-1 00:00");
                        endTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;

                    case 2:
                        // Quarter 2 runs from year-4-1 to year-7-1. Each quarter's start equals
                        // the previous quarter's end, so consecutive quarters share a boundary
                        // day.
                        startTime = Convert.ToDateTime(year + "-4-1 00:00");
                        endTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;

                    case 3:
                        startTime = Convert.ToDateTime(year + "-7-1 00:00");
                        endTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;

                    case 4:
                        startTime = Convert.ToDateTime(year + "-10-1 00:00");
                        // Quarter 4 ends on January 1 of the following year. int.Parse(year)+1
                        // turns year Y into Y+1, so the window still ends after its start.
                        endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            // This branch treats period as a month number from 1 to 12 and builds a one-month
            // window.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byReport)//报告计算
            {
                // December is handled separately because period+1 would give month 13, which
                // Convert.ToDateTime rejects. Instead the end rolls over to January 1 of the next
                // year.
                if (int.Parse(period) == 12)
                {
                    startTime = Convert.ToDateTime(year + "-12-1 00:00");
                    endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    // Example: period '3' gives a start of year-3-1 and an end of year-4-1. The
                    // start uses period exactly as given, so '03' also parses, while the end month
                    // comes from int.Parse(period)+1.
                    startTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }

            // Whole-year window from January 1 of year to January 1 of year+1; period is not read
            // in this branch.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byYear)//全年
            {
                startTime = Convert.ToDateTime(year + "-1-1 00:00");
                endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            // The insert lists 38 columns. PLAN_GENERAL_BUDGET_MONEY, PLAN_FUND_MONEY,
            // PLAN_ACCOUNT_MONEY, PLAN_NO_BUDGET_MONEY, JZXCS_MONEY and PUR_UNIT_ID from ColNames
            // are not written here. The column list and the VALUES list must keep the same order
            // and count.
            string sql = "insert into PLAN_STAT_SUM_2017 (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001,BUDGET_COMMON_BUDGET,BUDGET_OVERNMENT_FUND,PURCHASE_OTHER_FUND,BUDGET_FUND_ALL,PLAN_OTHER_MONEY)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@BUDGET_FUND_ALL,@PLAN_OTHER_MONEY)";

            // Only the report query and the inserts sit inside the try. The delete and the date
            // parsing above are outside it.
            try
            {
                // The report DAL is constructed without arguments, and none of this instance's
                // state is passed to it.
                PurchasePlanReportDal prd = new PurchasePlanReportDal();

                // Asks for purchase-item plan rows (PayKind.PurchaseItem, ReportType.PurchasePlan)
                // for this purchase unit in the window, passing the manager flag as 1 or 0.
                // type.Value throws when type is null. That happens inside the try, so a null type
                // ends in a logged false; a null pUnit fails the same way.
                DataTable data = prd.SelectReportData(isManager ? 1 : 0, startTime, endTime, pUnit.PurUnitId, Comm.SysEnum.PayKind.PurchaseItem, Comm.SysEnum.ReportType.PurchasePlan, type.Value);
                // One summary row is inserted per returned row. An empty result leaves the slice
                // empty and still returns true.
                foreach (DataRow item in data.Rows)
                {
                    // A new parameter collection is built for each row, because every row binds
                    // the same 38 names with different values.
                    QueryParameterCollection parameters = new QueryParameterCollection();
                    parameters.Add("@PLAN_SUM_ID", purStatisticsCode);
                    parameters.Add("@PLAN_SUM_YEAR", year);
                    parameters.Add("@PLAN_SUM_PERIOD", period);
                    // type is bound as the nullable int itself, so PLAN_SUM_TYPE holds the numeric
                    // sum type.
                    parameters.Add("@PLAN_SUM_TYPE", type);
                    parameters.Add("@ITEM_ELEMENT_NAME", item["品目"].ToString());
                    parameters.Add("@MEASUREMENT_UNIT", item["计量单位"].ToString());
                    // Blank cells become 0. DBNull.ToString() returns an empty string, so a NULL
                    // aggregate from the report query is stored as 0 rather than NULL. Any other
                    // text must parse as a double, or double.Parse throws and the method returns
                    // false with the rows inserted so far left in place.
                    parameters.Add("@PURCHASE_NUM", item["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(item["计划采购数量"].ToString()));
                    parameters.Add("@PURCHASE_MONEY_SUM", item["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_小计"].ToString()));
                    // The seven PUR_MET columns follow the report's procurement-method columns in
                    // the fixed order shown. Reordering them would store each amount under a
                    // different method.
                    parameters.Add("@PUR_MET1", item["公开招标"].ToString().Equals("") ? 0 : double.Parse(item["公开招标"].ToString()));
                    parameters.Add("@PUR_MET2", item["邀请招标"].ToString().Equals("") ? 0 : double.Parse(item["邀请招标"].ToString()));
                    parameters.Add("@PUR_MET3", item["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(item["竞争性谈判"].ToString()));
                    parameters.Add("@PUR_MET4", item["询价"].ToString().Equals("") ? 0 : double.Parse(item["询价"].ToString()));
                    parameters.Add("@PUR_MET5", item["单一来源"].ToString().Equals("") ? 0 : double.Parse(item["单一来源"].ToString()));
                    parameters.Add("@PUR_MET6", item["协议供货"].ToString().Equals("") ? 0 : double.Parse(item["协议供货"].ToString()));
                    parameters.Add("@PUR_MET7", item["定点采购"].ToString().Equals("") ? 0 : double.Parse(item["定点采购"].ToString()));
                    // The three ORGA_FORM columns take the organisation-form amounts in the order
                    // 集中采购, 部门集中采购, 分散采购.
                    parameters.Add("@ORGA_FORM1", item["集中采购"].ToString().Equals("") ? 0 : double.Parse(item["集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM2", item["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(item["部门集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM3", item["分散采购"].ToString().Equals("") ? 0 : double.Parse(item["分散采购"].ToString()));
                    // Each yes and no pair (import, small enterprise, prison enterprise) is stored
                    // as two separate amounts. Nothing here checks that a pair adds up to the
                    // subtotal.
                    parameters.Add("@IMPORT_Y", item["进口_是"].ToString().Equals("") ? 0 : double.Parse(item["进口_是"].ToString()));
                    parameters.Add("@IMPORT_N", item["进口_否"].ToString().Equals("") ? 0 : double.Parse(item["进口_否"].ToString()));
                    parameters.Add("@SMALL_COMP_Y", item["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_是"].ToString()));
                    parameters.Add("@SMALL_COMP_N", item["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_否"].ToString()));
                    // ORG_TYPE, STATISTIC_TYPE, COMPILE_TYPE, PAY_KIND and ITEM_VERSION are fixed
                    // for this slice. The three filter values match the delete above, which is
                    // what lets the next run find and remove these rows.
                    parameters.Add("@ORG_TYPE", 1);
                    // ORG_ID takes the purchase unit id; the PUR_UNIT_ID column is not filled by
                    // this insert.
                    parameters.Add("@ORG_ID", pUnit.PurUnitId);
                    parameters.Add("@STATISTIC_TYPE", "1");
                    parameters.Add("@COMPILE_TYPE", "1");
                    parameters.Add("@PAY_KIND", "zclx001");
                    // The report query names its item code column pur_item_code. The value is
                    // stored in ITEM_NO, which SelectReportData sorts by and returns under that
                    // same alias.
                    parameters.Add("@ITEM_NO", item["pur_item_code"].ToString());
                    parameters.Add("@ITEM_VERSION", "1");
                    // IS_MANAGER is stored as the text '1' or '0', the same form the delete
                    // compares against.
                    parameters.Add("@IS_MANAGER", isManager ? "1" : "0");
                    parameters.Add("@PRISON_Y", item["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_是"].ToString()));
                    parameters.Add("@PRISON_N", item["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_否"].ToString()));
                    // Unlike the neighbouring amounts, this value is bound as the cell's text
                    // without the blank-to-0 step, so a NULL cell is bound as an empty string.
                    parameters.Add("@PUR_MET3_001", item["竞争性磋商"].ToString());
                    // The funding-source columns are read under names carrying a 计划采购金额_ prefix,
                    // so the report query must return those exact names. A missing column makes
                    // the DataRow indexer throw and the method return false.
                    parameters.Add("@BUDGET_COMMON_BUDGET", item["计划采购金额_一般公共预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_一般公共预算资金"].ToString()));
                    parameters.Add("@BUDGET_OVERNMENT_FUND", item["计划采购金额_政府性基金预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_政府性基金预算资金"].ToString()));
                    parameters.Add("@PURCHASE_OTHER_FUND", item["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_其他资金"].ToString()));
                    parameters.Add("@BUDGET_FUND_ALL", item["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_非财政性资金"].ToString()));
                    parameters.Add("@PLAN_OTHER_MONEY", item["计划采购金额_项目概算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_项目概算资金"].ToString()));
                    // Each row is its own statement and nothing here groups the inserts, so a
                    // failure partway through keeps the rows already written.
                    DataAccess.ExecuteNonQuery(sql, parameters);
                }
            }
            catch (Exception ex)
            {
                // The log records the exception message and the insert text, but not the values of
                // the row that failed.
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
                // Every exception inside the try becomes false for the caller; the exception
                // itself only reaches the log.
                return false;
            }
            // Also returned when the report query produced no rows, so true does not mean anything
            // was inserted.
            return true;
        }

        /// <summary>
        /// 添加自动生成报表02数据
        /// </summary>
        /// <param name="purStatisticsCode">主键Code</param>
        /// <param name="type">计划类型</param>
        /// <param name="year">年</param>
        /// <param name="period">月</param>
        /// <param name="pUnit">采购单位对象</param>
        /// <param name="execType">单位选择标识</param>
        /// <param name="isManager">是否统管</param>
        /// <returns>是否操作成功</returns>
        public bool AddReport02(string purStatisticsCode, int? type, string year
            , string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Same clearing step as AddReport01, but for PAY_KIND 'zclx002'; STATISTIC_TYPE and
            // COMPILE_TYPE stay '1'. The four AddReport methods each own a distinct pair of
            // COMPILE_TYPE and PAY_KIND, so running one never removes another's rows.
            string deleteSQL = " delete from PLAN_STAT_SUM_2017  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection delParams = new QueryParameterCollection();
            delParams.Add("@purStatisticsCode", purStatisticsCode);
            // Runs outside the try, as in AddReport01, so failures here propagate instead of
            // returning false.
            DataAccess.ExecuteNonQuery(deleteSQL, delParams);


            // Stay null unless one of the three sum-type branches below assigns them.
            DateTime? startTime = null;
            DateTime? endTime = null;

            // The window logic is the same as in AddReport01: quarter windows for byMonth, single
            // months for byReport and whole years for byYear. All four copies must be kept in step
            // when one is changed.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byMonth)//月标识
            {
                // Example: byMonth with period '2' gives year-4-1 to year-7-1. Period '5' matches
                // no case and leaves both bounds null.
                switch (int.Parse(period))
                {
                    case 1:
                        startTime = Convert.ToDateTime(year + "-1-1 00:00");
                        endTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;

                    case 2:
                        startTime = Convert.ToDateTime(year + "-4-1 00:00");
                        endTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;

                    case 3:
                        startTime = Convert.ToDateTime(year + "-7-1 00:00");
                        endTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;

                    case 4:
                        startTime = Convert.ToDateTime(year + "-10-1 00:00");
                        endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byReport)//报告计算
            {
                // Period 12 gives year-12-1 to (year+1)-1-1, and any other month m gives year-m-1
                // to year-(m+1)-1. A month above 12 or below 1 makes Convert.ToDateTime throw,
                // outside the try.
                if (int.Parse(period) == 12)
                {
                    startTime = Convert.ToDateTime(year + "-12-1 00:00");
                    endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    startTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }

            // The byYear branch ignores period entirely.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byYear)//全年
            {
                startTime = Convert.ToDateTime(year + "-1-1 00:00");
                endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }


            // Same 38-column insert as AddReport01. The column set, and so the omitted columns,
            // must stay aligned with the parameters bound per row.
            string sql = "insert into PLAN_STAT_SUM_2017 (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001,BUDGET_COMMON_BUDGET,BUDGET_OVERNMENT_FUND,PURCHASE_OTHER_FUND,BUDGET_FUND_ALL,PLAN_OTHER_MONEY)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@BUDGET_FUND_ALL,@PLAN_OTHER_MONEY)";

            try
            {
                PurchasePlanReportDal prd = new PurchasePlanReportDal();

                // Differs from AddReport01 only in asking for PayKind.PurchaseProject rows; the
                // row layout read below is the same.
                DataTable data = prd.SelectReportData(isManager ? 1 : 0, startTime, endTime, pUnit.PurUnitId, Comm.SysEnum.PayKind.PurchaseProject, Comm.SysEnum.ReportType.PurchasePlan, type.Value);
                // As in AddReport01, each returned row yields one inserted row, and an empty table
                // still returns true.
                foreach (DataRow item in data.Rows)
                {
                    QueryParameterCollection parameters = new QueryParameterCollection();
                    parameters.Add("@PLAN_SUM_ID", purStatisticsCode);
                    parameters.Add("@PLAN_SUM_YEAR", year);
                    parameters.Add("@PLAN_SUM_PERIOD", period);
                    parameters.Add("@PLAN_SUM_TYPE", type);
                    parameters.Add("@ITEM_ELEMENT_NAME", item["品目"].ToString());
                    parameters.Add("@MEASUREMENT_UNIT", item["计量单位"].ToString());
                    // Same blank-to-0 and double.Parse handling as AddReport01. A non-numeric cell
                    // stops the loop with the earlier rows already inserted.
                    parameters.Add("@PURCHASE_NUM", item["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(item["计划采购数量"].ToString()));
                    parameters.Add("@PURCHASE_MONEY_SUM", item["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_小计"].ToString()));
                    parameters.Add("@PUR_MET1", item["公开招标"].ToString().Equals("") ? 0 : double.Parse(item["公开招标"].ToString()));
                    parameters.Add("@PUR_MET2", item["邀请招标"].ToString().Equals("") ? 0 : double.Parse(item["邀请招标"].ToString()));
                    parameters.Add("@PUR_MET3", item["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(item["竞争性谈判"].ToString()));
                    parameters.Add("@PUR_MET4", item["询价"].ToString().Equals("") ? 0 : double.Parse(item["询价"].ToString()));
                    parameters.Add("@PUR_MET5", item["单一来源"].ToString().Equals("") ? 0 : double.Parse(item["单一来源"].ToString()));
                    parameters.Add("@PUR_MET6", item["协议供货"].ToString().Equals("") ? 0 : double.Parse(item["协议供货"].ToString()));
                    parameters.Add("@PUR_MET7", item["定点采购"].ToString().Equals("") ? 0 : double.Parse(item["定点采购"].ToString()));
                    parameters.Add("@ORGA_FORM1", item["集中采购"].ToString().Equals("") ? 0 : double.Parse(item["集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM2", item["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(item["部门集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM3", item["分散采购"].ToString().Equals("") ? 0 : double.Parse(item["分散采购"].ToString()));
                    parameters.Add("@IMPORT_Y", item["进口_是"].ToString().Equals("") ? 0 : double.Parse(item["进口_是"].ToString()));
                    parameters.Add("@IMPORT_N", item["进口_否"].ToString().Equals("") ? 0 : double.Parse(item["进口_否"].ToString()));
                    parameters.Add("@SMALL_COMP_Y", item["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_是"].ToString()));
                    parameters.Add("@SMALL_COMP_N", item["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_否"].ToString()));
                    parameters.Add("@ORG_TYPE", 1);
                    parameters.Add("@ORG_ID", pUnit.PurUnitId);
                    parameters.Add("@STATISTIC_TYPE", "1");
                    parameters.Add("@COMPILE_TYPE", "1");
                    // Must equal the 'zclx002' in the delete filter above so that a rerun replaces
                    // these rows.
                    parameters.Add("@PAY_KIND", "zclx002");
                    parameters.Add("@ITEM_NO", item["pur_item_code"].ToString());
                    parameters.Add("@ITEM_VERSION", "1");
                    parameters.Add("@IS_MANAGER", isManager ? "1" : "0");
                    parameters.Add("@PRISON_Y", item["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_是"].ToString()));
                    parameters.Add("@PRISON_N", item["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_否"].ToString()));
                    // Bound as raw text, as in AddReport01.
                    parameters.Add("@PUR_MET3_001", item["竞争性磋商"].ToString());
                    parameters.Add("@BUDGET_COMMON_BUDGET", item["计划采购金额_一般公共预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_一般公共预算资金"].ToString()));
                    parameters.Add("@BUDGET_OVERNMENT_FUND", item["计划采购金额_政府性基金预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_政府性基金预算资金"].ToString()));
                    parameters.Add("@PURCHASE_OTHER_FUND", item["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_其他资金"].ToString()));
                    parameters.Add("@BUDGET_FUND_ALL", item["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_非财政性资金"].ToString()));
                    parameters.Add("@PLAN_OTHER_MONEY", item["计划采购金额_项目概算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_项目概算资金"].ToString()));
                    // One statement per row, with no grouping, as in AddReport01.
                    DataAccess.ExecuteNonQuery(sql, parameters);
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
                // Returning false here makes AddAutoReport skip AddReport03 and AddReport04.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加自动生成报表03数据
        /// </summary>
        /// <param name="purStatisticsCode">主键Code</param>
        /// <param name="type">计划类型</param>
        /// <param name="year">年</param>
        /// <param name="period">月</param>
        /// <param name="pUnit">采购单位对象</param>
        /// <param name="execType">单位选择标识</param>
        /// <param name="isManager">是否统管</param>
        /// <returns>是否操作成功</returns>
        public bool AddReport03(string purStatisticsCode, int? type, string year
            , string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Slice for COMPILE_TYPE '2' and PAY_KIND 'zclx001'; the insert below binds the same
            // pair.
            string deleteSQL = " delete from PLAN_STAT_SUM_2017  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";
            QueryParameterCollection delParams = new QueryParameterCollection();
            delParams.Add("@purStatisticsCode", purStatisticsCode);
            // Outside the try, like the other clearing steps.
            DataAccess.ExecuteNonQuery(deleteSQL, delParams);


            DateTime? startTime = null;
            DateTime? endTime = null;

            // Same three window rules as the other AddReport methods; the bounds feed the project
            // query below.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byMonth)//月标识
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startTime = Convert.ToDateTime(year + "-1-1 00:00");
                        endTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;

                    case 2:
                        startTime = Convert.ToDateTime(year + "-4-1 00:00");
                        endTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;

                    case 3:
                        startTime = Convert.ToDateTime(year + "-7-1 00:00");
                        endTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;

                    case 4:
                        startTime = Convert.ToDateTime(year + "-10-1 00:00");
                        endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byReport)//报告计算
            {
                // December rolls over to January 1 of year+1; every other month ends on the first
                // of the next month.
                if (int.Parse(period) == 12)
                {
                    startTime = Convert.ToDateTime(year + "-12-1 00:00");
                    endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    startTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }

            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byYear)//全年
            {
                startTime = Convert.ToDateTime(year + "-1-1 00:00");
                endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            // Same 38-column insert text as the other AddReport methods, even though several of
            // its values are null here.
            string sql = "insert into PLAN_STAT_SUM_2017 (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001,BUDGET_COMMON_BUDGET,BUDGET_OVERNMENT_FUND,PURCHASE_OTHER_FUND,BUDGET_FUND_ALL,PLAN_OTHER_MONEY)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@BUDGET_FUND_ALL,@PLAN_OTHER_MONEY)";

            try
            {
                PurchasePlanReportDal prd = new PurchasePlanReportDal();

                // Uses SelectProjectReportData rather than SelectReportData, for purchase items.
                // This method reads no item name, unit or item code from the rows it gets back.
                DataTable data = prd.SelectProjectReportData(isManager ? 1 : 0, startTime, endTime, pUnit.PurUnitId, Comm.SysEnum.PayKind.PurchaseItem, Comm.SysEnum.ReportType.PurchasePlan, type.Value);
                foreach (DataRow item in data.Rows)
                {
                    QueryParameterCollection parameters = new QueryParameterCollection();
                    parameters.Add("@PLAN_SUM_ID", purStatisticsCode);
                    parameters.Add("@PLAN_SUM_YEAR", year);
                    parameters.Add("@PLAN_SUM_PERIOD", period);
                    parameters.Add("@PLAN_SUM_TYPE", type);
                    // Item name, unit and ITEM_NO are bound as null, so these summary rows carry
                    // only totals and no per-item identity.
                    parameters.Add("@ITEM_ELEMENT_NAME", null);
                    parameters.Add("@MEASUREMENT_UNIT", null);
                    parameters.Add("@PURCHASE_NUM", item["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(item["计划采购数量"].ToString()));
                    parameters.Add("@PURCHASE_MONEY_SUM", item["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_小计"].ToString()));
                    parameters.Add("@PUR_MET1", item["公开招标"].ToString().Equals("") ? 0 : double.Parse(item["公开招标"].ToString()));
                    parameters.Add("@PUR_MET2", item["邀请招标"].ToString().Equals("") ? 0 : double.Parse(item["邀请招标"].ToString()));
                    parameters.Add("@PUR_MET3", item["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(item["竞争性谈判"].ToString()));
                    parameters.Add("@PUR_MET4", item["询价"].ToString().Equals("") ? 0 : double.Parse(item["询价"].ToString()));
                    parameters.Add("@PUR_MET5", item["单一来源"].ToString().Equals("") ? 0 : double.Parse(item["单一来源"].ToString()));
                    parameters.Add("@PUR_MET6", item["协议供货"].ToString().Equals("") ? 0 : double.Parse(item["协议供货"].ToString()));
                    parameters.Add("@PUR_MET7", item["定点采购"].ToString().Equals("") ? 0 : double.Parse(item["定点采购"].ToString()));
                    parameters.Add("@ORGA_FORM1", item["集中采购"].ToString().Equals("") ? 0 : double.Parse(item["集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM2", item["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(item["部门集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM3", item["分散采购"].ToString().Equals("") ? 0 : double.Parse(item["分散采购"].ToString()));
                    parameters.Add("@IMPORT_Y", item["进口_是"].ToString().Equals("") ? 0 : double.Parse(item["进口_是"].ToString()));
                    parameters.Add("@IMPORT_N", item["进口_否"].ToString().Equals("") ? 0 : double.Parse(item["进口_否"].ToString()));
                    parameters.Add("@SMALL_COMP_Y", item["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_是"].ToString()));
                    parameters.Add("@SMALL_COMP_N", item["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_否"].ToString()));
                    parameters.Add("@ORG_TYPE", 1);
                    parameters.Add("@ORG_ID", pUnit.PurUnitId);
                    parameters.Add("@STATISTIC_TYPE", "1");
                    // COMPILE_TYPE '2' marks this slice and must match the delete above.
                    parameters.Add("@COMPILE_TYPE", "2");
                    parameters.Add("@PAY_KIND", "zclx001");
                    // ITEM_NO is null, so when SelectReportData reads this slice back its order by
                    // ITEM_NO has no item code to sort by.
                    parameters.Add("@ITEM_NO", null);
                    parameters.Add("@ITEM_VERSION", "1");
                    parameters.Add("@IS_MANAGER", isManager ? "1" : "0");
                    parameters.Add("@PRISON_Y", item["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_是"].ToString()));
                    parameters.Add("@PRISON_N", item["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_否"].ToString()));
                    // Here 竞争性磋商 goes through the same blank-to-0 and double.Parse handling as the
                    // other amounts, so a non-numeric cell makes this method return false.
                    parameters.Add("@PUR_MET3_001", item["竞争性磋商"].ToString().Equals("") ? 0 : double.Parse(item["竞争性磋商"].ToString()));
                    parameters.Add("@BUDGET_COMMON_BUDGET", item["计划采购金额_一般公共预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_一般公共预算资金"].ToString()));
                    parameters.Add("@BUDGET_OVERNMENT_FUND", item["计划采购金额_政府性基金预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_政府性基金预算资金"].ToString()));
                    parameters.Add("@PURCHASE_OTHER_FUND", item["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_其他资金"].ToString()));
                    parameters.Add("@BUDGET_FUND_ALL", item["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_非财政性资金"].ToString()));
                    parameters.Add("@PLAN_OTHER_MONEY", item["计划采购金额_项目概算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_项目概算资金"].ToString()));

                    // Each row is inserted on its own, as in the other AddReport methods.
                    DataAccess.ExecuteNonQuery(sql, parameters);
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
                // Returning false here makes AddAutoReport skip AddReport04.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加自动生成报表04数据
        /// </summary>
        /// <param name="purStatisticsCode">主键Code</param>
        /// <param name="type">计划类型</param>
        /// <param name="year">年</param>
        /// <param name="period">月</param>
        /// <param name="pUnit">采购单位对象</param>
        /// <param name="execType">单位选择标识</param>
        /// <param name="isManager">是否统管</param>
        /// <returns>是否操作成功</returns>
        public bool AddReport04(string purStatisticsCode, int? type, string year
            , string period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Slice for COMPILE_TYPE '2' and PAY_KIND 'zclx002', the last of the four pairs that
            // AddAutoReport clears and refills.
            string deleteSQL = " delete from PLAN_STAT_SUM_2017  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and PLAN_SUM_ID=@purStatisticsCode and STATISTIC_TYPE='1' and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection delParams = new QueryParameterCollection();
            delParams.Add("@purStatisticsCode", purStatisticsCode);
            // Outside the try, so an exception here propagates to the caller.
            DataAccess.ExecuteNonQuery(deleteSQL, delParams);


            DateTime? startTime = null;
            DateTime? endTime = null;

            // Same window rules as the other three methods.
            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byMonth)//月标识
            {
                switch (int.Parse(period))
                {
                    case 1:
                        startTime = Convert.ToDateTime(year + "-1-1 00:00");
                        endTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;

                    case 2:
                        startTime = Convert.ToDateTime(year + "-4-1 00:00");
                        endTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;

                    case 3:
                        startTime = Convert.ToDateTime(year + "-7-1 00:00");
                        endTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;

                    case 4:
                        // Quarter 4 ends on January 1 of year+1, matching the December case of the
                        // byReport branch.
                        startTime = Convert.ToDateTime(year + "-10-1 00:00");
                        endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }

            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byReport)//报告计算
            {
                if (int.Parse(period) == 12)
                {
                    startTime = Convert.ToDateTime(year + "-12-1 00:00");
                    endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    startTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }

            if (type == (int)ZENROVIA.Comm.SysEnum.SumType.byYear)//全年
            {
                startTime = Convert.ToDateTime(year + "-1-1 00:00");
                endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            // Same 38-column insert text.
            string sql = "insert into PLAN_STAT_SUM_2017 (PLAN_SUM_ID,PLAN_SUM_YEAR,PLAN_SUM_PERIOD,PLAN_SUM_TYPE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,PURCHASE_NUM,PURCHASE_MONEY_SUM,PUR_MET1,PUR_MET2,PUR_MET3,PUR_MET4,PUR_MET5,PUR_MET6,PUR_MET7,ORGA_FORM1,ORGA_FORM2,ORGA_FORM3,IMPORT_Y,IMPORT_N,SMALL_COMP_Y,SMALL_COMP_N,ORG_TYPE,ORG_ID,STATISTIC_TYPE,COMPILE_TYPE,PAY_KIND,ITEM_NO,ITEM_VERSION,IS_MANAGER,PRISON_Y,PRISON_N,PUR_MET3_001,BUDGET_COMMON_BUDGET,BUDGET_OVERNMENT_FUND,PURCHASE_OTHER_FUND,BUDGET_FUND_ALL,PLAN_OTHER_MONEY)";
            sql += " VALUES (@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@IS_MANAGER,@PRISON_Y,@PRISON_N,@PUR_MET3_001,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@PURCHASE_OTHER_FUND,@BUDGET_FUND_ALL,@PLAN_OTHER_MONEY)";

            try
            {
                PurchasePlanReportDal prd = new PurchasePlanReportDal();

                // Project query like AddReport03, but for PayKind.PurchaseProject. Unlike
                // AddReport03, item name, unit and item code are read from each row, so the
                // returned table must contain 品目, 计量单位 and pur_item_code.
                DataTable data = prd.SelectProjectReportData(isManager ? 1 : 0, startTime, endTime, pUnit.PurUnitId, Comm.SysEnum.PayKind.PurchaseProject, Comm.SysEnum.ReportType.PurchasePlan, type.Value);
                foreach (DataRow item in data.Rows)
                {
                    QueryParameterCollection parameters = new QueryParameterCollection();
                    parameters.Add("@PLAN_SUM_ID", purStatisticsCode);
                    parameters.Add("@PLAN_SUM_YEAR", year);
                    parameters.Add("@PLAN_SUM_PERIOD", period);
                    parameters.Add("@PLAN_SUM_TYPE", type);
                    // Taken from the row, unlike AddReport03, which binds null for these fields.
                    parameters.Add("@ITEM_ELEMENT_NAME", item["品目"].ToString());
                    parameters.Add("@MEASUREMENT_UNIT", item["计量单位"].ToString());
                    parameters.Add("@PURCHASE_NUM", item["计划采购数量"].ToString().Equals("") ? 0 : double.Parse(item["计划采购数量"].ToString()));
                    parameters.Add("@PURCHASE_MONEY_SUM", item["计划采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_小计"].ToString()));
                    parameters.Add("@PUR_MET1", item["公开招标"].ToString().Equals("") ? 0 : double.Parse(item["公开招标"].ToString()));
                    parameters.Add("@PUR_MET2", item["邀请招标"].ToString().Equals("") ? 0 : double.Parse(item["邀请招标"].ToString()));
                    parameters.Add("@PUR_MET3", item["竞争性谈判"].ToString().Equals("") ? 0 : double.Parse(item["竞争性谈判"].ToString()));
                    parameters.Add("@PUR_MET4", item["询价"].ToString().Equals("") ? 0 : double.Parse(item["询价"].ToString()));
                    parameters.Add("@PUR_MET5", item["单一来源"].ToString().Equals("") ? 0 : double.Parse(item["单一来源"].ToString()));
                    parameters.Add("@PUR_MET6", item["协议供货"].ToString().Equals("") ? 0 : double.Parse(item["协议供货"].ToString()));
                    parameters.Add("@PUR_MET7", item["定点采购"].ToString().Equals("") ? 0 : double.Parse(item["定点采购"].ToString()));
                    parameters.Add("@ORGA_FORM1", item["集中采购"].ToString().Equals("") ? 0 : double.Parse(item["集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM2", item["部门集中采购"].ToString().Equals("") ? 0 : double.Parse(item["部门集中采购"].ToString()));
                    parameters.Add("@ORGA_FORM3", item["分散采购"].ToString().Equals("") ? 0 : double.Parse(item["分散采购"].ToString()));
                    parameters.Add("@IMPORT_Y", item["进口_是"].ToString().Equals("") ? 0 : double.Parse(item["进口_是"].ToString()));
                    parameters.Add("@IMPORT_N", item["进口_否"].ToString().Equals("") ? 0 : double.Parse(item["进口_否"].ToString()));
                    parameters.Add("@SMALL_COMP_Y", item["面向中小企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_是"].ToString()));
                    parameters.Add("@SMALL_COMP_N", item["面向中小企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向中小企业_否"].ToString()));
                    parameters.Add("@ORG_TYPE", "1");
                    parameters.Add("@ORG_ID", pUnit.PurUnitId);
                    parameters.Add("@STATISTIC_TYPE", "1");
                    parameters.Add("@COMPILE_TYPE", "2");
                    parameters.Add("@PAY_KIND", "zclx002");
                    // The item code is kept here, so SelectReportData can sort this slice by
                    // ITEM_NO.
                    parameters.Add("@ITEM_NO", item["pur_item_code"].ToString());
                    parameters.Add("@ITEM_VERSION", "1");
                    parameters.Add("@IS_MANAGER", isManager ? "1" : "0");
                    parameters.Add("@PRISON_Y", item["面向监狱企业_是"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_是"].ToString()));
                    parameters.Add("@PRISON_N", item["面向监狱企业_否"].ToString().Equals("") ? 0 : double.Parse(item["面向监狱企业_否"].ToString()));
                    // Bound as raw text, as in AddReport01 and AddReport02.
                    parameters.Add("@PUR_MET3_001", item["竞争性磋商"].ToString());
                    parameters.Add("@BUDGET_COMMON_BUDGET", item["计划采购金额_一般公共预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_一般公共预算资金"].ToString()));
                    parameters.Add("@BUDGET_OVERNMENT_FUND", item["计划采购金额_政府性基金预算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_政府性基金预算资金"].ToString()));
                    parameters.Add("@PURCHASE_OTHER_FUND", item["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_其他资金"].ToString()));
                    parameters.Add("@BUDGET_FUND_ALL", item["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_非财政性资金"].ToString()));
                    parameters.Add("@PLAN_OTHER_MONEY", item["计划采购金额_项目概算资金"].ToString().Equals("") ? 0 : double.Parse(item["计划采购金额_项目概算资金"].ToString()));
                    // Inserted one row at a time, with no grouping.
                    DataAccess.ExecuteNonQuery(sql, parameters);
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->PlanStatSum:{1}\nSQL:{2}", "PlanStatSumDal", ex.Message, sql));
                // Every exception in the try becomes false here.
                return false;
            }
            // True also when the project query returned no rows.
            return true;
        }

        /// <summary>
        /// 添加自动生成报表数据
        /// </summary>
        /// <param name="PurStatisticsCode">主键Code</param>
        /// <param name="Type">计划类型</param>
        /// <param name="Year">年</param>
        /// <param name="Period">月</param>
        /// <param name="pUnit">采购单位对象</param>
        /// <param name="execType">单位选择标识</param>
        /// <param name="isManager">是否统管</param>
        /// <returns>是否操作成功</returns>
        public bool AddAutoReport(string PurStatisticsCode, int? Type, string Year
            , string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Starts true so that the first step always runs. Each later step runs only while
            // every earlier one has returned true.
            bool result = true;

            // AddReport01 rebuilds the COMPILE_TYPE '1', PAY_KIND 'zclx001' slice.
            if (result)
                result = AddReport01(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // If AddReport02 fails, AddReport03 and AddReport04 are skipped and their slices keep
            // their previous rows, while slice 01 has already been rebuilt.
            if (result)
                result = AddReport02(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // AddReport03 and AddReport04 switch to the project report query and COMPILE_TYPE '2'.
            if (result)
                result = AddReport03(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            if (result)
                result = AddReport04(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            // Exceptions thrown before a step's try block, such as one from a non-numeric period,
            // escape this method rather than giving false. execType is passed along, but none of
            // the four methods reads it.
            return result;
        }





        #region 基撮DALメソツド

        /// <summary>
        /// Calls DalBase's parameterless constructor implicitly; no state is set here.
        /// </summary>
        public PlanStatSum2017Dal()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据库连接对象</param>
        public PlanStatSum2017Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }

        /// <summary>
        /// 查询PlanStatSum2017数据
        /// </summary>
        public List<PlanStatSum2017Model> SelectAll()
        {
            #region 执行查询获取结果集

            // Declared outside the try so the catch can log the statement text, which is still
            // empty if the failure came before it was built.
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so the database type does not change the
                // SQL.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // No where clause, so every row of the table is read into memory. Tables[0] is the
                // single result set.
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PlanStatSum2017Dal", ex.Message, strSQL));
                // Logs and rethrows; because of throw ex, the stack trace the caller sees begins
                // at this line.
                throw ex;
            }

            #endregion

            #region 转换为集合

            // The capacity is set to the row count so the list does not regrow while rows are
            // added.
            List<PlanStatSum2017Model> list = new List<PlanStatSum2017Model>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                // Each row is mapped through DataRowToModel, which tolerates NULL and unparseable
                // cells.
                list.Add(DataRowToModel(row));
            }
            return list;

            #endregion
        }

        /// <summary>
        /// 根据条件查询PlanStatSum2017数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>查询结果</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            #region 条件有效性验证

            // Both a condition and at least one parameter are required, so this method refuses an
            // unfiltered read. When pCondation is empty the check stops there; when it is not, a
            // null pCollection throws NullReferenceException here instead of the message below.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PlanStatSum2017Dal->SelectByCondation[0]->查询条件不能为空。");
            }

            #endregion

            #region 执行查询获取结果集

            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed verbatim after where, and its placeholders must match
                    // the names in pCollection; for example "PLAN_SUM_ID=@id" with a parameter
                    // named @id.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the raw DataTable with the ColNames columns; callers needing models must
                // pass each row to DataRowToModel themselves.
                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PlanStatSum2017Dal", ex.Message, strSQL));
                // Logged and rethrown, like SelectAll.
                throw ex;
            }

            return dt;

            #endregion
        }

        /// <summary>
        /// 添加PlanStatSum2017数据
        /// </summary>
        /// <param name="pPlanStatSum2017">PlanStatSum2017对象</param>
        /// <returns>true成功，false失败</returns>
        public bool Insert(PlanStatSum2017Model pPlanStatSum2017)
        {
            #region 拼写执行语句

            // Stays false unless the statement reports at least one affected row.
            bool result = false;

            // 拼写执行SQL
            string insertString = string.Empty;
            // The 44 placeholders follow ColNames one for one. Adding or moving a column means
            // changing both strings and adding a matching parameter below.
            string valuesString = "@PLAN_SUM_ID,@PLAN_SUM_YEAR,@PLAN_SUM_PERIOD,@PLAN_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@PURCHASE_NUM,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@PURCHASE_MONEY_SUM,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_MET6,@PUR_MET7,@ORGA_FORM1,@ORGA_FORM2,@ORGA_FORM3,@IMPORT_Y,@IMPORT_N,@SMALL_COMP_Y,@SMALL_COMP_N,@ORG_TYPE,@ORG_ID,@STATISTIC_TYPE,@COMPILE_TYPE,@PAY_KIND,@ITEM_NO,@ITEM_VERSION,@PRISON_Y,@PRISON_N,@IS_MANAGER,@PUR_MET3_001,@BUDGET_FUND_ALL,@BUDGET_COMMON_BUDGET,@BUDGET_OVERNMENT_FUND,@JZXCS_MONEY,@PURCHASE_OTHER_FUND,@PUR_UNIT_ID,@PLAN_OTHER_MONEY";

            // The column list is ColNames itself, so Insert writes all 44 columns, including the
            // six that the AddReport inserts leave out.
            string strSQL = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Both branches produce the same text; the database type does not change it.
                    insertString = string.Format("insert into {0}({1}) values({2}) ", TableName, strSQL, valuesString);
                }
                else
                {
                    insertString = string.Format("insert into {0}({1}) values({2}) ", TableName, strSQL, valuesString);
                }

                // 构建查询参数集合
                QueryParameterCollection currentCollection = new QueryParameterCollection();
                // An empty string is replaced with null on the caller's model before binding, so
                // the caller sees these properties changed after the call. The same rule is
                // applied to every string property bound here.
                if (pPlanStatSum2017.PlanSumId != null && pPlanStatSum2017.PlanSumId.Length == 0)
                {
                    pPlanStatSum2017.PlanSumId = null;
                }
                currentCollection.Add("@PLAN_SUM_ID", pPlanStatSum2017.PlanSumId);
                if (pPlanStatSum2017.PlanSumYear != null && pPlanStatSum2017.PlanSumYear.Length == 0)
                {
                    pPlanStatSum2017.PlanSumYear = null;
                }
                currentCollection.Add("@PLAN_SUM_YEAR", pPlanStatSum2017.PlanSumYear);
                if (pPlanStatSum2017.PlanSumPeriod != null && pPlanStatSum2017.PlanSumPeriod.Length == 0)
                {
                    pPlanStatSum2017.PlanSumPeriod = null;
                }
                currentCollection.Add("@PLAN_SUM_PERIOD", pPlanStatSum2017.PlanSumPeriod);
                if (pPlanStatSum2017.PlanSumType != null && pPlanStatSum2017.PlanSumType.Length == 0)
                {
                    pPlanStatSum2017.PlanSumType = null;
                }
                currentCollection.Add("@PLAN_SUM_TYPE", pPlanStatSum2017.PlanSumType);
                if (pPlanStatSum2017.ItemElementName != null && pPlanStatSum2017.ItemElementName.Length == 0)
                {
                    pPlanStatSum2017.ItemElementName = null;
                }
                currentCollection.Add("@ITEM_ELEMENT_NAME", pPlanStatSum2017.ItemElementName);
                if (pPlanStatSum2017.MeasurementUnit != null && pPlanStatSum2017.MeasurementUnit.Length == 0)
                {
                    pPlanStatSum2017.MeasurementUnit = null;
                }

                currentCollection.Add("@MEASUREMENT_UNIT", pPlanStatSum2017.MeasurementUnit);
                // Numeric properties are bound as they are, with no blank handling.
                currentCollection.Add("@PURCHASE_NUM", pPlanStatSum2017.PurchaseNum);
                currentCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", pPlanStatSum2017.PlanGeneralBudgetMoney);
                currentCollection.Add("@PLAN_FUND_MONEY", pPlanStatSum2017.PlanFundMoney);
                currentCollection.Add("@PLAN_ACCOUNT_MONEY", pPlanStatSum2017.PlanAccountMoney);
                currentCollection.Add("@PLAN_NO_BUDGET_MONEY", pPlanStatSum2017.PlanNoBudgetMoney);
                currentCollection.Add("@PURCHASE_MONEY_SUM", pPlanStatSum2017.PurchaseMoneySum);
                currentCollection.Add("@PUR_MET1", pPlanStatSum2017.PurMet1);
                currentCollection.Add("@PUR_MET2", pPlanStatSum2017.PurMet2);
                currentCollection.Add("@PUR_MET3", pPlanStatSum2017.PurMet3);
                currentCollection.Add("@PUR_MET4", pPlanStatSum2017.PurMet4);
                currentCollection.Add("@PUR_MET5", pPlanStatSum2017.PurMet5);
                currentCollection.Add("@PUR_MET6", pPlanStatSum2017.PurMet6);
                currentCollection.Add("@PUR_MET7", pPlanStatSum2017.PurMet7);
                currentCollection.Add("@ORGA_FORM1", pPlanStatSum2017.OrgaForm1);
                currentCollection.Add("@ORGA_FORM2", pPlanStatSum2017.OrgaForm2);
                currentCollection.Add("@ORGA_FORM3", pPlanStatSum2017.OrgaForm3);
                currentCollection.Add("@IMPORT_Y", pPlanStatSum2017.ImportY);
                currentCollection.Add("@IMPORT_N", pPlanStatSum2017.ImportN);
                currentCollection.Add("@SMALL_COMP_Y", pPlanStatSum2017.SmallCompY);
                currentCollection.Add("@SMALL_COMP_N", pPlanStatSum2017.SmallCompN);
                // ORG_TYPE is the int property that DataRowToModel fills with int.TryParse.
                currentCollection.Add("@ORG_TYPE", pPlanStatSum2017.OrgType);
                if (pPlanStatSum2017.OrgId != null && pPlanStatSum2017.OrgId.Length == 0)
                {
                    pPlanStatSum2017.OrgId = null;
                }
                currentCollection.Add("@ORG_ID", pPlanStatSum2017.OrgId);
                if (pPlanStatSum2017.StatisticType != null && pPlanStatSum2017.StatisticType.Length == 0)
                {
                    pPlanStatSum2017.StatisticType = null;
                }
                currentCollection.Add("@STATISTIC_TYPE", pPlanStatSum2017.StatisticType);
                if (pPlanStatSum2017.CompileType != null && pPlanStatSum2017.CompileType.Length == 0)
                {
                    pPlanStatSum2017.CompileType = null;
                }
                currentCollection.Add("@COMPILE_TYPE", pPlanStatSum2017.CompileType);
                if (pPlanStatSum2017.PayKind != null && pPlanStatSum2017.PayKind.Length == 0)
                {
                    pPlanStatSum2017.PayKind = null;
                }
                currentCollection.Add("@PAY_KIND", pPlanStatSum2017.PayKind);
                if (pPlanStatSum2017.ItemNo != null && pPlanStatSum2017.ItemNo.Length == 0)
                {
                    pPlanStatSum2017.ItemNo = null;
                }
                currentCollection.Add("@ITEM_NO", pPlanStatSum2017.ItemNo);
                if (pPlanStatSum2017.ItemVersion != null && pPlanStatSum2017.ItemVersion.Length == 0)
                {
                    pPlanStatSum2017.ItemVersion = null;
                }
                currentCollection.Add("@ITEM_VERSION", pPlanStatSum2017.ItemVersion);
                currentCollection.Add("@PRISON_Y", pPlanStatSum2017.PrisonY);
                currentCollection.Add("@PRISON_N", pPlanStatSum2017.PrisonN);
                if (pPlanStatSum2017.IsManager != null && pPlanStatSum2017.IsManager.Length == 0)
                {
                    pPlanStatSum2017.IsManager = null;
                }
                currentCollection.Add("@IS_MANAGER", pPlanStatSum2017.IsManager);
                currentCollection.Add("@PUR_MET3_001", pPlanStatSum2017.PurMet3001);
                currentCollection.Add("@BUDGET_FUND_ALL", pPlanStatSum2017.BudgetFundAll);
                currentCollection.Add("@BUDGET_COMMON_BUDGET", pPlanStatSum2017.BudgetCommonBudget);
                currentCollection.Add("@BUDGET_OVERNMENT_FUND", pPlanStatSum2017.BudgetOvernmentFund);
                // JZXCS_MONEY and PUR_UNIT_ID are written by Insert and Update but never by the
                // AddReport methods.
                currentCollection.Add("@JZXCS_MONEY", pPlanStatSum2017.JzxcsMoney);
                currentCollection.Add("@PURCHASE_OTHER_FUND", pPlanStatSum2017.PurchaseOtherFund);
                if (pPlanStatSum2017.PurUnitId != null && pPlanStatSum2017.PurUnitId.Length == 0)
                {
                    pPlanStatSum2017.PurUnitId = null;
                }
                currentCollection.Add("@PUR_UNIT_ID", pPlanStatSum2017.PurUnitId);
                currentCollection.Add("@PLAN_OTHER_MONEY", pPlanStatSum2017.PlanOtherMoney);
                // 执行查询
                result = DataAccess.ExecuteNonQuery(insertString, currentCollection) > 0;

            }
            catch (Exception ex)
            {
                // Logged and rethrown, so unlike the AddReport methods, a failed insert surfaces
                // as an exception rather than false.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PlanStatSum2017Dal", ex.Message, insertString));
                throw ex;
            }

            #endregion

            return result;
        }

        /// <summary>
        /// 更新PlanStatSum2017数据
        /// </summary>
        /// <param name="pPlanStatSum2017">PlanStatSum2017对象</param>
        /// <returns>true成功，false失败</returns>
        public bool Update(PlanStatSum2017Model pPlanStatSum2017)
        {
            #region 拼写执行语句

            // Stays false unless the statement changes at least one row.
            bool result = false;

            // 拼写执行SQL
            string sqlString = string.Empty;
            // Every column in ColNames is assigned from the model, PLAN_SUM_ID included, so any
            // property left unset on the model overwrites the stored value with the model's
            // default.
            string realString = "[PLAN_SUM_ID]=@PLAN_SUM_ID,[PLAN_SUM_YEAR]=@PLAN_SUM_YEAR,[PLAN_SUM_PERIOD]=@PLAN_SUM_PERIOD,[PLAN_SUM_TYPE]=@PLAN_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[PURCHASE_NUM]=@PURCHASE_NUM,[PLAN_GENERAL_BUDGET_MONEY]=@PLAN_GENERAL_BUDGET_MONEY,[PLAN_FUND_MONEY]=@PLAN_FUND_MONEY,[PLAN_ACCOUNT_MONEY]=@PLAN_ACCOUNT_MONEY,[PLAN_NO_BUDGET_MONEY]=@PLAN_NO_BUDGET_MONEY,[PURCHASE_MONEY_SUM]=@PURCHASE_MONEY_SUM,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_MET6]=@PUR_MET6,[PUR_MET7]=@PUR_MET7,[ORGA_FORM1]=@ORGA_FORM1,[ORGA_FORM2]=@ORGA_FORM2,[ORGA_FORM3]=@ORGA_FORM3,[IMPORT_Y]=@IMPORT_Y,[IMPORT_N]=@IMPORT_N,[SMALL_COMP_Y]=@SMALL_COMP_Y,[SMALL_COMP_N]=@SMALL_COMP_N,[ORG_TYPE]=@ORG_TYPE,[ORG_ID]=@ORG_ID,[STATISTIC_TYPE]=@STATISTIC_TYPE,[COMPILE_TYPE]=@COMPILE_TYPE,[PAY_KIND]=@PAY_KIND,[ITEM_NO]=@ITEM_NO,[ITEM_VERSION]=@ITEM_VERSION,[PRISON_Y]=@PRISON_Y,[PRISON_N]=@PRISON_N,[IS_MANAGER]=@IS_MANAGER,[PUR_MET3_001]=@PUR_MET3_001,[BUDGET_FUND_ALL]=@BUDGET_FUND_ALL,[BUDGET_COMMON_BUDGET]=@BUDGET_COMMON_BUDGET,[BUDGET_OVERNMENT_FUND]=@BUDGET_OVERNMENT_FUND,[JZXCS_MONEY]=@JZXCS_MONEY,[PURCHASE_OTHER_FUND]=@PURCHASE_OTHER_FUND,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PLAN_OTHER_MONEY]=@PLAN_OTHER_MONEY";

            // This text is placed after where exactly as it stands, and no parameter for it is
            // added below.
            string condition = "";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sqlString = string.Format("update {0} set {1} where {2}", TableName, realString, condition);
                }
                else
                {
                    sqlString = string.Format("update {0} set {1} where {2}", TableName, realString, condition);
                }

                // Parameters are built exactly as in Insert, with the same empty-string-to-null
                // rule applied to the caller's model.
                QueryParameterCollection currentCollection = new QueryParameterCollection();

                // As in Insert, empty strings become null on the caller's model, a side effect
                // visible after the call.
                if (pPlanStatSum2017.PlanSumId != null && pPlanStatSum2017.PlanSumId.Length == 0)
                {
                    pPlanStatSum2017.PlanSumId = null;
                }
                currentCollection.Add("@PLAN_SUM_ID", pPlanStatSum2017.PlanSumId);
                if (pPlanStatSum2017.PlanSumYear != null && pPlanStatSum2017.PlanSumYear.Length == 0)
                {
                    pPlanStatSum2017.PlanSumYear = null;
                }
                currentCollection.Add("@PLAN_SUM_YEAR", pPlanStatSum2017.PlanSumYear);
                if (pPlanStatSum2017.PlanSumPeriod != null && pPlanStatSum2017.PlanSumPeriod.Length == 0)
                {
                    pPlanStatSum2017.PlanSumPeriod = null;
                }
                currentCollection.Add("@PLAN_SUM_PERIOD", pPlanStatSum2017.PlanSumPeriod);
                if (pPlanStatSum2017.PlanSumType != null && pPlanStatSum2017.PlanSumType.Length == 0)
                {
                    pPlanStatSum2017.PlanSumType = null;
                }
                currentCollection.Add("@PLAN_SUM_TYPE", pPlanStatSum2017.PlanSumType);
                if (pPlanStatSum2017.ItemElementName != null && pPlanStatSum2017.ItemElementName.Length == 0)
                {
                    pPlanStatSum2017.ItemElementName = null;
                }
                currentCollection.Add("@ITEM_ELEMENT_NAME", pPlanStatSum2017.ItemElementName);
                if (pPlanStatSum2017.MeasurementUnit != null && pPlanStatSum2017.MeasurementUnit.Length == 0)
                {
                    pPlanStatSum2017.MeasurementUnit = null;
                }

                currentCollection.Add("@MEASUREMENT_UNIT", pPlanStatSum2017.MeasurementUnit);
                currentCollection.Add("@PURCHASE_NUM", pPlanStatSum2017.PurchaseNum);
                currentCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", pPlanStatSum2017.PlanGeneralBudgetMoney);
                currentCollection.Add("@PLAN_FUND_MONEY", pPlanStatSum2017.PlanFundMoney);
                currentCollection.Add("@PLAN_ACCOUNT_MONEY", pPlanStatSum2017.PlanAccountMoney);
                currentCollection.Add("@PLAN_NO_BUDGET_MONEY", pPlanStatSum2017.PlanNoBudgetMoney);
                currentCollection.Add("@PURCHASE_MONEY_SUM", pPlanStatSum2017.PurchaseMoneySum);
                currentCollection.Add("@PUR_MET1", pPlanStatSum2017.PurMet1);
                currentCollection.Add("@PUR_MET2", pPlanStatSum2017.PurMet2);
                currentCollection.Add("@PUR_MET3", pPlanStatSum2017.PurMet3);
                currentCollection.Add("@PUR_MET4", pPlanStatSum2017.PurMet4);
                currentCollection.Add("@PUR_MET5", pPlanStatSum2017.PurMet5);
                currentCollection.Add("@PUR_MET6", pPlanStatSum2017.PurMet6);
                currentCollection.Add("@PUR_MET7", pPlanStatSum2017.PurMet7);
                currentCollection.Add("@ORGA_FORM1", pPlanStatSum2017.OrgaForm1);
                currentCollection.Add("@ORGA_FORM2", pPlanStatSum2017.OrgaForm2);
                currentCollection.Add("@ORGA_FORM3", pPlanStatSum2017.OrgaForm3);
                currentCollection.Add("@IMPORT_Y", pPlanStatSum2017.ImportY);
                currentCollection.Add("@IMPORT_N", pPlanStatSum2017.ImportN);
                currentCollection.Add("@SMALL_COMP_Y", pPlanStatSum2017.SmallCompY);
                currentCollection.Add("@SMALL_COMP_N", pPlanStatSum2017.SmallCompN);
                currentCollection.Add("@ORG_TYPE", pPlanStatSum2017.OrgType);
                if (pPlanStatSum2017.OrgId != null && pPlanStatSum2017.OrgId.Length == 0)
                {
                    pPlanStatSum2017.OrgId = null;
                }
                currentCollection.Add("@ORG_ID", pPlanStatSum2017.OrgId);
                if (pPlanStatSum2017.StatisticType != null && pPlanStatSum2017.StatisticType.Length == 0)
                {
                    pPlanStatSum2017.StatisticType = null;
                }
                currentCollection.Add("@STATISTIC_TYPE", pPlanStatSum2017.StatisticType);
                if (pPlanStatSum2017.CompileType != null && pPlanStatSum2017.CompileType.Length == 0)
                {
                    pPlanStatSum2017.CompileType = null;
                }
                currentCollection.Add("@COMPILE_TYPE", pPlanStatSum2017.CompileType);
                if (pPlanStatSum2017.PayKind != null && pPlanStatSum2017.PayKind.Length == 0)
                {
                    pPlanStatSum2017.PayKind = null;
                }
                currentCollection.Add("@PAY_KIND", pPlanStatSum2017.PayKind);
                if (pPlanStatSum2017.ItemNo != null && pPlanStatSum2017.ItemNo.Length == 0)
                {
                    pPlanStatSum2017.ItemNo = null;
                }
                currentCollection.Add("@ITEM_NO", pPlanStatSum2017.ItemNo);
                if (pPlanStatSum2017.ItemVersion != null && pPlanStatSum2017.ItemVersion.Length == 0)
                {
                    pPlanStatSum2017.ItemVersion = null;
                }
                currentCollection.Add("@ITEM_VERSION", pPlanStatSum2017.ItemVersion);
                currentCollection.Add("@PRISON_Y", pPlanStatSum2017.PrisonY);
                currentCollection.Add("@PRISON_N", pPlanStatSum2017.PrisonN);
                if (pPlanStatSum2017.IsManager != null && pPlanStatSum2017.IsManager.Length == 0)
                {
                    pPlanStatSum2017.IsManager = null;
                }
                currentCollection.Add("@IS_MANAGER", pPlanStatSum2017.IsManager);
                currentCollection.Add("@PUR_MET3_001", pPlanStatSum2017.PurMet3001);
                currentCollection.Add("@BUDGET_FUND_ALL", pPlanStatSum2017.BudgetFundAll);
                currentCollection.Add("@BUDGET_COMMON_BUDGET", pPlanStatSum2017.BudgetCommonBudget);
                currentCollection.Add("@BUDGET_OVERNMENT_FUND", pPlanStatSum2017.BudgetOvernmentFund);
                currentCollection.Add("@JZXCS_MONEY", pPlanStatSum2017.JzxcsMoney);
                currentCollection.Add("@PURCHASE_OTHER_FUND", pPlanStatSum2017.PurchaseOtherFund);
                if (pPlanStatSum2017.PurUnitId != null && pPlanStatSum2017.PurUnitId.Length == 0)
                {
                    pPlanStatSum2017.PurUnitId = null;
                }
                currentCollection.Add("@PUR_UNIT_ID", pPlanStatSum2017.PurUnitId);
                currentCollection.Add("@PLAN_OTHER_MONEY", pPlanStatSum2017.PlanOtherMoney);
                // 执行查询
                result = DataAccess.ExecuteNonQuery(sqlString, currentCollection) > 0;

            }
            catch (Exception ex)
            {
                // Logged and rethrown with the statement text.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PlanStatSum2017Dal", ex.Message, sqlString));
                throw ex;
            }

            #endregion

            // True when at least one row was changed; false when the statement ran but matched
            // nothing.
            return result;
        }

        /// <summary>
        /// 根据条件删除PlanStatSum2017数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>true成功，false失败</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            #region 条件有效性验证

            // Stays false unless at least one row is deleted.
            bool result = false;

            // Refuses an empty condition or an empty parameter set, so this method cannot run a
            // delete with no filter.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PlanStatSum2017Dal->SelectByCondation[0]->删除条件不能为空。");
            }

            #endregion

            #region 执行查询

            string strSQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is used verbatim after where, with its values bound from
                    // pCollection; the same rule applies as in SelectByCondation.
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // false means nothing matched. Errors do not show up in the return value; they are
                // rethrown below.
                result = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PlanStatSum2017Dal", ex.Message, strSQL));
                // Logged and rethrown, like the other generic methods.
                throw ex;
            }

            #endregion

            return result;
        }

        /// <summary>
        /// 封装PlanStatSum2017模型
        /// </summary>
        /// <param name="dr">数据行元素</param>
        /// <returns>PlanStatSum2017Model</returns>
        public PlanStatSum2017Model DataRowToModel(DataRow dr)
        {
            // Any property whose column is missing, NULL, blank or unparseable keeps the default
            // of a new PlanStatSum2017Model.
            PlanStatSum2017Model planStatSums = new PlanStatSum2017Model();

            #region 搾出数据

            // Each column is read only when present. Rows from queries that select a subset or use
            // other names, such as SelectReportData's aliased columns, therefore map without error
            // and leave the rest at their defaults.
            if (dr.Table.Columns.Contains("PLAN_SUM_ID"))
            {
                // Both a null reference and DBNull are skipped, and text values are trimmed of
                // surrounding spaces.
                if (dr["PLAN_SUM_ID"] != null && !Convert.IsDBNull(dr["PLAN_SUM_ID"]))
                {
                    planStatSums.PlanSumId = dr["PLAN_SUM_ID"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PLAN_SUM_YEAR"))
            {
                if (dr["PLAN_SUM_YEAR"] != null && !Convert.IsDBNull(dr["PLAN_SUM_YEAR"]))
                {
                    planStatSums.PlanSumYear = dr["PLAN_SUM_YEAR"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PLAN_SUM_PERIOD"))
            {
                if (dr["PLAN_SUM_PERIOD"] != null && !Convert.IsDBNull(dr["PLAN_SUM_PERIOD"]))
                {
                    planStatSums.PlanSumPeriod = dr["PLAN_SUM_PERIOD"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PLAN_SUM_TYPE"))
            {
                if (dr["PLAN_SUM_TYPE"] != null && !Convert.IsDBNull(dr["PLAN_SUM_TYPE"]))
                {
                    planStatSums.PlanSumType = dr["PLAN_SUM_TYPE"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME"))
            {
                if (dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
                {
                    planStatSums.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("MEASUREMENT_UNIT"))
            {
                if (dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
                {
                    planStatSums.MeasurementUnit = dr["MEASUREMENT_UNIT"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PURCHASE_NUM"))
            {
                if (dr["PURCHASE_NUM"] != null && !Convert.IsDBNull(dr["PURCHASE_NUM"]))
                {
                    // Numeric columns go through text: the value is trimmed, skipped when empty,
                    // then parsed with double.TryParse, so an unparseable value leaves the
                    // property unchanged instead of throwing.
                    string purchaseNum = dr["PURCHASE_NUM"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purchaseNum))
                    {
                        double outresult;
                        // ToString on the cell and this TryParse both use the current culture, so
                        // a numeric cell's text converts back into a double.
                        if (double.TryParse(purchaseNum, out outresult))
                        {
                            planStatSums.PurchaseNum = outresult;
                        }
                    }
                }
            }

            // PLAN_GENERAL_BUDGET_MONEY and the three money columns after it are filled only by
            // Insert and Update; the AddReport rows leave them to whatever the database stores for
            // omitted columns.
            if (dr.Table.Columns.Contains("PLAN_GENERAL_BUDGET_MONEY"))
            {
                if (dr["PLAN_GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_GENERAL_BUDGET_MONEY"]))
                {
                    string planGeneralBudgetMoney = dr["PLAN_GENERAL_BUDGET_MONEY"].ToString().Trim();
                    if (!string.IsNullOrEmpty(planGeneralBudgetMoney))
                    {
                        double outresult;
                        if (double.TryParse(planGeneralBudgetMoney, out outresult))
                        {
                            planStatSums.PlanGeneralBudgetMoney = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PLAN_FUND_MONEY"))
            {
                if (dr["PLAN_FUND_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_FUND_MONEY"]))
                {
                    string planFundMoney = dr["PLAN_FUND_MONEY"].ToString().Trim();
                    if (!string.IsNullOrEmpty(planFundMoney))
                    {
                        double outresult;
                        if (double.TryParse(planFundMoney, out outresult))
                        {
                            planStatSums.PlanFundMoney = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PLAN_ACCOUNT_MONEY"))
            {
                if (dr["PLAN_ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_ACCOUNT_MONEY"]))
                {
                    string planAccountMoney = dr["PLAN_ACCOUNT_MONEY"].ToString().Trim();
                    if (!string.IsNullOrEmpty(planAccountMoney))
                    {
                        double outresult;
                        if (double.TryParse(planAccountMoney, out outresult))
                        {
                            planStatSums.PlanAccountMoney = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PLAN_NO_BUDGET_MONEY"))
            {
                if (dr["PLAN_NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_NO_BUDGET_MONEY"]))
                {
                    string planNoBudgetMoney = dr["PLAN_NO_BUDGET_MONEY"].ToString().Trim();
                    if (!string.IsNullOrEmpty(planNoBudgetMoney))
                    {
                        double outresult;
                        if (double.TryParse(planNoBudgetMoney, out outresult))
                        {
                            planStatSums.PlanNoBudgetMoney = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PURCHASE_MONEY_SUM"))
            {
                if (dr["PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["PURCHASE_MONEY_SUM"]))
                {
                    string purchaseMoneySum = dr["PURCHASE_MONEY_SUM"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purchaseMoneySum))
                    {
                        double outresult;
                        if (double.TryParse(purchaseMoneySum, out outresult))
                        {
                            planStatSums.PurchaseMoneySum = outresult;
                        }
                    }
                }
            }

            // The PUR_MET, ORGA_FORM, IMPORT, SMALL_COMP and PRISON columns all follow the same
            // text, trim and TryParse pattern.
            if (dr.Table.Columns.Contains("PUR_MET1"))
            {
                if (dr["PUR_MET1"] != null && !Convert.IsDBNull(dr["PUR_MET1"]))
                {
                    string purMet1 = dr["PUR_MET1"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet1))
                    {
                        double outresult;
                        if (double.TryParse(purMet1, out outresult))
                        {
                            planStatSums.PurMet1 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_MET2"))
            {
                if (dr["PUR_MET2"] != null && !Convert.IsDBNull(dr["PUR_MET2"]))
                {
                    string purMet2 = dr["PUR_MET2"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet2))
                    {
                        double outresult;
                        if (double.TryParse(purMet2, out outresult))
                        {
                            planStatSums.PurMet2 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_MET3"))
            {
                if (dr["PUR_MET3"] != null && !Convert.IsDBNull(dr["PUR_MET3"]))
                {
                    string purMet3 = dr["PUR_MET3"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet3))
                    {
                        double outresult;
                        if (double.TryParse(purMet3, out outresult))
                        {
                            planStatSums.PurMet3 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_MET4"))
            {
                if (dr["PUR_MET4"] != null && !Convert.IsDBNull(dr["PUR_MET4"]))
                {
                    string purMet4 = dr["PUR_MET4"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet4))
                    {
                        double outresult;
                        if (double.TryParse(purMet4, out outresult))
                        {
                            planStatSums.PurMet4 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_MET5"))
            {
                if (dr["PUR_MET5"] != null && !Convert.IsDBNull(dr["PUR_MET5"]))
                {
                    string purMet5 = dr["PUR_MET5"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet5))
                    {
                        double outresult;
                        if (double.TryParse(purMet5, out outresult))
                        {
                            planStatSums.PurMet5 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_MET6"))
            {
                if (dr["PUR_MET6"] != null && !Convert.IsDBNull(dr["PUR_MET6"]))
                {
                    string purMet6 = dr["PUR_MET6"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet6))
                    {
                        double outresult;
                        if (double.TryParse(purMet6, out outresult))
                        {
                            planStatSums.PurMet6 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_MET7"))
            {
                if (dr["PUR_MET7"] != null && !Convert.IsDBNull(dr["PUR_MET7"]))
                {
                    string purMet7 = dr["PUR_MET7"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet7))
                    {
                        double outresult;
                        if (double.TryParse(purMet7, out outresult))
                        {
                            planStatSums.PurMet7 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("ORGA_FORM1"))
            {
                if (dr["ORGA_FORM1"] != null && !Convert.IsDBNull(dr["ORGA_FORM1"]))
                {
                    string orgaForm1 = dr["ORGA_FORM1"].ToString().Trim();
                    if (!string.IsNullOrEmpty(orgaForm1))
                    {
                        double outresult;
                        if (double.TryParse(orgaForm1, out outresult))
                        {
                            planStatSums.OrgaForm1 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("ORGA_FORM2"))
            {
                if (dr["ORGA_FORM2"] != null && !Convert.IsDBNull(dr["ORGA_FORM2"]))
                {
                    string orgaForm2 = dr["ORGA_FORM2"].ToString().Trim();
                    if (!string.IsNullOrEmpty(orgaForm2))
                    {
                        double outresult;
                        if (double.TryParse(orgaForm2, out outresult))
                        {
                            planStatSums.OrgaForm2 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("ORGA_FORM3"))
            {
                if (dr["ORGA_FORM3"] != null && !Convert.IsDBNull(dr["ORGA_FORM3"]))
                {
                    string orgaForm3 = dr["ORGA_FORM3"].ToString().Trim();
                    if (!string.IsNullOrEmpty(orgaForm3))
                    {
                        double outresult;
                        if (double.TryParse(orgaForm3, out outresult))
                        {
                            planStatSums.OrgaForm3 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("IMPORT_Y"))
            {
                if (dr["IMPORT_Y"] != null && !Convert.IsDBNull(dr["IMPORT_Y"]))
                {
                    string importY = dr["IMPORT_Y"].ToString().Trim();
                    if (!string.IsNullOrEmpty(importY))
                    {
                        double outresult;
                        if (double.TryParse(importY, out outresult))
                        {
                            planStatSums.ImportY = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("IMPORT_N"))
            {
                if (dr["IMPORT_N"] != null && !Convert.IsDBNull(dr["IMPORT_N"]))
                {
                    string importN = dr["IMPORT_N"].ToString().Trim();
                    if (!string.IsNullOrEmpty(importN))
                    {
                        double outresult;
                        if (double.TryParse(importN, out outresult))
                        {
                            planStatSums.ImportN = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("SMALL_COMP_Y"))
            {
                if (dr["SMALL_COMP_Y"] != null && !Convert.IsDBNull(dr["SMALL_COMP_Y"]))
                {
                    string smallCompY = dr["SMALL_COMP_Y"].ToString().Trim();
                    if (!string.IsNullOrEmpty(smallCompY))
                    {
                        double outresult;
                        if (double.TryParse(smallCompY, out outresult))
                        {
                            planStatSums.SmallCompY = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("SMALL_COMP_N"))
            {
                if (dr["SMALL_COMP_N"] != null && !Convert.IsDBNull(dr["SMALL_COMP_N"]))
                {
                    string smallCompN = dr["SMALL_COMP_N"].ToString().Trim();
                    if (!string.IsNullOrEmpty(smallCompN))
                    {
                        double outresult;
                        if (double.TryParse(smallCompN, out outresult))
                        {
                            planStatSums.SmallCompN = outresult;
                        }
                    }
                }
            }

            // ORG_TYPE is parsed as an int, so a fractional text such as '1.5' fails TryParse and
            // leaves OrgType unset.
            if (dr.Table.Columns.Contains("ORG_TYPE"))
            {
                if (dr["ORG_TYPE"] != null && !Convert.IsDBNull(dr["ORG_TYPE"]))
                {
                    string orgType = dr["ORG_TYPE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(orgType))
                    {
                        int outresult;
                        if (int.TryParse(orgType, out outresult))
                        {
                            planStatSums.OrgType = outresult;
                        }
                    }
                }
            }

            // ORG_ID, STATISTIC_TYPE, COMPILE_TYPE, PAY_KIND, ITEM_NO and ITEM_VERSION stay text,
            // trimmed.
            if (dr.Table.Columns.Contains("ORG_ID"))
            {
                if (dr["ORG_ID"] != null && !Convert.IsDBNull(dr["ORG_ID"]))
                {
                    planStatSums.OrgId = dr["ORG_ID"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("STATISTIC_TYPE"))
            {
                if (dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
                {
                    planStatSums.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("COMPILE_TYPE"))
            {
                if (dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
                {
                    planStatSums.CompileType = dr["COMPILE_TYPE"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PAY_KIND"))
            {
                if (dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
                {
                    planStatSums.PayKind = dr["PAY_KIND"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("ITEM_NO"))
            {
                if (dr["ITEM_NO"] != null && !Convert.IsDBNull(dr["ITEM_NO"]))
                {
                    planStatSums.ItemNo = dr["ITEM_NO"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("ITEM_VERSION"))
            {
                if (dr["ITEM_VERSION"] != null && !Convert.IsDBNull(dr["ITEM_VERSION"]))
                {
                    planStatSums.ItemVersion = dr["ITEM_VERSION"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PRISON_Y"))
            {
                if (dr["PRISON_Y"] != null && !Convert.IsDBNull(dr["PRISON_Y"]))
                {
                    string prisonY = dr["PRISON_Y"].ToString().Trim();
                    if (!string.IsNullOrEmpty(prisonY))
                    {
                        double outresult;
                        if (double.TryParse(prisonY, out outresult))
                        {
                            planStatSums.PrisonY = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PRISON_N"))
            {
                if (dr["PRISON_N"] != null && !Convert.IsDBNull(dr["PRISON_N"]))
                {
                    string prisonN = dr["PRISON_N"].ToString().Trim();
                    if (!string.IsNullOrEmpty(prisonN))
                    {
                        double outresult;
                        if (double.TryParse(prisonN, out outresult))
                        {
                            planStatSums.PrisonN = outresult;
                        }
                    }
                }
            }

            // IS_MANAGER stays text, matching the '1' or '0' written by the AddReport methods.
            if (dr.Table.Columns.Contains("IS_MANAGER"))
            {
                if (dr["IS_MANAGER"] != null && !Convert.IsDBNull(dr["IS_MANAGER"]))
                {
                    planStatSums.IsManager = dr["IS_MANAGER"].ToString().Trim();
                }
            }

            // Parsed as a double here. AddReport01, 02 and 04 bind this column as text, and a
            // value that does not parse leaves PurMet3001 at its default.
            if (dr.Table.Columns.Contains("PUR_MET3_001"))
            {
                if (dr["PUR_MET3_001"] != null && !Convert.IsDBNull(dr["PUR_MET3_001"]))
                {
                    string purMet3001 = dr["PUR_MET3_001"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purMet3001))
                    {
                        double outresult;
                        if (double.TryParse(purMet3001, out outresult))
                        {
                            planStatSums.PurMet3001 = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("BUDGET_FUND_ALL"))
            {
                if (dr["BUDGET_FUND_ALL"] != null && !Convert.IsDBNull(dr["BUDGET_FUND_ALL"]))
                {
                    string budgetFundAll = dr["BUDGET_FUND_ALL"].ToString().Trim();
                    if (!string.IsNullOrEmpty(budgetFundAll))
                    {
                        double outresult;
                        if (double.TryParse(budgetFundAll, out outresult))
                        {
                            planStatSums.BudgetFundAll = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("BUDGET_COMMON_BUDGET"))
            {
                if (dr["BUDGET_COMMON_BUDGET"] != null && !Convert.IsDBNull(dr["BUDGET_COMMON_BUDGET"]))
                {
                    string budgetCommonBudget = dr["BUDGET_COMMON_BUDGET"].ToString().Trim();
                    if (!string.IsNullOrEmpty(budgetCommonBudget))
                    {
                        double outresult;
                        if (double.TryParse(budgetCommonBudget, out outresult))
                        {
                            planStatSums.BudgetCommonBudget = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("BUDGET_OVERNMENT_FUND"))
            {
                if (dr["BUDGET_OVERNMENT_FUND"] != null && !Convert.IsDBNull(dr["BUDGET_OVERNMENT_FUND"]))
                {
                    string budgetOvernmentFund = dr["BUDGET_OVERNMENT_FUND"].ToString().Trim();
                    if (!string.IsNullOrEmpty(budgetOvernmentFund))
                    {
                        double outresult;
                        if (double.TryParse(budgetOvernmentFund, out outresult))
                        {
                            planStatSums.BudgetOvernmentFund = outresult;
                        }
                    }
                }
            }

            // JZXCS_MONEY only ever holds what Insert or Update wrote, since the AddReport inserts
            // do not list it.
            if (dr.Table.Columns.Contains("JZXCS_MONEY"))
            {
                if (dr["JZXCS_MONEY"] != null && !Convert.IsDBNull(dr["JZXCS_MONEY"]))
                {
                    string jzxcsMoney = dr["JZXCS_MONEY"].ToString().Trim();
                    if (!string.IsNullOrEmpty(jzxcsMoney))
                    {
                        double outresult;
                        if (double.TryParse(jzxcsMoney, out outresult))
                        {
                            planStatSums.JzxcsMoney = outresult;
                        }
                    }
                }
            }

            if (dr.Table.Columns.Contains("PURCHASE_OTHER_FUND"))
            {
                if (dr["PURCHASE_OTHER_FUND"] != null && !Convert.IsDBNull(dr["PURCHASE_OTHER_FUND"]))
                {
                    string purchaseOtherFund = dr["PURCHASE_OTHER_FUND"].ToString().Trim();
                    if (!string.IsNullOrEmpty(purchaseOtherFund))
                    {
                        double outresult;
                        if (double.TryParse(purchaseOtherFund, out outresult))
                        {
                            planStatSums.PurchaseOtherFund = outresult;
                        }
                    }
                }
            }

            // PUR_UNIT_ID is read as text; the AddReport rows put the unit id in ORG_ID instead.
            if (dr.Table.Columns.Contains("PUR_UNIT_ID"))
            {
                if (dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
                {
                    planStatSums.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
                }
            }

            if (dr.Table.Columns.Contains("PLAN_OTHER_MONEY"))
            {
                if (dr["PLAN_OTHER_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_OTHER_MONEY"]))
                {
                    string planOtherMoney = dr["PLAN_OTHER_MONEY"].ToString().Trim();
                    if (!string.IsNullOrEmpty(planOtherMoney))
                    {
                        double outresult;
                        if (double.TryParse(planOtherMoney, out outresult))
                        {
                            planStatSums.PlanOtherMoney = outresult;
                        }
                    }
                }
            }
            #endregion

            // The model is returned even when no column matched, with every property at its
            // default.
            return planStatSums;
        }
        #endregion
    }
}
