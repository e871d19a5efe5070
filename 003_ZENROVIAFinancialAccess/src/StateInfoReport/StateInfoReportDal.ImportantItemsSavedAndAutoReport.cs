/*
 * Reads the important-item rows of a procurement statistics report and builds the automatic report
 * for a given year. The three overloads of SelectAllGovernmentPurchaseImportantItemsData join
 * STA_STATISTICS_CODE to an item table and filter by period, year, type, statistic type, org code,
 * positive state and exec type. Years before 2015 use STA_GOV_IMPORTANT_ITEM; later years use
 * STA_GOV_IMPORTANT_ITEM_2015. The overloads differ only in how DATA_LEVEL is filtered and whether
 * one PUR_STATISTICS_CODE is pinned. SelectAllGovernmentPurchaseImportantItemsDataZG sums quantity
 * and money per important item from contract execution data. AddAutoReport picks a chain of add
 * steps by year, and each chain stops at the first step that returns false.
 */
using System;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using ZENROVIA.Financial.Model;
using System.Windows.Forms;
using ZENROVIA.Comm;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 重点采购人预报部分
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Starts as an empty table rather than null, so a failed query gives the caller an
            // empty DataTable.
            DataTable tableData = new DataTable();
            StringBuilder stb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
            {
                // Under SQLite no query is built and null is returned, so callers must check for
                // null as well as for an empty table.
                return null;
            }
            else
            {
                // The year string is parsed before any SQL is built, so a null or non-numeric year
                // throws here instead of reaching the catch below. Example: "2014" takes the
                // old-table branch and "2015" takes the 2015-table branch.
                if (int.Parse(year) < 2015)
                {
                    stb.Append("select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT as cgsl,BUY_MONEY as cgje ");
                    stb.Append(" from ");
                    stb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_IMPORTANT_ITEM ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_IMPORTANT_ITEM.PUR_STATISTICS_CODE ");
                    stb.Append(" where ");
                    // String arguments pass through EscapeSqlLiteral before they are embedded in
                    // quotes. The nullable int type is written without quotes because TYPE is
                    // compared as a number.
                    stb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and  STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    // Role "0" limits rows to the DATA_LEVEL value of SysEnum.DataLevel.二级单位 and
                    // role "1" to that of 三级单位, taken from GetHashCode as a string. Any other role
                    // adds no DATA_LEVEL condition, so rows of every level are returned.
                    if (role == "0")
                    {
                        stb.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.二级单位.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        stb.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.三级单位.GetHashCode().ToString());
                    }
                    // Pre-2015 rows come back in LINE_NUMBER order and include PUR_ITEM_CODE.
                    stb.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    // The 2015 query drops PUR_ITEM_CODE and adds purchase-form, method and origin
                    // columns under Chinese aliases. Callers that read columns by name must use
                    // exactly these aliases, while cgsl and cgje keep the same names in both
                    // branches.
                    stb.Append("select PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT as cgsl,BUY_MONEY as cgje,CENTRALIZED_PUR  as 集中采购,DEP_CENTRALIZED_PUR as 部门集中采购,DISPERSION_PUR as 分散采购,PUB_TENDER as 公开招标,INVITE_TENDER as 邀请招标,COMPETE_NEGO as 竞争性谈判,COMPETE_TALK as 竞争性磋商,SINGLE_SOURCE as 单一来源采购,INQUIRY_PRICE as 询价,FIX_POIN_TPUR as 定点采购,AGREE_ONLINE_BIND as 协议供货 ,HOME as 国内,IMPORT1 as 进口 ");
                    stb.Append(" from ");
                    stb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_IMPORTANT_ITEM_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_IMPORTANT_ITEM_2015.PUR_STATISTICS_CODE ");
                    stb.Append(" where ");
                    stb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and  STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    if (role == "0")
                    {
                        stb.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.二级单位.GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        stb.AppendFormat(" and DATA_LEVEL='{0}' ", SysEnum.DataLevel.三级单位.GetHashCode().ToString());
                    }
                    // The 2015 table is ordered by SORT_INFO, not LINE_NUMBER.
                    stb.Append("  order by SORT_INFO ");
                }
                try
                {
                    // Only the first result set of the returned DataSet is used.
                    tableData = DataAccess.ExecuteDataset(stb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Any failure is logged with the message and the full SQL text and then
                    // swallowed, so the method still returns the empty table created at the start.
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, stb));
                }
                finally
                {
                }
                return tableData;
            }
        }

        /// <summary>
        /// 重点采购人预报部分
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role,string execType)
        {
            // This overload takes the data level directly in level and filters DATA_LEVEL by it in
            // both year branches, instead of deriving it from role.
            DataTable tableData = new DataTable();
            StringBuilder stb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
            {
                return null;
            }
            else
            {
                // The year split and the table choice match the first overload.
                if (int.Parse(year) < 2015)
                {
                    stb.Append("select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT as cgsl,BUY_MONEY as cgje ");
                    stb.Append(" from ");
                    stb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_IMPORTANT_ITEM ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_IMPORTANT_ITEM.PUR_STATISTICS_CODE ");
                    stb.Append(" where ");
                    // Parameter {5} is the escaped level and {6} is execType. The order of the
                    // arguments must match the placeholder indexes.
                    stb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and  STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(execType));
                    stb.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    stb.Append("select PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT as cgsl,BUY_MONEY as cgje,CENTRALIZED_PUR  as 集中采购,DEP_CENTRALIZED_PUR as 部门集中采购,DISPERSION_PUR as 分散采购,PUB_TENDER as 公开招标,INVITE_TENDER as 邀请招标,COMPETE_NEGO as 竞争性谈判,COMPETE_TALK as 竞争性磋商,SINGLE_SOURCE as 单一来源采购,INQUIRY_PRICE as 询价,FIX_POIN_TPUR as 定点采购,AGREE_ONLINE_BIND as 协议供货 ,HOME as 国内,IMPORT1 as 进口 ");
                    stb.Append(" from ");
                    stb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_IMPORTANT_ITEM_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_IMPORTANT_ITEM_2015.PUR_STATISTICS_CODE ");
                    stb.Append(" where ");
                    // Same filter against the 2015 table, ordered by SORT_INFO.
                    stb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and  STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(execType));
                    stb.Append("  order by SORT_INFO ");
                }
                try
                {
                    tableData = DataAccess.ExecuteDataset(stb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and an empty table is returned, the same as
                    // in the first overload.
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, stb));
                }
                finally
                {
                }
                return tableData;
            }
        }

        /// <summary>
        /// 重点采购人预报部分
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseImportantItemsData(string level, string pReportIndex,string period, string year, int? type, string unitCode, string role, string code,string execType)
        {
            // This overload adds a condition on STA_STATISTICS_CODE.PUR_STATISTICS_CODE, which
            // narrows the rows to the items of a single statistics record.
            DataTable tableData = new DataTable();
            StringBuilder stb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
            {
                return null;
            }
            else
            {
                if (int.Parse(year) < 2015)
                {
                    stb.Append("select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT as cgsl,BUY_MONEY as cgje ");
                    stb.Append(" from ");
                    stb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_IMPORTANT_ITEM ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_IMPORTANT_ITEM.PUR_STATISTICS_CODE ");
                    stb.Append(" where ");
                    // Placeholders run from {0} to {7}: code fills {6} and execType fills {7}.
                    // Adding a condition means renumbering the later indexes and reordering the
                    // arguments together.
                    stb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and  STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    stb.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    stb.Append("select PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT as cgsl,BUY_MONEY as cgje,CENTRALIZED_PUR  as 集中采购,DEP_CENTRALIZED_PUR as 部门集中采购,DISPERSION_PUR as 分散采购,PUB_TENDER as 公开招标,INVITE_TENDER as 邀请招标,COMPETE_NEGO as 竞争性谈判,COMPETE_TALK as 竞争性磋商,SINGLE_SOURCE as 单一来源采购,INQUIRY_PRICE as 询价,FIX_POIN_TPUR as 定点采购,AGREE_ONLINE_BIND as 协议供货 ,HOME as 国内,IMPORT1 as 进口 ");
                    stb.Append(" from ");
                    stb.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_IMPORTANT_ITEM_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_IMPORTANT_ITEM_2015.PUR_STATISTICS_CODE ");
                    stb.Append(" where ");
                    // Same filter and code pin against the 2015 table.
                    stb.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and  STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), EscapeSqlLiteral(year), type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(level), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    stb.Append("  order by SORT_INFO ");
                }
                try
                {
                    tableData = DataAccess.ExecuteDataset(stb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed, and the empty table is returned.
                    Log.Error(string.Format("{0}->SelectGovPurContract:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, stb));
                }
                finally
                {
                }
                return tableData;
            }
        }

        /// <summary>
        /// Lists every PURCHASE_ITEMS row flagged IMPORTANT_ITEM='1' and left-joins summed purchase
        /// quantity and money from ITEM_PROCINFO, EXECUTESITUATION and CONTRACTINFO. Because of the
        /// left join, items with no matching purchases still appear, with cgsl and cgje empty. The
        /// iif/isnull functions and #date# literals are Access/Jet SQL syntax.
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseImportantItemsDataZG(string pReportIndex, DateTime? startDate, DateTime? endDate, string unitCode)
        {
            // Starts as null, unlike the overloads above, so a failed query here returns null
            // instead of an empty table.
            DataTable tableData = null;
            StringBuilder stb = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLite)
            {
                return null;
            }
            else
            {
                stb.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,B.cgsl,B.cgje ");
                stb.Append("from (  ");
                stb.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
                stb.Append("VERSION from PURCHASE_ITEMS where  IMPORTANT_ITEM='1' ) as A   ");
                stb.Append("left join ");
                // Null quantities are counted as 0 through iif(isnull(...)) so that one missing
                // value does not blank the whole sum.
                stb.Append("(select sum(iif(isnull(ACTUAL_PURCHASE_NUM),0,ACTUAL_PURCHASE_NUM)) as cgsl,");
                // The report index picks the money column summed as cgje: "05" uses
                // ACTUAL_PURCHASE_MONEY_SUM, "15" uses GENERAL_BUDGET_MONEY and "25" uses
                // FUND_MONEY. Other values append no money column.
                switch (pReportIndex)
                {
                    case "05":
                        stb.Append("sum(iif(isnull(ACTUAL_PURCHASE_MONEY_SUM),0,ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                        break;
                    case "15":
                        stb.Append("sum(iif(isnull(GENERAL_BUDGET_MONEY),0,GENERAL_BUDGET_MONEY)) as cgje,");
                        break;
                    case "25":
                        stb.Append("sum(iif(isnull(FUND_MONEY),0,FUND_MONEY)) as cgje,");
                        break;
                }
                stb.Append("ITEM_VERSION,PUR_ITEM_CODE from  ");
                stb.Append("(ITEM_PROCINFO inner join EXECUTESITUATION on");
                stb.Append(" ITEM_PROCINFO.EXECUTE_CODE= EXECUTESITUATION.EXECUTESITUATION_ID )");
                stb.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
                stb.Append("");
                // Both bounds are cut to midnight. The start is inclusive and the end exclusive:
                // with a start of 2016-01-05 15:30 and an end of 2016-02-01, contracts signed from
                // 2016/01/05 00:00:00 up to but not including 2016/02/01 00:00:00 are counted.
                if (startDate.HasValue)
                {
                    stb.Append(" where CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                else
                {
                    // "where 1=1" gives the end-date and unit conditions below a WHERE to attach
                    // to with AND when there is no start date.
                    stb.Append(" where 1=1 ");
                }
                if (endDate.HasValue)
                {
                    stb.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date.ToString("yyyy/MM/dd HH:mm:ss") + "#");
                }
                // A contract counts for the unit if the unit is either its reporting unit or its
                // receiving unit. The same escaped code fills both {0} placeholders.
                stb.AppendFormat("  and   ( REPORT_UNIT_ID='{0}' or RECEIVE_UNIT_ID='{0}')", EscapeSqlLiteral(unitCode));
                // Sums are grouped by item code and version. The outer ON clause matches both, so
                // money for one version of an item is not added to another version.
                stb.Append("  group by PUR_ITEM_CODE ,ITEM_VERSION ) as B   ");
                stb.Append("on A.PUR_ITEM_CODE=B.PUR_ITEM_CODE and A.VERSION=B.ITEM_VERSION");
                // This parenthesis closes the one opened after FROM, which wraps the whole A-to-B
                // join.
                stb.Append(")");
                try
                {
                    tableData = DataAccess.ExecuteDataset(stb.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsDataZG:{1}\nSQL:{2}", "StateInfoReportDal", ex.Message, stb));
                }
                finally
                {
                }
                return tableData;
            }
        }
        /// <summary>
        /// 生成报表信息
        /// </summary>
        public bool AddAutoReport(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Dispatches on the numeric year. Before 2015 it uses the 2014 chain; 2015, 2016 and
            // 2017 use their own methods; every later year reuses AddAutoReport2017. Example:
            // "2019" goes to AddAutoReport2017. A non-numeric year throws from int.Parse.
            bool result = true;
            if (int.Parse(year) < 2015)
            {
                result = AddAutoReport2014(purStatisticsCode, period, year, type, pUnit,execType,isAll);
                return result;
            }
            else if (int.Parse(year) == 2015)
            {
                result = AddAutoReport2015(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                return result;
            }
            else if (int.Parse(year) == 2016)
            {
                result = AddAutoReport2016(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                return result;
            }
            else if (int.Parse(year) == 2017)
            {
                result = AddAutoReport2017(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                return result;
            }
            else
            {
                result = AddAutoReport2017(purStatisticsCode, period, year, type, pUnit, execType, isAll);
                return result;
            }
        }
        //生成2011-2014年报表信息
        /// <summary>
        /// 生成报表信息2011-2014
        /// </summary>
        private bool AddAutoReport2014(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Steps run in a fixed order: funds, organisation form, main info, contracts, then
            // important items. The first step that returns false ends the chain with false, and
            // this method does nothing to undo the steps that already ran.
            bool result = AddGovPurFunsInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = AddGovOrgFormInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = AddGovMainInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = AddGovPurContract(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = AddAllGovernmentPurchaseImportantItemsData(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            return true;

        }
        /// <summary>
        /// Runs the same five steps in the same order using the 2015 versions of each add method.
        /// It stops at the first failure.
        /// </summary>
        private bool AddAutoReport2015(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            //整体支出
            bool result = Add2015GovPurFunsInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = Add2015GovOrgFormInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = Add2015GovMainInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = Add2015GovPurContract(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            result = Add2015AllGovernmentPurchaseImportantItemsData(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!result)
                return result;
            return true;

        }
        private bool AddAutoReport2016(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            bool result = true;
            // Period "0" reuses the full 2015 chain. Any other period is handed to
            // StateInfoReport2016Dal, which is built on this instance's DataAccess so both work
            // through the same data access object.
            if (period.Equals("0"))
            {
                result = AddAutoReport2015(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            }
            else
            {
                StateInfoReport2016Dal stateInfoReport2016Dal = new StateInfoReport2016Dal(this.DataAccess);
                result = stateInfoReport2016Dal.AddAutoReport2016(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            }
            return result;
        }

        /// <summary>
        /// Handles 2017 and every later year (see AddAutoReport). Period "0" reuses the 2015 chain,
        /// and any other period goes to StateInfoReport2017Dal, which shares this DataAccess.
        /// </summary>
        private bool AddAutoReport2017(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            bool result = true;
            if (period.Equals("0"))
            {
                result = AddAutoReport2015(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            }
            else
            {
                StateInfoReport2017Dal stateInfoReport2017Dal = new StateInfoReport2017Dal(this.DataAccess);
                result = stateInfoReport2017Dal.AddAutoReport2017(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            }
            return result;
        }
    }
}
