/*
 * Builds and runs read-only SQL that returns government procurement statistics for one reporting
 * organisation in three groupings: by organisation form, by procurement body and by procurement
 * method. Both overloads of SelectGovOrgFormInfo pick one of two table layouts by year and join
 * three UNION ALL blocks that share one set of filters. They send the text to
 * DataAccess.ExecuteDataset. The second overload adds a filter on
 * STA_STATISTICS_CODE.PUR_STATISTICS_CODE. Every string filter apart from year goes through
 * EscapeSqlLiteral first, and year must parse as an integer before any SQL is built.
 */
using System;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Linq;
using ZENROVIA.Financial.Access.StateInfoReport;
namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : DalBase
    {
        /// <summary>
        /// 政府采购信息统计表（按组织形式类别查询）
        /// </summary>
        /// <param name="level">统计范围类型</param>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="period">执行状态--半年/全年</param>
        /// <param name="year">年份</param>
        /// <param name="type">统计状态 上报／上传</param>
        /// <param name="unitCode">单位编码</param>
        ///  <param name="role">角色 采购单位／代理机构</param>
        ///   <param name="execType">执行类型</param>
        public DataTable SelectGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            // Stays null unless the query succeeds, so callers get null both for a database error
            // and for an Oracle connection.
            DataTable dt = null;

            // Holds the whole statement; it is built in one pass and is also written to the log if
            // execution fails.
            var _with1 = new StringBuilder();

            // On Oracle no SQL is built or run and null comes back at once, so callers must check
            // for null before reading rows.
            if (DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // int.Parse runs outside the try block, so a null or non-numeric year throws to
                // the caller instead of being logged. For example, "2014" reads the older
                // STA_GOV_BUY_STATISTICS layout, while "2015" and later read
                // STA_GOV_BUY_STATISTICS_2015, which returns a table with different columns.
                if (int.Parse(year) < 2015)
                {
                    // In the older layout each block returns the stored CODE and PROJECT_TYPE
                    // text, the goods, engineering and service amounts, TOTAL and LINE_NUMBER. The
                    // grouping is chosen by matching PROJECT_TYPE against its Chinese label.
                    _with1.Append("select CODE as 编号,");
                    _with1.Append(" PROJECT_TYPE as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    _with1.Append(" from");
                    // The inner join keeps only code rows that have matching statistics rows, and
                    // a code row with several statistics rows yields one output row for each of
                    // them.
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE='按组织形式划分'  ");
                    // The same seven conditions are repeated in all three blocks and must stay
                    // identical, because each block is filtered on its own. STATE>0 keeps only
                    // rows with a positive state. If type is null, {2} formats as empty text, the
                    // statement becomes invalid, the error is logged and null is returned.
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    // UNION ALL needs every block to yield the same number of columns in the same
                    // order, eight here, so a column added to one block must be added to all
                    // three.
                    _with1.Append(" union all ");
                    _with1.Append("select CODE as 编号,");
                    _with1.Append(" PROJECT_TYPE as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE='按采购机构划分'  ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select CODE as 编号,");
                    _with1.Append(" PROJECT_TYPE as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE='按采购方式划分' ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    // This ORDER BY sorts the combined result of all three blocks, so rows are
                    // ordered by LINE_NUMBER alone and the groupings interleave unless their line
                    // numbers keep them apart.
                    _with1.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    // From 2015 on, 编号 and fl are fixed literals per block ('a', 'b', 'cgfs' and
                    // the grouping label), not stored columns, so callers see the same labels
                    // whatever the stored rows hold.
                    _with1.Append("select 'a' as 编号,");
                    _with1.Append(" '按组织形式划分' as fl,");
                    // Totals are computed in the query. For example, goods 2, engineering 1 and
                    // service 3 give 合计次数 6, and the three funds are summed the same way into
                    // 合计金额. Under SQL rules a NULL in any addend makes that total NULL.
                    _with1.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    // In this table PROJECT_TYPE is numeric: 1 feeds the block labelled 按组织形式划分, 2
                    // the 按采购机构划分 block and 3 the 按采购方式划分 block, as the fl literals show.
                    _with1.Append(" where  PROJECT_TYPE=1  ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select 'b' as 编号,");
                    _with1.Append(" '按采购机构划分' as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE=2  ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select 'cgfs' as 编号,");
                    _with1.Append(" '按采购方式划分' as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE=3 ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(execType));
                    // As in the older layout, this sorts the whole union, here by SORT_INFO, which
                    // is also returned as the last of the twelve columns.
                    _with1.Append("  order by SORT_INFO ");
                }




                // Only execution and the table lookup are guarded. Any exception there is logged
                // and swallowed, and the method then returns null.
                try
                {
                    // The statement yields a single result set, so the first table of the DataSet
                    // holds the rows of all three blocks.
                    dt = DataAccess.ExecuteDataset(_with1.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The log line carries the class and method name, the exception message and
                    // the full SQL. string.Format calls ToString on the builder, so the filter
                    // values appear in the log.
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}","StateInfoReportDal",  ex.Message, _with1));
                }
                finally
                {
                }
                // Returns the table, or null after a logged failure. An empty table means the
                // query ran but no rows matched.
                return dt;
            }

        }



        /// <summary>
        /// 政府采购信息统计表（按组织形式类别查询）
        /// </summary>
        /// <param name="level">统计范围类型</param>
        /// <param name="pReportIndex">统计类型</param>
        /// <param name="period">执行状态--半年/全年</param>
        /// <param name="year">年份</param>
        /// <param name="type">统计状态 上报／上传</param>
        /// <param name="unitCode">单位编码</param>
        ///  <param name="role">角色 采购单位／代理机构</param>
        /// <param name="code">二级菜目录CODE</param>
        /// <param name="execType">执行类型</param>
        public DataTable SelectGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            DataTable dt = null;

            var _with1 = new StringBuilder();

            if (DBUtility.PersistenceProperty.DatabaseType == DBUtility.DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // The year split, Oracle handling and failure handling match the shorter overload.
                // The only change in every block is the extra PUR_STATISTICS_CODE condition at
                // placeholder {6}, which moves execType to {7}.
                if (int.Parse(year) < 2015)
                {
                    _with1.Append("select CODE as 编号,");
                    _with1.Append(" PROJECT_TYPE as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE='按组织形式划分'  ");
                    // code is compared with STA_STATISTICS_CODE.PUR_STATISTICS_CODE, the same
                    // column the join uses, so only statistics rows tied to that one code come
                    // back. A null code stays null after escaping, formats as empty text and is
                    // compared with ''.
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select CODE as 编号,");
                    _with1.Append(" PROJECT_TYPE as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE='按采购机构划分'  ");
                    // Argument order matters in all three blocks: code must stay sixth and
                    // execType seventh. Swapped arguments still produce valid SQL but filter the
                    // wrong columns.
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select CODE as 编号,");
                    _with1.Append(" PROJECT_TYPE as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,TOTAL as 合计,GOODS_FUND as 货物,ENGINEERING_FUND as 工程,SERVE_FUND as 服务,LINE_NUMBER");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE='按采购方式划分' ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    // Sorts the union of the three filtered blocks by LINE_NUMBER, as in the
                    // shorter overload.
                    _with1.Append("  order by LINE_NUMBER ");
                }
                else
                {
                    _with1.Append("select 'a' as 编号,");
                    _with1.Append(" '按组织形式划分' as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE=1  ");
                    // The 2015 blocks carry the same code condition, so either layout is narrowed
                    // to the one statistics code.
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select 'b' as 编号,");
                    _with1.Append(" '按采购机构划分' as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE=2  ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    _with1.Append(" union all ");
                    _with1.Append("select 'cgfs' as 编号,");
                    _with1.Append(" '按采购方式划分' as fl,");
                    _with1.Append(" PROJECT_NAME as 采购方式,(GOODS_COUNT+ENGINEERING_COUNT+SERVE_COUNT) as 合计次数,(GOODS_FUND+ENGINEERING_FUND+SERVE_FUND) as 合计金额,GOODS_COUNT as 货物次数,GOODS_FUND as 货物金额,ENGINEERING_COUNT as 工程次数,ENGINEERING_FUND as 工程金额,SERVE_COUNT as 服务次数,SERVE_FUND as 服务金额,SORT_INFO");
                    _with1.Append(" from");
                    _with1.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_STATISTICS_2015 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE");
                    _with1.Append(" where  PROJECT_TYPE=3 ");
                    _with1.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", EscapeSqlLiteral(period), year, type, EscapeSqlLiteral(pReportIndex), EscapeSqlLiteral(level), EscapeSqlLiteral(unitCode), EscapeSqlLiteral(code), EscapeSqlLiteral(execType));
                    // Sorts the combined 2015 result by SORT_INFO; the literal 编号 and fl values do
                    // not affect the order.
                    _with1.Append("  order by SORT_INFO ");
                }

                try
                {
                    // Runs outside any transaction of its own and returns only the first table, as
                    // in the shorter overload.
                    dt = DataAccess.ExecuteDataset(_with1.ToString()).Tables[0];
                }
                catch (Exception ex)
                {
                    // The log names the same method as the shorter overload, so the SQL text in
                    // the message is what tells the two apart.
                    Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}","StateInfoReportDal", ex.Message, _with1));
                }
                finally
                {
                }
                // Null means an Oracle connection or a logged failure; otherwise the table has
                // eight columns for years before 2015 and twelve from 2015 on.
                return dt;
            }

        }

        /// <summary>
        /// 转义SQL字符串字面量中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles every single quote so the value cannot end the surrounding '...' literal:
            // a'b becomes a''b, which the database reads back as a'b. Null is passed through, and
            // AppendFormat then renders it as empty text. This only suits values placed inside
            // quotes, which is why type is not passed through it.
            return value == null ? null : value.Replace("'", "''");
        }

    }

}
