/*
 * Builds a year's reserved-share report as an eight-column DataTable whose columns are all named
 * 列1 to 列8. A single union query stacks a title row, heading rows, a ratio row and three total
 * rows read from SPARE_DEPT_AMOUNT_2015, then one row per project from ENTR_SPARE_2015. After the
 * query runs, the project rows are renumbered in C#, because the SQL gives each of them the same
 * number.
 */
using System.Data ;
using System.Data.SqlClient ;
using ZENROVIA.Financial.DBUtility ;
using ZENROVIA.Financial.Model ;


namespace ZENROVIA.Financial.Access.Report
{
    /// <summary>
    /// 单位预留份额情况执行表
    /// </summary>
    public class EntrSpareReportDal2015 : DalBase
    {
        public DataTable SelectEntrSpareByCurrentGrade(int type, int year, int period, string id, int bl)
        {
            System.Data.DataTable dt = null;
            string sql = string.Empty;
            // When the configured database type is Sql, the method returns null without querying,
            // so only other database types produce the report and callers must handle a null
            // table.
            if (PersistenceProperty.DatabaseType == DatabaseType.Sql)
            {
                return null;
            }
            // NO is written into every project row as the literal 1, and later serves as the
            // running counter when those rows are renumbered.
            int NO = 1;
            // Each heading select reads SPARE_DEPT_AMOUNT_2015 for the year, so it yields one row
            // per matching record and none if there is no record. Every amount is divided by bl,
            // so bl must be nonzero; with bl = 10000, 50000 shows as 5. 列4 is
            // LEFT_MIDDLE_ACTUAL_AMOUNT / DEPT_AMOUNT * 100, e.g. 50 / 200 * 100 = 25, or 0 when
            // DEPT_AMOUNT is null or 0.
            sql = "select '一、预留份额占比' as 列1,'' as 列2,'' as 列3,'' as 列4,'' as 列5,'' as 列6,'' as 列7,'' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select  '本部门年度\n政府采购预算总额' as 列1, '' as 列2,'' as 列3,'向中小微企业\n预留份额占本部门年度政府采购预算总额的比重' as 列4,'' as 列5,'' as 列6,'向小微企业预留份额占\n向中小微企业预留份额的比重' as 列7,'' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select DEPT_AMOUNT/'" + bl + "' as 列1, '' as 列2, '' as 列3,iif(iif(isnull(DEPT_AMOUNT),0,DEPT_AMOUNT)=0,0,LEFT_MIDDLE_ACTUAL_AMOUNT/DEPT_AMOUNT)*100  as 列4,'' as 列5,'' as 列6,iif(iif(isnull(LEFT_MIDDLE_ACTUAL_AMOUNT),0,LEFT_MIDDLE_ACTUAL_AMOUNT)=0,0,LEFT_SMALL_ACTUAL_AMOUNT/LEFT_MIDDLE_ACTUAL_AMOUNT)*100 as 列7,'' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '二、预留份额及实际采购情况' as 列1,'' as 列2,'' as 列3,'' as 列4,'' as 列5,'' as 列6,'' as 列7,'' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '序号' as 列1,'预留项目' as 列2,'预留项目' as 列3,'预留情况' as 列4,'预留情况' as 列5,'预留项目实际采购情况' as 列6,'预留项目实际采购情况' as 列7,'实际未授予\n预留对象的原因' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '序号' as 列1,'项目名称' as 列2,'项目类型' as 列3,'预留项目的\n政府采购\n预算金额' as 列4,'预留对象' as 列5,'预留项目\n实际采购金额' as 列6,'预留项目\n实际采购对象' as 列7,'实际未授予\n预留对象的原因' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '总额' as 列1,'/' as 列2,'/' as 列3,iif(isnull(LEFT_MIDDLE_BUDGET_AMOUNT),0,LEFT_MIDDLE_BUDGET_AMOUNT)/'" + bl + "' as 列4,'中小微型企业' as 列5,LEFT_MIDDLE_ACTUAL_AMOUNT/'" + bl + "' as 列6,'中小微型企业' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '总额' as 列1,'/' as 列2,'/' as 列3,iif(isnull(LEFT_SMALL_BUDGET_AMOUNT),0,LEFT_SMALL_BUDGET_AMOUNT)/'" + bl + "' as 列4,'小微型企业' as 列5,LEFT_SMALL_ACTUAL_AMOUNT/'" + bl + "' as 列6,'小微型企业' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '总额' as 列1,'/' as 列2,'/' as 列3,iif(isnull(LEFT_PRISON_BUDGET_AMOUNT),0,LEFT_PRISON_BUDGET_AMOUNT)/'" + bl + "' as 列4,'其中监狱企业' as 列5,iif(isnull(LEFT_PRISON_ACTUAL_AMOUNT),0,LEFT_PRISON_ACTUAL_AMOUNT)/'" + bl + "' as 列6,'其中监狱企业' as 列7,'/' as 列8 from SPARE_DEPT_AMOUNT_2015 WHERE EXECUTESIT_YEAR=@Year"
                + " union all select '" + NO + "' as 列1, PROJECT_NAME  as 列2,PUR_ITEM_NAME as 列3,LEFT_BUDGET_AMOUNT/'" + bl + "' as 列4,LEFT_BUDGET_OBJ as 列5, LEFT_ACTUAL_AMOUNT/'" + bl + "' as 列6,LEFT_ACTUAL_OBJ as 列7,NOT_GRANT_REASON as 列8 from ENTR_SPARE_2015 WHERE EXECUTESIT_YEAR=@Year ";

            QueryParameterCollection c = new QueryParameterCollection();
            c.Add("Year", year.ToString());
            string commandText = string.Format(sql, id);
            try
            {
                dt = DataAccess.ExecuteDataset(commandText, c).Tables[0];
                // Project rows follow the last total row; number them in order.
                int start = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The last 总额 row sets start. With one department record, rows 0 to 5 are
                    // headings and ratios and rows 6 to 8 are totals, so start is 9. With no
                    // department record, start stays 0 and every row is a project row.
                    if (System.Convert.ToString(dt.Rows[i]["列1"]) == "总额")
                    {
                        start = i + 1;
                    }
                }
                for (int i = start; i < dt.Rows.Count; i++)
                {
                    // Project rows get 1, 2, 3 and so on in table order, replacing the constant
                    // from the query.
                    dt.Rows[i]["列1"] = (NO++).ToString();
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAttributeItmeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }
    }
}
