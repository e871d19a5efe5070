/*
 * Reads government-purchase service-item rows for one report period, and picks, by year, the chain
 * of writers that builds base report data. The three read overloads build the same two-half UNION
 * ALL query over STA_STATISTICS_CODE, one half joined to the 2015 item table and one to the HJ
 * item table. They differ only in the filters they add: a data level from role, an explicit level,
 * or an explicit statistics code. AddAutoReport parses the year and hands all its arguments to one
 * per-year builder. Before 2015 that is a six-step chain and for 2015 a five-step chain. From 2016
 * on it is either the 2015 chain, when period is "0", or a year-specific Dal that shares this
 * DataAccess. Every chain stops at the first step that returns false.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access.StateInfoReport;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// 政府购买服务预算执行情况统计表数据访问逻辑层(ADO.NET实现)
    /// </summary>
    public partial class GovernmentPurchaseSpecialCountDal : DalBase
    {
        #region  T_1:从数据库查询政府购买服务预算执行情况统计表服务项目相关数据
        /// <summary>
        /// 从数据库查询政府购买服务预算执行情况统计表服务项目相关数据
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountServiceItemData(string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // The table starts empty and is replaced only when the query succeeds. The SQL is
            // built in sqlText as two SELECTs that both return the same fourteen columns: lb, 品目
            // and 类别, then eleven amounts from 集中采购 to 预算金额.
            DataTable dt = new DataTable();
            StringBuilder sqlText = new StringBuilder();
            // An OLE database type returns null instead of a table, so callers must check for null
            // as well as for an empty result.
            if (PersistenceProperty.DatabaseType == DatabaseType.OLE)
            {
                return null;
            }
            sqlText.Append("select ");
            // Names are mapped to class labels by exact match. Any other name, including a null
            // name, falls into 三类.
            sqlText.Append(" (iif(SERV_PROJ_TYPE_NAME='保障政府自身运转','一类',iif(SERV_PROJ_TYPE_NAME='政府履行职能服务','二类','三类'))) as lb,");
            // 类别 is the raw type name that lb is derived from, so callers receive both the class
            // label and the original name.
            sqlText.Append(" PUR_ITEM_NAME as 品目,SERV_PROJ_TYPE_NAME as 类别,");
            // Each amount column turns NULL into 0, so the report shows 0 rather than a blank
            // cell.
            sqlText.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
            sqlText.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
            sqlText.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
            sqlText.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
            sqlText.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
            sqlText.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
            sqlText.Append(" iif(IsNull(COMPETE_TALK),0,COMPETE_TALK) as 竞争性磋商, ");
            sqlText.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
            // 其他 is the sum of three columns. Each one is defaulted to 0 first, because in SQL a
            // single NULL operand would make the whole sum NULL.
            sqlText.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) + ");
            sqlText.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) + ");
            sqlText.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 其他, ");
            sqlText.Append(" iif(IsNull(CONTRACT_MONEY),0,CONTRACT_MONEY) as 合同金额, ");
            // 预算金额 ends the column list with no trailing comma because FROM comes next. A column
            // added after it needs a comma here and in the matching line of the other half.
            sqlText.Append(" iif(IsNull(PRE_MONEY),0,PRE_MONEY) as 预算金额 ");
            sqlText.Append(" from ");
            // This is an inner join, so a statistics code that has no row in the 2015 item table
            // adds nothing to this half of the union.
            sqlText.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_SERVICE_ITEM_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_SERVICE_ITEM_2015.PUR_STATISTICS_CODE");
            sqlText.Append(" where ");
            // Only rows with STATE greater than 0 are read. Every text argument is escaped and
            // quoted. The type value goes in unquoted because the column is compared as a number.
            sqlText.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}'  and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlText(period), EscapeSqlText(year), type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(execType));
            // Role "0" limits rows to unit-level data and role "1" to group-level data. Any other
            // role adds no DATA_LEVEL filter, so rows of every level are returned.
            if (role == "0" )
            {
                // The enum value is cast to int and written as quoted text, so DATA_LEVEL is
                // compared with its digit string, not with the enum name.
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Unit).ToString());
            }
            if(role=="1")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Group).ToString());
            }
            // UNION ALL keeps duplicates. A row that matches in both the 2015 table and the HJ
            // table appears twice. The column list and order must stay identical in both halves,
            // or the union fails.
            sqlText.Append(" union all ");
            sqlText.Append("select ");
            sqlText.Append(" (iif(SERV_PROJ_TYPE_NAME='保障政府自身运转','一类',iif(SERV_PROJ_TYPE_NAME='政府履行职能服务','二类','三类'))) as lb,");
            sqlText.Append(" PUR_ITEM_NAME as 品目,SERV_PROJ_TYPE_NAME as 类别,");
            sqlText.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
            sqlText.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
            sqlText.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
            sqlText.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
            sqlText.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
            sqlText.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
            sqlText.Append(" iif(IsNull(COMPETE_TALK),0,COMPETE_TALK) as 竞争性磋商, ");
            sqlText.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
            sqlText.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) + ");
            sqlText.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) + ");
            sqlText.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 其他, ");
            sqlText.Append(" iif(IsNull(CONTRACT_MONEY),0,CONTRACT_MONEY) as 合同金额, ");
            sqlText.Append(" iif(IsNull(PRE_MONEY),0,PRE_MONEY) as 预算金额 ");
            sqlText.Append(" from ");
            // This second half repeats the same filters against the HJ item table. The two halves
            // must be changed together.
            sqlText.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_SERVICE_ITEM_HJ ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_SERVICE_ITEM_HJ.PUR_STATISTICS_CODE");
            sqlText.Append(" where ");
            sqlText.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}'  and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{5}'", EscapeSqlText(period), EscapeSqlText(year), type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(execType));
            if (role == "0")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Unit).ToString());
            }
            if (role == "1")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Group).ToString());
            }
            // If the query fails, the error is logged and the empty DataTable created at the start
            // is returned. Callers get no columns and cannot tell a failure apart from a result
            // with no rows.
            try
            {
                // Only the first table of the returned DataSet is read. The UNION ALL gives one
                // result set, so rows from the 2015 half and the HJ half arrive together in that
                // one table.
                dt = DataAccess.ExecuteDataset(sqlText.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry holds the full SQL text, so the exact filter values of a failed
                // call can be read from it.
                Log.Error(
                    string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sqlText));
            }
            // A successful query returns its table even when it has no rows. Only the OLE check
            // returns null.
            return dt;
        }
        /// <summary>
        /// 从数据库查询政府购买服务预算执行情况统计表服务项目相关数据
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountServiceItemData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string execType)
        {
            // This query is the same as in the overload without level, plus a DATA_LEVEL='level'
            // condition in both halves. With role "0" or "1" the role filter below appends a
            // second DATA_LEVEL condition, and both must hold. If level is not the digit string of
            // that role's DataLevel value, no row can match, and the table comes back with columns
            // but no rows.
            DataTable dt = new DataTable();
            StringBuilder sqlText = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.OLE)
            {
                return null;
            }
            sqlText.Append("select ");
            sqlText.Append(" (iif(SERV_PROJ_TYPE_NAME='保障政府自身运转','一类',iif(SERV_PROJ_TYPE_NAME='政府履行职能服务','二类','三类'))) as lb,");
            sqlText.Append(" PUR_ITEM_NAME as 品目,SERV_PROJ_TYPE_NAME as 类别,");
            sqlText.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
            sqlText.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
            sqlText.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
            sqlText.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
            sqlText.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
            sqlText.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
            sqlText.Append(" iif(IsNull(COMPETE_TALK),0,COMPETE_TALK) as 竞争性磋商, ");
            sqlText.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
            sqlText.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) + ");
            sqlText.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) + ");
            sqlText.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 其他, ");
            sqlText.Append(" iif(IsNull(CONTRACT_MONEY),0,CONTRACT_MONEY) as 合同金额, ");
            sqlText.Append(" iif(IsNull(PRE_MONEY),0,PRE_MONEY) as 预算金额 ");
            sqlText.Append(" from ");
            sqlText.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_SERVICE_ITEM_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_SERVICE_ITEM_2015.PUR_STATISTICS_CODE");
            sqlText.Append(" where ");
            // level is escaped and quoted like the other text arguments, so it is compared as
            // text.
            sqlText.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}'  and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlText(period), EscapeSqlText(year), type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(execType));
            if (role == "0")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Unit).ToString());
            }
            if (role == "1")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Group).ToString());
            }
            // UNION ALL again keeps duplicate rows, and both halves must keep the same column
            // list.
            sqlText.Append(" union all ");
            sqlText.Append("select ");
            sqlText.Append(" (iif(SERV_PROJ_TYPE_NAME='保障政府自身运转','一类',iif(SERV_PROJ_TYPE_NAME='政府履行职能服务','二类','三类'))) as lb,");
            sqlText.Append(" PUR_ITEM_NAME as 品目,SERV_PROJ_TYPE_NAME as 类别,");
            sqlText.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
            sqlText.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
            sqlText.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
            sqlText.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
            sqlText.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
            sqlText.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
            sqlText.Append(" iif(IsNull(COMPETE_TALK),0,COMPETE_TALK) as 竞争性磋商, ");
            sqlText.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
            sqlText.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) + ");
            sqlText.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) + ");
            sqlText.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 其他, ");
            sqlText.Append(" iif(IsNull(CONTRACT_MONEY),0,CONTRACT_MONEY) as 合同金额, ");
            sqlText.Append(" iif(IsNull(PRE_MONEY),0,PRE_MONEY) as 预算金额 ");
            sqlText.Append(" from ");
            sqlText.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_SERVICE_ITEM_HJ ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_SERVICE_ITEM_HJ.PUR_STATISTICS_CODE");
            sqlText.Append(" where ");
            sqlText.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}'  and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlText(period), EscapeSqlText(year), type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(execType));
            if (role == "0")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Unit).ToString());
            }
            if (role == "1")
            {
                sqlText.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Group).ToString());
            }
            try
            {
                dt = DataAccess.ExecuteDataset(sqlText.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sqlText));
            }
            return dt;
        }
        /// <summary>
        /// 从数据库查询政府购买服务预算执行情况统计表服务项目相关数据
        /// </summary>
        public DataTable SelectAllGovernmentPurchaseSpecialCountServiceItemData(string level, string pReportIndex, string period, string year, int? type, string signUnitCode, string role, string code, string execType)
        {
            // This narrows the query to one PUR_STATISTICS_CODE, on top of the period, year, type,
            // report index, unit, level and execution-type filters. Each half therefore returns
            // only the item rows joined to that single code.
            DataTable dt = new DataTable();
            StringBuilder sqlText = new StringBuilder();
            if (PersistenceProperty.DatabaseType == DatabaseType.OLE)
            {
                return null;
            }
            sqlText.Append("select ");
            sqlText.Append(" (iif(SERV_PROJ_TYPE_NAME='保障政府自身运转','一类',iif(SERV_PROJ_TYPE_NAME='政府履行职能服务','二类','三类'))) as lb,");
            sqlText.Append(" PUR_ITEM_NAME as 品目,SERV_PROJ_TYPE_NAME as 类别,");
            sqlText.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
            sqlText.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
            sqlText.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
            sqlText.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
            sqlText.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
            sqlText.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
            sqlText.Append(" iif(IsNull(COMPETE_TALK),0,COMPETE_TALK) as 竞争性磋商, ");
            sqlText.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
            sqlText.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) + ");
            sqlText.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) + ");
            sqlText.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 其他, ");
            sqlText.Append(" iif(IsNull(CONTRACT_MONEY),0,CONTRACT_MONEY) as 合同金额, ");
            sqlText.Append(" iif(IsNull(PRE_MONEY),0,PRE_MONEY) as 预算金额 ");
            sqlText.Append(" from ");
            sqlText.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_SERVICE_ITEM_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_SERVICE_ITEM_2015.PUR_STATISTICS_CODE");
            sqlText.Append(" where ");
            // code is matched against the statistics table, and the same value must then join to
            // the item table in each half.
            sqlText.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlText(period), EscapeSqlText(year), type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(code), EscapeSqlText(execType));
            sqlText.Append(" union all ");
            sqlText.Append("select ");
            sqlText.Append(" (iif(SERV_PROJ_TYPE_NAME='保障政府自身运转','一类',iif(SERV_PROJ_TYPE_NAME='政府履行职能服务','二类','三类'))) as lb,");
            sqlText.Append(" PUR_ITEM_NAME as 品目,SERV_PROJ_TYPE_NAME as 类别,");
            sqlText.Append(" iif(IsNull(CENTRALIZED_PUR),0,CENTRALIZED_PUR) as 集中采购, ");
            sqlText.Append(" iif(IsNull(DEP_CENTRALIZED_PUR),0,DEP_CENTRALIZED_PUR) as 部门集中采购, ");
            sqlText.Append(" iif(IsNull(DISPERSION_PUR),0,DISPERSION_PUR)as 分散采购,  ");
            sqlText.Append(" iif(IsNull(PUB_TENDER),0,PUB_TENDER) as 公开招标, ");
            sqlText.Append(" iif(IsNull(INVITE_TENDER),0,INVITE_TENDER) as 邀请招标, ");
            sqlText.Append(" iif(IsNull(COMPETE_NEGO),0,COMPETE_NEGO) as 竞争性谈判, ");
            sqlText.Append(" iif(IsNull(COMPETE_TALK),0,COMPETE_TALK) as 竞争性磋商, ");
            sqlText.Append(" iif(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) as 单一来源, ");
            sqlText.Append(" iif(IsNull(INQUIRY_PRICE),0,INQUIRY_PRICE) + ");
            sqlText.Append(" iif(IsNull(FIX_POIN_TPUR),0,FIX_POIN_TPUR) + ");
            sqlText.Append(" iif(IsNull(AGREE_ONLINE_BIND),0,AGREE_ONLINE_BIND) as 其他, ");
            sqlText.Append(" iif(IsNull(CONTRACT_MONEY),0,CONTRACT_MONEY) as 合同金额, ");
            sqlText.Append(" iif(IsNull(PRE_MONEY),0,PRE_MONEY) as 预算金额 ");
            sqlText.Append(" from ");
            sqlText.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_SERVICE_ITEM_HJ ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_SERVICE_ITEM_HJ.PUR_STATISTICS_CODE");
            sqlText.Append(" where ");
            sqlText.AppendFormat(" STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2} and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}'  and DATA_LEVEL='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlText(period), EscapeSqlText(year), type, EscapeSqlText(pReportIndex), EscapeSqlText(signUnitCode), EscapeSqlText(level), EscapeSqlText(code), EscapeSqlText(execType));
            // A failure is logged and an empty table with no columns is returned.
            try
            {
                // As in the other overloads, only the first table of the result is used.
                dt = DataAccess.ExecuteDataset(sqlText.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format("{0}->SelectAllGovernmentPurchaseSpecialCountComputerData:{1}\nSQL:{2}", "GovernmentPurchaseSpecialCountDal", ex.Message, sqlText));
            }
            return dt;
        }
        #endregion


        #region  从服务类别获取基础自动生成数据
        /// <summary>
        /// 增加基础报表数据,用于生成汇总。
        /// </summary>
        public bool AddAutoReport(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType,bool isAll)
        {
            // flag starts true but is always overwritten, because every path below calls exactly
            // one builder.
            bool flag =true;

            // int.Parse throws FormatException for a non-numeric year and OverflowException for
            // one out of Int32 range. This happens before any data is written.
            if (int.Parse(year) < 2015)
            {
                // Any year below 2015, for example "2013", uses the 2014 chain. The year string is
                // parsed again for the switch below.
                flag = AddAutoReport2014(purStatisticsCode, period, year, type, pUnit, role, execType,isAll);
                
            }
            else
            {
                // Worked example: "2015" selects AddAutoReport2015 and "2016" selects
                // AddAutoReport2016. "2018" matches no case and falls to default, so it reaches
                // AddAutoReport2017.
                switch (int.Parse(year))
                {
                    case 2015:
                        flag = AddAutoReport2015(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
                        break;
                    case 2016:
                        flag = AddAutoReport2016(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
                        break;
                    case 2017:
                    // default shares the 2017 branch, so a new year needs its own case only if its
                    // layout differs from 2017.
                    default:
                        flag = AddAutoReport2017(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
                        break;
                }
            }
            // The result is whatever the selected builder returned in flag.
            return flag;
        }

        /// <summary>
        /// 增加基础报表数据,用于生成汇总。
        /// </summary>
        public bool AddAutoReport2014(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // Six writers run in this fixed order: computer, car, energy saving, water saving,
            // environment and other data. The first one that returns false makes this method
            // return false at once, and the later writers are not called. This method does not
            // undo what earlier writers did.
            bool flag = AddAllGovernmentPurchaseSpecialCountComputerData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = AddAllGovernmentPurchaseSpecialCountCarData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = AddAllGovernmentPurchaseSpecialCountSaveEnergyData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = AddAllGovernmentPurchaseSpecialCountSaveWaterData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = AddAllGovernmentPurchaseSpecialCountEnvironmentData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = AddAllGovernmentPurchaseSpecialCountOtherData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            // true is reached only when all six writers returned true.
            return true;
        }
        /// <summary>
        /// 增加基础报表数据,用于生成汇总。
        /// </summary>
        public bool AddAutoReport2015(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            // The 2015 chain starts with service-item data, which the 2014 chain has no step for.
            // It then writes computer, car, energy-saving and environment data, and has no
            // water-saving or other-data step.
            bool flag = Add2015AllGovernmentPurchaseSpecialCountServiceItemData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;

            flag = Add2015AllGovernmentPurchaseSpecialCountComputerData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = Add2015AllGovernmentPurchaseSpecialCountCarData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = Add2015AllGovernmentPurchaseSpecialCountSaveEnergyData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            flag = Add2015AllGovernmentPurchaseSpecialCountEnvironmentData(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            if (!flag)
                return false;
            // Here flag can only be true, since every false result has already returned.
            return flag;
        }
        /// <summary>
        /// 增加基础报表数据,用于生成汇总。
        /// </summary>
        public bool AddAutoReport2016(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            bool flag = true;
            // period must not be null here, because Equals is called on it.
            if (period.Equals("0"))
            {
                // Period "0" uses the 2015 chain even in 2016. Any other period, for example "1",
                // goes to GovernmentPurchaseSpecialCount2016Dal.
                flag = AddAutoReport2015( purStatisticsCode,  period,  year,  type,  pUnit,  role, execType, isAll);
            }
            else
            {
                // The 2016 Dal is built on this instance's DataAccess, so its writes go through
                // the same data access object. A new Dal is created on every call.
                GovernmentPurchaseSpecialCount2016Dal dal = new GovernmentPurchaseSpecialCount2016Dal(DataAccess);
                flag = dal.AddAutoReport2016(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            }
            return flag;
        }
        /// <summary>
        /// 增加基础报表数据,用于生成汇总。
        /// </summary>
        public bool AddAutoReport2017(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string role, string execType, bool isAll)
        {
            bool flag = true;
            // As in AddAutoReport2016, period "0" takes the 2015 chain. Other periods go to the
            // 2017 Dal, which also handles every year caught by the default case, for example
            // "2020" with period "2".
            if (period.Equals("0"))
            {
                flag = AddAutoReport2015(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            }
            else
            {
                // The 2017 Dal is created per call and is given this instance's DataAccess.
                GovernmentPurchaseSpecialCount2017Dal dal = new GovernmentPurchaseSpecialCount2017Dal(DataAccess);
                flag = dal.AddAutoReport2017(purStatisticsCode, period, year, type, pUnit, role, execType, isAll);
            }
            return flag;
        }

        #endregion
    }
}
