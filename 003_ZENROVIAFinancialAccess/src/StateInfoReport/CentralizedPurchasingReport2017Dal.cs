/*
 * Computes and stores three 2017 procurement statistics for one statistics code: a summary by
 * procurement method and by implementation form, an item table for a fixed list of catalogue
 * codes, and an item table limited to three Organ_Mode codes. Each Add method first deletes that
 * code's earlier rows, then calls its compute overload (the one taking isAll), reshapes the
 * returned DataTable in C# and inserts one row per kept line. The other Select overloads read
 * those stored rows back through a join with STA_STATISTICS_CODE. AddAutoReport2017 runs the three
 * Add methods in order. Strings spliced into SQL text pass through EscapeSqlValue first.
 */
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    /// <summary>
    /// Declares no fields of its own, so its methods share nothing set up in this class. Each
    /// method builds its SQL in a local StringBuilder or QueryParameterCollection and runs it
    /// through DataAccess.
    /// </summary>
    public class CentralizedPurchasingReport2017Dal : DalBase
    {
        #region public ...
        /// <summary>
        /// Hands the given data access object to the DalBase constructor. The DataAccess member
        /// that every query below uses is not assigned anywhere in this class.
        /// </summary>
        public CentralizedPurchasingReport2017Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion
        #region contruct
        /// <summary>
        /// Calls DalBase's parameterless constructor implicitly and sets nothing else.
        /// </summary>
        public CentralizedPurchasingReport2017Dal()
        { }
        #endregion

        /// <summary>
        /// 转义拼接到SQL字符串中的值
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value cannot close its quoted SQL literal early;
            // for example a'b becomes a''b. Null is returned as null, and both string
            // concatenation and AppendFormat then write it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加集中采购执行情况表2017
        /// </summary>
        /// <returns></returns>
        public bool Add2017CentralizedGovOrgFormInfo(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Removes both halves of this code's earlier summary, PROJECT_TYPE 3 and 11. These are
            // the two ProjectType values the insert below writes, so rerunning the method replaces
            // the rows instead of duplicating them.
            string sql = " delete from STA_GOV_BUY_CGSSTJ_2016  where PUR_STATISTICS_CODE=@purStatisticsCode and (PROJECT_TYPE=3 or PROJECT_TYPE=11)";
            QueryParameterCollection qcParam = new QueryParameterCollection();
            qcParam.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs before the try block and before the compute query, so it has already
            // happened by the time the query result is read.
            DataAccess.ExecuteNonQuery(sql, qcParam);

            try
            {
                // The loop body runs exactly once, with k = 0.
                for (int k = 0; k < 1; k++)
                {
                    // With k = 0 this string is "02". That value makes the compute query sum
                    // Actual_Purchase_Money_Sum; "12" and "22" would select the plan budget and
                    // plan fund amounts instead.
                    string pReportIndex = k + "2";
                    // Uses the compute overload that takes isAll, not the readers of stored rows.
                    // The merging below edits only this in-memory table, never the database rows
                    // it came from.
                    DataTable t = Select2017CentralizedGovOrgFormInfo(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);

                    // Each index holds the row position of one method label in t, or -1 until that
                    // label is found. The pairs merged below are n1 with n, t1 with s, m with s1,
                    // s4 with s3, xygh with xygh1, and dyly with dyly1.
                    int m = -1;
                    int n1 = -1;
                    int n = -1;
                    int t1 = -1;
                    int s1 = -1;
                    int s = -1;
                    int s3 = -1;
                    int s4 = -1;
                    int rowIndex = 0;
                    //单一来源
                    int dyly = -1;
                    int dyly1 = -1;
                    //协议供货
                    int xygh = -1;
                    int xygh1 = -1;

                    // Finds the row index of each procurement method by its name in column 1. If a
                    // name does not appear in the table, its index stays -1, and the summing below
                    // skips its pair.
                    for (int i = 0; i < t.Rows.Count; i++)
                    {
                        #region 计算有计算关系的方式
                        // A later match overwrites an earlier one. If a label occurs more than
                        // once in t, its index ends on the last matching row.
                        if (t.Rows[i][1].ToString().Equals("邀请招标-由公开招标方式改变"))
                        {
                            n = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("竞争性谈判-由公开招标方式改变"))
                        {
                            s = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("询价-由公开招标方式改变"))
                        {
                            s3 = i;
                        }

                        // Either of two labels marks the competitive-consultation row that was
                        // changed from open tendering. If both labels occur, the later row wins.
                        if (t.Rows[i][1].ToString().Equals("竞争性磋商-由公开招标方式改变") || t.Rows[i][1].ToString().Equals("公开招标转竞争性磋商"))
                        {
                            s1 = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("邀请招标"))
                        {
                            n1 = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("竞争性谈判"))
                        {
                            t1 = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("询价"))
                        {
                            s4 = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("竞争性磋商"))
                        {
                            m = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("单一来源"))
                        {
                            dyly = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            dyly1 = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("协议供货"))
                        {
                            xygh = i;
                        }

                        if (t.Rows[i][1].ToString().Equals("协议供货-网上竞价"))
                        {
                            xygh1 = i;
                        }
                        #endregion
                    }

                    //从第2列(包含)到第9列（包含）
                    for (int j = 2; j < 10; j++)
                    {
                        // Columns 2 to 9 are the eight money columns, from 集中采购合计 to 部门集中采购服务, in
                        // the order of the outer select. Each line adds the
                        // changed-from-open-tendering row into its base method row. An empty cell,
                        // which is what a DBNull gives from ToString(), counts as 0: if 邀请招标 holds
                        // 100 and its changed row is empty, the cell becomes 100 + 0 = 100. A pair
                        // is skipped while either index is still -1.
                        if (n1 >= 0 && n >= 0) t.Rows[n1][j] = double.Parse(t.Rows[n1][j].ToString().Equals("") ? "0" : t.Rows[n1][j].ToString()) + double.Parse(t.Rows[n][j].ToString().Equals("") ? "0" : t.Rows[n][j].ToString());
                        if (s4 >= 0 && s3 >= 0) t.Rows[s4][j] = double.Parse(t.Rows[s4][j].ToString().Equals("") ? "0" : t.Rows[s4][j].ToString()) + double.Parse(t.Rows[s3][j].ToString().Equals("") ? "0" : t.Rows[s3][j].ToString());
                        if (t1 >= 0 && s >= 0) t.Rows[t1][j] = double.Parse(t.Rows[t1][j].ToString().Equals("") ? "0" : t.Rows[t1][j].ToString()) + double.Parse(t.Rows[s][j].ToString().Equals("") ? "0" : t.Rows[s][j].ToString());
                        if (m >= 0 && s1 >= 0) t.Rows[m][j] = double.Parse(t.Rows[m][j].ToString().Equals("") ? "0" : t.Rows[m][j].ToString()) + double.Parse(t.Rows[s1][j].ToString().Equals("") ? "0" : t.Rows[s1][j].ToString());
                        if (xygh >= 0 && xygh1 >= 0) t.Rows[xygh][j] = double.Parse(t.Rows[xygh][j].ToString().Equals("") ? "0" : t.Rows[xygh][j].ToString()) + double.Parse(t.Rows[xygh1][j].ToString().Equals("") ? "0" : t.Rows[xygh1][j].ToString());
                        if (dyly >= 0 && dyly1 >= 0) t.Rows[dyly][j] = double.Parse(t.Rows[dyly][j].ToString().Equals("") ? "0" : t.Rows[dyly][j].ToString()) + double.Parse(t.Rows[dyly1][j].ToString().Equals("") ? "0" : t.Rows[dyly1][j].ToString());
                    }

                    // Maps each row's label to a fixed line number and a display text. The line
                    // number becomes SORT_INFO, so the read overloads return lines in this
                    // numbering, not in database order.
                    foreach (DataRow dr in t.Rows)
                    {
                        // Reset for each row, because 0 is the marker that keeps a row out of the
                        // insert below.
                        rowIndex = 0;
                        string pItem = "";
                        if (dr[1].ToString().Equals("公开招标"))
                        {
                            // The display text carries the report's own numbering. The label it
                            // matches is the base_data DATA_NAME that the compute query returns as
                            // 采购方式.
                            pItem = "一、公开招标";
                            rowIndex = 1;
                        }
                        else if (dr[1].ToString().Equals("邀请招标"))
                        {
                            pItem = "二、邀请招标";
                            rowIndex = 2;
                        }
                        else if (dr[1].ToString().Equals("竞争性谈判"))
                        {
                            pItem = "三、竞争性谈判";
                            rowIndex = 3;
                        }
                        else if (dr[1].ToString().Equals("竞争性磋商"))
                        {
                            pItem = "四、竞争性磋商";
                            rowIndex = 4;
                        }
                        else if (dr[1].ToString().Equals("询价"))
                        {
                            pItem = "五、询价";
                            rowIndex = 5;
                        }
                        else if (dr[1].ToString().Equals("单一来源"))
                        {
                            pItem = "六、单一来源";
                            rowIndex = 6;
                        }
                        else if (dr[1].ToString().Equals("单一来源-由公开招标方式改变"))
                        {
                            pItem = "其中：由公开招标方式改变";
                            rowIndex = 7;
                        }
                        else if (dr[1].ToString().Equals("协议供货"))
                        {
                            pItem = "七、协议供货";
                            rowIndex = 8;
                        }
                        else if (dr[1].ToString().Equals("协议供货-网上竞价"))
                        {
                            pItem = "其中：网上竞价";
                            rowIndex = 9;
                        }
                        else if (dr[1].ToString().Equals("定点采购"))
                        {
                            pItem = "八、定点采购";
                            rowIndex = 10;
                        }
                        else
                        {
                            #region 采购组织形式中包含批量集中采购和其它两个不统计的类型
                            // Only 批量采购 and 其它 get line numbers in this branch, 11 and 12, and
                            // they are stored under their own label. Any other label keeps
                            // rowIndex 0.
                            if (dr[1].ToString().Equals("批量采购"))
                            {
                                rowIndex = 11;
                            }
                            else if (dr[1].ToString().Equals("其它"))
                            {
                                rowIndex = 12;
                            }
                            // pItem is set for every unmatched label, but it is written only when
                            // rowIndex was set just above.
                            pItem = dr[1].ToString();
                            #endregion
                        }

                        // Rows skipped here include the four changed-from-open-tendering rows,
                        // whose amounts were already added into their base rows, and any label
                        // that has no line number.
                        if (rowIndex != 0)
                        {
                            // HJ, HW, GC and FW pair with the 合计, 货物, 工程 and 服务 columns. Each has
                            // a 集中 value and a 部门集中 (DEP) value. All values are bound as
                            // parameters rather than spliced into the text.
                            string SqlInsert = "insert into STA_GOV_BUY_CGSSTJ_2016(ID,PUR_STATISTICS_CODE,HJ_CENTRALIZED_PUR,HJ_DEP_CENTRALIZED_PUR,HW_CENTRALIZED_PUR,HW_DEP_CENTRALIZED_PUR,GC_CENTRALIZED_PUR,GC_DEP_CENTRALIZED_PUR,FW_CENTRALIZED_PUR,FW_DEP_CENTRALIZED_PUR,SORT_INFO,PROJECT_NAME,STATISTIC_TYPE,PROJECT_TYPE)  values(@ID,@purStatisticsCode,@HJ_CENTRALIZED_PUR,@HJ_DEP_CENTRALIZED_PUR,@HW_CENTRALIZED_PUR,@HW_DEP_CENTRALIZED_PUR,@GC_CENTRALIZED_PUR,@GC_DEP_CENTRALIZED_PUR,@FW_CENTRALIZED_PUR,@FW_DEP_CENTRALIZED_PUR,@lineNumber,@ProjectName,@pReportIndex,@ProjectType)";
                            QueryParameterCollection insertParam = new QueryParameterCollection();
                            // The "N" format writes the Guid as 32 hex digits without hyphens.
                            insertParam.Add("@ID", Guid.NewGuid().ToString("N"));
                            insertParam.Add("@purStatisticsCode", purStatisticsCode);
                            // Empty cells become 0.0. They come from base_data entries with no
                            // matching contracts, where the summed columns are null. Merged cells
                            // already hold a double whose text parses back.
                            insertParam.Add("@HJ_CENTRALIZED_PUR", "".Equals(dr["集中采购合计"].ToString()) ? 0.0 : double.Parse(dr["集中采购合计"].ToString()));
                            insertParam.Add("@HJ_DEP_CENTRALIZED_PUR", "".Equals(dr["部门集中采购合计"].ToString()) ? 0.0 : double.Parse(dr["部门集中采购合计"].ToString()));
                            insertParam.Add("@HW_CENTRALIZED_PUR", "".Equals(dr["集中采购货物"].ToString()) ? 0.0 : double.Parse(dr["集中采购货物"].ToString()));
                            insertParam.Add("@HW_DEP_CENTRALIZED_PUR", "".Equals(dr["部门集中采购货物"].ToString()) ? 0.0 : double.Parse(dr["部门集中采购货物"].ToString()));
                            insertParam.Add("@GC_CENTRALIZED_PUR", "".Equals(dr["集中采购工程"].ToString()) ? 0.0 : double.Parse(dr["集中采购工程"].ToString()));
                            insertParam.Add("@GC_DEP_CENTRALIZED_PUR", "".Equals(dr["部门集中采购工程"].ToString()) ? 0.0 : double.Parse(dr["部门集中采购工程"].ToString()));
                            insertParam.Add("@FW_CENTRALIZED_PUR", "".Equals(dr["集中采购服务"].ToString()) ? 0.0 : double.Parse(dr["集中采购服务"].ToString()));
                            insertParam.Add("@FW_DEP_CENTRALIZED_PUR", "".Equals(dr["部门集中采购服务"].ToString()) ? 0.0 : double.Parse(dr["部门集中采购服务"].ToString()));
                            // rowIndex is stored as SORT_INFO, which all three summary readers
                            // order by.
                            insertParam.Add("@lineNumber", rowIndex);
                            insertParam.Add("@ProjectName", pItem);
                            // k + 1 gives "1", which is stored as STATISTIC_TYPE. The read
                            // overloads compare STATISTIC_TYPE with their pReportIndex argument,
                            // so they find these rows only when called with "1".
                            insertParam.Add("@pReportIndex", (k + 1).ToString());
                            // dr[0] is the fl literal: '3' for the method half and '11' for the
                            // implementation-form half. These are the same two values the delete
                            // above removes. int.Parse turns the literal into the stored number.
                            insertParam.Add("@ProjectType", int.Parse(dr[0].ToString()));
                            DataAccess.ExecuteNonQuery(SqlInsert, insertParam);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw passes any exception on with its original stack trace; nothing is
                // logged here.
                throw;
            }

            // Every path that reaches this line returns true, so failures surface only as
            // exceptions.
            return true;
        }

        /// <summary>
        /// 查询集中采购执行情况表2017
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017CentralizedGovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            // Stays null if the Access check returns early or the query throws.
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                // Callers receive null here instead of a table.
                return null;
            }

            // pReportIndex is not escaped because it is only compared in the switch statements and
            // never written into the SQL text.
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);
            // Builds the BELONG_STAT_QUARTER key used by quarter statistics; year "2017" and
            // period "3" give "201703".
            string quarter = year + "0" + period;

            #region 查询集中采购执行表的SQL语句
            // The outer select fixes the column order the Add method reads by index: fl at 0, the
            // method name at 1 and the eight amounts at 2 to 9.
            strSql.Append("select fl,采购方式,集中采购合计,部门集中采购合计,集中采购货物,部门集中采购货物,集中采购工程,部门集中采购工程,集中采购服务,部门集中采购服务 from ");
            // First half of the union. E holds amounts for ORGAN_FORM 'zzxs001' and F for
            // 'zzxs002', each grouped by Organ_Mode. Together they form the 集中采购 and 部门集中采购
            // columns of one row per method.
            strSql.Append("(SELECT   '3' as fl, E.采购方式, E.合计 as 集中采购合计, E.货物 as 集中采购货物, E.工程 as 集中采购工程, E.服务 as 集中采购服务 , F.合计 as 部门集中采购合计, F.货物 as 部门集中采购货物,F.工程 as 部门集中采购工程, F.服务 as 部门集中采购服务 from");
            strSql.Append("(  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            // A lists every base_data entry of types 009 and 011, so every method appears in the
            // result even when no contract uses it. sz turns the last character into a number: an
            // ID starting with 'b' and ending in 2 gives (2 + 1) * 2 + 1 = 7, while another ID
            // ending in 3 gives 3 * 2 = 6.
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            // Splits each amount by the first letter of pur_item_code: A goes into 货物, B into 工程
            // and C into 服务. Other letters add to none of the three. 合计 is the sum of the three,
            // and it is null when D has no row for the method.
            strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)//根据改变量JE的控制改变求和金额为实际支付金额、预算金额、资金金额
            {
                case "02":
                    // Turns a null amount into 0, so a single missing value does not make the
                    // group's Sum null.
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            // Left joins from ContractInfo keep contracts that lack procurement or execution rows.
            // The WHERE conditions on EXECUTESITUATION columns below then drop rows whose
            // execution side is null.
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            // With isAll, the EDIT_OR_IMPORT = '0' and SIGN_UNIT conditions are left out, so
            // contracts of all units count. Otherwise only contracts signed by unitCode count.
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' ");
                // Quarter statistics match the whole quarter key, and year statistics match its
                // first four characters. Any other type, month included, and a null type add no
                // period condition at all.
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                // The closing parenthesis ends the derived table B; both branches close it, so the
                // GROUP BY that follows applies either way.
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                // In the Add methods, unitCode comes from pUnit.PurUnitId.
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);
            }
            // D is joined on A.BASE_DATA_ID = D.采购方式, matching Organ_Mode values against base_data
            // IDs. The result row keeps DATA_NAME as 采购方式, which is the text the C# label matching
            // reads.
            strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
            // F repeats the E block with ORGAN_FORM 'zzxs002'. The four blocks in this query share
            // this text, so a change to one has to be copied to the others.
            strSql.Append(" left join (  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='009' or   BASE_DATA_TYPE_ID='011' ) A    left join( select c.采购方式,货物,工程,服务  ");
            strSql.Append("from   (  SELECT B.Organ_Mode as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.Organ_Mode , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)//根据改变量JE的控制改变求和金额为实际支付金额、预算金额、资金金额
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                // Same filters as the matching E block; only the ORGAN_FORM value differs.
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and  EXECUTESITUATION.state='8' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);
            }
            // E and F are joined by method name, so each row carries both sets of amounts. F's
            // columns are empty when no 'zzxs002' contract used the method.
            strSql.Append("  GROUP BY B.Organ_Mode    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式  ");
            //增加按实施形式方式划分分组
            strSql.Append(" union all ");
            // Second half of the union, tagged '11'. It has the same shape but runs over base_data
            // type 008 and groups by IMPLEMENTATION_FORM instead of Organ_Mode.
            strSql.Append(" SELECT   '11' as fl, E.采购方式, E.合计 as 集中采购合计, E.货物 as 集中采购货物, E.工程 as 集中采购工程, E.服务 as 集中采购服务 , F.合计 as 部门集中采购合计, F.货物 as 部门集中采购货物,F.工程 as 部门集中采购工程, F.服务 as 部门集中采购服务 from");
            strSql.Append("(  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='008'  ) A    left join( select c.采购方式,货物,工程,服务  ");
            // The implementation form takes the place of the method here but keeps the 采购方式 alias,
            // so both halves of the UNION ALL share column names.
            strSql.Append("from   (  SELECT B.IMPLEMENTATION_FORM as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.IMPLEMENTATION_FORM , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)//根据改变量JE的控制改变求和金额为实际支付金额、预算金额、资金金额
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs001' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);
            }
            strSql.Append("  GROUP BY B.IMPLEMENTATION_FORM    ) C    )  D on A.BASE_DATA_ID=D.采购方式)  as E ");
            strSql.Append(" left join (  SELECT  A.采购方式,");
            strSql.Append("(D.货物+D.工程+D.服务) as 合计,D.货物, D.工程,D.服务  FROM   ");
            strSql.Append("(select (iif(left(BASE_DATA_ID,1)='b',(val(right(BASE_DATA_ID,1))+1)*2+1,val(right(BASE_DATA_ID,1))*2)) as sz,BASE_DATA_ID,DATA_NAME as 采购方式 from base_data  ");
            strSql.Append("where BASE_DATA_TYPE_ID='008'  ) A    left join( select c.采购方式,货物,工程,服务  ");
            strSql.Append("from   (  SELECT B.IMPLEMENTATION_FORM as 采购方式, Sum(IIf(itemType='A',je,0)) AS 货物, Sum(IIf(itemType='B',je,0)) AS 工程,");
            strSql.Append(" Sum(IIf(itemType='C',je,0)) AS 服务   FROM (   SELECT ");
            strSql.Append("ExecuteSituation.IMPLEMENTATION_FORM , Left(PRO_CON_INFO.pur_item_code,1) AS itemType,Item_ProcInfo.Contract_Code,");
            switch (pReportIndex)//根据改变量JE的控制改变求和金额为实际支付金额、预算金额、资金金额
            {
                case "02":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0,PRO_CON_INFO.Actual_Purchase_Money_Sum) AS je  ");
                    break;
                case "12":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) AS je  ");
                    break;
                case "22":
                    strSql.Append(" iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money) AS je  ");
                    break;
                default:
                    break;
            }
            strSql.Append("    FROM ((ContractInfo    LEFT JOIN ");
            strSql.Append("Item_ProcInfo ON ContractInfo.Contract_Code= Item_ProcInfo.Contract_Code)  ");
            strSql.Append("LEFT JOIN ExecuteSituation ON Item_ProcInfo.Contract_Code = ExecuteSituation.Contract_Code ");
            strSql.Append("  ) left join  PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE= Item_ProcInfo.EXECUTE_CODE ");
            if (isAll)
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and EXECUTESITUATION.state='8' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("  and EXECUTESITUATION.TYPE='{0}' )  AS B", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM='zzxs002' and EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("and SIGN_UNIT='{0}'  and EXECUTESITUATION.TYPE='{1}' )  AS B", unitCode, execType);
            }
            // The final parenthesis closes the derived table opened after the outer FROM, so the
            // outer select covers both halves.
            strSql.Append("  GROUP BY B.IMPLEMENTATION_FORM    ) C    )  D on A.BASE_DATA_ID=D.采购方式) as F on F.采购方式=E.采购方式)  ");
            #endregion

            try
            {
                // Only the first table of the returned DataSet is used.
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                // Writes the error message and the full SQL text to the log. The exception is not
                // rethrown, so the caller gets null.
                Log.Error(string.Format("{0}->Select2017CentralizedGovOrgFormInfo:{1}\nSQL:{2}", "CentralizedPurchasingReport2017Dal", err.Message, strSql));
            }
            finally
            {
            }
            // Returns the table, or null after an Access early exit or a logged failure.
            return t;
        }

        /// <summary>
        /// 查询集中采购执行情况表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017CentralizedGovOrgFormInfo(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            // Here pReportIndex is written into the SQL as the STATISTIC_TYPE value, so it is
            // escaped like the other strings. type is an int? and is written without quotes.
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            // 编号 'a' and fl '按采购方式划分' tag the PROJECT_TYPE 3 rows, and 'b' below tags the
            // PROJECT_TYPE 11 rows. This lets a caller tell the halves apart after the union.
            strSql.Append("select 'a' as 编号,");
            strSql.Append(" '按采购方式划分' as fl,");
            strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
            strSql.Append(" where  PROJECT_TYPE=3  ");
            // Matching goes through STA_STATISTICS_CODE, so rows are found only for statistics
            // codes whose header row has these period, year, type, org code and exec type values.
            strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
            // Role "0" limits rows to the section level and role "1" to the small level. Any other
            // role adds no DATA_LEVEL condition and returns every level.
            if (role == "0")
            {
                // Int32.GetHashCode returns the value itself, so this writes the enum's integer
                // value as the quoted DATA_LEVEL.
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.section).GetHashCode());
            }
            if (role == "1")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.small).GetHashCode());
            }

            // Both halves use the same select list, which gives UNION ALL the matching columns it
            // needs.
            strSql.Append(" union all ");


            strSql.Append("select 'b' as 编号,");
            strSql.Append(" '按实施形式划分' as fl,");
            strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
            // The second half repeats the first half's WHERE text for the implementation-form
            // rows.
            strSql.Append(" where  PROJECT_TYPE=11  ");
            strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
            if (role == "0")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.section).GetHashCode());
            }
            if (role == "1")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.small).GetHashCode());
            }
            // An ORDER BY after UNION ALL sorts the combined rows, so lines from both halves that
            // share a SORT_INFO value end up next to each other.
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询集中采购执行情况表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017CentralizedGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            // level is quoted into the SQL as the DATA_LEVEL value, so it is escaped.
            level = EscapeSqlValue(level);
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select 'a' as 编号,");
            strSql.Append(" '按采购方式划分' as fl,");
            strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
            strSql.Append(" where  PROJECT_TYPE=3  ");
            // Instead of the role check, this overload matches DATA_LEVEL to level and adds STATE
            // > 0 on the header row.
            strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);
            strSql.Append(" union all ");

            strSql.Append("select 'b' as 编号,");
            strSql.Append(" '按实施形式划分' as fl,");
            strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
            strSql.Append(" where  PROJECT_TYPE=11  ");
            strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询集中采购执行情况表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017CentralizedGovOrgFormInfo(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            level = EscapeSqlValue(level);
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            code = EscapeSqlValue(code);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select 'a' as 编号,");
            strSql.Append(" '按采购方式划分' as fl,");
            strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
            strSql.Append(" where  PROJECT_TYPE=3  ");
            // Narrows the result further to header rows with this PUR_STATISTICS_CODE.
            strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", period, year, type, pReportIndex, level, unitCode, code, execType);

            strSql.Append(" union all ");

            strSql.Append("select 'b' as 编号,");
            strSql.Append(" '按实施形式划分' as fl,");
            strSql.Append(" PROJECT_NAME as 采购方式,HJ_CENTRALIZED_PUR as 集中采购合计,HJ_DEP_CENTRALIZED_PUR as 部门集中采购合计,HW_CENTRALIZED_PUR as 集中采购货物,HW_DEP_CENTRALIZED_PUR as 部门集中采购货物,GC_CENTRALIZED_PUR as 集中采购工程,GC_DEP_CENTRALIZED_PUR as 部门集中采购工程,FW_CENTRALIZED_PUR as 集中采购服务,FW_DEP_CENTRALIZED_PUR as 部门集中采购服务,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGSSTJ_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE");
            strSql.Append(" where  PROJECT_TYPE=11  ");
            strSql.AppendFormat(" and STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0", period, year, type, pReportIndex, level, unitCode, code);
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 添加政府采购批量集中采购目录和限额标准以内小额零星采购表2017
        /// </summary>
        /// <returns></returns>
        public bool Add2017AllCentralizedPurchasingItemsData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            //插入数据之前，删除之前添加的数据
            string sql = " delete from STA_GOV_BUY_CGPMZX_2016  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection qcParam = new QueryParameterCollection();
            qcParam.Add("@purStatisticsCode", purStatisticsCode);
            // Unlike the summary delete, this removes every row of the code, because this table
            // has no PROJECT_TYPE split.
            DataAccess.ExecuteNonQuery(sql, qcParam);

            //传入参数为期间的时候根据期间将获得季度的第一个月默认为1月份 
            DateTime? yearFromTime = null;//从这个时间
            DateTime? yearToTime = null;//到这个时间
            // The range runs from the first day of the period to the first day after it: quarter
            // "4" of "2017" gives 2017-10-1 to 2018-1-1. These dates are only stored; the compute
            // query filters by BELONG_STAT_QUARTER instead.
            if (type == (int)IStat.StatisticType.quarterstat && type != null)
            {
                // int.Parse throws on a non-numeric period. A number outside 1 to 4 matches no
                // case and leaves both dates null.
                switch (int.Parse(period))
                {
                    //第1季度：1月1日至3月31日
                    case 1:
                        yearFromTime = Convert.ToDateTime(year + "-1-1 00:00");
                        yearToTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;

                    //第2季度：4月1日至6月30日；
                    case 2:
                        yearFromTime = Convert.ToDateTime(year + "-4-1 00:00");
                        yearToTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    //第3季度：7月1日至9月30日；
                    case 3:
                        yearFromTime = Convert.ToDateTime(year + "-7-1 00:00");
                        yearToTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    //第4季度：10月1日至12月31日
                    case 4:
                        yearFromTime = Convert.ToDateTime(year + "-10-1 00:00");
                        // The fourth quarter ends on 1 January of the next year, hence
                        // int.Parse(year) + 1.
                        yearToTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            // Month "5" of "2017" gives 2017-5-1 to 2017-6-1. December is handled separately
            // because adding 1 would produce month 13.
            if (type == (int)IStat.StatisticType.monthstat && type != null)//按月份
            {
                //如果是12月份，则起始日期为当年12月1号到第二年的1月1号
                if (int.Parse(period) == 12)
                {
                    yearFromTime = Convert.ToDateTime(year + "-12-1 00:00");
                    yearToTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");//结束时间为第二年的这个月1号
                }
                else
                {
                    yearFromTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");//月份的第一天
                    yearToTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");//结束时间为下个月的这个月1号
                }
            }
            //年度统计
            if (type == (int)IStat.StatisticType.yearstat && type != null)
            {
                // For "2017" a year statistic spans 2017-1-1 to 2018-1-1.
                yearFromTime = Convert.ToDateTime(year + "-1-1 00:00");
                yearToTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            // An exception from the compute call or from any parse is rethrown below. Rows
            // inserted before the exception are not removed in this method.
            try
            {
                // With "012", the switch in the compute query appends no cgje column. The values
                // used here come from the ...f columns, which do not depend on that switch.
                string pReportIndex = "012";
                DataTable t = Select2017AllCentralizedPurchasingItemsData(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);

                // _t counts kept rows and becomes sort_info, so stored rows are numbered 1, 2, 3
                // without gaps even when items are skipped.
                int _t = 0;
                foreach (DataRow dr in t.Rows)
                {
                    // A catalogue item that has no matching contracts comes back with empty sums,
                    // which count as 0 and filter the item out.
                    double pljefilter = "".Equals(dr["批量实际采购金额"].ToString()) ? 0 : double.Parse(dr["批量实际采购金额"].ToString());
                    // With 批量 empty and 非批量 50, the test gives 0 + 50 = 50 and the item is kept. A
                    // row whose two amounts add up to 0 or less is dropped.
                    double cgjefilter = "".Equals(dr["非批量实际采购金额"].ToString()) ? 0 : double.Parse(dr["非批量实际采购金额"].ToString());
                    //批量采购金额和非批量采购金额全为0则过滤
                    if (pljefilter + cgjefilter > 0)
                    {
                        _t++;
                        // pl_ and fpl_ columns take the 批量 and 非批量 quantities and amounts. The six
                        // *_type columns take the per-method amounts.
                        string SqlInsert = "insert into STA_GOV_BUY_CGPMZX_2016 (ID,pur_statistics_code,sort_info,pur_item_name,pur_item_code,version,measure_unit,pl_purchase_count,fpl_purchase_count,pl_purchase_sum,fpl_purchase_count_sum,gkzb_type,yqzb_type,jzxtp_type,jzxcs_type,dylycg_type,xj_type,remarks,pur_item_version,EXEC_STATE,v_start_date,v_end_date,statistic_type) values(@ID,@pur_statistics_code,@sort_info,@pur_item_name,@pur_item_code,@version,@measure_unit,@pl_purchase_count,@fpl_purchase_count,@pl_purchase_sum,@fpl_purchase_count_sum,@gkzb_type,@yqzb_type,@jzxtp_type,@jzxcs_type,@dylycg_type,@xj_type,@remarks,@pur_item_version,@EXEC_STATE,@v_start_date,@v_end_date,@statistic_type)";
                        QueryParameterCollection insertParam = new QueryParameterCollection();
                        insertParam.Add("@ID", Guid.NewGuid().ToString("N"));
                        insertParam.Add("@pur_statistics_code", purStatisticsCode);
                        insertParam.Add("@sort_info", _t);
                        insertParam.Add("@pur_item_name", dr["PUR_ITEM_NAME"].ToString());
                        insertParam.Add("@pur_item_code", dr["PUR_ITEM_CODE"].ToString());
                        insertParam.Add("@version", dr["VERSION"].ToString());
                        insertParam.Add("@measure_unit", dr["MEASURE_UNIT"].ToString());
                        // These parse without the empty check used above. A kept row matched at
                        // least one B row, and B's iif columns default to 0.0, so its sums are
                        // present.
                        insertParam.Add("@pl_purchase_count", double.Parse(dr["批量实际采购数量"].ToString()));
                        insertParam.Add("@fpl_purchase_count", double.Parse(dr["非批量实际采购数量"].ToString()));
                        insertParam.Add("@pl_purchase_sum", double.Parse(dr["批量实际采购金额"].ToString()));
                        insertParam.Add("@fpl_purchase_count_sum", double.Parse(dr["非批量实际采购金额"].ToString()));
                        insertParam.Add("@gkzb_type", double.Parse(dr["公开招标"].ToString()));
                        insertParam.Add("@yqzb_type", double.Parse(dr["邀请招标"].ToString()));
                        insertParam.Add("@jzxtp_type", double.Parse(dr["竞争性谈判"].ToString()));
                        insertParam.Add("@jzxcs_type", double.Parse(dr["竞争性磋商"].ToString()));
                        insertParam.Add("@dylycg_type", double.Parse(dr["单一来源"].ToString()));
                        insertParam.Add("@xj_type", double.Parse(dr["询价"].ToString()));
                        insertParam.Add("@remarks", "");
                        insertParam.Add("@pur_item_versionE", dr["VERSION"].ToString());
                        // EXEC_STATE stores the raw period string, for example "3" for the third
                        // quarter.
                        insertParam.Add("@EXEC_STATE", period);
                        // These dates are null when type is none of quarter, month or year, or
                        // when the quarter number is outside 1 to 4.
                        insertParam.Add("@v_start_date", yearFromTime);
                        insertParam.Add("@v_end_date", yearToTime);
                        // statistic_type is always stored as "1".
                        insertParam.Add("@statistic_type", "1");
                        DataAccess.ExecuteNonQuery(SqlInsert, insertParam);
                    }
                };
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// 查询政府采购批量集中采购目录和限额标准以内小额零星采购表2017
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017AllCentralizedPurchasingItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);
            // Same quarter key as in the summary query: "2017" and "3" give "201703".
            string quarter = year + "0" + period;
            #region 查询集中采购执行表的SQL语句
            // The outer query sums per catalogue item. Items with no matching B rows come back
            // with null sums, which the Add method reads as empty strings.
            strSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION,sum(B.批量实际采购数量f) as 批量实际采购数量,sum(B.非批量实际采购数量f)  as 非批量实际采购数量,sum(批量实际采购金额f) as 批量实际采购金额,sum(非批量实际采购金额f) as 非批量实际采购金额,sum(公开招标f) as 公开招标,  sum(邀请招标f) as 邀请招标,sum(竞争性谈判f) as 竞争性谈判,sum(竞争性磋商f) as 竞争性磋商,sum(单一来源f) as 单一来源,sum(询价f) as 询价  ");
            strSql.Append("from (  ");
            strSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
            // A keeps only leaf catalogue items (IS_LEAF '1') together with their version.
            strSql.Append("VERSION from PURCHASE_ITEMS  where IS_LEAF='1' ) as A   ");
            strSql.Append("left join ");
            strSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
            switch (pReportIndex)
            {
                case "05":
                    strSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                    break;
                case "15":
                    strSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                    break;
                case "25":
                    strSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                    break;
                default:
                    break;
            }
            // IMPLEMENTATION_FORM 'ssxs001' feeds the 批量 columns and 'ssxs005' feeds the 非批量
            // columns. Rows with other forms add 0.0 to both.
            strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0) as 批量实际采购数量f, ");
            strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs005',iif(IsNull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0) as 非批量实际采购数量f, ");
            strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 批量实际采购金额f, ");
            strSql.Append("iif(ExecuteSituation.IMPLEMENTATION_FORM='ssxs005',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 非批量实际采购金额f, ");
            // The six method columns take only 'ssxs001' rows. 公开招标 uses one Organ_Mode code and
            // the other five add two codes each. For example, a 'bgcgfs001' row of 80 puts 80 into
            // both 邀请招标f and 批量实际采购金额f.
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 公开招标f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs002' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 邀请招标f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 竞争性谈判f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs002001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs003001' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 竞争性磋商f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs004' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs005' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 单一来源f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='bgcgfs003' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0)+ ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs004' and ExecuteSituation.IMPLEMENTATION_FORM='ssxs001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 询价f, ");
            strSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
            // Inner joins, unlike the left joins of the summary query, keep only procurement rows
            // that have an execution record and a contract.
            strSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
            strSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
            strSql.Append(" inner join EXECUTESITUATION on");
            strSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
            strSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
            strSql.Append("");
            if (isAll)
            {
                // Every organisation form except 'zzxs003' is counted, so 'zzxs001' and 'zzxs002'
                // contracts both appear here.
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and EXECUTESITUATION.state='8' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", unitCode, execType);
            }
            // Only these eight catalogue codes are counted. A leaf in A reaches them only through
            // the prefix join below.
            strSql.AppendFormat("  and PRO_CON_INFO.PUR_ITEM_CODE in ('A02010104','A02010105','A0201060101','A0201060102','A020201','A02021101','A0206180203','A090101')  ");
            // Every column the iif expressions read is in the group key, which is why they appear
            // without an aggregate. The sum columns are computed per group.
            strSql.Append("  group by ExecuteSituation.IMPLEMENTATION_FORM,PRO_CON_INFO.ACTUAL_PURCHASE_NUM,PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
            // An item of A matches a B row when A's code is a prefix of B's code and the two
            // versions agree after trailing spaces are trimmed. For example, a code of A0201 would
            // match A02010104. The outer GROUP BY then adds every matching B row into the item,
            // and the result is ordered by item code.
            strSql.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION  order by A.PUR_ITEM_CODE");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                // As in the other compute methods, the error and full SQL text are logged and null
                // is returned.
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询政府采购批量集中采购目录和限额标准以内小额零星采购表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017AllCentralizedPurchasingItemsData(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            // pReportIndex is quoted into the SQL as STATISTIC_TYPE here, so it is escaped.
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select ");
            // Renames the stored columns to display headings: twelve value columns, plus SORT_INFO
            // for ordering.
            strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,PL_PURCHASE_COUNT as 批量采购数量,FPL_PURCHASE_COUNT as 非批量采购数量,PL_PURCHASE_SUM as 批量采购金额,FPL_PURCHASE_COUNT_SUM as 非批量采购金额,GKZB_TYPE as 公开招标,YQZB_TYPE as 邀请招标,JZXTP_TYPE as 竞争性谈判,JZXCS_TYPE as 竞争性磋商,DYLYCG_TYPE as 单一来源采购,XJ_TYPE as 询价,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGPMZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE");
            // This table has no PROJECT_TYPE split. STATISTIC_TYPE is matched against
            // pReportIndex, and the Add method stores "1".
            strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
            // Same role-to-DATA_LEVEL rule as the summary reader: "0" means section, "1" means
            // small, and any other role adds no level condition.
            if (role == "0")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.section).GetHashCode());
            }
            if (role == "1")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.small).GetHashCode());
            }
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询政府采购批量集中采购目录和限额标准以内小额零星采购表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017AllCentralizedPurchasingItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            level = EscapeSqlValue(level);
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select ");
            strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,PL_PURCHASE_COUNT as 批量采购数量,FPL_PURCHASE_COUNT as 非批量采购数量,PL_PURCHASE_SUM as 批量采购金额,FPL_PURCHASE_COUNT_SUM as 非批量采购金额,GKZB_TYPE as 公开招标,YQZB_TYPE as 邀请招标,JZXTP_TYPE as 竞争性谈判,JZXCS_TYPE as 竞争性磋商,DYLYCG_TYPE as 单一来源采购,XJ_TYPE as 询价,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGPMZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE");
            // Replaces the role check with DATA_LEVEL equal to level and STATE > 0 on the header
            // row.
            strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询政府采购批量集中采购目录和限额标准以内小额零星采购表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017AllCentralizedPurchasingItemsData(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            level = EscapeSqlValue(level);
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            code = EscapeSqlValue(code);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select ");
            strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,PL_PURCHASE_COUNT as 批量采购数量,FPL_PURCHASE_COUNT as 非批量采购数量,PL_PURCHASE_SUM as 批量采购金额,FPL_PURCHASE_COUNT_SUM as 非批量采购金额,GKZB_TYPE as 公开招标,YQZB_TYPE as 邀请招标,JZXTP_TYPE as 竞争性谈判,JZXCS_TYPE as 竞争性磋商,DYLYCG_TYPE as 单一来源采购,XJ_TYPE as 询价,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_CGPMZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE");
            // Also narrows to header rows with this PUR_STATISTICS_CODE.
            strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", period, year, type, pReportIndex, level, unitCode, code, execType);
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 添加政府采购协议供货、定点采购执行情况表2017
        /// </summary>
        /// <returns></returns>
        public bool Add2017SupplyAgreementFixedProcurement(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            //插入数据之前，删除之前添加的数据
            string sql = " delete from STA_GOV_BUY_XYDDZX_2016  where PUR_STATISTICS_CODE=@purStatisticsCode";
            QueryParameterCollection qcParam = new QueryParameterCollection();
            qcParam.Add("@purStatisticsCode", purStatisticsCode);
            // Removes every earlier row of the code from the agreement and fixed-point table
            // before the new rows are written.
            DataAccess.ExecuteNonQuery(sql, qcParam);

            //传入参数为期间的时候根据期间将获得季度的第一个月默认为1月份 
            DateTime? yearFromTime = null;//从这个时间
            DateTime? yearToTime = null;//到这个时间
            // Same period-to-date conversion as in the item table method. The dates are only
            // stored and play no part in the query.
            if (type == (int)IStat.StatisticType.quarterstat && type != null)
            {
                switch (int.Parse(period))
                {
                    //第1季度：1月1日至3月31日
                    case 1:
                        yearFromTime = Convert.ToDateTime(year + "-1-1 00:00");
                        yearToTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;

                    //第2季度：4月1日至6月30日；
                    case 2:
                        yearFromTime = Convert.ToDateTime(year + "-4-1 00:00");
                        yearToTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    //第3季度：7月1日至9月30日；
                    case 3:
                        yearFromTime = Convert.ToDateTime(year + "-7-1 00:00");
                        yearToTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    //第4季度：10月1日至12月31日
                    case 4:
                        yearFromTime = Convert.ToDateTime(year + "-10-1 00:00");
                        yearToTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                }
            }
            if (type == (int)IStat.StatisticType.monthstat && type != null)//按月份
            {
                //如果是12月份，则起始日期为当年12月1号到第二年的1月1号
                if (int.Parse(period) == 12)
                {
                    yearFromTime = Convert.ToDateTime(year + "-12-1 00:00");
                    yearToTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");//结束时间为第二年的这个月1号
                }
                else
                {
                    yearFromTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");//月份的第一天
                    yearToTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");//结束时间为下个月的这个月1号
                }
            }
            //年度统计
            if (type == (int)IStat.StatisticType.yearstat && type != null)
            {
                yearFromTime = Convert.ToDateTime(year + "-1-1 00:00");
                yearToTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            try
            {
                // As with "012", this value matches none of the compute query's switch cases. The
                // stored values come from the ...f columns.
                string pReportIndex = "013";
                DataTable t = Select2017SupplyAgreementFixedProcurement(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);

                // _t numbers the stored rows consecutively, starting at 1, as they are written.
                int _t = 0;
                foreach (DataRow dr in t.Rows)
                {
                    // Only items with a positive actual amount are stored (an item with no
                    // matching contracts has an empty sum, counted as 0), and sort_info is
                    // numbered consecutively from 1 across the stored rows.
                    double cgjefilter = "".Equals(dr["实际采购金额"].ToString()) ? 0 : double.Parse(dr["实际采购金额"].ToString());
                    if (cgjefilter > 0)
                    {
                        _t++;
                        string SqlInsert = "insert into STA_GOV_BUY_XYDDZX_2016 (ID,pur_statistics_code,sort_info,pur_item_name,pur_item_code,version,measure_unit,sjcg_purchase_count,sjcg_purchase_sum,xygh_total,xygh_nlinebidding,ddcg_sum,remarks,pur_item_version,EXEC_STATE,v_start_date,v_end_date,statistic_type) values(@ID,@pur_statistics_code,@sort_info,@pur_item_name,@pur_item_code,@version,@measure_unit,@sjcg_purchase_count,@sjcg_purchase_sum,@xygh_total,@xygh_nlinebidding,@ddcg_sum,@remarks,@pur_item_version,@EXEC_STATE,@v_start_date,@v_end_date,@statistic_type)";
                        QueryParameterCollection insertParam = new QueryParameterCollection();
                        insertParam.Add("@ID", Guid.NewGuid().ToString("N"));
                        insertParam.Add("@pur_statistics_code", purStatisticsCode);
                        insertParam.Add("@sort_info", _t);
                        insertParam.Add("@pur_item_name", dr["PUR_ITEM_NAME"].ToString());
                        insertParam.Add("@pur_item_code", dr["PUR_ITEM_CODE"].ToString());
                        insertParam.Add("@version", dr["VERSION"].ToString());
                        insertParam.Add("@measure_unit", dr["MEASURE_UNIT"].ToString());
                        insertParam.Add("@sjcg_purchase_count", double.Parse(dr["实际采购数量"].ToString()));
                        insertParam.Add("@sjcg_purchase_sum", double.Parse(dr["实际采购金额"].ToString()));
                        // xygh_total adds online bidding into agreement supply: 协议供货 300 and 网上竞价
                        // 120 give 420, while xygh_nlinebidding keeps 120 on its own.
                        insertParam.Add("@xygh_total", double.Parse(dr["协议供货"].ToString()) + double.Parse(dr["网上竞价"].ToString()));
                        insertParam.Add("@xygh_nlinebidding", double.Parse(dr["网上竞价"].ToString()));
                        // The sjcg columns hold the total over all three Organ_Mode codes, so
                        // sjcg_purchase_sum equals xygh_total plus ddcg_sum.
                        insertParam.Add("@ddcg_sum", double.Parse(dr["定点采购"].ToString()));
                        insertParam.Add("@remarks", "");
                        insertParam.Add("@pur_item_versionE", dr["VERSION"].ToString());
                        // As in the item table, EXEC_STATE holds the raw period and statistic_type
                        // is always "1".
                        insertParam.Add("@EXEC_STATE", period);
                        insertParam.Add("@v_start_date", yearFromTime);
                        insertParam.Add("@v_end_date", yearToTime);
                        insertParam.Add("@statistic_type", "1");
                        DataAccess.ExecuteNonQuery(SqlInsert, insertParam);
                    }
                };
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// 查询政府采购协议供货、定点采购执行情况表2017
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017SupplyAgreementFixedProcurement(string pReportIndex, string period, string year, int? type, string unitCode, string execType, bool isAll)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);
            string quarter = year + "0" + period;
            #region 查询集中采购执行表的SQL语句
            // Has the same item-prefix structure as the item table query, with five summed columns
            // per item.
            strSql.Append("select A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION,sum(B.实际采购数量f) as 实际采购数量,sum(实际采购金额f) as 实际采购金额,sum(协议供货f) as 协议供货,  sum(网上竞价f) as 网上竞价,sum(定点采购f) as 定点采购  ");
            strSql.Append("from (  ");
            strSql.Append("(select PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT ,");
            strSql.Append("VERSION from PURCHASE_ITEMS  where IS_LEAF='1' ) as A   ");
            strSql.Append("left join ");
            strSql.Append("(select sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM)) as cgsl,");
            switch (pReportIndex)
            {
                case "05":
                    strSql.Append("sum(iif(isnull(PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM),0,PRO_CON_INFO.ACTUAL_PURCHASE_MONEY_SUM)) as cgje,");
                    break;
                case "15":
                    strSql.Append("sum(iif(isnull(PRO_CON_INFO.GENERAL_BUDGET_MONEY),0,PRO_CON_INFO.GENERAL_BUDGET_MONEY)) as cgje,");
                    break;
                case "25":
                    strSql.Append("sum(iif(isnull(PRO_CON_INFO.FUND_MONEY),0,PRO_CON_INFO.FUND_MONEY)) as cgje,");
                    break;
                default:
                    break;
            }
            // The 实际采购 columns take every row. The Organ_Mode filter below limits those rows to
            // three codes, so 实际采购金额 equals 协议供货 + 网上竞价 + 定点采购 for each item.
            strSql.Append("iif(IsNull(PRO_CON_INFO.ACTUAL_PURCHASE_NUM),0.0,PRO_CON_INFO.ACTUAL_PURCHASE_NUM) as 实际采购数量f, ");
            strSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum) as 实际采购金额f, ");
            // A 'cgfs006001' row of 100 adds 100 to 实际采购金额f and 网上竞价f and 0 to 协议供货f.
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 协议供货f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs006001',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 网上竞价f, ");
            strSql.Append("iif(ExecuteSituation.Organ_Mode='cgfs007',iif(IsNull(PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0,PRO_CON_INFO.Actual_Purchase_Money_Sum),0.0) as 定点采购f, ");
            strSql.Append("PRO_CON_INFO.ITEM_VERSION,PRO_CON_INFO.PUR_ITEM_CODE from  ");
            strSql.Append("((PRO_CON_INFO inner join ITEM_PROCINFO on");
            strSql.Append(" PRO_CON_INFO.EXECUTE_CODE= ITEM_PROCINFO.EXECUTE_CODE )");
            strSql.Append(" inner join EXECUTESITUATION on");
            strSql.Append(" ITEM_PROCINFO.CONTRACT_CODE= EXECUTESITUATION.CONTRACT_CODE )");
            strSql.Append("inner join CONTRACTINFO on EXECUTESITUATION.CONTRACT_CODE=CONTRACTINFO.CONTRACT_CODE ");
            strSql.Append("");
            if (isAll)
            {
                // There is no catalogue code list in this query; any leaf item can match, limited
                // only by the Organ_Mode filter.
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and EXECUTESITUATION.state='8' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("   and EXECUTESITUATION.TYPE='{0}'", execType);
            }
            else
            {
                strSql.Append("  WHERE  EXECUTESITUATION.ORGAN_FORM<>'zzxs003' and  EXECUTESITUATION.state='8' and EXECUTESITUATION.EDIT_OR_IMPORT='0' ");
                if (type == (int)IStat.StatisticType.quarterstat && type != null)
                {
                    strSql.Append(" AND CONTRACTINFO.BELONG_STAT_QUARTER = '" + quarter + "'");
                }
                else
                    if (type == (int)IStat.StatisticType.yearstat && type != null)
                    {
                        strSql.Append(" AND LEFT(CONTRACTINFO.BELONG_STAT_QUARTER,4) = '" + year + "'");
                    }
                strSql.AppendFormat("  and   Sign_Unit='{0}' and EXECUTESITUATION.TYPE='{1}'", unitCode, execType);
            }
            // Only these three Organ_Mode codes pass, and each one feeds one of the three split
            // columns above.
            strSql.AppendFormat("  and   ExecuteSituation.Organ_Mode in ('cgfs006','cgfs006001','cgfs007') ");
            strSql.Append("  group by ExecuteSituation.IMPLEMENTATION_FORM,PRO_CON_INFO.ACTUAL_PURCHASE_NUM,PRO_CON_INFO.PRO_CON_INFOID,PRO_CON_INFO.PUR_ITEM_CODE ,PRO_CON_INFO.ITEM_VERSION ,ExecuteSituation.Organ_Form,PRO_CON_INFO.Actual_Purchase_Money_Sum,ExecuteSituation.Organ_Mode,ITEM_PROCINFO.PLACE_TYPE) as B  ");
            // Same prefix-and-version match and per-item sum as in the item table query. Items
            // without matches come back with empty sums, which the Add method drops.
            strSql.Append("on ((len(A.PUR_ITEM_CODE)<=B.PUR_ITEM_CODE) and (A.PUR_ITEM_CODE=left(B.PUR_ITEM_CODE,len(A.PUR_ITEM_CODE)))) and rtrim(A.VERSION)=rtrim(B.ITEM_VERSION)) group by A.PUR_ITEM_CODE,A.PUR_ITEM_NAME,A.MEASURE_UNIT,A.VERSION  order by A.PUR_ITEM_CODE");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectAllGovernmentPurchaseImportantItemsData:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询政府采购政府采购协议供货、定点采购执行情况表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017SupplyAgreementFixedProcurement(string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select ");
            // Renames the stored columns to display headings: seven value columns plus SORT_INFO.
            strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,SJCG_PURCHASE_COUNT as 实际采购数量,SJCG_PURCHASE_SUM as 实际采购金额,XYGH_TOTAL as 协议供货,XYGH_NLINEBIDDING as 网上竞价,DDCG_SUM as 定点采购,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_XYDDZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE");
            // Same header match as the item table reader; STATISTIC_TYPE is compared with
            // pReportIndex, and the Add method stores "1".
            strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and STA_STATISTICS_CODE.ORG_CODE='{4}' and  STA_STATISTICS_CODE.EXEC_TYPE='{5}' ", period, year, type, pReportIndex, unitCode, execType);
            if (role == "0")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.section).GetHashCode());
            }
            if (role == "1")
            {
                strSql.AppendFormat(" and DATA_LEVEL='{0}' ", ((int)DataLevel.small).GetHashCode());
            }
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询政府采购政府采购协议供货、定点采购执行情况表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017SupplyAgreementFixedProcurement(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            level = EscapeSqlValue(level);
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select ");
            strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,SJCG_PURCHASE_COUNT as 实际采购数量,SJCG_PURCHASE_SUM as 实际采购金额,XYGH_TOTAL as 协议供货,XYGH_NLINEBIDDING as 网上竞价,DDCG_SUM as 定点采购,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_XYDDZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE");
            // Matches DATA_LEVEL to level and requires STATE > 0 on the header instead of applying
            // the role rule.
            strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{6}'", period, year, type, pReportIndex, level, unitCode, execType);
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 查询政府采购政府采购协议供货、定点采购执行情况表
        /// </summary>
        /// <returns></returns>
        public DataTable Select2017SupplyAgreementFixedProcurement(string level, string pReportIndex, string period, string year, int? type, string unitCode, string role, string code, string execType)
        {
            DataTable t = null;
            StringBuilder strSql = new StringBuilder();

            //在审查环境下需隔离掉access
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }

            level = EscapeSqlValue(level);
            pReportIndex = EscapeSqlValue(pReportIndex);
            period = EscapeSqlValue(period);
            year = EscapeSqlValue(year);
            unitCode = EscapeSqlValue(unitCode);
            code = EscapeSqlValue(code);
            execType = EscapeSqlValue(execType);

            #region 查询集中采购执行表的SQL语句
            strSql.Append("select ");
            strSql.Append(" PUR_ITEM_NAME as 品目,MEASURE_UNIT as 计量单位,SJCG_PURCHASE_COUNT as 实际采购数量,SJCG_PURCHASE_SUM as 实际采购金额,XYGH_TOTAL as 协议供货,XYGH_NLINEBIDDING as 网上竞价,DDCG_SUM as 定点采购,SORT_INFO");
            strSql.Append(" from");
            strSql.Append(" STA_STATISTICS_CODE INNER JOIN STA_GOV_BUY_XYDDZX_2016 ON STA_STATISTICS_CODE.PUR_STATISTICS_CODE = STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE");
            // Also narrows to header rows with this PUR_STATISTICS_CODE.
            strSql.AppendFormat(" where STA_STATISTICS_CODE.EXECUTESIT_PERIOD='{0}' and STA_STATISTICS_CODE.EXECUTESIT_YEAR='{1}' and  STA_STATISTICS_CODE.TYPE={2}  and STATISTIC_TYPE='{3}' and DATA_LEVEL='{4}' and STA_STATISTICS_CODE.ORG_CODE='{5}' and STA_STATISTICS_CODE.PUR_STATISTICS_CODE='{6}' and STA_STATISTICS_CODE.STATE>0  and STA_STATISTICS_CODE.EXEC_TYPE='{7}'", period, year, type, pReportIndex, level, unitCode, code, execType);
            strSql.Append("  order by SORT_INFO ");
            #endregion

            try
            {
                t = DataAccess.ExecuteDataset(strSql.ToString()).Tables[0];
            }
            catch (Exception err)
            {
                Log.Error(string.Format("{0}->SelectGovOrgFormInfo:{1}\nSQL:{2}", "StateInfoReportDal", err.Message, strSql));
            }
            finally
            {
            }
            return t;
        }

        /// <summary>
        /// 2017版添加地方政府采购数据统计
        /// </summary>
        /// <param name="purStatisticsCode"></param>
        /// <param name="pUnit"></param>
        /// <returns></returns>
        public bool AddAutoReport2017(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {

            // Runs the three Add methods in order: summary, item table, then agreement table. A
            // false result would stop the chain, but each of them returns true or throws, so an
            // exception is what actually ends the sequence early.
            bool getValue;
            // All three calls receive the same arguments unchanged, so the three tables are built
            // for the same statistics code, period and unit.
            getValue = Add2017CentralizedGovOrgFormInfo(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!getValue)
                return getValue;
            getValue = Add2017AllCentralizedPurchasingItemsData(purStatisticsCode, period, year, type, pUnit, execType, isAll);
            if (!getValue)
                return getValue;
            // The last result is returned as it is; reaching this line means the first two calls
            // returned true.
            getValue = Add2017SupplyAgreementFixedProcurement(purStatisticsCode, period, year, type, pUnit, execType, isAll);

            return getValue;
        }
    }
}
