/*
 * Builds and reads the "other data" section of the government purchase special statistics. The add
 * method first clears the STA_GOV_BUY_OTHER_2015 rows for a statistics code. It then turns the
 * report type and period into a begin and end date, fetches detail rows through
 * Select2015AllGovernmentPurchaseSpecialCountOtherData, and writes one summed row for each of
 * eight fixed project names. The read method builds a Jet/Access union query over the same eight
 * project names, picking the pre-2015 table or the 2015 table by year, and returns the rows as a
 * DataTable. Both depend on the column order of their source rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {

        #region 政府采购-特色统计 其它数据 2014年之后新增
        /// <summary>
        /// 政府采购-特色统计 其它数据 2014年之后新增
        /// </summary>
        /// <param name="purStatisticsCode">报表编号</param>
        /// <param name="period">时间</param>
        /// <param name="year">年份</param>
        /// <param name="type">报表类别 0月报1季报3年报</param>
        /// <param name="pUnit">采购单位</param>
        /// <param name="role">权限范围 0可操作本机构数据1可操作本级数据</param>
        /// <param name="execType">统计类别 0计算机级1本次统计结果2年初预算3代编预算</param>
        /// <param name="isAll">统计类型（water,year）water表示派生，year:表示统计本年度数据（本年度中包含本级派生的数据）</param>
        public bool Add2015AllGovernmentPurchaseSpecialCountOtherData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Clearing the existing rows for this statistics code first means a rerun replaces the
            // section instead of adding a second set of eight rows. It runs before the try block
            // and before any date is parsed, so the rows are removed even if a later step throws.
            string delsql = " delete from STA_GOV_BUY_OTHER_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection delparam = new QueryParameterCollection();
            delparam.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(delsql, delparam);


            // beginMonth is the first moment of the period and endMonth is the first moment of the
            // next one. Both stay null when type is not 0, 1 or 3, or when a quarterly period is
            // outside 1 to 4.
            DateTime? beginMonth = null;
            DateTime? endMonth = null;
            if (type == 1)
            {
                // Quarterly case: period 2 with year 2016 gives 2016-4-1 to 2016-7-1. int.Parse
                // throws on a non-numeric period.
                switch (int.Parse(period))
                {
                    case 1:
                        beginMonth = Convert.ToDateTime(year + "-1-1 00:00");
                        endMonth = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        beginMonth = Convert.ToDateTime(year + "-4-1 00:00");
                        endMonth = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        beginMonth = Convert.ToDateTime(year + "-7-1 00:00");
                        endMonth = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        beginMonth = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on January 1 of the following year, so the year
                        // is parsed and incremented rather than concatenated.
                        endMonth = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                        break;
                }
            }
            if (type == 0)
            {
                // Month 12 needs its own branch because period + 1 would give month 13, which
                // Convert.ToDateTime cannot parse as a date.
                if (int.Parse(period) == 12)
                {
                    beginMonth = Convert.ToDateTime(year + "-12-1 00:00");
                    endMonth = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                else
                {
                    // Monthly case: period 5 with year 2016 gives 2016-5-1 to 2016-6-1.
                    beginMonth = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endMonth = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-1 00:00");
                }
            }


            if (type == 3)
            {
                // Annual case: the whole year, from January 1 to January 1 of the next year.
                beginMonth = Convert.ToDateTime(year + "-1-1 00:00");
                endMonth = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-1-1 00:00");
            }

            try
            {
                // The loop runs only once, with i = 1.
                for (int i = 1; i < 2; i++)
                {
                    // The query index is i followed by "0", so the single pass asks for "10",
                    // while the STATISTIC_TYPE written below stores i itself, "1".
                    string pReportIndex = i + "0";

                    // Fetches detail rows for the date range, unit, role, statistics kind and
                    // isAll. The first column of each row names the project the row belongs to.
                    DataTable dt = this.Select2015AllGovernmentPurchaseSpecialCountOtherData(pReportIndex, beginMonth, endMonth, pUnit.PurUnitId, role, execType, isAll);

                    // Inserts eight projects with one row each. j is both the switch key and the
                    // SORT_INFO value, so the stored rows can be ordered 0 to 7 as listed here.
                    for (int j = 0; j < 8; j++)
                    {
                        string itemName = "";
                        switch (j)
                        {
                            case 0:
                                itemName = "中小学免费教材";
                                break;
                            case 1:
                                itemName = "农村中小学危房改造";
                                break;
                            case 2:
                                itemName = "财政补贴农民购置机具";
                                break;
                            case 3:
                                itemName = "救灾物资";
                                break;
                            case 4:
                                itemName = "防汛物资";
                                break;
                            case 5:
                                itemName = "抗旱物资";
                                break;
                            case 6:
                                itemName = "农用物资";
                                break;
                            case 7:
                                itemName = "储备物资";
                                break;
                        }


                        // These running totals are reset to zero for each project, so a project
                        // with no matching rows is still inserted with all zeros.
                        double pur_money_total = 0;
                        double pur_jz = 0;
                        double pur_overhead = 0;
                        double pur_fs = 0;


                        double bid_openness = 0;
                        double bid_invitation = 0;
                        double competition_negotiation = 0;
                        double single_source = 0;
                        double price_comparison = 0;

                        double bid_specific_point = 0;
                        double bid_specific_point_protocol = 0;
                        double compete_consult = 0;


                        // All rows are scanned again for every project. Rows whose first column
                        // matches none of the eight names are never counted.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (itemName.Equals(dr[0].ToString()))
                            {
                                // Columns are read by position: 11 is the total, 1 to 3 the
                                // centralized, departmental and dispersed amounts, 4 to 10 the
                                // purchase methods and 12 competitive consultation, so the source
                                // query's column order must match. Values whose text
                                // IsNullOrDBNull flags add 0, and any other non-numeric text makes
                                // double.Parse throw. Example: two 救灾物资 rows with totals 100 and
                                // 50 give PUR_MONEY_TOTAL 150.
                                pur_money_total = pur_money_total + (dr[11].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[11].ToString()));
                                pur_jz = pur_jz + (dr[1].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[1].ToString()));
                                pur_overhead = pur_overhead + (dr[2].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[2].ToString()));
                                pur_fs = pur_fs + (dr[3].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[3].ToString()));

                                bid_openness = bid_openness + (dr[4].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[4].ToString()));
                                bid_invitation = bid_invitation + (dr[5].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[5].ToString()));

                                competition_negotiation = competition_negotiation + (dr[6].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[6].ToString()));
                                single_source = single_source + (dr[7].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[7].ToString()));
                                price_comparison = price_comparison + (dr[8].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[8].ToString()));
                                bid_specific_point = bid_specific_point + (dr[9].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[9].ToString()));
                                bid_specific_point_protocol = bid_specific_point_protocol + (dr[10].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[10].ToString()));
                                compete_consult = compete_consult + (dr[12].ToString().IsNullOrDBNull() ? 0 : double.Parse(dr[12].ToString()));
                            }
                        }


                        string sql = "insert into STA_GOV_BUY_OTHER_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PUR_MONEY_TOTAL,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,PROJECT_NAME,STATISTIC_TYPE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,COMPETE_CONSULT)  values(@ID,@purStatisticsCode,@lineNumber,@PurMoneyTotal,@CentralizedPur,@DepCentralizedPur,@DispersionPur,@Pub_tender,@InviteTender,@CompeteNego,@SingleSource,@InquiryPrice,@ProjectName,@pReportIndex,@FixPoinTpur,@AgreeOnlineBind,@CompeteConsult)";

                        QueryParameterCollection param = new QueryParameterCollection();
                        // Each row gets a fresh GUID key in "N" format, which is 32 hex digits
                        // with no hyphens.
                        param.Add("@ID", Guid.NewGuid().ToString("N"));
                        param.Add("@purStatisticsCode", purStatisticsCode);
                        // SORT_INFO receives the project's position, 0 to 7, which keeps the eight
                        // rows in a fixed order.
                        param.Add("@lineNumber", j);
                        param.Add("@PurMoneyTotal", pur_money_total);
                        param.Add("@CentralizedPur", pur_jz);
                        param.Add("@DepCentralizedPur", pur_overhead);
                        param.Add("@DispersionPur", pur_fs);
                        param.Add("@Pub_tender", bid_openness);
                        param.Add("@InviteTender", bid_invitation);
                        param.Add("@CompeteNego", competition_negotiation);
                        param.Add("@SingleSource", single_source);
                        param.Add("@InquiryPrice", price_comparison);
                        param.Add("@ProjectName", itemName);
                        param.Add("@pReportIndex", i.ToString());
                        param.Add("@FixPoinTpur", bid_specific_point);
                        param.Add("@AgreeOnlineBind", bid_specific_point_protocol);
                        param.Add("@CompeteConsult", compete_consult);
                        // Each insert runs as its own statement, eight per pass, so rows already
                        // inserted stay in place if a later insert fails.
                        DataAccess.ExecuteNonQuery(sql, param);
                    }

                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. The catch adds nothing, so any
                // failure reaches the caller unchanged.
                throw;
            }
            // True is the only value ever returned; failures surface as exceptions.
            return true;
        }
        #endregion

        /// <summary>
        /// 查询特色统计的其它数据(2014年前)(2015年后)
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {

            // If the query below throws, this table is returned as it is, with no columns or rows.
            DataTable dt = new DataTable();

            StringBuilder sb = new StringBuilder();

            {
                // The query uses the Jet/Access functions iif and IsNull. On SQL Server the method
                // returns null instead of a table, so callers must handle null.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    return null;
                }

                //2014之前执行一样的数据
                if (int.Parse(year) < 2015)
                {
                    // Before 2015 the rows come from STA_GOV_BUY_OTHER with twelve columns. The
                    // opening select covers 中小学免费教材, and the loop below appends the other seven
                    // projects with union all. int.Parse(year) runs outside the try, so a
                    // non-numeric year throws to the caller.
                    sb.Append("select ");
                    sb.Append(" '中小学免费教材' as 项目,");
                    // Each amount column is wrapped so that a NULL reads as 0, which lets callers
                    // add values without null checks.
                    sb.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                    sb.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                    sb.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                    sb.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                    sb.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                    sb.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                    sb.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                    sb.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                    sb.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                    sb.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                    sb.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                    sb.Append(" from ");
                    sb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE");
                    sb.Append(" where ");

                    // Text values pass through EscapeSqlLiteral before being placed in quotes.
                    // type is inserted unquoted, so a null type formats as an empty string; the
                    // resulting SQL then fails inside the try below, which logs the error and
                    // returns an empty table. STATE>0 keeps only statistics codes with a positive
                    // state.
                    sb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='中小学免费教材' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(execType));

                    // Role "0" limits rows to DataLevel.Self and role "1" to DataLevel.Management,
                    // each compared with the hash code of the enum value as text. Any other role
                    // adds no DATA_LEVEL filter.
                    if (role == "0")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Self.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Management.GetHashCode().ToString());
                    }

                    // i starts at 1 because the first project is already in the opening select.
                    // Each pass appends one more select with the same filters.
                    for (int i = 1; i < 8; i++)
                    {
                        string itemName = "";
                        switch (i)
                        {
                            case 1:
                                itemName = "农村中小学危房改造";
                                break;
                            case 2:
                                itemName = "财政补贴农民购置机具";
                                break;
                            case 3:
                                itemName = "救灾物资";
                                break;
                            case 4:
                                itemName = "防汛物资";
                                break;
                            case 5:
                                itemName = "抗旱物资";
                                break;
                            case 6:
                                itemName = "农用物资";
                                break;
                            case 7:
                                itemName = "储备物资";
                                break;
                        }



                        // union all keeps duplicate rows, so each project contributes one row per
                        // matching record, which may be none or several.
                        sb.Append(" union all ");
                        sb.Append("select ");
                        sb.Append(" '" + itemName + "' as 项目,");
                        sb.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                        sb.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                        sb.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                        sb.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                        sb.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                        sb.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                        sb.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                        sb.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                        sb.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                        sb.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                        sb.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                        sb.Append(" from ");
                        sb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE");
                        sb.Append(" where ");

                        // itemName is always one of the fixed names from the switch, so it is
                        // placed in the SQL without escaping.
                        sb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), itemName, EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(execType));

                        if (role == "0")
                        {
                            sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Self.GetHashCode().ToString());
                        }
                        if (role == "1")
                        {
                            sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Management.GetHashCode().ToString());
                        }

                    }
                }
                else //2015之后执行一样的数据
                {

                    // From 2015 on, the rows come from STA_GOV_BUY_OTHER_2015 and carry an extra
                    // 竞争性磋商 column after 竞争性谈判, giving thirteen columns. Positional readers
                    // therefore see single source and every later column one place further right
                    // than before 2015.
                    sb.Append("select ");
                    sb.Append(" '中小学免费教材' as 项目,");
                    sb.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                    sb.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                    sb.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                    sb.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                    sb.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                    sb.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                    sb.Append(" iif(IsNull(COMPETE_CONSULT),0,COMPETE_CONSULT) as 竞争性磋商, ");
                    sb.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                    sb.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                    sb.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                    sb.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                    sb.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                    sb.Append(" from ");
                    sb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER_2015.PUR_STATISTICS_CODE");
                    sb.Append(" where ");

                    sb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='中小学免费教材' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(execType));

                    if (role == "0")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Self.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Management.GetHashCode().ToString());
                    }

                    // Same seven-project loop as the pre-2015 branch; only the table and the extra
                    // column differ.
                    for (int i = 1; i < 8; i++)
                    {
                        string itemName = "";
                        switch (i)
                        {
                            case 1:
                                itemName = "农村中小学危房改造";
                                break;
                            case 2:
                                itemName = "财政补贴农民购置机具";
                                break;
                            case 3:
                                itemName = "救灾物资";
                                break;
                            case 4:
                                itemName = "防汛物资";
                                break;
                            case 5:
                                itemName = "抗旱物资";
                                break;
                            case 6:
                                itemName = "农用物资";
                                break;
                            case 7:
                                itemName = "储备物资";
                                break;
                        }



                        sb.Append(" union all ");
                        sb.Append("select ");
                        sb.Append(" '" + itemName + "' as 项目,");
                        sb.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                        sb.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                        sb.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                        sb.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                        sb.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                        sb.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                        // The extra column must sit in the same position as in the opening select,
                        // because union all matches columns by position.
                        sb.Append(" iif(IsNull(COMPETE_CONSULT),0,COMPETE_CONSULT) as 竞争性磋商, ");

                        sb.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                        sb.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                        sb.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                        sb.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                        sb.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                        sb.Append(" from ");
                        sb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER_2015.PUR_STATISTICS_CODE");
                        sb.Append(" where ");

                        sb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), itemName, EscapeSqlLiteral(signUnitCode), EscapeSqlLiteral(execType));
                        if (role == "0")
                        {
                            sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Self.GetHashCode().ToString());
                        }
                        if (role == "1")
                        {
                            sb.AppendFormat(" and DATA_LEVEL='{0}' ", DataLevel.Management.GetHashCode().ToString());
                        }

                    }

                }


                // Only the query runs inside the try, and ExecuteDataset receives the full SQL
                // text with no parameters.
                try
                {
                    dt = DataAccess.ExecuteDataset(sb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {

                    // Failures are logged with the class name, the exception message and the full
                    // SQL text, and are not rethrown.
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sb));
                }
                // The result is either the query's first table or the empty table created at the
                // start.
                return dt;
            }

        }
    }
}
