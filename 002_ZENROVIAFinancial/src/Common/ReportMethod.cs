/*
 * Sums one numeric column of a DataTable, either over rows whose second or first cell matches a
 * given text, or over all rows, and rounds totals to two decimals. The filtered sums parse each
 * value strictly and stop with an exception on bad text, while the all-rows sum counts text that
 * does not parse as zero.
 */
using System;
using System.Data;

namespace ZENROVIA.Financial.Common
{
   public class ReportMethod
    {
       /// <summary>
       /// 进明细表内部求和Name为第二列(没头的)用咱基本支出
       /// </summary>
       /// <param name="Name">列头名称</param>
       /// <param name="dt">需要统计的DataTable</param>
       /// <param name="ColumnName">序号</param>
        public static double ColumnSum(string Name, DataTable dt, string ColumnName)
        {
            double dSum = 0;

            foreach (DataRow dr in dt.Rows)
            {
                // Matching compares the whole text of the cell at index 1, case-sensitively;
                // ColumnSum1 does the same with the cell at index 0.
                if (dr[1].ToString() == Name)
                {
                    // An empty cell, including DBNull whose text is empty, counts as 0; any other
                    // non-numeric text makes double.Parse throw, so no total is returned.
                    dSum = dSum + (string.IsNullOrEmpty(dr[ColumnName].ToString()) ? 0 : double.Parse(dr[ColumnName].ToString()));
                    // Rounding after every addition can differ from rounding once: two values of
                    // 0.004 give 0 here, while ColumnSumAll gives 0.01 for the same column.
                    dSum = Math.Round(dSum, 2);
                }
            }

            return dSum;
        }

        /// <summary>
        /// 行专用，Name为第一列
        /// </summary>
        /// <param name="Name">列头名称</param>
        /// <param name="dt">需要统计的DataTable</param>
        /// <param name="ColumnName">序号</param>
        public static double ColumnSum1(string Name, DataTable dt, string ColumnName)
        {
            double dSum = 0;

            foreach (DataRow dr in dt.Rows)
            {
                if (dr[0].ToString() == Name)
                {
                    dSum = dSum + (string.IsNullOrEmpty(dr[ColumnName].ToString()) ? 0 : double.Parse(dr[ColumnName].ToString()));
                    dSum = Math.Round(dSum, 2);
                }
            }

            return dSum;
        }


        /// <summary>
        /// 内部求和所有
        /// </summary>
        /// <param name="dt">需要统计的DataTable</param>
        /// <param name="ColumnName">列名</param>
        public static double ColumnSumAll(DataTable dt, string ColumnName)
        {
            double dSum = 0;
            // A null or empty table returns 0 before ColumnName is looked up, so an unknown column
            // name only throws when the table has rows.
            if (dt == null || dt.Rows.Count == 0)
                return dSum;
            else
            {
                double tempDou;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[ColumnName] != null)
                    {
                        tempDou = 0;
                        try
                        {
                            
                            // When the text does not parse, including the empty text of DBNull,
                            // TryParse sets tempDou to 0, so that cell adds nothing.
                            double.TryParse(dr[ColumnName].ToString(),out tempDou);
                        }
                        catch
                        {
                        }

                        dSum = dSum + tempDou;
                    }
                }

                // The total is rounded once at the end, unlike ColumnSum and ColumnSum1, which
                // round after each matching row.
                return Math.Round(dSum, 2);
            }


        }
    }
}
