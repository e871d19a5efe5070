/*
 * Rebuilds and reads the provincial government-procurement summary table. Add2015GovOrgFormInfo
 * clears a statistics code's rows of project types 1 to 3 and works out a date window from the
 * report type and period. It then pulls raw figures through Select2015GovOrgFormInfo, folds
 * sub-method rows into their parent method rows, and inserts one row per recognised line with a
 * fixed SORT_INFO. SelectGovOrgFormInfo reads those rows back for 2015 and later, joined to
 * STA_STATISTICS_CODE and labelled by project type 1, 2 or 3. For earlier years it reads
 * STA_GOV_BUY_STATISTICS instead.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;

using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// 数据采集Dal类
    /// </summary>
    public partial class StateInfoReportDal : DalBase
    {
        #region 2015(省州级)表格 采购信息

        /// <summary>
        /// 添加政府采购表格信息表
        /// </summary>
        /// <param name="purStatisticsCode">统计编号</param>
        /// <param name="period">月</param>
        /// <param name="year">年</param>
        /// <param name="type">月报、年报</param>
        /// <param name="pUnit">当前登录账号的采购单位</param>
        /// <param name="execType">采购数据类型 本级自动采集、本级手动采集、下级</param>
        ///<param name="isAll">是否包含下级</param>
        /// <returns>成功返回true</returns>
        public bool Add2015GovOrgFormInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Clears earlier output for this statistics code first, so running the method again
            // replaces rows instead of adding a second copy. Only project types 1, 2 and 3 are
            // removed, and these are the only types the reader below selects from this table.
            string procsql = @" delete from STA_GOV_BUY_STATISTICS_2015  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=1 or PROJECT_TYPE=2 or PROJECT_TYPE=3)";
            QueryParameterCollection parasdelete = new QueryParameterCollection();
            parasdelete.Add("@purStatisticsCode", purStatisticsCode);
            DataAccess.ExecuteNonQuery(procsql, parasdelete);
            // Both bounds stay null when type matches none of the three branches, or when a Month
            // period lies outside 1 to 4; the nulls are then passed to the query as they are.
            DateTime? startTime = null;
            DateTime? endTime = null;
            // For the Month type the period is a quarter number and each case spans three months,
            // ending on the first day of the next quarter: period 2 of 2016 gives 2016-4-1 to
            // 2016-7-1. A non-numeric period makes int.Parse throw before any row is read.
            if (type == (int)TimeEnum.Month)
            {
                switch (int.Parse(period))
                {
                    case 1:
                        // Dates are built as text such as "2016-1-1 00:00" and parsed by
                        // Convert.ToDateTime under the current culture; a non-numeric year makes
                        // that parse throw.
                        startTime = Convert.ToDateTime(year + "-" + "1" + "-" + "1 00:00");
                        endTime = Convert.ToDateTime(year + "-" + "4" + "-" + "1 00:00");
                        break;
                    case 2:
                        startTime = Convert.ToDateTime(year + "-" + "4" + "-" + "1 00:00");
                        endTime = Convert.ToDateTime(year + "-" + "7" + "-" + "1 00:00");
                        break;
                    case 3:
                        startTime = Convert.ToDateTime(year + "-" + "7" + "-" + "1 00:00");
                        endTime = Convert.ToDateTime(year + "-" + "10" + "-" + "1 00:00");
                        break;
                    case 4:
                        startTime = Convert.ToDateTime(year + "-" + "10" + "-" + "1 00:00");
                        // The fourth quarter ends on 1 January of the following year, so the year
                        // is parsed and incremented: for 2016 the end becomes 2017-1-1.
                        endTime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-" + "1" + "-" + "1 00:00");
                        break;
                }
            }
            // For the Year type the period is a month number and the window covers that single
            // month: period 3 of 2016 gives 2016-3-1 to 2016-4-1.
            if (type == (int)TimeEnum.Year)
            {
                // December has its own branch because adding one to 12 would give month 13;
                // instead the end rolls over to 1 January of the next year.
                if (int.Parse(period) == 12)
                {
                    startTime = Convert.ToDateTime(year + "-" + "12" + "-" + "1 00:00");
                    endTime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-" + "1" + "-" + "1 00:00");
                }
                else
                {
                    startTime = Convert.ToDateTime(year + "-" + period + "-" + "1 00:00");
                    endTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1).ToString() + "-" + "1 00:00");
                }
            }
            // TrendAnalyse ignores the period and spans the whole calendar year.
            if (type == (int)TimeEnum.TrendAnalyse)
            {
                startTime = Convert.ToDateTime(year + "-" + "1" + "-" + "1 00:00");
                endTime = Convert.ToDateTime((int.Parse(year) + 1).ToString() + "-" + "1" + "-" + "1 00:00");
            }
            try
            {

                #region 新统计
                //政府采购省州级一张表，根据项目类型合并
                for (int i = 0; i < 1; i++)
                {
                    // Concatenating the int 0 with the string gives "02", which is the report
                    // index handed to the query.
                    string reportIndex = i + "2";

                    //查询该年月、表号的填报数据（按组织形式划分、按采购机构划分、按采购方式划分） oracle
                    DataTable curTable = Select2015GovOrgFormInfo(reportIndex, startTime, endTime, pUnit.PurUnitId, execType, isAll); //查询该年月、表号的填报数据（按组织形式划分、按采购机构划分、按采购方式划分）  
                    // These hold row positions found by the scan below and start at -1. If a method
                    // name is missing from the result, its position stays -1 and its pair is
                    // skipped in the merge. If a name appears twice, the last matching row wins.
                    int BJZB = -1;
                    int YQZB = -1;
                    int JZTP = -1;
                    int KH = -1;
                    int XJ = -1;
                    int HCDYLY = -1;
                    int DZ = -1;
                    int GCZB = -1;
                    int HCXB = -1;
                    int XXZB = -1;
                    int HCSSZB = -1;
                    int HCHQ = -1;

                    // Column 1 of each row holds the category name. Each position variable is set
                    // only on an exact, case-sensitive match.
                    for (int m = 0; m < curTable.Rows.Count; m++)
                    {
                        if (curTable.Rows[m][1].ToString().Equals("邀请招标-由公开招标方式改变"))
                        {
                            YQZB = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("竞争性谈判-由公开招标方式改变"))
                        {
                            JZTP = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("询价-由公开招标方式改变"))
                        {
                            XJ = m;
                        }
                        // Either of two names sets KH, so rows under either spelling are folded
                        // into 竞争性磋商; if both appear, the later row wins.
                        if (curTable.Rows[m][1].ToString().Equals("竞争性磋商-由公开招标方式改变") || curTable.Rows[m][1].ToString().Equals("公开招标转竞争性磋商"))
                        {
                            KH = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("邀请招标"))
                        {
                            BJZB = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("竞争性谈判"))
                        {
                            HCDYLY = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("询价"))
                        {
                            DZ = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("竞争性磋商"))
                        {
                            GCZB = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("单一来源"))
                        {
                            HCXB = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            XXZB = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("协议供货"))
                        {
                            HCSSZB = m;
                        }
                        if (curTable.Rows[m][1].ToString().Equals("协议供货-网上竞价"))
                        {
                            HCHQ = m;
                        }
                    }

                    // Folds each sub-row into its parent method row over columns 2 to 9, so 邀请招标,
                    // 询价, 竞争性谈判, 竞争性磋商, 协议供货 and 单一来源 each gain their paired row. Empty cells
                    // count as 0: a parent cell of 3 plus a sub-row cell of 2 becomes 5, and 3
                    // plus "" stays 3. A non-empty cell that is not a number makes double.Parse
                    // throw.
                    for (int n = 2; n < 10; n++)
                    {
                        if (BJZB >= 0 && YQZB >= 0) curTable.Rows[BJZB][n] = double.Parse(curTable.Rows[BJZB][n].ToString().Equals("") ? "0" : curTable.Rows[BJZB][n].ToString()) + double.Parse(curTable.Rows[YQZB][n].ToString().Equals("") ? "0" : curTable.Rows[YQZB][n].ToString());
                        if (DZ >= 0 && XJ >= 0) curTable.Rows[DZ][n] = double.Parse(curTable.Rows[DZ][n].ToString().Equals("") ? "0" : curTable.Rows[DZ][n].ToString()) + double.Parse(curTable.Rows[XJ][n].ToString().Equals("") ? "0" : curTable.Rows[XJ][n].ToString());
                        if (HCDYLY >= 0 && JZTP >= 0) curTable.Rows[HCDYLY][n] = double.Parse(curTable.Rows[HCDYLY][n].ToString().Equals("") ? "0" : curTable.Rows[HCDYLY][n].ToString()) + double.Parse(curTable.Rows[JZTP][n].ToString().Equals("") ? "0" : curTable.Rows[JZTP][n].ToString());
                        if (GCZB >= 0 && KH >= 0) curTable.Rows[GCZB][n] = double.Parse(curTable.Rows[GCZB][n].ToString().Equals("") ? "0" : curTable.Rows[GCZB][n].ToString()) + double.Parse(curTable.Rows[KH][n].ToString().Equals("") ? "0" : curTable.Rows[KH][n].ToString());
                        if (HCSSZB >= 0 && HCHQ >= 0) curTable.Rows[HCSSZB][n] = double.Parse(curTable.Rows[HCSSZB][n].ToString().Equals("") ? "0" : curTable.Rows[HCSSZB][n].ToString()) + double.Parse(curTable.Rows[HCHQ][n].ToString().Equals("") ? "0" : curTable.Rows[HCHQ][n].ToString());
                        if (HCXB >= 0 && XXZB >= 0) curTable.Rows[HCXB][n] = double.Parse(curTable.Rows[HCXB][n].ToString().Equals("") ? "0" : curTable.Rows[HCXB][n].ToString()) + double.Parse(curTable.Rows[XXZB][n].ToString().Equals("") ? "0" : curTable.Rows[XXZB][n].ToString());
                    }

                    foreach (DataRow row in curTable.Rows)
                    {

                        int lineNumber = 0;//生成的行号
                        string projectName = "";
                        if (row[1].ToString().Equals("公开招标"))
                        {
                            projectName = "一、公开招标";
                            lineNumber = 8;
                        }
                        else if (row[1].ToString().Equals("邀请招标"))
                        {
                            projectName = "二、邀请招标";
                            lineNumber = 9;
                        }
                        else if (row[1].ToString().Equals("竞争性谈判"))
                        {
                            projectName = "三、竞争性谈判";
                            lineNumber = 10;
                        }
                        else if (row[1].ToString().Equals("竞争性磋商"))
                        {
                            projectName = "四、竞争性磋商";
                            lineNumber = 11;
                        }
                        else if (row[1].ToString().Equals("询价"))
                        {
                            projectName = "五、询价";
                            lineNumber = 12;
                        }
                        else if (row[1].ToString().Equals("单一来源"))
                        {
                            projectName = "六、单一来源";
                            lineNumber = 13;
                        }
                        else if (row[1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            projectName = "其中：由公开招标方式改变";
                            lineNumber = 14;
                        }
                        else if (row[1].ToString().Equals("协议供货"))
                        {
                            projectName = "七、协议供货";
                            lineNumber = 15;
                        }
                        else if (row[1].ToString().Equals("协议供货-网上竞价"))
                        {
                            projectName = "其中：网上竞价";
                            lineNumber = 16;
                        }
                        else if (row[1].ToString().Equals("定点采购"))
                        {
                            projectName = "八、定点采购";
                            lineNumber = 17;
                        }
                        else
                        {
                            if (row[1].ToString().Equals("集中采购"))
                            {
                                lineNumber = 1;
                            }
                            else if (row[1].ToString().Equals("部门集中采购"))
                            {
                                lineNumber = 2;
                            }
                            else if (row[1].ToString().Equals("分散采购"))
                            {
                                lineNumber = 3;
                            }
                            else if (row[1].ToString().Equals("集中采购代理机构"))
                            {
                                lineNumber = 4;
                            }
                            else if (row[1].ToString().Equals("部门集中采购代理机构"))
                            {
                                lineNumber = 5;
                            }
                            else if (row[1].ToString().Equals("社会代理机构"))
                            {
                                lineNumber = 6;
                            }
                            else if (row[1].ToString().Equals("自行采购"))
                            {
                                lineNumber = 7;
                            }

                            projectName = row[1].ToString();
                        }

                        // Only rows that received a line number are inserted. The number is stored
                        // as SORT_INFO, which the reader uses for ordering.
                        if (lineNumber != 0)
                        {
                            //插入整理后的数据 (oracle)
                            string sql = @"insert into STA_GOV_BUY_STATISTICS_2015(ID,PUR_STATISTICS_CODE,SORT_INFO,PROJECT_TYPE,PROJECT_NAME,GOODS_FUND,ENGINEERING_FUND,SERVE_FUND,GOODS_COUNT,ENGINEERING_COUNT,SERVE_COUNT,STATISTIC_TYPE)                                                                                                               
                                        values(@ID,@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@GoodsFund,@EngineeringFund,@ServeFund,@GoodsCount,@EngineeringCount,@ServeCount,@pReportIndex)";
                            // Each row gets its own parameter collection, so values never carry
                            // over between inserts.
                            QueryParameterCollection paras = new QueryParameterCollection();
                            // A fresh GUID in the "N" format, 32 hex digits without hyphens, keys
                            // each inserted row.
                            paras.Add("@ID", System.Guid.NewGuid().ToString("N"));
                            paras.Add("@purStatisticsCode", purStatisticsCode);
                            paras.Add("@lineNumber", lineNumber);
                            // PROJECT_TYPE comes from column 0 of the query row and must parse as
                            // an int, or int.Parse throws. The reader labels the values 1, 2 and 3
                            // as organisation form, agency and method.
                            paras.Add("@ProjectType", int.Parse(row[0].ToString()));
                            paras.Add("@ProjectName", projectName);
                            // Columns 4, 6 and 8 hold counts and columns 5, 7 and 9 hold amounts
                            // for goods, engineering and services. Columns 2 and 3 were merged
                            // above but are not stored; the reader recomputes totals from these
                            // six.
                            paras.Add("@GoodsFund", "".Equals(row[5].ToString()) ? 0.00 :
                                    double.Parse(row[5].ToString()));
                            paras.Add("@EngineeringFund", "".Equals(row[7].ToString()) ? 0.00 :
                                    double.Parse(row[7].ToString()));
                            paras.Add("@ServeFund", "".Equals(row[9].ToString()) ? 0.00 :
                                    double.Parse(row[9].ToString()));
                            // Counts are passed as doubles, with an empty cell stored as 0.
                            paras.Add("@GoodsCount", "".Equals(row[4].ToString()) ? 0.00 :
                                    double.Parse(row[4].ToString()));
                            paras.Add("@EngineeringCount", "".Equals(row[6].ToString()) ? 0.00 :
                                    double.Parse(row[6].ToString()));
                            paras.Add("@ServeCount", "".Equals(row[8].ToString()) ? 0.00 :
                                    double.Parse(row[8].ToString()));
                            // STATISTIC_TYPE is written as i + 1, which is "1" on the single pass.
                            // SelectGovOrgFormInfo finds these rows only when its pReportIndex is
                            // "1".
                            paras.Add("@pReportIndex", (i + 1).ToString());
                            DataAccess.ExecuteNonQuery(sql, paras);

                        }
                    }
                }
                #endregion
                // Returns true once every row has been processed; failures surface as exceptions,
                // never as false.
                return true;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. Rows deleted at the start are not
                // restored here.
                throw;
            }
        }



        /// <summary>
        /// 获取数据查询报表(政府采购组织形式填报表)
        /// </summary>
        /// <param name="pReportIndex">报表代码</param>
        /// <param name="period">月份</param>
        /// <param name="year">年份</param>
        /// <param name="type">月度年度</param>
        /// <param name="unitCode">用户单位</param>
        /// <param name="role">角色</param>
        ///<param name="execType">采购数据类型 本级自动采集、本级手动采集、下级</param>
        /// <returns>满足条件的数据</returns>
        public DataTable SelectGovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Stays null if the query throws, so callers get null both for OleDb and for a failed
            // query.
            DataTable result = null;

            StringBuilder strSql = new StringBuilder();
            // The OleDb database type returns null straight away, without querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)//新增200903238 数据保存问题
            {
                return null;
            }
            else
            {
                // Single quotes are doubled in these four text arguments because they are
                // formatted straight into the SQL text below. Year is not escaped, but it must
                // already parse as an int at the next step, and role is only compared, never
                // embedded.
                period = period == null ? null : period.Replace("'", "''");
                pReportIndex = pReportIndex == null ? null : pReportIndex.Replace("'", "''");
                unitCode = unitCode == null ? null : unitCode.Replace("'", "''");
                execType = execType == null ? null : execType.Replace("'", "''");
                // Years before 2015 read the older STA_GOV_BUY_STATISTICS table, whose
                // PROJECT_TYPE holds category text and which has a single TOTAL column. From 2015
                // on, the query reads the table written by Add2015GovOrgFormInfo. A non-numeric
                // year makes int.Parse throw outside the try block, before any query is built.
                if (int.Parse(year) < 2015)
                {
                    #region 2014年之前获取数据

                    strSql = new StringBuilder();
                    strSql.Append(@"select CODE as 编号,");
                    strSql.Append(" PROJECT_TYPE as fl,");
                    strSql.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    strSql.Append(" from");
                    strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    strSql.Append(" where  PROJECT_TYPE='按组织形式划分'  ");
                    // Every part of the union is limited to the user's ORG_CODE, as well as to
                    // period, year, type, report index and execution type.
                    strSql.AppendFormat(@" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                    // Role "0" limits rows to the Corp data level and role "1" to the Org level;
                    // any other role adds no DATA_LEVEL filter. The int cast followed by
                    // GetHashCode yields the same integer, since an Int32's hash code is its own
                    // value.
                    if (role == "0")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Corp).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Org).GetHashCode().ToString());
                    }
                    // UNION ALL keeps duplicate rows. The three selects share one column list,
                    // which lets them be combined.
                    strSql.Append(" union all ");
                    strSql.Append(@"select CODE as 编号,");
                    strSql.Append(" PROJECT_TYPE as fl,");
                    strSql.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    strSql.Append(" from");
                    strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    strSql.Append(" where  PROJECT_TYPE='按采购机构划分'  ");
                    strSql.AppendFormat(@" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                    if (role == "0")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Corp).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Org).GetHashCode().ToString());
                    }
                    strSql.Append(" union all ");
                    strSql.Append(@"select CODE as 编号,");
                    strSql.Append(" PROJECT_TYPE as fl,");
                    strSql.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    strSql.Append(" from");
                    strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    strSql.Append(" where  PROJECT_TYPE='按采购方式划分' ");
                    strSql.AppendFormat(@" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                    if (role == "0")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Corp).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Org).GetHashCode().ToString());
                    }
                    // This ORDER BY sorts the combined result of all three selects by LINE_NUMBER,
                    // not each category separately.
                    strSql.Append("  order by LINE_NUMBER ");
                    #endregion
                }
                else
                {
                    strSql = new StringBuilder();
                    // Each part tags its rows with a fixed 编号 code and a category label in place
                    // of the stored numeric type: 'a' for type 1, 'b' for type 2 and 'cgfs' for
                    // type 3.
                    strSql.Append(@"select 'a' as 编号,");
                    strSql.Append(" '按组织形式划分' as fl,");
                    // Totals are computed per row from the three counts and the three amounts: 2
                    // goods, 1 engineering and 0 service projects give 合计次数 3. Under standard SQL,
                    // a NULL in any term makes that sum NULL.
                    strSql.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    strSql.Append(" from");
                    strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    strSql.Append(" where  PROJECT_TYPE=1  ");
                    strSql.AppendFormat(@" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                    if (role == "0")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Corp).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Org).GetHashCode().ToString());
                    }
                    strSql.Append(" union all ");
                    strSql.Append(@"select 'b' as 编号,");
                    strSql.Append(" '按采购机构划分' as fl,");
                    strSql.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    strSql.Append(" from");
                    strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    strSql.Append(" where  PROJECT_TYPE=2  ");
                    strSql.AppendFormat(@" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                    if (role == "0")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Corp).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Org).GetHashCode().ToString());
                    }
                    strSql.Append(" union all ");
                    strSql.Append(@"select 'cgfs' as 编号,");
                    strSql.Append(" '按采购方式划分' as fl,");
                    strSql.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    strSql.Append(" from");
                    strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    strSql.Append(" where  PROJECT_TYPE=3 ");
                    strSql.AppendFormat(@" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
                    if (role == "0")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Corp).GetHashCode().ToString());
                    }
                    if (role == "1")
                    {
                        strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)ZENROVIA.Comm.SysEnum.DataLevel.Org).GetHashCode().ToString());
                    }
                    strSql.Append("  order by SORT_INFO ");
                }

                try
                {
                    // The assembled text runs without parameters, and the first table of the
                    // returned dataset becomes the result.
                    result = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // Errors are logged with the class name, message and full SQL and then
                    // swallowed, so the method returns null instead of throwing.
                    Log.Error(string.Format(
                               "{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", GetType().Name, ex.Message, strSql));
                }
                finally
                {
                    ;
                }


                // Returns the table, or null when the query failed.
                return result;
            }
        }
        #endregion

    }
}
