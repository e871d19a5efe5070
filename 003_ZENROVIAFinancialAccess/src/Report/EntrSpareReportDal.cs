/*
 * Builds a report table of reserved procurement shares for one year and one department amount
 * record, using Access-style SQL (iif, isnull); when the database type is SqlServer it returns
 * null without querying. Otherwise a single union-all query stacks, in this order, one row per
 * ENTR_SPARE project of the year, two total rows for medium and small enterprises, a heading row,
 * and three rows with the department budget and two percentage ratios. The year is passed as a
 * parameter and the id is placed into the text. After the query, the rows above the first total
 * row are renumbered from 1.
 */
using System;
using System.Linq;
using ZENROVIA.Financial.DBUtility;
using System.Data;


namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// F6预留表
    /// </summary>
    public class EntrSpareReportDal : DalBase
    {
        /// <summary>
        /// 按部门查询
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="year">年份</param>
        /// <param name="period">期间</param>
        /// <returns></returns>
        public DataTable SelectEntrSpareByCurrentGrade(int type, int year, int period, string id, int bl)
        {
            DataTable tbl = null;
            string sql = string.Empty;
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {                  
                // i and n are read while the SQL string is built, not per row, so the share rows
                // get "1", "2", "3" in order; the project rows are numbered after the query runs.
                int i = 1;
                int n = 1;
                // Money columns are divided by bl, so with bl 10000 an amount of 50000 shows as 5;
                // the two percentage rows are not divided. Each ratio is guarded against a zero or
                // null divisor, so DEPT_AMOUNT 200 and LEFT_MIDDLE_ACTUAL_AMOUNT 50 give 25, while
                // DEPT_AMOUNT 0 gives 0.
                sql = "select '" + i++ + "' as 列1, "+
                      "PROJECT_NAME  as 列2," +
                      "PUR_ITEM_NAME as 列3," +
                      "LEFT_BUDGET_AMOUNT/'"+bl+"' as 列4," +
                      "LEFT_BUDGET_OBJ as 列5, " +
                      "LEFT_ACTUAL_AMOUNT/'"+bl+"' as 列6,"+
                      "LEFT_ACTUAL_OBJ as 列7,"+
                      "NOT_GRANT_REASON as 列8 from ENTR_SPARE WHERE EXECUTESIT_YEAR=@Year "+
                      "union all " +
                      "select '总额' as 列1,'/' as 列2,'/' as 列3,"+
                      "iif(isnull(LEFT_MIDDLE_BUDGET_AMOUNT),0,LEFT_MIDDLE_BUDGET_AMOUNT)/'"+bl+"' as 列4,"+
                      "'中小微型企业' as 列5," +
                      "LEFT_MIDDLE_ACTUAL_AMOUNT/'"+bl+"' as 列6," +
                      "'中小微型企业' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT WHERE ID='{0}' "+
                      "union all " +
                      "select '总额' as 列1,'/' as 列2,'/' as 列3," +
                      "iif(isnull(LEFT_SMALL_BUDGET_AMOUNT),0,LEFT_SMALL_BUDGET_AMOUNT)/'" + bl + "' as 列4," + 
                      "'小微型企业' as 列5,"+
                      "LEFT_SMALL_ACTUAL_AMOUNT/'" + bl + "' as 列6," +
                      "'小微型企业' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT WHERE ID='{0}' "+
                      "union all "+
                      "select '二、预留份额占比' as 列1,'' as 列2,'' as 列3,'' as 列4,'' as 列5,'' as 列6,'' as 列7,'' as 列8 from SPARE_DEPT_AMOUNT WHERE ID='{0}' "+
                      "union all "+
                      "select '" + n++ + "' as 列1, '本部门年度政府采购预算总额' as 列2," +
                      "iif(isnull(DEPT_AMOUNT),0,DEPT_AMOUNT)/'" + bl + "' as 列3,'/' as 列4,'/' as 列5,'/' as 列6,'/' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT WHERE ID='{0}' "+
                      "union all "+
                      "select '" + n++ + "' as 列1, '向中小微型企业预留份额占本部门年度政府采购预算总额的比重(%)' as 列2," +
                      "iif(iif(isnull(DEPT_AMOUNT),0,DEPT_AMOUNT)=0,0,LEFT_MIDDLE_ACTUAL_AMOUNT/DEPT_AMOUNT)*100 as 列3,'/' as 列4,'/' as 列5,'/' as 列6,'/' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT WHERE ID='{0}' " +
                      "union all " +
                      "select '" + n++ + "' as 列1, '向小微型企业预留份额占向中小微型企业预留份额的比重(%)' as 列2," +
                      "iif(iif(isnull(LEFT_MIDDLE_ACTUAL_AMOUNT),0,LEFT_MIDDLE_ACTUAL_AMOUNT)=0,0,LEFT_SMALL_ACTUAL_AMOUNT/LEFT_MIDDLE_ACTUAL_AMOUNT)*100 as 列3,'/' as 列4,'/' as 列5,'/' as 列6,'/' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT WHERE ID='{0}' ";
                QueryParameterCollection param = new QueryParameterCollection();
                // Only @Year is a real parameter; every {0} in the text is filled by string.Format
                // below.
                param.Add("Year", year.ToString());
             
                   // Single quotes in id are doubled so it stays inside the quoted literal, for
                   // example a'b becomes a''b.
                   string s = string.Format(sql, id == null ? null : id.Replace("'", "''"));
                try
                {
                    tbl = DataAccess.ExecuteDataset(s, param).Tables[0];
                }
                catch (Exception ex)
                {
                    // The logged text is the unformatted sql with {0} still in it, not the
                    // executed string s.
                    Log.Error(string.Format("{0}->SelectAttributeItmeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, sql));
                    throw ex;
                }
                // Stops at the first row whose 列1 is 总额, so the project rows above it get 1, 2, 3
                // and so on; if no total row comes back, every row is renumbered.
                for (int r = 0; tbl != null && r < tbl.Rows.Count && tbl.Rows[r]["列1"].ToString() != "总额"; r++)
                {
                    tbl.Rows[r]["列1"] = (r + 1).ToString();
                }
                return tbl;
            }
        }
    }
}
