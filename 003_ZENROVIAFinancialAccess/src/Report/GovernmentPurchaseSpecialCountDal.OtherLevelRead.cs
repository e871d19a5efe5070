/*
 * Builds and runs the "other special items" section of the government purchase statistics report,
 * returning one DataTable of procurement amounts split by procurement method. Both overloads build
 * one UNION ALL query with eight SELECT branches, one for each fixed project name. Each branch
 * joins STA_STATISTICS_CODE to a per-project amounts table and filters by period, year, report
 * type, statistic type, organization, data level and execution status. The year picks the schema:
 * years before 2015 read STA_GOV_BUY_OTHER, and later years read STA_GOV_BUY_OTHER_2015, which
 * adds a 竞争性磋商 column. The second overload differs only in also pinning PUR_STATISTICS_CODE to a
 * given code.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using System.Data.SqlClient;
using DataLevel = ZENROVIA.Comm.SysEnum.DataLevel;
namespace ZENROVIA.Financial.Access.Report
{
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        /// <summary>
        /// 政府采购统计表查询数据
        /// </summary>
        /// <param name="level">数据级次</param>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="period">统计期</param>
        /// <param name="year">年度</param>
        /// <param name="type">报表类型</param>
        /// <param name="signUnitCode">机构编码</param>
        /// <param name="role">用户角色0录入员1负责人</param>
        /// <param name="execType">执行状态(0.待录入 1.已登记 3.已确认 5.已审批 7.已导入)</param>
        /// <returns>结果</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // Starts as an empty table, so a failed query still returns a table, with no rows and
            // no columns, instead of null.
            DataTable dt = new DataTable();
            StringBuilder sqlStr = new StringBuilder();
            // Callers must handle null: when the configured persistence type is Access, no SQL is
            // built and the method returns null without touching the database.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                return null;
            // The year string picks the table layout and is parsed outside the try block, so a
            // null or non-numeric year throws to the caller instead of being logged. Example:
            // "2014" parses to 2014, which is below 2015, so this branch reads STA_GOV_BUY_OTHER;
            // "2015" goes to the else branch.
            if (int.Parse(year) < 2015)
            {
                // First of eight UNION ALL branches. Each branch emits the same column list in the
                // same order so the union lines up column by column, and the literal project label
                // becomes the 项目 value of every row that branch returns.
                sqlStr.Append("select ");
                sqlStr.Append(" '中小学免费教材' as 项目,");
                // Each amount column is wrapped as iif(IsNull(x),0,x), so a missing amount comes
                // back as 0 rather than DBNull and callers can sum or display the cells without
                // null checks.
                sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                sqlStr.Append(" from ");
                // Inner join: a project with no matching amounts row adds no row at all, so the
                // result can hold fewer than eight rows, and a project with several matching rows
                // adds several.
                sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE");
                sqlStr.Append(" where ");
                // Text arguments pass through EscapeSqlValue before being placed inside quotes,
                // while the int type is placed unquoted. STATE>0 keeps only statistics headers
                // with a positive state, and EXEC_TYPE must equal execType exactly.
                sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='中小学免费教材' and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(execType));

                // Role "0" adds a condition on the integer value of DataLevel.CenterOrgLevel and
                // role "1" one on DataLevel.ZhiKouXianLevel; any other role string, null included,
                // adds no condition.
                if (role == "0")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.CenterOrgLevel).GetHashCode().ToString());
                }
                if (role == "1")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.ZhiKouXianLevel).GetHashCode().ToString());
                }
                // Appends the remaining seven branches: i runs from 1 through 7, so with the
                // branch above the query holds eight SELECTs. The switch covers every value the
                // loop can produce, so projectName is always set to one of the seven labels.
                for (int i = 1; i < 8; i++)
                {
                    string projectName = "";
                    switch (i)
                    {
                        case 1: projectName = "农村中小学危房改造"; break;
                        case 2: projectName = "财政补贴农民购置机具"; break;
                        case 3: projectName = "救灾物资"; break;
                        case 4: projectName = "防汛物资"; break;
                        case 5: projectName = "抗旱物资"; break;
                        case 6: projectName = "农用物资"; break;
                        case 7: projectName = "储备物资"; break;
                    }
                    // UNION ALL keeps duplicate rows, so two projects with identical amounts both
                    // appear; the branches are told apart only by their 项目 label.
                    sqlStr.Append(" union all ");
                    sqlStr.Append("select ");
                    // The label comes from the fixed switch above, and the same string is also the
                    // PROJECT_NAME filter below, which keeps each row's label in step with the
                    // data it was selected by.
                    sqlStr.Append(" '" + projectName + "' as 项目,");
                    sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                    sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                    sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                    sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                    sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                    sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                    sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                    sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                    sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                    sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                    sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                    sqlStr.Append(" from ");
                    sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE");
                    sqlStr.Append(" where ");
                    // Same filter as the first branch except that PROJECT_NAME takes the loop's
                    // label. Here {4} is the project name and every later index shifts by one, so
                    // changing the placeholder order means reordering the argument list to match.
                    sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}'  and DATA_LEVEL='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), projectName, EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(execType));

                }
            }
            else
            {
                // From 2015 on, the same eight-branch union is built against the 2015 table
                // layout.
                sqlStr.Append("select ");
                sqlStr.Append(" '中小学免费教材' as 项目,");
                sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                // This column exists only in the 2015 layout. Because it sits between 竞争性谈判 and
                // 单一来源, the result has twelve amount columns instead of eleven, and every column
                // after it moves one position, which matters to any caller that reads columns by
                // index.
                sqlStr.Append(" iif(IsNull(COMPETE_CONSULT),0,COMPETE_CONSULT) as 竞争性磋商, ");
                sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                sqlStr.Append(" from ");
                // Joins the 2015 amounts table; the join key and the WHERE filter match the
                // pre-2015 branch exactly.
                sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER_2015.PUR_STATISTICS_CODE");
                sqlStr.Append(" where ");
                // The filter is identical to the pre-2015 first branch: {4} is the organization
                // code and {6} the execution status.
                sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='中小学免费教材' and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(execType));

                if (role == "0")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.CenterOrgLevel).GetHashCode().ToString());
                }
                if (role == "1")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.ZhiKouXianLevel).GetHashCode().ToString());
                }
                // Seven more branches for the remaining project names, each repeating the 2015
                // column list so every union branch carries the same twelve amount columns.
                for (int i = 1; i < 8; i++)
                {
                    string projectName = "";
                    switch (i)
                    {
                        case 1: projectName = "农村中小学危房改造"; break;
                        case 2: projectName = "财政补贴农民购置机具"; break;
                        case 3: projectName = "救灾物资"; break;
                        case 4: projectName = "防汛物资"; break;
                        case 5: projectName = "抗旱物资"; break;
                        case 6: projectName = "农用物资"; break;
                        case 7: projectName = "储备物资"; break;
                    }
                    sqlStr.Append(" union all ");
                    sqlStr.Append("select ");
                    sqlStr.Append(" '" + projectName + "' as 项目,");
                    sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                    sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                    sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                    sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                    sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                    sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                    sqlStr.Append(" iif(IsNull(COMPETE_CONSULT),0,COMPETE_CONSULT) as 竞争性磋商, ");
                    sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                    sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                    sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                    sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                    sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                    sqlStr.Append(" from ");
                    sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER_2015.PUR_STATISTICS_CODE");
                    sqlStr.Append(" where ");
                    // This filter and the first-branch filter above must change together, or the
                    // branches of the union would select different scopes of data.
                    sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}'  and DATA_LEVEL='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), projectName, EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(execType));

                }
            }
            // Only the query execution is guarded; an exception raised while building the SQL
            // above is not caught here.
            try
            {
                // Sends the whole union as a single statement and keeps the first table of the
                // returned DataSet.
                dt = DataAccess.ExecuteDataset(sqlStr.ToString()).Tables[0];

            }
            catch (Exception error)
            {
                // Logs the class name, the error message and the full SQL text, then falls through
                // so the empty table created at the start is returned.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", this.GetType().Name, error.Message, sqlStr.ToString()));
            }
            // On success the table holds up to eight groups of rows in project order; after a
            // logged failure it is the empty, column-less table.
            return dt;
        }
        #region
        /// <summary>
        /// 政府采购统计表明细数据查询数据
        /// </summary>
        /// <param name="level">数据级次</param>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="period">统计期</param>
        /// <param name="year">年度</param>
        /// <param name="type">报表类型</param>
        /// <param name="signUnitCode">机构编码</param>
        /// <param name="role">用户角色0录入员1负责人</param>
        /// <param name="code">采购类型</param>
        /// <param name="execType">执行状态(0.待录入 1.已登记 3.已确认 5.已审批 7.已导入)</param>
        /// <returns>结果</returns>
        public DataTable SelectAllGovernmentPurchaseSpecialCountOtherData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // As in the overload above, an empty table stands for a failed query, and a table with
            // columns but no rows means nothing matched.
            DataTable dt = new DataTable();
            StringBuilder sqlStr = new StringBuilder();
            // Null is returned for Access here too, before the year is parsed.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                return null;

            // Same year split: below 2015 reads STA_GOV_BUY_OTHER, and 2015 or later reads
            // STA_GOV_BUY_OTHER_2015. A parse error on year propagates to the caller.
            if (int.Parse(year) < 2015)
            {
                sqlStr.Append("select ");
                sqlStr.Append(" '中小学免费教材' as 项目,");
                sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                sqlStr.Append(" from ");
                // Same pre-2015 join as the first overload; the code filter comes only from the
                // WHERE clause below.
                sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE");
                sqlStr.Append(" where ");
                // Adds PUR_STATISTICS_CODE='{6}' with the escaped code, which moves execType to
                // placeholder {7}. Since the join also runs on PUR_STATISTICS_CODE, a code with no
                // matching statistics header yields no row for this project.
                sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='中小学免费教材' and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(code), EscapeSqlValue(execType));

                if (role == "0")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.CenterOrgLevel).GetHashCode().ToString());
                }
                if (role == "1")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.ZhiKouXianLevel).GetHashCode().ToString());
                }
                // Seven more branches for the fixed project list, each one also restricted to the
                // same code.
                for (int i = 1; i < 8; i++)
                {
                    string projectName = "";
                    switch (i)
                    {
                        case 1: projectName = "农村中小学危房改造"; break;
                        case 2: projectName = "财政补贴农民购置机具"; break;
                        case 3: projectName = "救灾物资"; break;
                        case 4: projectName = "防汛物资"; break;
                        case 5: projectName = "抗旱物资"; break;
                        case 6: projectName = "农用物资"; break;
                        case 7: projectName = "储备物资"; break;
                    }
                    sqlStr.Append(" union all ");
                    sqlStr.Append("select ");
                    sqlStr.Append(" '" + projectName + "' as 项目,");
                    sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                    sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                    sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                    sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                    sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                    sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                    sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                    sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                    sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                    sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                    sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                    sqlStr.Append(" from ");
                    sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE");
                    sqlStr.Append(" where ");
                    // Nine placeholders here: {4} is the loop's project name, {7} the escaped code
                    // and {8} the execution status, so the argument list must keep exactly this
                    // order.
                    sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}'  and DATA_LEVEL='{6}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{7}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{8}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), projectName, EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(code), EscapeSqlValue(execType));

                }
            }
            else
            {
                // The 2015-and-later layout for the code-filtered query, again with the extra
                // 竞争性磋商 column.
                sqlStr.Append("select ");
                sqlStr.Append(" '中小学免费教材' as 项目,");
                sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                // Keeps this branch's twelve-column layout identical to the union branches built
                // in the loop below.
                sqlStr.Append(" iif(IsNull(COMPETE_CONSULT),0,COMPETE_CONSULT) as 竞争性磋商, ");
                sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                sqlStr.Append(" from ");
                // Joins the 2015 amounts table on the same key the code filter below narrows to
                // one value.
                sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER_2015.PUR_STATISTICS_CODE");
                sqlStr.Append(" where ");
                // Placeholder order matches the pre-2015 code filter: {5} is the data level, {6}
                // the code and {7} the execution status.
                sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='中小学免费教材' and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(code), EscapeSqlValue(execType));

                if (role == "0")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.CenterOrgLevel).GetHashCode().ToString());
                }
                if (role == "1")
                {
                    sqlStr.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.ZhiKouXianLevel).GetHashCode().ToString());
                }
                // Same loop as the pre-2015 version, except that each branch joins the 2015 table
                // and selects the twelve-column list.
                for (int i = 1; i < 8; i++)
                {
                    string projectName = "";
                    switch (i)
                    {
                        case 1: projectName = "农村中小学危房改造"; break;
                        case 2: projectName = "财政补贴农民购置机具"; break;
                        case 3: projectName = "救灾物资"; break;
                        case 4: projectName = "防汛物资"; break;
                        case 5: projectName = "抗旱物资"; break;
                        case 6: projectName = "农用物资"; break;
                        case 7: projectName = "储备物资"; break;
                    }
                    sqlStr.Append(" union all ");
                    sqlStr.Append("select ");
                    sqlStr.Append(" '" + projectName + "' as 项目,");
                    sqlStr.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
                    sqlStr.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
                    sqlStr.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
                    sqlStr.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
                    sqlStr.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
                    sqlStr.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
                    sqlStr.Append(" iif(IsNull(COMPETE_CONSULT),0,COMPETE_CONSULT) as 竞争性磋商, ");
                    sqlStr.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
                    sqlStr.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) as 询价, ");
                    sqlStr.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) as 定点采购, ");
                    sqlStr.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 协议供货, ");
                    sqlStr.Append(" iif(IsNull(PUR_MONEY_TOTAL),0,PUR_MONEY_TOTAL) as 采购金额合计 ");
                    sqlStr.Append(" from ");
                    sqlStr.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_OTHER_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_OTHER_2015.PUR_STATISTICS_CODE");
                    sqlStr.Append(" where ");
                    // Same nine-placeholder order as the pre-2015 loop, with {4} bound to the
                    // loop's project name and {7} to the escaped code.
                    sqlStr.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and PROJECT_NAME='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}'  and DATA_LEVEL='{6}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{7}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{8}'", EscapeSqlValue(period), EscapeSqlValue(year), type, EscapeSqlValue(pReportIndex), projectName, EscapeSqlValue(signUnitCode), EscapeSqlValue(level), EscapeSqlValue(code), EscapeSqlValue(execType));

                }
            }
            // As in the first overload, only execution sits inside the try, and any database error
            // is handled below.
            try
            {
                // Executes the union as one statement and takes the first result table.
                dt = DataAccess.ExecuteDataset(sqlStr.ToString()).Tables[0];

            }
            catch (Exception error)
            {
                // The failure is logged together with the SQL text and then swallowed. A caller
                // can tell it apart from an empty match only because the returned table then has
                // no columns.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", this.GetType().Name, error.Message, sqlStr.ToString()));
            }
            // Returns either the query result or the empty table left by a logged failure.
            return dt;
        }
        #endregion
    }
}
