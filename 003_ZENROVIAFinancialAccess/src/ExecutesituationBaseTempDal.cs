/*
 * Builds and reads the temporary procurement execution report tables. AddAutoReport fills
 * EXECUTESITUATION_BASE_TEMP four times, once for each pairing of COMPILE_TYPE '1' or '2' with
 * PAY_KIND 'zclx001' or 'zclx002', and then fills EXECUTESITUATIONS_TERRITORIAL once. Each pass
 * first deletes the rows already stored under the same statistics code and manager flag. It then
 * computes a date window from type, year and period, reads source rows from
 * PurchaseExecuteReport2017Dal or LocalizationPurchaseExecuteReport2017Dal, and inserts them one
 * at a time. The two SelectReportData overloads read the stored rows back under Chinese display
 * aliases. The rest are single-table helpers for EXECUTESITUATION_BASE_TEMP that share ColNames
 * and TableName and map rows through DataRowToModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Every statement in this class runs through the DataAccess member inherited from DalBase, and
    /// every failure is written through Log. The report builders return false on failure, while the
    /// basic operations log the error and rethrow it to the caller.
    /// </summary>
    public class ExecutesituationBaseTempDal : DalBase
    {
        #region 构造函数

        /// <summary>
        /// Leaves DataAccess to be set up by the DalBase parameterless constructor. The report
        /// builders below create their source DALs in this same parameterless way.
        /// </summary>
        public ExecutesituationBaseTempDal() { }

        /// <summary>
        /// Passes the given IDataAccess to the DalBase constructor, so the statements issued by
        /// this instance run on it. The source DALs that AddReport01 to AddReport05 create with new
        /// do not receive this object.
        /// </summary>
        public ExecutesituationBaseTempDal(IDataAccess pDataaccess) : base(pDataaccess) { }

        #endregion

        #region 扩展方法

        /// <summary>
        /// Reads back the EXECUTESITUATION_BASE_TEMP rows stored under one statistics code, compile
        /// type and pay kind. Pass the same values that an AddReport method wrote: for example "1"
        /// and "zclx001" return what AddReport01 produced. Returns null only when ExecuteDataset
        /// returns null.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode, string compileType, string payKind)
        {
            DataTable dt = null;
            // Both joins are left joins, but the STATE<>'-1' test sits in the WHERE clause. A row
            // with no matching STATIC_INFO_STATE record has a NULL STATE, and the comparison is
            // then not true, so that row is dropped as well. The PURCHASE_ITEMS join matches on
            // item name only and is used just to sort by PUR_ITEM_CODE. The aliases are the column
            // headers that callers see.
            string sql = " select PROJECT_NUM as 项目编号,PURCHASE_PLAN_CODE as 采购申请编号,ITEM_ELEMENT_NAME as 品目,MEASUREMENT_UNIT as 计量单位,ACT_PURCHASE_MONEY_SUM as 实际采购数量, PLAN_GENERAL_BUDGET_MONEY as 计划采购金额_一般公共预算,PLAN_FUND_MONEY as 计划采购金额_政府性基金预算,PLAN_ACCOUNT_MONEY as 计划采购金额_其他资金,PLAN_NO_BUDGET_MONEY as 计划采购金额_非财政性资金,  GENERAL_BUDGET_MONEY as 实际采购金额_一般公共预算,FUND_MONEY as 实际采购金额_政府性基金预算,ACCOUNT_MONEY as 实际采购金额_其他资金,NO_BUDGET_MONEY as 实际采购金额_非财政性资金,  PLAN_ORG_FORM as 计划采用组织形式,ACT_ORG_FORM as 实际采用组织形式, PLAN_PUR_MET as 计划采用采购方式,ACTUAL_PUR_MET as 实际采用采购方式,IMPLEMENTATION_FORM as 实施形式, PER_UNIT_ID as 采购单位ID,PURCHASE_PLAN_NAME as 采购申请名称,PLAN_IMPORT as 计划是否进口,ACT_IMPORT as 实际是否进口,PLAN_SMALL_COMP as 计划面向中小企业,ACT_SMALL_COMP as 实际面向中小企业 from (EXECUTESITUATION_BASE_TEMP left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_NAME=EXECUTESITUATION_BASE_TEMP.ITEM_ELEMENT_NAME)  left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=EXECUTESITUATION_BASE_TEMP.EXECUTESIT_ITEMOUT_ID  where STATIC_INFO_STATE.STATE<>'-1' AND EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and COMPILE_TYPE=@compileType and PAY_KIND=@payKind order by  PURCHASE_ITEMS.PUR_ITEM_CODE";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            pcol.Add("@compileType", compileType);
            pcol.Add("@payKind", payKind);
            // All three filter values are bound as parameters rather than spliced into the text,
            // so the statement stays the same for every call.
            DataSet ds = DataAccess.ExecuteDataset(sql, pcol);
            // Only a null DataSet is guarded. A DataSet that comes back without any table makes
            // Tables[0] throw instead.
            if (ds !=null)
            dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// Overload for the territorial report. It reads EXECUTESITUATIONS_TERRITORIAL rows stored
        /// by AddReport05 under one statistics code, keyed by EXECUTESIT_TERRITORIAL_ID. There are
        /// no compile type or pay kind filters because AddReport05 writes neither column.
        /// </summary>
        public DataTable SelectReportData(string purStatisticsCode)
        {
            DataTable dt = null;
            // Uses the same state filter and item-code ordering as the first overload. The
            // STATE<>'-1' condition again removes rows whose EXECUTESIT_TERRITORIAL_ID has no
            // STATIC_INFO_STATE record.
            string sql = " select ITEM_ELEMENT_NAME as 品目名称,MEASUREMENT_UNIT as 计量单位,AGENT_PURCHASE_PRICE as 采购中心定点采购价格,ACT_PURCHASE_NUM as 实际采购数量,ACT_PURCHASE_PRICE as 实际采购价格,ACT_PURCHASE_MONEY_FINAN as 实际采购金额_财政性资金, ACT_PURCHASE_MONEY_OTHE as 实际采购金额_其他金额,ACT_PURCHASE_MONEY_SUM as 实际采购金额_小计,ACTUAL_PUR_MET as 采购方式,PER_UNIT_NM as 采购单位名称,ACT_PURCHASE_DATE as 采购日期,ACT_LOCAL_AREA as 实际采购属地, GENERAL_BUDGET_MONEY as 一般公共预算,FUND_MONEY as 政府性基金预算,ACCOUNT_MONEY as 其他资金,NO_BUDGET_MONEY as 非财政性资金  from (EXECUTESITUATIONS_TERRITORIAL left join PURCHASE_ITEMS on PURCHASE_ITEMS.PUR_ITEM_NAME=EXECUTESITUATIONS_TERRITORIAL.ITEM_ELEMENT_NAME) left join STATIC_INFO_STATE on STATIC_INFO_STATE.ID=EXECUTESITUATIONS_TERRITORIAL.EXECUTESIT_TERRITORIAL_ID  where STATIC_INFO_STATE.STATE<>'-1' AND EXECUTESIT_TERRITORIAL_ID=@purStatisticsCode order by  PURCHASE_ITEMS.PUR_ITEM_CODE";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            DataSet ds = DataAccess.ExecuteDataset(sql, pcol);
            // Returns null when the DataSet is null, and otherwise the first table, which may have
            // zero rows.
            if (ds != null)
                dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// Replaces the stored COMPILE_TYPE '1', PAY_KIND 'zclx001' slice for one statistics code
        /// and manager flag with fresh rows from PurchaseExecuteReport2017Dal. Returns false if
        /// reading or inserting throws inside the try. The delete and the period parsing run before
        /// the try, so their exceptions reach the caller instead.
        /// </summary>
        public Boolean AddReport01(string purStatisticsCode, int? type, String year, String period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Removes exactly the slice this method inserts below, so running the method again
            // replaces the slice instead of duplicating it. The manager flag is put into the text
            // as the literal '1' or '0'; only the statistics code is a bound parameter.
            string sql = " delete from EXECUTESITUATION_BASE_TEMP  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode  and COMPILE_TYPE='1' and PAY_KIND='zclx001' ";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            // This runs before the try block. Once the old slice is deleted, it stays deleted even
            // if the later read or insert fails and the method returns false.
            DataAccess.ExecuteNonQuery(sql, pcol);
            // Both bounds start as null. They stay null, and are passed to the source query as
            // null, when type is not 0, 1 or 3, or when type is 1 and period is not 1 to 4.
            DateTime? dt1 = null;
            DateTime? dt2 = null;
            // Type 1 is quarterly. Period 1 to 4 picks a three-month window whose end is the first
            // moment of the next quarter.
            if (type == 1)
            {
                // int.Parse runs outside the try. A non-numeric or null period throws
                // FormatException or ArgumentNullException straight to the caller, after the
                // delete has already run.
                switch (int.Parse(period))
                {
                    // For year Y and period "1", dt1 is Y-1-1 00:00 and dt2 is Y-4-1 00:00.
                    case 1:
                        dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        dt1 = Convert.ToDateTime(year + "-4-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        dt1 = Convert.ToDateTime(year + "-7-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    // The fourth quarter needs a year rollover. For year Y, dt2 becomes (Y+1)-1-1,
                    // with the year computed by int.Parse(year) + 1.
                    case 4:
                        dt1 = Convert.ToDateTime(year + "-10-1 00:00");
                        dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            // Type 0 is monthly. period is read as the month number, and the window ends at the
            // first day of the following month.
            if (type == 0)
            {
                // Month 12 is handled apart because the general branch would build month 13, which
                // is not a valid date. December therefore ends at January 1 of year + 1.
                if (int.Parse(period) == 12)
                {
                    dt1 = Convert.ToDateTime(year + "-12-1 00:00");
                    dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    // The period text is put into the date string exactly as given. For year Y and
                    // period "3", the window is Y-3-1 to Y-4-1. A period such as "0" or "13" gives
                    // an invalid date, and Convert.ToDateTime throws outside the try.
                    dt1 = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dt2 = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            // Type 3 covers the whole year, from Y-1-1 to (Y+1)-1-1. No check is made that only
            // one of the three type branches applies, but each one tests a different value.
            if (type == 3)
            {
                dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }
            // The column list has the same 38 columns in the same order as ColNames. Each column
            // pairs by position with the parameter of the same name in the VALUES list below, so
            // add or remove columns in both lists together.
            string ExecutesituationBaseOutSql = "insert into EXECUTESITUATION_BASE_TEMP (EXECUTESIT_ITEMOUT_ID,PUR_ITEM_CODE,PURCHASE_PLAN_NAME,ITEM_ELEMENT_NAME,EXECUTESIT_YEAR,PURCHASE_PLAN_ID,PURCHASE_PLAN_CODE,PER_UNIT_ID,ORGSIGN,ACT_PURCHASE_MONEY_SUM,PLAN_GENERAL_BUDGET_MONEY,PLAN_FUND_MONEY,PLAN_ACCOUNT_MONEY,PLAN_NO_BUDGET_MONEY,GENERAL_BUDGET_MONEY,FUND_MONEY,ACCOUNT_MONEY,NO_BUDGET_MONEY,PLAN_ORG_FORM,ACT_ORG_FORM,PLAN_PUR_MET,ACTUAL_PUR_MET,IMPLEMENTATION_FORM,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,COMPILE_TYPE,PAY_KIND,FUND_TYPE,IS_MANAGER,ORG_ID,EXECUTE_TYPE,EXECUTESIT_PERIOD,MEASUREMENT_UNIT,PLAN_OTHER_MONEY,OTHER_MONEY,PROJECT_NUM)";
            ExecutesituationBaseOutSql += " VALUES (@EXECUTESIT_ITEMOUT_ID,@PUR_ITEM_CODE,@PURCHASE_PLAN_NAME,@ITEM_ELEMENT_NAME,@EXECUTESIT_YEAR,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@PER_UNIT_ID,@ORGSIGN,@ACT_PURCHASE_MONEY_SUM,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@PLAN_ORG_FORM,@ACT_ORG_FORM,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@IMPLEMENTATION_FORM,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@COMPILE_TYPE,@PAY_KIND,@FUND_TYPE,@IS_MANAGER,@ORG_ID,@EXECUTE_TYPE,@EXECUTESIT_PERIOD,@MEASUREMENT_UNIT,@PLAN_OTHER_MONEY,@OTHER_MONEY,@PROJECT_NUM)";
            try
            {
                // A new source DAL is created on each call with its parameterless constructor. It
                // is not tied to this instance's DataAccess.
                PurchaseExecuteReport2017Dal report2017Dal = new PurchaseExecuteReport2017Dal();
                // Passes the manager flag as 1 or 0, the date window, the unit's PurUnitId,
                // PayKind.financial and ReportType.ALL, then type.Value and false. A null type
                // makes .Value throw InvalidOperationException, which the catch below turns into a
                // false return. AddReport02 passes true in the last position.
                DataTable dt = report2017Dal.SelectReportData(isManager ? 1 : 0, dt1, dt2, pUnit.PurUnitId, Comm.SysEnum.PayKind.financial, Comm.SysEnum.ReportType.ALL, type.Value, false);
                // The returned table must contain every Chinese-named column read below. A missing
                // column makes the indexer throw ArgumentException, which ends the loop with a
                // false return.
                foreach (DataRow dr in dt.Rows)
                {
                    // A new parameter collection is built for each row because the same insert
                    // text runs once per source row.
                    QueryParameterCollection pCollection = new QueryParameterCollection();
                    pCollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    // DBNull.ToString() gives an empty string, so this test treats a database null
                    // and an empty text the same way: both are stored as a null parameter instead
                    // of "".
                    pCollection.Add("@PUR_ITEM_CODE", dr["PUR_ITEM_CODE"].ToString().Equals("") ? null : dr["PUR_ITEM_CODE"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_NAME", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    // Unlike most text columns, the item name has no empty-to-null step. An empty
                    // or DBNull item becomes an empty string here, and the same holds for the
                    // purchase plan code two lines below.
                    pCollection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    // Year and period are stored exactly as the caller passed them, not as parsed
                    // numbers, so later filters on EXECUTESIT_YEAR or EXECUTESIT_PERIOD must match
                    // the same text.
                    pCollection.Add("@EXECUTESIT_YEAR", year);
                    pCollection.Add("@PURCHASE_PLAN_ID", dr["PURCHASE_PLAN_ID"].ToString().Equals("") ? null : dr["PURCHASE_PLAN_ID"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pCollection.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pCollection.Add("@ORGSIGN", dr["ORGSIGN"].ToString().Equals("") ? null : dr["ORGSIGN"].ToString());
                    // Numeric columns use the opposite rule from text columns: empty or DBNull
                    // becomes 0, and anything else goes through double.Parse with the current
                    // culture. Text that does not parse throws FormatException, which the catch
                    // turns into false, and rows inserted before it remain in the table.
                    pCollection.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购数量"].ToString()));
                    pCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", dr["计划采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@PLAN_FUND_MONEY", dr["计划采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@PLAN_ACCOUNT_MONEY", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pCollection.Add("@PLAN_NO_BUDGET_MONEY", dr["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@GENERAL_BUDGET_MONEY", dr["实际采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@FUND_MONEY", dr["实际采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@ACCOUNT_MONEY", dr["实际采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_其他资金"].ToString()));
                    pCollection.Add("@NO_BUDGET_MONEY", dr["实际采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pCollection.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pCollection.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pCollection.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pCollection.Add("@IMPLEMENTATION_FORM", dr["实际采用实施方式"].ToString().Equals("") ? null : dr["实际采用实施方式"].ToString());
                    pCollection.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pCollection.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pCollection.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pCollection.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    // These two constants must match the delete filter above. Otherwise a rerun
                    // would not clear the rows inserted here.
                    pCollection.Add("@COMPILE_TYPE", "1");
                    pCollection.Add("@PAY_KIND", "zclx001");
                    pCollection.Add("@FUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pCollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    // ORG_ID takes PurUnitId from the unit model, the same value that filtered the
                    // source query. AddReport05 writes OrgCode into its ORG_ID column instead.
                    pCollection.Add("@ORG_ID", pUnit.PurUnitId);
                    // The nullable int type is bound directly. It cannot be null here, because
                    // type.Value above would already have thrown.
                    pCollection.Add("@EXECUTE_TYPE", type);
                    pCollection.Add("@EXECUTESIT_PERIOD", period);
                    pCollection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pCollection.Add("@PLAN_OTHER_MONEY", dr["计划采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@OTHER_MONEY", dr["实际采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@PROJECT_NUM", dr["合同编号"].ToString().Equals("") ? null : dr["合同编号"].ToString());
                    // Each row is a separate ExecuteNonQuery call, and the shown code opens no
                    // transaction. If row n fails, rows 1 to n-1 are already in the table when the
                    // method returns false.
                    DataAccess.ExecuteNonQuery(ExecutesituationBaseOutSql, pCollection);
                }

            }
            catch (Exception ex)
            {
                // Only the exception message and the insert text are logged, not the parameter
                // values, so the failing row cannot be identified from this entry alone.
                Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", ex.Message, ExecutesituationBaseOutSql));
                return false;
            }
            // true means the old slice was deleted and every source row was inserted. Zero source
            // rows also returns true and leaves the slice empty.
            return true;
        }

        /// <summary>
        /// Builds the COMPILE_TYPE '2', PAY_KIND 'zclx001' slice. It follows the same steps as
        /// AddReport01 except for its delete filter, its inserted constants, and true as the last
        /// argument to the source query.
        /// </summary>
        public Boolean AddReport02(string purStatisticsCode, int? type, String year, String period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Targets only compile type '2' rows, so the slice AddReport01 wrote under the same
            // statistics code and manager flag is left untouched.
            string sql = " delete from EXECUTESITUATION_BASE_TEMP  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode and COMPILE_TYPE='2' and PAY_KIND='zclx001' ";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            // As in AddReport01, the delete runs before the try, and its exceptions go to the
            // caller.
            DataAccess.ExecuteNonQuery(sql, pcol);
            DateTime? dt1 = null;
            DateTime? dt2 = null;
            // The window logic is a copy of AddReport01's. A change to the period rules has to be
            // repeated in all five AddReport methods.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        dt1 = Convert.ToDateTime(year + "-4-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        dt1 = Convert.ToDateTime(year + "-7-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        dt1 = Convert.ToDateTime(year + "-10-1 00:00");
                        dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                // Month 12 again rolls to January 1 of the next year. Without this branch,
                // Convert.ToDateTime would be asked for month 13.
                if (int.Parse(period) == 12)
                {
                    dt1 = Convert.ToDateTime(year + "-12-1 00:00");
                    dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    dt1 = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dt2 = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }
            // Same insert text as AddReport01. Only the bound COMPILE_TYPE and PAY_KIND values
            // differ from that method.
            string ExecutesituationBaseOutSql = "insert into EXECUTESITUATION_BASE_TEMP (EXECUTESIT_ITEMOUT_ID,PUR_ITEM_CODE,PURCHASE_PLAN_NAME,ITEM_ELEMENT_NAME,EXECUTESIT_YEAR,PURCHASE_PLAN_ID,PURCHASE_PLAN_CODE,PER_UNIT_ID,ORGSIGN,ACT_PURCHASE_MONEY_SUM,PLAN_GENERAL_BUDGET_MONEY,PLAN_FUND_MONEY,PLAN_ACCOUNT_MONEY,PLAN_NO_BUDGET_MONEY,GENERAL_BUDGET_MONEY,FUND_MONEY,ACCOUNT_MONEY,NO_BUDGET_MONEY,PLAN_ORG_FORM,ACT_ORG_FORM,PLAN_PUR_MET,ACTUAL_PUR_MET,IMPLEMENTATION_FORM,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,COMPILE_TYPE,PAY_KIND,FUND_TYPE,IS_MANAGER,ORG_ID,EXECUTE_TYPE,EXECUTESIT_PERIOD,MEASUREMENT_UNIT,PLAN_OTHER_MONEY,OTHER_MONEY,PROJECT_NUM)";
            ExecutesituationBaseOutSql += " VALUES (@EXECUTESIT_ITEMOUT_ID,@PUR_ITEM_CODE,@PURCHASE_PLAN_NAME,@ITEM_ELEMENT_NAME,@EXECUTESIT_YEAR,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@PER_UNIT_ID,@ORGSIGN,@ACT_PURCHASE_MONEY_SUM,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@PLAN_ORG_FORM,@ACT_ORG_FORM,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@IMPLEMENTATION_FORM,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@COMPILE_TYPE,@PAY_KIND,@FUND_TYPE,@IS_MANAGER,@ORG_ID,@EXECUTE_TYPE,@EXECUTESIT_PERIOD,@MEASUREMENT_UNIT,@PLAN_OTHER_MONEY,@OTHER_MONEY,@PROJECT_NUM)";
            try
            {
                PurchaseExecuteReport2017Dal report2017Dal = new PurchaseExecuteReport2017Dal();
                // Identical to AddReport01's call except that the final argument is true. That
                // argument is the only input that separates the source rows of compile type '2'
                // from those of type '1'.
                DataTable dt = report2017Dal.SelectReportData(isManager ? 1 : 0, dt1, dt2, pUnit.PurUnitId, Comm.SysEnum.PayKind.financial, Comm.SysEnum.ReportType.ALL, type.Value, true);
                // Every column named below must exist in the returned table, just as in
                // AddReport01.
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pCollection = new QueryParameterCollection();
                    pCollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pCollection.Add("@PUR_ITEM_CODE", dr["PUR_ITEM_CODE"].ToString().Equals("") ? null : dr["PUR_ITEM_CODE"].ToString());
                    // As in AddReport01, the unit-name column from the source row feeds
                    // PURCHASE_PLAN_NAME, and empty values become null.
                    pCollection.Add("@PURCHASE_PLAN_NAME", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    pCollection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pCollection.Add("@EXECUTESIT_YEAR", year);
                    pCollection.Add("@PURCHASE_PLAN_ID", dr["PURCHASE_PLAN_ID"].ToString().Equals("") ? null : dr["PURCHASE_PLAN_ID"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pCollection.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pCollection.Add("@ORGSIGN", dr["ORGSIGN"].ToString().Equals("") ? null : dr["ORGSIGN"].ToString());
                    // Same empty-to-0 and double.Parse rule as AddReport01. A non-numeric value
                    // ends the loop and the method returns false.
                    pCollection.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购数量"].ToString()));
                    pCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", dr["计划采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@PLAN_FUND_MONEY", dr["计划采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@PLAN_ACCOUNT_MONEY", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pCollection.Add("@PLAN_NO_BUDGET_MONEY", dr["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@GENERAL_BUDGET_MONEY", dr["实际采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@FUND_MONEY", dr["实际采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@ACCOUNT_MONEY", dr["实际采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_其他资金"].ToString()));
                    pCollection.Add("@NO_BUDGET_MONEY", dr["实际采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pCollection.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pCollection.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pCollection.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pCollection.Add("@IMPLEMENTATION_FORM", dr["实际采用实施方式"].ToString().Equals("") ? null : dr["实际采用实施方式"].ToString());
                    pCollection.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pCollection.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pCollection.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pCollection.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    // Must match the '2' in this method's delete filter. Together with 'zclx001'
                    // on the next line it marks rows that the first SelectReportData overload
                    // finds with compileType "2" and payKind "zclx001".
                    pCollection.Add("@COMPILE_TYPE", "2");
                    pCollection.Add("@PAY_KIND", "zclx001");
                    pCollection.Add("@FUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pCollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    pCollection.Add("@ORG_ID", pUnit.PurUnitId);
                    pCollection.Add("@EXECUTE_TYPE", type);
                    pCollection.Add("@EXECUTESIT_PERIOD", period);
                    pCollection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pCollection.Add("@PLAN_OTHER_MONEY", dr["计划采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@OTHER_MONEY", dr["实际采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@PROJECT_NUM", dr["合同编号"].ToString().Equals("") ? null : dr["合同编号"].ToString());
                    // Rows are inserted one per call with no surrounding transaction, so a failure
                    // part-way leaves a partial slice in the table.
                    DataAccess.ExecuteNonQuery(ExecutesituationBaseOutSql, pCollection);
                }

            }
            catch (Exception ex)
            {
                // Uses the same log source text as AddReport01, so entries from the two methods
                // look alike in the log.
                Log.Error(string.Format("{0}->ExecutesituationBaseOut:{1}\nSQL:{2}", "ExecutesituationBaseOutDal", ex.Message, ExecutesituationBaseOutSql));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the COMPILE_TYPE '1', PAY_KIND 'zclx002' slice from the source query with
        /// PayKind.non_financial. Apart from that it mirrors AddReport01.
        /// </summary>
        public Boolean AddReport03(string purStatisticsCode, int? type, String year, String period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Clears compile type '1' rows with pay kind 'zclx002' only. AddReport01's rows share
            // the compile type but differ in PAY_KIND, so they survive.
            string sql = " delete from EXECUTESITUATION_BASE_TEMP  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode  and COMPILE_TYPE='1' and PAY_KIND='zclx002' ";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            // The delete is again outside the try, so it has already happened before any later
            // step can fail.
            DataAccess.ExecuteNonQuery(sql, pcol);
            DateTime? dt1 = null;
            DateTime? dt2 = null;
            // The same quarterly, monthly and yearly windows as AddReport01. For type 1 with
            // period "3" and year Y, the window is Y-7-1 to Y-10-1.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        dt1 = Convert.ToDateTime(year + "-4-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        dt1 = Convert.ToDateTime(year + "-7-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        dt1 = Convert.ToDateTime(year + "-10-1 00:00");
                        dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                // December rollover, identical to the other builders.
                if (int.Parse(period) == 12)
                {
                    dt1 = Convert.ToDateTime(year + "-12-1 00:00");
                    dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    dt1 = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dt2 = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }
            // Same 38-column insert text as the two previous builders.
            string ExecutesituationBaseOutSql = "insert into EXECUTESITUATION_BASE_TEMP (EXECUTESIT_ITEMOUT_ID,PUR_ITEM_CODE,PURCHASE_PLAN_NAME,ITEM_ELEMENT_NAME,EXECUTESIT_YEAR,PURCHASE_PLAN_ID,PURCHASE_PLAN_CODE,PER_UNIT_ID,ORGSIGN,ACT_PURCHASE_MONEY_SUM,PLAN_GENERAL_BUDGET_MONEY,PLAN_FUND_MONEY,PLAN_ACCOUNT_MONEY,PLAN_NO_BUDGET_MONEY,GENERAL_BUDGET_MONEY,FUND_MONEY,ACCOUNT_MONEY,NO_BUDGET_MONEY,PLAN_ORG_FORM,ACT_ORG_FORM,PLAN_PUR_MET,ACTUAL_PUR_MET,IMPLEMENTATION_FORM,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,COMPILE_TYPE,PAY_KIND,FUND_TYPE,IS_MANAGER,ORG_ID,EXECUTE_TYPE,EXECUTESIT_PERIOD,MEASUREMENT_UNIT,PLAN_OTHER_MONEY,OTHER_MONEY,PROJECT_NUM)";
            ExecutesituationBaseOutSql += " VALUES (@EXECUTESIT_ITEMOUT_ID,@PUR_ITEM_CODE,@PURCHASE_PLAN_NAME,@ITEM_ELEMENT_NAME,@EXECUTESIT_YEAR,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@PER_UNIT_ID,@ORGSIGN,@ACT_PURCHASE_MONEY_SUM,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@PLAN_ORG_FORM,@ACT_ORG_FORM,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@IMPLEMENTATION_FORM,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@COMPILE_TYPE,@PAY_KIND,@FUND_TYPE,@IS_MANAGER,@ORG_ID,@EXECUTE_TYPE,@EXECUTESIT_PERIOD,@MEASUREMENT_UNIT,@PLAN_OTHER_MONEY,@OTHER_MONEY,@PROJECT_NUM)";
            try
            {
                PurchaseExecuteReport2017Dal report2017Dal = new PurchaseExecuteReport2017Dal();
                // Passes PayKind.non_financial and false as the last argument, the pairing that
                // belongs to compile type '1' with pay kind 'zclx002'.
                DataTable dt = report2017Dal.SelectReportData(isManager ? 1 : 0, dt1, dt2, pUnit.PurUnitId, Comm.SysEnum.PayKind.non_financial, Comm.SysEnum.ReportType.ALL, type.Value, false);
                // The source table must expose the same Chinese column names as in the financial
                // builders, because the row mapping below is the same.
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pCollection = new QueryParameterCollection();
                    pCollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pCollection.Add("@PUR_ITEM_CODE", dr["PUR_ITEM_CODE"].ToString().Equals("") ? null : dr["PUR_ITEM_CODE"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_NAME", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    pCollection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pCollection.Add("@EXECUTESIT_YEAR", year);
                    pCollection.Add("@PURCHASE_PLAN_ID", dr["PURCHASE_PLAN_ID"].ToString().Equals("") ? null : dr["PURCHASE_PLAN_ID"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pCollection.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pCollection.Add("@ORGSIGN", dr["ORGSIGN"].ToString().Equals("") ? null : dr["ORGSIGN"].ToString());
                    // Empty or DBNull numbers become 0, and others are parsed with double.Parse. A
                    // parse failure makes the method return false.
                    pCollection.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购数量"].ToString()));
                    pCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", dr["计划采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@PLAN_FUND_MONEY", dr["计划采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@PLAN_ACCOUNT_MONEY", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pCollection.Add("@PLAN_NO_BUDGET_MONEY", dr["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@GENERAL_BUDGET_MONEY", dr["实际采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@FUND_MONEY", dr["实际采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@ACCOUNT_MONEY", dr["实际采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_其他资金"].ToString()));
                    pCollection.Add("@NO_BUDGET_MONEY", dr["实际采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pCollection.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pCollection.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pCollection.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pCollection.Add("@IMPLEMENTATION_FORM", dr["实际采用实施方式"].ToString().Equals("") ? null : dr["实际采用实施方式"].ToString());
                    pCollection.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pCollection.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pCollection.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pCollection.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    // These constants mirror the delete filter of this method, compile type '1'
                    // and pay kind 'zclx002'.
                    pCollection.Add("@COMPILE_TYPE", "1");
                    pCollection.Add("@PAY_KIND", "zclx002");
                    pCollection.Add("@FUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pCollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    pCollection.Add("@ORG_ID", pUnit.PurUnitId);
                    pCollection.Add("@EXECUTE_TYPE", type);
                    pCollection.Add("@EXECUTESIT_PERIOD", period);
                    pCollection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pCollection.Add("@PLAN_OTHER_MONEY", dr["计划采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@OTHER_MONEY", dr["实际采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@PROJECT_NUM", dr["合同编号"].ToString().Equals("") ? null : dr["合同编号"].ToString());
                    // One insert per source row, each as its own call.
                    DataAccess.ExecuteNonQuery(ExecutesituationBaseOutSql, pCollection);
                }

            }
            catch (Exception ex)
            {
                // The log source text differs from AddReport01 and AddReport02, which helps tell
                // the pay kinds apart in the log.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", ex.Message, ExecutesituationBaseOutSql));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the COMPILE_TYPE '2', PAY_KIND 'zclx002' slice, passing PayKind.non_financial and
        /// true to the source query. This completes the fourth pairing written into
        /// EXECUTESITUATION_BASE_TEMP.
        /// </summary>
        public Boolean AddReport04(string purStatisticsCode, int? type, String year, String period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Clears only the compile type '2', pay kind 'zclx002' slice for this statistics code
            // and manager flag.
            string sql = " delete from EXECUTESITUATION_BASE_TEMP  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_ITEMOUT_ID=@purStatisticsCode  and COMPILE_TYPE='2' and PAY_KIND='zclx002' ";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs outside the try, so deleted rows are not restored if the rest of the
            // method fails.
            DataAccess.ExecuteNonQuery(sql, pcol);
            DateTime? dt1 = null;
            DateTime? dt2 = null;
            // Same window computation as the other builders. A null type matches none of the
            // branches, leaves both bounds null, and then fails at type.Value.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        dt1 = Convert.ToDateTime(year + "-4-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        dt1 = Convert.ToDateTime(year + "-7-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        dt1 = Convert.ToDateTime(year + "-10-1 00:00");
                        dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                // Month 12 ends at January 1 of the next year. Other months end at the first of
                // month + 1.
                if (int.Parse(period) == 12)
                {
                    dt1 = Convert.ToDateTime(year + "-12-1 00:00");
                    dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    dt1 = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dt2 = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }
            // Same insert text as the other base-table builders.
            string ExecutesituationBaseOutSql = "insert into EXECUTESITUATION_BASE_TEMP (EXECUTESIT_ITEMOUT_ID,PUR_ITEM_CODE,PURCHASE_PLAN_NAME,ITEM_ELEMENT_NAME,EXECUTESIT_YEAR,PURCHASE_PLAN_ID,PURCHASE_PLAN_CODE,PER_UNIT_ID,ORGSIGN,ACT_PURCHASE_MONEY_SUM,PLAN_GENERAL_BUDGET_MONEY,PLAN_FUND_MONEY,PLAN_ACCOUNT_MONEY,PLAN_NO_BUDGET_MONEY,GENERAL_BUDGET_MONEY,FUND_MONEY,ACCOUNT_MONEY,NO_BUDGET_MONEY,PLAN_ORG_FORM,ACT_ORG_FORM,PLAN_PUR_MET,ACTUAL_PUR_MET,IMPLEMENTATION_FORM,PLAN_IMPORT,ACT_IMPORT,PLAN_SMALL_COMP,ACT_SMALL_COMP,COMPILE_TYPE,PAY_KIND,FUND_TYPE,IS_MANAGER,ORG_ID,EXECUTE_TYPE,EXECUTESIT_PERIOD,MEASUREMENT_UNIT,PLAN_OTHER_MONEY,OTHER_MONEY,PROJECT_NUM)";
            ExecutesituationBaseOutSql += " VALUES (@EXECUTESIT_ITEMOUT_ID,@PUR_ITEM_CODE,@PURCHASE_PLAN_NAME,@ITEM_ELEMENT_NAME,@EXECUTESIT_YEAR,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@PER_UNIT_ID,@ORGSIGN,@ACT_PURCHASE_MONEY_SUM,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@PLAN_ORG_FORM,@ACT_ORG_FORM,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@IMPLEMENTATION_FORM,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@COMPILE_TYPE,@PAY_KIND,@FUND_TYPE,@IS_MANAGER,@ORG_ID,@EXECUTE_TYPE,@EXECUTESIT_PERIOD,@MEASUREMENT_UNIT,@PLAN_OTHER_MONEY,@OTHER_MONEY,@PROJECT_NUM)";
            try
            {
                PurchaseExecuteReport2017Dal report2017Dal = new PurchaseExecuteReport2017Dal();
                // non_financial together with true selects the source rows for this slice.
                DataTable dt = report2017Dal.SelectReportData(isManager ? 1 : 0, dt1, dt2, pUnit.PurUnitId, Comm.SysEnum.PayKind.non_financial, Comm.SysEnum.ReportType.ALL, type.Value, true);
                // Column names read from each row must match the source table's Chinese headers
                // exactly.
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pCollection = new QueryParameterCollection();
                    pCollection.Add("@EXECUTESIT_ITEMOUT_ID", purStatisticsCode);
                    pCollection.Add("@PUR_ITEM_CODE", dr["PUR_ITEM_CODE"].ToString().Equals("") ? null : dr["PUR_ITEM_CODE"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_NAME", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    pCollection.Add("@ITEM_ELEMENT_NAME", dr["品目"].ToString());
                    pCollection.Add("@EXECUTESIT_YEAR", year);
                    pCollection.Add("@PURCHASE_PLAN_ID", dr["PURCHASE_PLAN_ID"].ToString().Equals("") ? null : dr["PURCHASE_PLAN_ID"].ToString());
                    pCollection.Add("@PURCHASE_PLAN_CODE", dr["采购申请编号"].ToString());
                    pCollection.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pCollection.Add("@ORGSIGN", dr["ORGSIGN"].ToString().Equals("") ? null : dr["ORGSIGN"].ToString());
                    // Same numeric rule: empty or DBNull becomes 0, and other text is parsed.
                    pCollection.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购数量"].ToString()));
                    pCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", dr["计划采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@PLAN_FUND_MONEY", dr["计划采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@PLAN_ACCOUNT_MONEY", dr["计划采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_其他资金"].ToString()));
                    pCollection.Add("@PLAN_NO_BUDGET_MONEY", dr["计划采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@GENERAL_BUDGET_MONEY", dr["实际采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@FUND_MONEY", dr["实际采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@ACCOUNT_MONEY", dr["实际采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_其他资金"].ToString()));
                    pCollection.Add("@NO_BUDGET_MONEY", dr["实际采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@PLAN_ORG_FORM", dr["计划采用组织形式"].ToString().Equals("") ? null : dr["计划采用组织形式"].ToString());
                    pCollection.Add("@ACT_ORG_FORM", dr["实际采用组织形式"].ToString().Equals("") ? null : dr["实际采用组织形式"].ToString());
                    pCollection.Add("@PLAN_PUR_MET", dr["计划采用采购方式"].ToString().Equals("") ? null : dr["计划采用采购方式"].ToString());
                    pCollection.Add("@ACTUAL_PUR_MET", dr["实际采用采购方式"].ToString().Equals("") ? null : dr["实际采用采购方式"].ToString());
                    pCollection.Add("@IMPLEMENTATION_FORM", dr["实际采用实施方式"].ToString().Equals("") ? null : dr["实际采用实施方式"].ToString());
                    pCollection.Add("@PLAN_IMPORT", dr["计划是否进口"].ToString().Equals("") ? null : dr["计划是否进口"].ToString());
                    pCollection.Add("@ACT_IMPORT", dr["实际是否进口"].ToString().Equals("") ? null : dr["实际是否进口"].ToString());
                    pCollection.Add("@PLAN_SMALL_COMP", dr["计划面向中小企业"].ToString().Equals("") ? null : dr["计划面向中小企业"].ToString());
                    pCollection.Add("@ACT_SMALL_COMP", dr["实际面向中小企业"].ToString().Equals("") ? null : dr["实际面向中小企业"].ToString());
                    // Matches this method's delete filter, compile type '2' with pay kind
                    // 'zclx002'.
                    pCollection.Add("@COMPILE_TYPE", "2");
                    pCollection.Add("@PAY_KIND", "zclx002");
                    pCollection.Add("@FUND_TYPE", dr["资金性质"].ToString().Equals("") ? null : dr["资金性质"].ToString());
                    pCollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    pCollection.Add("@ORG_ID", pUnit.PurUnitId);
                    pCollection.Add("@EXECUTE_TYPE", type);
                    pCollection.Add("@EXECUTESIT_PERIOD", period);
                    pCollection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    pCollection.Add("@PLAN_OTHER_MONEY", dr["计划采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["计划采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@OTHER_MONEY", dr["实际采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_项目概算剩余"].ToString()));
                    pCollection.Add("@PROJECT_NUM", dr["合同编号"].ToString().Equals("") ? null : dr["合同编号"].ToString());
                    // Each row is inserted with its own call, and there is no rollback of earlier
                    // rows if a later one fails.
                    DataAccess.ExecuteNonQuery(ExecutesituationBaseOutSql, pCollection);
                }

            }
            catch (Exception ex)
            {
                // Logs under the same source text as AddReport03.
                Log.Error(string.Format("{0}->ExecutesituationItemOut:{1}\nSQL:{2}", "ExecutesituationItemOutDal", ex.Message, ExecutesituationBaseOutSql));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the territorial report in EXECUTESITUATIONS_TERRITORIAL for one statistics code
        /// and manager flag, reading from LocalizationPurchaseExecuteReport2017Dal. Its column set
        /// differs from the base-table builders, and it writes no COMPILE_TYPE or PAY_KIND.
        /// </summary>
        public Boolean AddReport05(string purStatisticsCode, int? type, String year, String period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // With no compile type or pay kind on this table, the delete removes every territorial
            // row stored under this statistics code and manager flag. The flag is again put into
            // the text as a literal.
            string sql = " delete from EXECUTESITUATIONS_TERRITORIAL  where IS_MANAGER='" + (isManager ? "1" : "0") + "' and EXECUTESIT_TERRITORIAL_ID=@purStatisticsCode";
            QueryParameterCollection pcol = new QueryParameterCollection();
            pcol.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs before the try, as in the other builders.
            DataAccess.ExecuteNonQuery(sql, pcol);
            DateTime? dt1 = null;
            DateTime? dt2 = null;
            // Same date windows as the other builders. Quarter 2 of year Y, for example, gives
            // Y-4-1 to Y-7-1.
            if (type == 1)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        dt1 = Convert.ToDateTime(year + "-4-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        dt1 = Convert.ToDateTime(year + "-7-1 00:00");
                        dt2 = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        dt1 = Convert.ToDateTime(year + "-10-1 00:00");
                        dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                // December rolls to January 1 of the next year.
                if (int.Parse(period) == 12)
                {
                    dt1 = Convert.ToDateTime(year + "-12-1 00:00");
                    dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                {
                    dt1 = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    dt2 = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            if (type == 3)
            {
                dt1 = Convert.ToDateTime(year + "-1-1 00:00");
                dt2 = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }
            // The column list has 34 columns, and the VALUES list below pairs with it by position,
            // not by name. The parameter in the OPER_TYPE position is named @ORG_TYPE, so the
            // value bound under that name is what OPER_TYPE receives.
            string ExecutesatuationsTsrritorialSql = "insert into EXECUTESITUATIONS_TERRITORIAL (EXECUTESIT_TERRITORIAL_ID,EXECUTESIT_YEAR,EXECUTESIT_PERIOD,EXECUTE_TYPE,ORG_ID,PURCHASE_PLAN_CODE,ITEM_ELEMENT_NAME,MEASUREMENT_UNIT,AGENT_PURCHASE_PRICE,PLAN_PURCHASE_NUM,ACT_PURCHASE_NUM,ACT_PURCHASE_PRICE,ACT_PURCHASE_MONEY_FINAN,ACT_PURCHASE_MONEY_OTHE,ACT_PURCHASE_MONEY_SUM,CUR_ACC_UNIT_ORG_CODE,PLAN_PUR_MET,ACTUAL_PUR_MET,ORG_TYPE_INT_PRICE,OPER_TYPE,STATISTIC_TYPE,DATA_LEVEL,PER_UNIT_ID,PER_UNIT_NM,PLAN_PURCHASE_DATE,ACT_PURCHASE_DATE,ACT_LOCAL_AREA,[NOTE],IS_MANAGER,GENERAL_BUDGET_MONEY,FUND_MONEY,ACCOUNT_MONEY,NO_BUDGET_MONEY,OTHER_MONEY)";
            ExecutesatuationsTsrritorialSql += " VALUES (@EXECUTESIT_TERRITORIAL_ID,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@EXECUTE_TYPE,@ORG_ID,@PURCHASE_PLAN_CODE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@AGENT_PURCHASE_PRICE,@PLAN_PURCHASE_NUM,@ACT_PURCHASE_NUM,@ACT_PURCHASE_PRICE,@ACT_PURCHASE_MONEY_FINAN,@ACT_PURCHASE_MONEY_OTHE,@ACT_PURCHASE_MONEY_SUM,@CUR_ACC_UNIT_ORG_CODE,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@ORG_TYPE_INT_PRICE,@ORG_TYPE,@STATISTIC_TYPE,@DATA_LEVEL,@PER_UNIT_ID,@PER_UNIT_NM,@PLAN_PURCHASE_DATE,@ACT_PURCHASE_DATE,@ACT_LOCAL_AREA,@NOTE,@IS_MANAGER,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@OTHER_MONEY)";
            try
            {
                // A different source DAL from the base-table builders, again created with its
                // parameterless constructor.
                LocalizationPurchaseExecuteReport2017Dal report2017Dal = new LocalizationPurchaseExecuteReport2017Dal();
                // Passes the manager flag, the window, PurUnitId, ReportType.ALL and a constant 0.
                // Unlike the other builders, type is not passed on, so a null type does not fail
                // here.
                DataTable dt = report2017Dal.SelectReportData(isManager ? 1 : 0, dt1, dt2, pUnit.PurUnitId, Comm.SysEnum.ReportType.ALL, 0);
                // Each source row must carry the Chinese-named columns read below, including the
                // remark and purchase date columns that the base-table builders do not use.
                foreach (DataRow dr in dt.Rows)
                {
                    QueryParameterCollection pCollection = new QueryParameterCollection();
                    // Written into EXECUTESIT_TERRITORIAL_ID, the key that both the delete above
                    // and the second SelectReportData overload filter on.
                    pCollection.Add("@EXECUTESIT_TERRITORIAL_ID", purStatisticsCode);
                    pCollection.Add("@EXECUTESIT_YEAR", year);
                    pCollection.Add("@EXECUTESIT_PERIOD", period);
                    // The nullable type is bound as it is. Unlike the other builders, nothing here
                    // dereferences it, so a null type reaches the insert.
                    pCollection.Add("@EXECUTE_TYPE", type);
                    // This table's ORG_ID takes OrgCode from the unit model, whereas the
                    // base-table builders store PurUnitId.
                    pCollection.Add("@ORG_ID", pUnit.OrgCode);
                    // Columns with no counterpart in the territorial source rows are bound to null
                    // explicitly so that every position in the VALUES list has a parameter.
                    pCollection.Add("@PURCHASE_PLAN_CODE", null);
                    pCollection.Add("@ITEM_ELEMENT_NAME", dr["品目名称"].ToString().Equals("") ? null : dr["品目名称"].ToString());
                    pCollection.Add("@MEASUREMENT_UNIT", dr["计量单位"].ToString().Equals("") ? null : dr["计量单位"].ToString());
                    // Prices, quantities and amounts follow the same rule as elsewhere: empty or
                    // DBNull becomes 0, and other text is parsed with double.Parse.
                    pCollection.Add("@AGENT_PURCHASE_PRICE", dr["采购中心定点采购价格"].ToString().Equals("") ? 0 : double.Parse(dr["采购中心定点采购价格"].ToString()));
                    pCollection.Add("@PLAN_PURCHASE_NUM", null);
                    pCollection.Add("@ACT_PURCHASE_NUM", dr["实际采购数量"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购数量"].ToString()));
                    pCollection.Add("@ACT_PURCHASE_PRICE", dr["实际采购价格"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购价格"].ToString()));
                    pCollection.Add("@ACT_PURCHASE_MONEY_FINAN", dr["实际采购金额_财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_财政性资金"].ToString()));
                    pCollection.Add("@ACT_PURCHASE_MONEY_OTHE", dr["实际采购金额_其他金额"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_其他金额"].ToString()));
                    pCollection.Add("@ACT_PURCHASE_MONEY_SUM", dr["实际采购金额_小计"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_小计"].ToString()));
                    pCollection.Add("@CUR_ACC_UNIT_ORG_CODE", null);
                    pCollection.Add("@PLAN_PUR_MET", null);
                    pCollection.Add("@ACTUAL_PUR_MET", dr["采购方式"].ToString().Equals("") ? null : dr["采购方式"].ToString());
                    pCollection.Add("@ORG_TYPE_INT_PRICE", null);
                    // Bound under the name @ORG_TYPE, which fills the OPER_TYPE column according
                    // to the positional pairing of the insert.
                    pCollection.Add("@ORG_TYPE", "1");
                    pCollection.Add("@STATISTIC_TYPE", null);
                    pCollection.Add("@DATA_LEVEL", null);
                    pCollection.Add("@PER_UNIT_ID", dr["采购单位ID"].ToString().Equals("") ? null : dr["采购单位ID"].ToString());
                    pCollection.Add("@PER_UNIT_NM", dr["采购单位名称"].ToString().Equals("") ? null : dr["采购单位名称"].ToString());
                    pCollection.Add("@PLAN_PURCHASE_DATE", null);
                    // Holds the parsed purchase date for the parameter two lines below.
                    DateTime dt3 = new DateTime();
                    // The Boolean result of TryParse is ignored. Text that does not parse leaves
                    // dt3 at DateTime.MinValue.
                    DateTime.TryParse(dr["采购日期"].ToString(), out dt3);
                    // An empty or DBNull date becomes null. A non-empty date that TryParse could
                    // not read is stored as DateTime.MinValue rather than null.
                    pCollection.Add("@ACT_PURCHASE_DATE", dr["采购日期"].ToString().Equals("") ? null : (DateTime?)dt3);
                    pCollection.Add("@ACT_LOCAL_AREA", dr["实际采购属地"].ToString().Equals("") ? null : dr["实际采购属地"].ToString());
                    // The remark column is read only here. Empty text becomes null, like the other
                    // text columns.
                    pCollection.Add("@NOTE", dr["备注"].ToString().Equals("") ? null : dr["备注"].ToString());
                    pCollection.Add("@IS_MANAGER", isManager ? "1" : "0");
                    pCollection.Add("@GENERAL_BUDGET_MONEY", dr["实际采购金额_一般公共预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_一般公共预算"].ToString()));
                    pCollection.Add("@FUND_MONEY", dr["实际采购金额_政府性基金预算"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_政府性基金预算"].ToString()));
                    pCollection.Add("@ACCOUNT_MONEY", dr["实际采购金额_其他资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_其他资金"].ToString()));
                    pCollection.Add("@NO_BUDGET_MONEY", dr["实际采购金额_非财政性资金"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_非财政性资金"].ToString()));
                    pCollection.Add("@OTHER_MONEY", dr["实际采购金额_项目概算剩余"].ToString().Equals("") ? 0 : double.Parse(dr["实际采购金额_项目概算剩余"].ToString()));
                    // One insert per source row, and no transaction appears in this method.
                    DataAccess.ExecuteNonQuery(ExecutesatuationsTsrritorialSql, pCollection);
                }
            }
            catch (Exception ex)
            {
                // On failure the method returns false, but the territorial rows for this code were
                // already deleted and any rows inserted before the failure remain.
                Log.Error(string.Format("{0}->ExecutesatuationsTsrritorial:{1}\nSQL:{2}", "ExecutesituationItemOutDal", ex.Message, ExecutesatuationsTsrritorialSql));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the five builders in a fixed order with the same arguments and stops at the first
        /// one that returns false. Slices built before the failing step stay in place. An exception
        /// thrown outside a builder's try, from a delete or from parsing the period, propagates out
        /// of this method instead of producing false.
        /// </summary>
        public Boolean AddAutoReport(String PurStatisticsCode, int? Type, String Year, String Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            // Starts true so that the first guarded call always runs. Each later call runs only if
            // every call before it returned true.
            bool isSucceed = true;
            if (isSucceed)
                isSucceed = AddReport01(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (isSucceed)
                isSucceed = AddReport02(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (isSucceed)
                isSucceed = AddReport03(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (isSucceed)
                isSucceed = AddReport04(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (isSucceed)
                isSucceed = AddReport05(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            // true only when all five builders returned true.
            return isSucceed;
        }

        #endregion

        /// <summary>
        /// Bracketed column list shared by SelectAll, SelectByCondation and Insert. Its order must
        /// match the parameter list in Insert, which pairs with it by position, and the names must
        /// match the columns DataRowToModel looks for.
        /// </summary>
        private const string ColNames = "[EXECUTESIT_ITEMOUT_ID],[PUR_ITEM_CODE],[PURCHASE_PLAN_NAME],[ITEM_ELEMENT_NAME],[EXECUTESIT_YEAR],[PURCHASE_PLAN_ID],[PURCHASE_PLAN_CODE],[PER_UNIT_ID],[ORGSIGN],[ACT_PURCHASE_MONEY_SUM],[PLAN_GENERAL_BUDGET_MONEY],[PLAN_FUND_MONEY],[PLAN_ACCOUNT_MONEY],[PLAN_NO_BUDGET_MONEY],[GENERAL_BUDGET_MONEY],[FUND_MONEY],[ACCOUNT_MONEY],[NO_BUDGET_MONEY],[PLAN_ORG_FORM],[ACT_ORG_FORM],[PLAN_PUR_MET],[ACTUAL_PUR_MET],[IMPLEMENTATION_FORM],[PLAN_IMPORT],[ACT_IMPORT],[PLAN_SMALL_COMP],[ACT_SMALL_COMP],[COMPILE_TYPE],[PAY_KIND],[FUND_TYPE],[IS_MANAGER],[ORG_ID],[EXECUTE_TYPE],[EXECUTESIT_PERIOD],[MEASUREMENT_UNIT],[PLAN_OTHER_MONEY],[OTHER_MONEY],[PROJECT_NUM]";

        /// <summary>
        /// Target table for the basic operations below. The report builders spell the same name out
        /// in their own SQL and do not read this constant.
        /// </summary>
        private const string TableName = "EXECUTESITUATION_BASE_TEMP";

        #region  基础操作方法


        /// <summary>
        /// 基础查询操作所有基础信息表[EXECUTESITUATION_BASE_TEMP]
        /// </summary>
        public List<ExecutesituationBaseTempModel> SelectAll()
        {
            // Kept outside the try so that the catch can log the statement that was built.
            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                #region SQL语句
                // Both branches build the same statement. The switch only provides a place for SQL
                // that differs by database type.
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Oracle:
                        strSql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                    default:
                        strSql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                }
                #endregion

                // Tables[0] is read without a null check. A null DataSet or a DataSet without
                // tables raises an exception, which is logged and rethrown.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationBaseTempDal", ex.Message, strSql));
                // Failures are logged, then thrown again to the caller instead of being turned
                // into a return value.
                throw ex;
            }

            // The list is created with the row count as its capacity, and each row becomes one
            // model through DataRowToModel. An empty table gives an empty list, never null.
            List<ExecutesituationBaseTempModel> modelList = new List<ExecutesituationBaseTempModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                modelList.Add(DataRowToModel(dr));
            }
            return modelList;
        }

        /// <summary>
        /// 根据条件查询基础信息表
        /// </summary>
        /// <param name="pCondation">条件字符串</param>
        /// <param name="pCollection">条件参数值列表</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses to run when the condition is null or empty or the parameter collection is
            // empty. A null collection throws NullReferenceException at .Count before this message
            // can be raised.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // This guard is outside the try, so the exception goes to the caller without a log
                // entry.
                throw new Exception("ExecutesituationBaseTempDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                #region SQL语句
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Oracle:
                        // The condition text is inserted verbatim after where, and its parameter
                        // names must match those in pCollection.
                        strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                    default:
                        strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                }
                #endregion

                // Returns the raw DataTable, with ColNames as its columns. Pass its rows to
                // DataRowToModel to obtain models.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationBaseTempDal", ex.Message, strSql));
                // Logged with the built statement, then rethrown.
                throw ex;
            }

            // A condition that matches nothing returns an empty table, not null.
            return dt;
        }

        /// <summary>
        /// 插入基础信息表
        /// </summary>
        /// <param name="pExecutesituationBaseTemp">ExecutesituationBaseTemp Model</param>
        public bool Insert(ExecutesituationBaseTempModel pExecutesituationBaseTemp)
        {
            // Stays false unless ExecuteNonQuery reports at least one affected row.
            bool flag = false;
            string strSql = string.Empty;
            // Parameter placeholders in the same order as ColNames. The insert pairs each column
            // with the value in the same position.
            string colValues = "@EXECUTESIT_ITEMOUT_ID,@PUR_ITEM_CODE,@PURCHASE_PLAN_NAME,@ITEM_ELEMENT_NAME,@EXECUTESIT_YEAR,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@PER_UNIT_ID,@ORGSIGN,@ACT_PURCHASE_MONEY_SUM,@PLAN_GENERAL_BUDGET_MONEY,@PLAN_FUND_MONEY,@PLAN_ACCOUNT_MONEY,@PLAN_NO_BUDGET_MONEY,@GENERAL_BUDGET_MONEY,@FUND_MONEY,@ACCOUNT_MONEY,@NO_BUDGET_MONEY,@PLAN_ORG_FORM,@ACT_ORG_FORM,@PLAN_PUR_MET,@ACTUAL_PUR_MET,@IMPLEMENTATION_FORM,@PLAN_IMPORT,@ACT_IMPORT,@PLAN_SMALL_COMP,@ACT_SMALL_COMP,@COMPILE_TYPE,@PAY_KIND,@FUND_TYPE,@IS_MANAGER,@ORG_ID,@EXECUTE_TYPE,@EXECUTESIT_PERIOD,@MEASUREMENT_UNIT,@PLAN_OTHER_MONEY,@OTHER_MONEY,@PROJECT_NUM";
            // Copied from the shared constant, so Insert always covers the same 38 columns that
            // SelectAll reads.
            string colNames = ColNames;

            try
            {
                #region SQL语句
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Oracle:
                        // Oracle and default branches produce the same insert.
                        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                        break;
                    default:
                        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
                        break;
                }
                #endregion

                #region 查询参数
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Each text property goes through the same step: an empty string is replaced by
                // null on the passed model itself before binding. After the call, the caller's
                // model holds null where it held "".
                if (pExecutesituationBaseTemp.ExecutesitItemoutId != null && pExecutesituationBaseTemp.ExecutesitItemoutId.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecutesitItemoutId = null;
                }
                pCollection.Add("@EXECUTESIT_ITEMOUT_ID", pExecutesituationBaseTemp.ExecutesitItemoutId);
                if (pExecutesituationBaseTemp.PurItemCode != null && pExecutesituationBaseTemp.PurItemCode.Length == 0)
                {
                    pExecutesituationBaseTemp.PurItemCode = null;
                }
                pCollection.Add("@PUR_ITEM_CODE", pExecutesituationBaseTemp.PurItemCode);
                if (pExecutesituationBaseTemp.PurchasePlanName != null && pExecutesituationBaseTemp.PurchasePlanName.Length == 0)
                {
                    pExecutesituationBaseTemp.PurchasePlanName = null;
                }
                pCollection.Add("@PURCHASE_PLAN_NAME", pExecutesituationBaseTemp.PurchasePlanName);
                if (pExecutesituationBaseTemp.ItemElementName != null && pExecutesituationBaseTemp.ItemElementName.Length == 0)
                {
                    pExecutesituationBaseTemp.ItemElementName = null;
                }
                pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationBaseTemp.ItemElementName);
                if (pExecutesituationBaseTemp.ExecutesitYear != null && pExecutesituationBaseTemp.ExecutesitYear.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecutesitYear = null;
                }
                pCollection.Add("@EXECUTESIT_YEAR", pExecutesituationBaseTemp.ExecutesitYear);
                if (pExecutesituationBaseTemp.PurchasePlanId != null && pExecutesituationBaseTemp.PurchasePlanId.Length == 0)
                {
                    pExecutesituationBaseTemp.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pExecutesituationBaseTemp.PurchasePlanId);
                if (pExecutesituationBaseTemp.PurchasePlanCode != null && pExecutesituationBaseTemp.PurchasePlanCode.Length == 0)
                {
                    pExecutesituationBaseTemp.PurchasePlanCode = null;
                }
                pCollection.Add("@PURCHASE_PLAN_CODE", pExecutesituationBaseTemp.PurchasePlanCode);
                if (pExecutesituationBaseTemp.PerUnitId != null && pExecutesituationBaseTemp.PerUnitId.Length == 0)
                {
                    pExecutesituationBaseTemp.PerUnitId = null;
                }
                pCollection.Add("@PER_UNIT_ID", pExecutesituationBaseTemp.PerUnitId);
                if (pExecutesituationBaseTemp.Orgsign != null && pExecutesituationBaseTemp.Orgsign.Length == 0)
                {
                    pExecutesituationBaseTemp.Orgsign = null;
                }
                pCollection.Add("@ORGSIGN", pExecutesituationBaseTemp.Orgsign);
                // Money fields are bound without any normalisation; their values come straight
                // from the model.
                pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationBaseTemp.ActPurchaseMoneySum);
                pCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", pExecutesituationBaseTemp.PlanGeneralBudgetMoney);
                pCollection.Add("@PLAN_FUND_MONEY", pExecutesituationBaseTemp.PlanFundMoney);
                pCollection.Add("@PLAN_ACCOUNT_MONEY", pExecutesituationBaseTemp.PlanAccountMoney);
                pCollection.Add("@PLAN_NO_BUDGET_MONEY", pExecutesituationBaseTemp.PlanNoBudgetMoney);
                pCollection.Add("@GENERAL_BUDGET_MONEY", pExecutesituationBaseTemp.GeneralBudgetMoney);
                pCollection.Add("@FUND_MONEY", pExecutesituationBaseTemp.FundMoney);
                pCollection.Add("@ACCOUNT_MONEY", pExecutesituationBaseTemp.AccountMoney);
                pCollection.Add("@NO_BUDGET_MONEY", pExecutesituationBaseTemp.NoBudgetMoney);
                if (pExecutesituationBaseTemp.PlanOrgForm != null && pExecutesituationBaseTemp.PlanOrgForm.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanOrgForm = null;
                }
                pCollection.Add("@PLAN_ORG_FORM", pExecutesituationBaseTemp.PlanOrgForm);
                if (pExecutesituationBaseTemp.ActOrgForm != null && pExecutesituationBaseTemp.ActOrgForm.Length == 0)
                {
                    pExecutesituationBaseTemp.ActOrgForm = null;
                }
                pCollection.Add("@ACT_ORG_FORM", pExecutesituationBaseTemp.ActOrgForm);
                if (pExecutesituationBaseTemp.PlanPurMet != null && pExecutesituationBaseTemp.PlanPurMet.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanPurMet = null;
                }
                pCollection.Add("@PLAN_PUR_MET", pExecutesituationBaseTemp.PlanPurMet);
                if (pExecutesituationBaseTemp.ActualPurMet != null && pExecutesituationBaseTemp.ActualPurMet.Length == 0)
                {
                    pExecutesituationBaseTemp.ActualPurMet = null;
                }
                pCollection.Add("@ACTUAL_PUR_MET", pExecutesituationBaseTemp.ActualPurMet);
                if (pExecutesituationBaseTemp.ImplementationForm != null && pExecutesituationBaseTemp.ImplementationForm.Length == 0)
                {
                    pExecutesituationBaseTemp.ImplementationForm = null;
                }
                pCollection.Add("@IMPLEMENTATION_FORM", pExecutesituationBaseTemp.ImplementationForm);
                if (pExecutesituationBaseTemp.PlanImport != null && pExecutesituationBaseTemp.PlanImport.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanImport = null;
                }
                pCollection.Add("@PLAN_IMPORT", pExecutesituationBaseTemp.PlanImport);
                if (pExecutesituationBaseTemp.ActImport != null && pExecutesituationBaseTemp.ActImport.Length == 0)
                {
                    pExecutesituationBaseTemp.ActImport = null;
                }
                pCollection.Add("@ACT_IMPORT", pExecutesituationBaseTemp.ActImport);
                if (pExecutesituationBaseTemp.PlanSmallComp != null && pExecutesituationBaseTemp.PlanSmallComp.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanSmallComp = null;
                }
                pCollection.Add("@PLAN_SMALL_COMP", pExecutesituationBaseTemp.PlanSmallComp);
                if (pExecutesituationBaseTemp.ActSmallComp != null && pExecutesituationBaseTemp.ActSmallComp.Length == 0)
                {
                    pExecutesituationBaseTemp.ActSmallComp = null;
                }
                pCollection.Add("@ACT_SMALL_COMP", pExecutesituationBaseTemp.ActSmallComp);
                if (pExecutesituationBaseTemp.CompileType != null && pExecutesituationBaseTemp.CompileType.Length == 0)
                {
                    pExecutesituationBaseTemp.CompileType = null;
                }
                pCollection.Add("@COMPILE_TYPE", pExecutesituationBaseTemp.CompileType);
                if (pExecutesituationBaseTemp.PayKind != null && pExecutesituationBaseTemp.PayKind.Length == 0)
                {
                    pExecutesituationBaseTemp.PayKind = null;
                }
                pCollection.Add("@PAY_KIND", pExecutesituationBaseTemp.PayKind);
                if (pExecutesituationBaseTemp.FundType != null && pExecutesituationBaseTemp.FundType.Length == 0)
                {
                    pExecutesituationBaseTemp.FundType = null;
                }
                pCollection.Add("@FUND_TYPE", pExecutesituationBaseTemp.FundType);
                if (pExecutesituationBaseTemp.IsManager != null && pExecutesituationBaseTemp.IsManager.Length == 0)
                {
                    pExecutesituationBaseTemp.IsManager = null;
                }
                pCollection.Add("@IS_MANAGER", pExecutesituationBaseTemp.IsManager);
                if (pExecutesituationBaseTemp.OrgId != null && pExecutesituationBaseTemp.OrgId.Length == 0)
                {
                    pExecutesituationBaseTemp.OrgId = null;
                }
                pCollection.Add("@ORG_ID", pExecutesituationBaseTemp.OrgId);
                if (pExecutesituationBaseTemp.ExecuteType != null && pExecutesituationBaseTemp.ExecuteType.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecuteType = null;
                }
                pCollection.Add("@EXECUTE_TYPE", pExecutesituationBaseTemp.ExecuteType);
                if (pExecutesituationBaseTemp.ExecutesitPeriod != null && pExecutesituationBaseTemp.ExecutesitPeriod.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecutesitPeriod = null;
                }
                pCollection.Add("@EXECUTESIT_PERIOD", pExecutesituationBaseTemp.ExecutesitPeriod);
                if (pExecutesituationBaseTemp.MeasurementUnit != null && pExecutesituationBaseTemp.MeasurementUnit.Length == 0)
                {
                    pExecutesituationBaseTemp.MeasurementUnit = null;
                }
                pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationBaseTemp.MeasurementUnit);
                // The two other-money fields are bound as they are, like the other amounts.
                pCollection.Add("@PLAN_OTHER_MONEY", pExecutesituationBaseTemp.PlanOtherMoney);
                pCollection.Add("@OTHER_MONEY", pExecutesituationBaseTemp.OtherMoney);
                if (pExecutesituationBaseTemp.ProjectNum != null && pExecutesituationBaseTemp.ProjectNum.Length == 0)
                {
                    pExecutesituationBaseTemp.ProjectNum = null;
                }
                pCollection.Add("@PROJECT_NUM", pExecutesituationBaseTemp.ProjectNum);
                #endregion

                // Success means one or more rows affected. A failing statement throws instead of
                // returning false.
                flag = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationBaseTempDal", ex.Message, strSql));
                // Logged with the statement text and rethrown, so callers see the exception rather
                // than a false result.
                throw ex;
            }
            // The result is true when the insert reported at least one affected row.
            return flag;
        }

        /// <summary>
        /// 更新基础信息表
        /// </summary>
        /// <param name="pExecutesituationBaseTemp">ExecutesituationBaseTemp Model</param>
        public bool Update(ExecutesituationBaseTempModel pExecutesituationBaseTemp)
        {
            // Stays false unless the update reports at least one affected row.
            bool flag = false;
            string strSql = string.Empty;
            // Assignments for every column in ColNames order. Each value is bound by parameter
            // name rather than by position.
            string colNameAndValues = "[EXECUTESIT_ITEMOUT_ID]=@EXECUTESIT_ITEMOUT_ID,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PURCHASE_PLAN_NAME]=@PURCHASE_PLAN_NAME,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[PER_UNIT_ID]=@PER_UNIT_ID,[ORGSIGN]=@ORGSIGN,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[PLAN_GENERAL_BUDGET_MONEY]=@PLAN_GENERAL_BUDGET_MONEY,[PLAN_FUND_MONEY]=@PLAN_FUND_MONEY,[PLAN_ACCOUNT_MONEY]=@PLAN_ACCOUNT_MONEY,[PLAN_NO_BUDGET_MONEY]=@PLAN_NO_BUDGET_MONEY,[GENERAL_BUDGET_MONEY]=@GENERAL_BUDGET_MONEY,[FUND_MONEY]=@FUND_MONEY,[ACCOUNT_MONEY]=@ACCOUNT_MONEY,[NO_BUDGET_MONEY]=@NO_BUDGET_MONEY,[PLAN_ORG_FORM]=@PLAN_ORG_FORM,[ACT_ORG_FORM]=@ACT_ORG_FORM,[PLAN_PUR_MET]=@PLAN_PUR_MET,[ACTUAL_PUR_MET]=@ACTUAL_PUR_MET,[IMPLEMENTATION_FORM]=@IMPLEMENTATION_FORM,[PLAN_IMPORT]=@PLAN_IMPORT,[ACT_IMPORT]=@ACT_IMPORT,[PLAN_SMALL_COMP]=@PLAN_SMALL_COMP,[ACT_SMALL_COMP]=@ACT_SMALL_COMP,[COMPILE_TYPE]=@COMPILE_TYPE,[PAY_KIND]=@PAY_KIND,[FUND_TYPE]=@FUND_TYPE,[IS_MANAGER]=@IS_MANAGER,[ORG_ID]=@ORG_ID,[EXECUTE_TYPE]=@EXECUTE_TYPE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[PLAN_OTHER_MONEY]=@PLAN_OTHER_MONEY,[OTHER_MONEY]=@OTHER_MONEY,[PROJECT_NUM]=@PROJECT_NUM";
            string condation = @"";

            try
            {
                #region SQL语句
                // Both branches build the same update text.
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Oracle:
                        strSql = string.Format("update {0} set {1} where {2}", TableName, colNameAndValues, condation);
                        break;
                    default:
                        strSql = string.Format("update {0} set {1} where {2}", TableName, colNameAndValues, condation);
                        break;
                }
                #endregion

                #region 查询参数
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Uses the same step as Insert: empty text properties are nulled on the passed
                // model before binding, and that change is visible to the caller.
                if (pExecutesituationBaseTemp.ExecutesitItemoutId != null && pExecutesituationBaseTemp.ExecutesitItemoutId.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecutesitItemoutId = null;
                }
                pCollection.Add("@EXECUTESIT_ITEMOUT_ID", pExecutesituationBaseTemp.ExecutesitItemoutId);
                if (pExecutesituationBaseTemp.PurItemCode != null && pExecutesituationBaseTemp.PurItemCode.Length == 0)
                {
                    pExecutesituationBaseTemp.PurItemCode = null;
                }
                pCollection.Add("@PUR_ITEM_CODE", pExecutesituationBaseTemp.PurItemCode);
                if (pExecutesituationBaseTemp.PurchasePlanName != null && pExecutesituationBaseTemp.PurchasePlanName.Length == 0)
                {
                    pExecutesituationBaseTemp.PurchasePlanName = null;
                }
                pCollection.Add("@PURCHASE_PLAN_NAME", pExecutesituationBaseTemp.PurchasePlanName);
                if (pExecutesituationBaseTemp.ItemElementName != null && pExecutesituationBaseTemp.ItemElementName.Length == 0)
                {
                    pExecutesituationBaseTemp.ItemElementName = null;
                }
                pCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationBaseTemp.ItemElementName);
                if (pExecutesituationBaseTemp.ExecutesitYear != null && pExecutesituationBaseTemp.ExecutesitYear.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecutesitYear = null;
                }
                pCollection.Add("@EXECUTESIT_YEAR", pExecutesituationBaseTemp.ExecutesitYear);
                if (pExecutesituationBaseTemp.PurchasePlanId != null && pExecutesituationBaseTemp.PurchasePlanId.Length == 0)
                {
                    pExecutesituationBaseTemp.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pExecutesituationBaseTemp.PurchasePlanId);
                if (pExecutesituationBaseTemp.PurchasePlanCode != null && pExecutesituationBaseTemp.PurchasePlanCode.Length == 0)
                {
                    pExecutesituationBaseTemp.PurchasePlanCode = null;
                }
                pCollection.Add("@PURCHASE_PLAN_CODE", pExecutesituationBaseTemp.PurchasePlanCode);
                if (pExecutesituationBaseTemp.PerUnitId != null && pExecutesituationBaseTemp.PerUnitId.Length == 0)
                {
                    pExecutesituationBaseTemp.PerUnitId = null;
                }
                pCollection.Add("@PER_UNIT_ID", pExecutesituationBaseTemp.PerUnitId);
                if (pExecutesituationBaseTemp.Orgsign != null && pExecutesituationBaseTemp.Orgsign.Length == 0)
                {
                    pExecutesituationBaseTemp.Orgsign = null;
                }
                pCollection.Add("@ORGSIGN", pExecutesituationBaseTemp.Orgsign);
                // Amounts are bound without normalisation, as in Insert.
                pCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationBaseTemp.ActPurchaseMoneySum);
                pCollection.Add("@PLAN_GENERAL_BUDGET_MONEY", pExecutesituationBaseTemp.PlanGeneralBudgetMoney);
                pCollection.Add("@PLAN_FUND_MONEY", pExecutesituationBaseTemp.PlanFundMoney);
                pCollection.Add("@PLAN_ACCOUNT_MONEY", pExecutesituationBaseTemp.PlanAccountMoney);
                pCollection.Add("@PLAN_NO_BUDGET_MONEY", pExecutesituationBaseTemp.PlanNoBudgetMoney);
                pCollection.Add("@GENERAL_BUDGET_MONEY", pExecutesituationBaseTemp.GeneralBudgetMoney);
                pCollection.Add("@FUND_MONEY", pExecutesituationBaseTemp.FundMoney);
                pCollection.Add("@ACCOUNT_MONEY", pExecutesituationBaseTemp.AccountMoney);
                pCollection.Add("@NO_BUDGET_MONEY", pExecutesituationBaseTemp.NoBudgetMoney);
                if (pExecutesituationBaseTemp.PlanOrgForm != null && pExecutesituationBaseTemp.PlanOrgForm.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanOrgForm = null;
                }
                pCollection.Add("@PLAN_ORG_FORM", pExecutesituationBaseTemp.PlanOrgForm);
                if (pExecutesituationBaseTemp.ActOrgForm != null && pExecutesituationBaseTemp.ActOrgForm.Length == 0)
                {
                    pExecutesituationBaseTemp.ActOrgForm = null;
                }
                pCollection.Add("@ACT_ORG_FORM", pExecutesituationBaseTemp.ActOrgForm);
                if (pExecutesituationBaseTemp.PlanPurMet != null && pExecutesituationBaseTemp.PlanPurMet.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanPurMet = null;
                }
                pCollection.Add("@PLAN_PUR_MET", pExecutesituationBaseTemp.PlanPurMet);
                if (pExecutesituationBaseTemp.ActualPurMet != null && pExecutesituationBaseTemp.ActualPurMet.Length == 0)
                {
                    pExecutesituationBaseTemp.ActualPurMet = null;
                }
                pCollection.Add("@ACTUAL_PUR_MET", pExecutesituationBaseTemp.ActualPurMet);
                if (pExecutesituationBaseTemp.ImplementationForm != null && pExecutesituationBaseTemp.ImplementationForm.Length == 0)
                {
                    pExecutesituationBaseTemp.ImplementationForm = null;
                }
                pCollection.Add("@IMPLEMENTATION_FORM", pExecutesituationBaseTemp.ImplementationForm);
                if (pExecutesituationBaseTemp.PlanImport != null && pExecutesituationBaseTemp.PlanImport.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanImport = null;
                }
                pCollection.Add("@PLAN_IMPORT", pExecutesituationBaseTemp.PlanImport);
                if (pExecutesituationBaseTemp.ActImport != null && pExecutesituationBaseTemp.ActImport.Length == 0)
                {
                    pExecutesituationBaseTemp.ActImport = null;
                }
                pCollection.Add("@ACT_IMPORT", pExecutesituationBaseTemp.ActImport);
                if (pExecutesituationBaseTemp.PlanSmallComp != null && pExecutesituationBaseTemp.PlanSmallComp.Length == 0)
                {
                    pExecutesituationBaseTemp.PlanSmallComp = null;
                }
                pCollection.Add("@PLAN_SMALL_COMP", pExecutesituationBaseTemp.PlanSmallComp);
                if (pExecutesituationBaseTemp.ActSmallComp != null && pExecutesituationBaseTemp.ActSmallComp.Length == 0)
                {
                    pExecutesituationBaseTemp.ActSmallComp = null;
                }
                pCollection.Add("@ACT_SMALL_COMP", pExecutesituationBaseTemp.ActSmallComp);
                if (pExecutesituationBaseTemp.CompileType != null && pExecutesituationBaseTemp.CompileType.Length == 0)
                {
                    pExecutesituationBaseTemp.CompileType = null;
                }
                pCollection.Add("@COMPILE_TYPE", pExecutesituationBaseTemp.CompileType);
                if (pExecutesituationBaseTemp.PayKind != null && pExecutesituationBaseTemp.PayKind.Length == 0)
                {
                    pExecutesituationBaseTemp.PayKind = null;
                }
                pCollection.Add("@PAY_KIND", pExecutesituationBaseTemp.PayKind);
                if (pExecutesituationBaseTemp.FundType != null && pExecutesituationBaseTemp.FundType.Length == 0)
                {
                    pExecutesituationBaseTemp.FundType = null;
                }
                pCollection.Add("@FUND_TYPE", pExecutesituationBaseTemp.FundType);
                if (pExecutesituationBaseTemp.IsManager != null && pExecutesituationBaseTemp.IsManager.Length == 0)
                {
                    pExecutesituationBaseTemp.IsManager = null;
                }
                pCollection.Add("@IS_MANAGER", pExecutesituationBaseTemp.IsManager);
                if (pExecutesituationBaseTemp.OrgId != null && pExecutesituationBaseTemp.OrgId.Length == 0)
                {
                    pExecutesituationBaseTemp.OrgId = null;
                }
                pCollection.Add("@ORG_ID", pExecutesituationBaseTemp.OrgId);
                if (pExecutesituationBaseTemp.ExecuteType != null && pExecutesituationBaseTemp.ExecuteType.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecuteType = null;
                }
                pCollection.Add("@EXECUTE_TYPE", pExecutesituationBaseTemp.ExecuteType);
                if (pExecutesituationBaseTemp.ExecutesitPeriod != null && pExecutesituationBaseTemp.ExecutesitPeriod.Length == 0)
                {
                    pExecutesituationBaseTemp.ExecutesitPeriod = null;
                }
                pCollection.Add("@EXECUTESIT_PERIOD", pExecutesituationBaseTemp.ExecutesitPeriod);
                if (pExecutesituationBaseTemp.MeasurementUnit != null && pExecutesituationBaseTemp.MeasurementUnit.Length == 0)
                {
                    pExecutesituationBaseTemp.MeasurementUnit = null;
                }
                pCollection.Add("@MEASUREMENT_UNIT", pExecutesituationBaseTemp.MeasurementUnit);
                pCollection.Add("@PLAN_OTHER_MONEY", pExecutesituationBaseTemp.PlanOtherMoney);
                pCollection.Add("@OTHER_MONEY", pExecutesituationBaseTemp.OtherMoney);
                if (pExecutesituationBaseTemp.ProjectNum != null && pExecutesituationBaseTemp.ProjectNum.Length == 0)
                {
                    pExecutesituationBaseTemp.ProjectNum = null;
                }
                pCollection.Add("@PROJECT_NUM", pExecutesituationBaseTemp.ProjectNum);
                #endregion

                // The return value reflects the affected row count reported by DataAccess.
                flag = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationBaseTempDal", ex.Message, strSql));
                // Errors are logged with the statement text and rethrown.
                throw ex;
            }
            return flag;
        }

        /// <summary>
        /// 通过条件删除基础信息表
        /// </summary>
        /// <param name="pCondation">条件字符串</param>
        /// <param name="pCollection">条件参数值列表</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false unless at least one row is deleted.
            bool flag = false;
            // A null or empty condition, or an empty parameter list, is rejected. The table can
            // therefore never be emptied through this method with a bare condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Thrown outside the try, so there is no log entry for a rejected call.
                throw new Exception("ExecutesituationBaseTempDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;

            try
            {
                #region SQL语句
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.Oracle:
                        // The condition text follows where verbatim, and its placeholders must be
                        // present in pCollection.
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                    default:
                        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                }
                #endregion

                // Returns false, not an exception, when the condition matches no rows.
                flag = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationBaseTempDal", ex.Message, strSql));
                // Statement failures are logged and rethrown.
                throw ex;
            }
            return flag;
        }

        #endregion

        #region 数据转换

        /// <summary>
        /// DataRow to ExecutesituationBaseTemp Model
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>ExecutesituationBaseTempModel</returns>
        public ExecutesituationBaseTempModel DataRowToModel(DataRow dr)
        {
            // The model starts with its default values. A column that is missing, null, or DBNull
            // leaves the matching property at that default.
            ExecutesituationBaseTempModel model = new ExecutesituationBaseTempModel();
            // Each field first checks that its column exists in the row's table, so rows from a
            // narrower select can still be mapped. The aliased tables from SelectReportData use
            // display names instead, so almost every field there would stay at its default.
            if (dr.Table.Columns.Contains("EXECUTESIT_ITEMOUT_ID") && dr["EXECUTESIT_ITEMOUT_ID"] != null && !Convert.IsDBNull(dr["EXECUTESIT_ITEMOUT_ID"]))
            {
                // Text values are trimmed, so padding from fixed-width columns does not reach the
                // model.
                model.ExecutesitItemoutId = dr["EXECUTESIT_ITEMOUT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_NAME") && dr["PURCHASE_PLAN_NAME"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_NAME"]))
            {
                model.PurchasePlanName = dr["PURCHASE_PLAN_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
            {
                model.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
            {
                model.PurchasePlanCode = dr["PURCHASE_PLAN_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PER_UNIT_ID") && dr["PER_UNIT_ID"] != null && !Convert.IsDBNull(dr["PER_UNIT_ID"]))
            {
                model.PerUnitId = dr["PER_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
            {
                model.Orgsign = dr["ORGSIGN"].ToString().Trim();
            }
            // Amounts are turned into text and parsed back with double.TryParse under the current
            // culture. For example, a stored 1500.5 becomes the string "1500.5" and then the
            // double 1500.5.
            if (dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"] != null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
            {
                string tmpValue = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    // When parsing fails, the property keeps its default. No exception is raised
                    // for malformed numbers.
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.ActPurchaseMoneySum = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_GENERAL_BUDGET_MONEY") && dr["PLAN_GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_GENERAL_BUDGET_MONEY"]))
            {
                string tmpValue = dr["PLAN_GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.PlanGeneralBudgetMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_FUND_MONEY") && dr["PLAN_FUND_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_FUND_MONEY"]))
            {
                string tmpValue = dr["PLAN_FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.PlanFundMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_ACCOUNT_MONEY") && dr["PLAN_ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_ACCOUNT_MONEY"]))
            {
                string tmpValue = dr["PLAN_ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.PlanAccountMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PLAN_NO_BUDGET_MONEY") && dr["PLAN_NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_NO_BUDGET_MONEY"]))
            {
                string tmpValue = dr["PLAN_NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.PlanNoBudgetMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("GENERAL_BUDGET_MONEY") && dr["GENERAL_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["GENERAL_BUDGET_MONEY"]))
            {
                string tmpValue = dr["GENERAL_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.GeneralBudgetMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("FUND_MONEY") && dr["FUND_MONEY"] != null && !Convert.IsDBNull(dr["FUND_MONEY"]))
            {
                string tmpValue = dr["FUND_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.FundMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ACCOUNT_MONEY") && dr["ACCOUNT_MONEY"] != null && !Convert.IsDBNull(dr["ACCOUNT_MONEY"]))
            {
                string tmpValue = dr["ACCOUNT_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.AccountMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("NO_BUDGET_MONEY") && dr["NO_BUDGET_MONEY"] != null && !Convert.IsDBNull(dr["NO_BUDGET_MONEY"]))
            {
                string tmpValue = dr["NO_BUDGET_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.NoBudgetMoney = rst;
                    }
                }
            }
            // Text columns from here on follow the same pattern: present, not DBNull, then trimmed
            // into the model.
            if (dr.Table.Columns.Contains("PLAN_ORG_FORM") && dr["PLAN_ORG_FORM"] != null && !Convert.IsDBNull(dr["PLAN_ORG_FORM"]))
            {
                model.PlanOrgForm = dr["PLAN_ORG_FORM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ACT_ORG_FORM") && dr["ACT_ORG_FORM"] != null && !Convert.IsDBNull(dr["ACT_ORG_FORM"]))
            {
                model.ActOrgForm = dr["ACT_ORG_FORM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PLAN_PUR_MET") && dr["PLAN_PUR_MET"] != null && !Convert.IsDBNull(dr["PLAN_PUR_MET"]))
            {
                model.PlanPurMet = dr["PLAN_PUR_MET"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ACTUAL_PUR_MET") && dr["ACTUAL_PUR_MET"] != null && !Convert.IsDBNull(dr["ACTUAL_PUR_MET"]))
            {
                model.ActualPurMet = dr["ACTUAL_PUR_MET"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IMPLEMENTATION_FORM") && dr["IMPLEMENTATION_FORM"] != null && !Convert.IsDBNull(dr["IMPLEMENTATION_FORM"]))
            {
                model.ImplementationForm = dr["IMPLEMENTATION_FORM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PLAN_IMPORT") && dr["PLAN_IMPORT"] != null && !Convert.IsDBNull(dr["PLAN_IMPORT"]))
            {
                model.PlanImport = dr["PLAN_IMPORT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ACT_IMPORT") && dr["ACT_IMPORT"] != null && !Convert.IsDBNull(dr["ACT_IMPORT"]))
            {
                model.ActImport = dr["ACT_IMPORT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PLAN_SMALL_COMP") && dr["PLAN_SMALL_COMP"] != null && !Convert.IsDBNull(dr["PLAN_SMALL_COMP"]))
            {
                model.PlanSmallComp = dr["PLAN_SMALL_COMP"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ACT_SMALL_COMP") && dr["ACT_SMALL_COMP"] != null && !Convert.IsDBNull(dr["ACT_SMALL_COMP"]))
            {
                model.ActSmallComp = dr["ACT_SMALL_COMP"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("COMPILE_TYPE") && dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
            {
                model.CompileType = dr["COMPILE_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
            {
                model.PayKind = dr["PAY_KIND"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"]))
            {
                model.FundType = dr["FUND_TYPE"].ToString().Trim();
            }
            // IS_MANAGER holds '1' or '0' when written by the AddReport builders, and it is read
            // back as trimmed text, not as a Boolean.
            if (dr.Table.Columns.Contains("IS_MANAGER") && dr["IS_MANAGER"] != null && !Convert.IsDBNull(dr["IS_MANAGER"]))
            {
                model.IsManager = dr["IS_MANAGER"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ORG_ID") && dr["ORG_ID"] != null && !Convert.IsDBNull(dr["ORG_ID"]))
            {
                model.OrgId = dr["ORG_ID"].ToString().Trim();
            }
            // EXECUTE_TYPE and EXECUTESIT_PERIOD come back as text even though the builders bind
            // type as a nullable int.
            if (dr.Table.Columns.Contains("EXECUTE_TYPE") && dr["EXECUTE_TYPE"] != null && !Convert.IsDBNull(dr["EXECUTE_TYPE"]))
            {
                model.ExecuteType = dr["EXECUTE_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"] != null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
            {
                model.MeasurementUnit = dr["MEASUREMENT_UNIT"].ToString().Trim();
            }
            // Planned and actual other-money amounts use the same parse-or-default rule as the
            // other amounts.
            if (dr.Table.Columns.Contains("PLAN_OTHER_MONEY") && dr["PLAN_OTHER_MONEY"] != null && !Convert.IsDBNull(dr["PLAN_OTHER_MONEY"]))
            {
                string tmpValue = dr["PLAN_OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.PlanOtherMoney = rst;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OTHER_MONEY") && dr["OTHER_MONEY"] != null && !Convert.IsDBNull(dr["OTHER_MONEY"]))
            {
                string tmpValue = dr["OTHER_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpValue))
                {
                    double rst;
                    if (double.TryParse(tmpValue, out rst))
                    {
                        model.OtherMoney = rst;
                    }
                }
            }
            // PROJECT_NUM is the last column of ColNames. In the builders it is filled from the
            // source row's contract number column.
            if (dr.Table.Columns.Contains("PROJECT_NUM") && dr["PROJECT_NUM"] != null && !Convert.IsDBNull(dr["PROJECT_NUM"]))
            {
                model.ProjectNum = dr["PROJECT_NUM"].ToString().Trim();
            }
            // Every call returns a new model, even when none of the expected columns is present.
            return model;
        }



        #endregion
    }
}
