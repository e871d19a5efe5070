/*
 * Rebuilds the stored purchase statistics report for one statistics code from two query results.
 * Add2016AllGovernmentPurchaseImportantItemsData reads a detail table and a summary table and
 * deletes the rows already stored under the code. It then sums columns 3 to 17 of summary rows,
 * chosen by item code prefix, into subtotal rows that go into the detail table at fixed indexes. A
 * grand total is then summed from the goods, works and services header rows. A last pass relabels
 * code and name pairs and writes every row, using its position in the table as the sort order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2016Dal : DalBase
    {
        /// <summary>
        /// 创建重点品目政府采购统计数据（限额标准及以上）2016
        /// </summary>
        public bool Add2016AllGovernmentPurchaseImportantItemsData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // Rebuilds the stored report for one statistics code. Every row already saved under
            // purStatisticsCode is deleted once the two queries have returned their tables. The
            // rows are then built in memory and inserted one by one, so each call replaces the
            // full set for that code. A failed query returns false; other errors are rethrown.
            string strDel = " delete from STA_GOV_IMPORTANT_ITEM_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            // This collection carries only @purStatisticsCode and is used only by the delete.
            // Every insert below builds a new collection of its own, so nothing added here reaches
            // the inserts.
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@purStatisticsCode", purStatisticsCode);
            // The try spans the queries, the delete and all the inserts. Apart from the early
            // false return, the method either reaches return true after every row is written or
            // passes an exception on.
            try
            {
                // The loop body runs exactly once, with i = 0. i feeds both the query flag and the
                // STATISTIC_TYPE value written with each row.
                for (int i = 0; i < 1; i++)
                {
                    // The flag is built by string concatenation, not addition: i = 0 gives "05".
                    string flag = i + "5";

                    // pUnit must not be null, since only its PurUnitId is read. dt supplies the
                    // rows that are stored, and the subtotal rows are inserted into it.
                    DataTable dt = Select2016AllGovernmentPurchaseImportantItemsData(flag, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // dtSum is only read, never written. All subtotals except the grand total are
                    // summed from it. Both tables are read by column index, so columns 0 to 17
                    // must exist in each.
                    DataTable dtSum = SelectAllGovernmentPurchaseImportantItemsData(0, flag, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // Both tables are needed: dt supplies the stored rows and dtSum supplies the
                    // subtotal figures. Because the check comes before the delete, a null result
                    // ends the call with the rows already stored under purStatisticsCode left as
                    // they were.
                    if (dt == null || dtSum == null)
                    {
                        // Returning here leaves the method from inside its single loop pass, so no
                        // subtotal is built and no insert runs.
                        return false;
                    }
                    // The delete waits until both queries have returned, so the previous rows are
                    // removed only when replacement data is at hand. From here on, rows reach the
                    // table only through the per-row inserts at the end of the loop.
                    DataAccess.ExecuteNonQuery(strDel, parameters);

                    // The subtotal and total rows are added only when dt is non-null.
                    if (dt != null)
                    {
                        // Column 0 holds the category code, column 1 the name and column 2 the
                        // unit. The later renaming matches on this same code and name pair.
                        DataRow dr = dt.NewRow();
                        dr[0] = "A0101";
                        dr[1] = "土地";
                        // Unlike the other built rows, this one sets a unit. In the write loop it
                        // therefore takes the branch that passes @measureUnit, and 平方米 is stored
                        // as MEASURE_UNIT instead of null.
                        dr[2] = "平方米";
                        // The accumulators are numbered after the column they total: r3 sums
                        // column 3 and so on up to r17 for column 17. Columns 0, 1 and 2 hold
                        // code, name and unit, and they are never summed.
                        double r3, r4, r5, r6, r7, r8, r9, r10, r11, r12, r13, r14, r15, r16, r17;

                        // The zero start matters for two reasons. C# requires these locals to be
                        // definitely assigned before the first r3 = r3 + ... reads them. Each
                        // later block also repeats this reset, so no sum carries over from the
                        // previous subtotal.
                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        // Every subtotal block repeats one pattern: zero the accumulators, scan
                        // dtSum, add columns 3 to 17 of each matching row, then write the sums
                        // back as strings. DBNull and empty cells both give "" from ToString and
                        // count as zero. Any other text goes through double.Parse with the current
                        // culture. Text that is not a number throws FormatException, which reaches
                        // the caller, and no report rows are inserted after the delete.
                        foreach (DataRow drow in dtSum.Rows)
                        {
                            // Substring(0, 5) needs at least five characters. Shorter codes skip
                            // the test and never count toward land.
                            if (drow[0].ToString().Length > 4)
                            {
                                // The land row takes every code that starts with A0101, except the
                                // two exact codes A010116 and A010117. Those two go to the A01
                                // "other" row below. Example: "A010101" is summed here and
                                // "A010116" is not.
                                if (drow[0].ToString().Substring(0, 5).Equals("A0101") && !drow[0].ToString().Equals("A010116") && !drow[0].ToString().Equals("A010117"))
                                {
                                    // double.Parse uses the default Float and AllowThousands
                                    // styles with the current culture, so surrounding white space
                                    // and group separators are accepted. Example under a culture
                                    // with comma grouping: "1,200.5" adds 1200.5 to r3.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    // Column 17 is the last one summed. Columns beyond it, if the
                                    // summary table has any, take no part in any subtotal.
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        // Sums are stored back as text through double.ToString. Example: matching
                        // rows A010101 with column 4 = "120.5" and A010102 with column 4 empty
                        // give r4 = 120.5, so dr[4] = "120.5".
                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        // With no matching summary row every accumulator stays 0, so each of these
                        // cells holds the text "0" and is never empty.
                        dr[17] = r17 + "";

                        // Each insert position is an index into dt as it stands at that moment, so
                        // it already counts the rows inserted before it. The sequence 2, 5, 26,
                        // 29, 36 and so on assumes the exact row layout returned by
                        // Select2016AllGovernmentPurchaseImportantItemsData. Adding a row to that
                        // result, removing one, or reordering these blocks moves every subtotal
                        // that follows. DataRowCollection.InsertAt appends when the position is
                        // past the end, so a shorter result puts rows at the bottom without an
                        // error.
                        dt.Rows.InsertAt(dr, 2);

                        // NewRow only creates a detached row with dt's schema, and the row joins
                        // dt only through InsertAt. Reassigning dr leaves the land row in place,
                        // since dt already holds it.
                        dr = dt.NewRow();
                        // Column 2 is never set for this row, so it stays DBNull and reads back as
                        // an empty string. In the write loop that sends the row to the branch that
                        // stores a null MEASURE_UNIT.
                        dr[0] = "A01";
                        dr[1] = "其他";

                        // Without this reset the A01 other row would start from the land totals
                        // still held in r3 to r17.
                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // Only the exact codes A010116 and A010117 count here. A longer
                                // code that merely starts with them is not matched.
                                if (drow[0].ToString().Equals("A010116") || drow[0].ToString().Equals("A010117"))
                                {
                                    // Only rows with the exact codes A010116 and A010117 get here,
                                    // so each column sums those rows, and a code listed twice in
                                    // dtSum counts twice. Example: column 3 values "2" and "3"
                                    // give r3 = 5.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        // Like every subtotal, these cells receive double text such as "5". The
                        // write loop later parses that text back with double.Parse.
                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Index 5 counts the land row already inserted at 2.
                        dt.Rows.InsertAt(dr, 5);

                        dr = dt.NewRow();
                        dr[0] = "A0203";
                        // The name 其他车辆 is the match key for the rename to 其他汽车 in the write loop.
                        // If the two ever differ, the row keeps its code and is stored as
                        // "A0203其他车辆".
                        dr[1] = "其他车辆";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            // Substring(0, 5) in the filter needs at least five characters, so
                            // three- and four-character codes such as "A02" never count toward
                            // this row.
                            if (drow[0].ToString().Length > 4)
                            {
                                // The other-vehicle row takes codes under A0203 except those
                                // starting with A02030501, A02030502, A02030503 or A020307.
                                // Example: "A02030501" and "A020307" are left out, and the
                                // matching prefixes get rows of their own in the query result.
                                if (drow[0].ToString().Substring(0, 5).Equals("A0203") && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02030501")) && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02030502")) && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02030503")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A020307")))
                                {
                                    // Trace of the filter: "A02030401" starts with A0203, matches
                                    // none of the nine-character exclusions, and its first seven
                                    // characters are not A020307, so it adds here. The bare
                                    // "A0203" passes through both short-length guards and adds
                                    // here as well.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        // Every column of this row now holds the vehicle subtotal that the A02
                        // block below keeps out of its own sum.
                        dr[17] = r17 + "";

                        // The other-vehicle row goes in before the A02 "other" row at 29, which
                        // counts it.
                        dt.Rows.InsertAt(dr, 26);
                        dr = dt.NewRow();
                        dr[0] = "A02";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            // Substring(0, 3) needs three characters. This guard also keeps one-
                            // and two-character codes, such as the "A" header, out of the scan.
                            if (drow[0].ToString().Length > 2)
                            {
                                // The A02 "other" row starts from every code under A02 and removes
                                // each listed prefix. Example: "A02010103" and any code starting
                                // with A020102 are left out, while "A020101" is kept. Codes under
                                // A0203 are removed below, since they already feed the
                                // other-vehicle row.
                                if (drow[0].ToString().Substring(0, 3).Equals("A02")
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02010103"))
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02010104"))
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02010105"))
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02010106"))
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A020102"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201060101"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201060102"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201060104"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201080101"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201080102"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201080103"))
                                    && (drow[0].ToString().Length < 10 || !drow[0].ToString().Substring(0, 11).Equals("A0201080104"))
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02010805"))
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A020201"))
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02020501"))
                                    && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("A02091001"))
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A020911")))
                                {
                                    // Only codes longer than four characters reach the sum here. A
                                    // bare "A02", or any four-character code, never adds to this
                                    // row.
                                    if (drow[0].ToString().Length > 4)
                                    {
                                        // Skipping A0203 here keeps the vehicle amounts in the
                                        // other-vehicle row and out of this one, so they are not
                                        // counted twice.
                                        if (!drow[0].ToString().Substring(0, 5).Equals("A0203"))
                                        {
                                            // Trace: "A0201060103" passes every listed prefix,
                                            // because only ...0101, ...0102 and ...0104 are
                                            // excluded at that depth, so it adds here, while
                                            // "A0201060101" does not. "A0202" is five characters
                                            // long, skips every longer test and also adds here.
                                            r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                            r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                            r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                            r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                            r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                            r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                            r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                            r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                            r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                            r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                            r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                            r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                            r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                            r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                            r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                        }
                                    }
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Position 29 leaves two query rows, at 27 and 28, between the vehicle
                        // subtotal at 26 and this row.
                        dt.Rows.InsertAt(dr, 29);

                        // From here on each block builds one 其他 row for a code group. The code set
                        // here is the key the write loop uses to choose the numbered name, so A06
                        // becomes 其他3.
                        dr = dt.NewRow();
                        dr[0] = "A06";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The first test drops the four exact codes A0602 to A0605 before
                                // any length check, so those rows never reach either summing
                                // branch. Codes such as "A060201", which only start with one of
                                // them, pass this test and are dropped by the prefix check inside.
                                if (drow[0].ToString().Substring(0, 3).Equals("A06")
                                    && !drow[0].ToString().Equals("A0602")
                                    && !drow[0].ToString().Equals("A0603")
                                    && !drow[0].ToString().Equals("A0604")
                                    && !drow[0].ToString().Equals("A0605"))
                                {
                                    // Codes longer than four characters go through the prefix
                                    // check. Three- and four-character codes under A06, including
                                    // a bare "A06", skip it and are summed by the else branch.
                                    if (drow[0].ToString().Length > 4)
                                    {
                                        // Trace: "A0601" passes all four prefix tests and is
                                        // summed. "A060401" starts with A0604 and is skipped.
                                        if (!drow[0].ToString().Substring(0, 5).Equals("A0602") && !drow[0].ToString().Substring(0, 5).Equals("A0603") && !drow[0].ToString().Substring(0, 5).Equals("A0604") && !drow[0].ToString().Substring(0, 5).Equals("A0605"))
                                        {
                                            r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                            r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                            r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                            r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                            r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                            r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                            r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                            r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                            r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                            r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                            r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                            r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                            r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                            r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                            r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                        }
                                    }
                                    else
                                    {
                                        // This else branch is what lets the bare "A06" row, and
                                        // any four-character A06 code, add its columns to this
                                        // subtotal. Such short codes cannot carry a five-character
                                        // prefix, so no exclusion applies to them.
                                        r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                        r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                        r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                        r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                        r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                        r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                        r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                        r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                        r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                        r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                        r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                        r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                        r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                        r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                        r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                    }
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Six query rows, at 30 to 35, lie between the A02 other row at 29 and
                        // this one.
                        dt.Rows.InsertAt(dr, 36);

                        // The A09 other row follows the same pattern. The write loop stores it as
                        // 其他4 with a null unit, since its column 2 is never set.
                        dr = dt.NewRow();
                        dr[0] = "A09";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The A09 "other" row takes all A09 codes except those starting
                                // with A090101 or A0902.
                                if (drow[0].ToString().Substring(0, 3).Equals("A09")
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A090101"))
                                    && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("A0902")))
                                {
                                    // Trace: "A0903" passes both exclusions and is added, while
                                    // "A09010101" starts with A090101 and is not. A bare "A09" is
                                    // short enough to skip both prefix tests, so its own columns
                                    // count here.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Three query rows, at 37 to 39, separate the A06 other row at 36 from
                        // this one.
                        dt.Rows.InsertAt(dr, 40);

                        // This row is keyed by code A12 and name 其他, which the write loop replaces
                        // with an empty code and 其他5.
                        dr = dt.NewRow();
                        dr[0] = "A12";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The A12 "other" row takes all A12 codes except those starting
                                // with A1202.
                                if (drow[0].ToString().Substring(0, 3).Equals("A12")
                                    && (drow[0].ToString().Length < 4
                                    || !drow[0].ToString().Substring(0, 5).Equals("A1202")))
                                {
                                    // Trace: "A1201" counts, "A120201" is excluded by the A1202
                                    // prefix, and a bare "A12" counts because it is shorter than
                                    // four characters.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Four query rows, at 41 to 44, lie between the A09 other row at 40 and
                        // this one.
                        dt.Rows.InsertAt(dr, 45);

                        // The A16 other row becomes 其他6 when written.
                        dr = dt.NewRow();
                        dr[0] = "A16";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The A16 "other" row takes all A16 codes except those starting
                                // with A160101 or A160103.
                                if (drow[0].ToString().Substring(0, 3).Equals("A16")
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A160101")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A160103")))
                                {
                                    // Trace: "A160102" passes both tests and counts, while
                                    // "A16010301" starts with A160103 and does not. A bare "A16"
                                    // counts, as in the A09 and A12 blocks.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Three query rows, at 46 to 48, separate the A12 other row at 45 from
                        // this one.
                        dt.Rows.InsertAt(dr, 49);

                        // The A19 row becomes 其他7, the last numbered subtotal among the goods
                        // codes.
                        dr = dt.NewRow();
                        dr[0] = "A19";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The A19 "other" row takes all A19 codes except those starting
                                // with A190201, A190202 or A190203.
                                if (drow[0].ToString().Substring(0, 3).Equals("A19")
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A190201")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A190202")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("A190203")))
                                {
                                    // Trace: "A190204" is not one of the three excluded prefixes,
                                    // so it counts. "A19020201" starts with A190202 and does not.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Four query rows, at 50 to 53, lie between the A16 other row at 49 and
                        // this one.
                        dt.Rows.InsertAt(dr, 54);

                        dr = dt.NewRow();
                        dr[0] = "A";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            // This guard keeps the one-letter "A" header out of the scan. The
                            // goods-wide other row therefore never re-adds the header's own
                            // figures.
                            if (drow[0].ToString().Length > 2)
                            {
                                // These top-level goods groups have no row of their own in the
                                // report. Every code under them counts, with no exclusions, toward
                                // the single "A" other row.
                                if (drow[0].ToString().Substring(0, 3).Equals("A04") || drow[0].ToString().Substring(0, 3).Equals("A05") || drow[0].ToString().Substring(0, 3).Equals("A07") || drow[0].ToString().Substring(0, 3).Equals("A08") || drow[0].ToString().Substring(0, 3).Equals("A13") || drow[0].ToString().Substring(0, 3).Equals("A14") || drow[0].ToString().Substring(0, 3).Equals("A15") || drow[0].ToString().Substring(0, 3).Equals("A17") || drow[0].ToString().Substring(0, 3).Equals("A18") || drow[0].ToString().Substring(0, 3).Equals("A99"))
                                {
                                    // Trace: "A0401" and "A99" both count, because only the first
                                    // three characters are compared. "A0201" matches none of the
                                    // ten groups and adds nothing here.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Index 55 places the goods-wide "other" row right after the A19 "other"
                        // row inserted at 54.
                        dt.Rows.InsertAt(dr, 55);

                        // The works subtotals start here, and the B02 row is stored as 其他8.
                        dr = dt.NewRow();
                        dr[0] = "B02";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The B02 "other" row takes all B02 codes except those starting
                                // with B0215 or B0216.
                                if (drow[0].ToString().Substring(0, 3).Equals("B02")
                                    && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("B0215")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("B0216")))
                                {
                                    // Trace: "B0201" counts, "B021501" starts with B0215 and is
                                    // left out, and a bare "B02" counts because it is shorter than
                                    // four characters.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Five query rows, at 56 to 60, separate the goods-wide other row at 55
                        // from this one.
                        dt.Rows.InsertAt(dr, 61);

                        // The B06 row becomes 其他9 when written.
                        dr = dt.NewRow();
                        dr[0] = "B06";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The B06 "other" row takes all B06 codes except those starting
                                // with B0602 or B0606.
                                if (drow[0].ToString().Substring(0, 3).Equals("B06")
                                    && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("B0602")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("B0606")))
                                {
                                    // Trace: "B0601" counts, while "B060601" starts with B0606 and
                                    // does not.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Three query rows, at 62 to 64, lie between the B02 other row at 61 and
                        // this one.
                        dt.Rows.InsertAt(dr, 65);

                        dr = dt.NewRow();
                        dr[0] = "B";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            // The one-letter "B" header fails this length guard, so the works-wide
                            // other row sums only codes under the listed groups and never the
                            // header itself.
                            if (drow[0].ToString().Length > 2)
                            {
                                // These works groups have no row of their own. Every code under
                                // them, with no exclusions, counts toward the "B" other row.
                                if (drow[0].ToString().Substring(0, 3).Equals("B03") || drow[0].ToString().Substring(0, 3).Equals("B04") || drow[0].ToString().Substring(0, 3).Equals("B05") || drow[0].ToString().Substring(0, 3).Equals("B09") || drow[0].ToString().Substring(0, 3).Equals("B99"))
                                {
                                    // Trace: "B0301" and "B99" count because their first three
                                    // characters are in the list. "B0201" is not in the list and
                                    // adds nothing here.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Two query rows, at 66 and 67, separate the B06 other row at 65 from this
                        // one.
                        dt.Rows.InsertAt(dr, 68);

                        // The service subtotals start here, and the C02 row is stored as 其他10.
                        dr = dt.NewRow();
                        dr[0] = "C02";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C02 "other" row takes all C02 codes except those starting
                                // with C0201, C0202, C0203 or C0206.
                                if (drow[0].ToString().Substring(0, 3).Equals("C02")
                                    && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0201")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0202")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0203")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0206")))
                                {
                                    // Trace: "C0204" counts, "C020101" starts with C0201 and is
                                    // left out, and a bare "C02" counts.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Seven query rows, at 69 to 75, lie between the works-wide other row at
                        // 68 and this one.
                        dt.Rows.InsertAt(dr, 76);

                        // The C04 row becomes 其他11 when written.
                        dr = dt.NewRow();
                        dr[0] = "C04";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C04 "other" row takes all C04 codes except those starting
                                // with C0403.
                                if (drow[0].ToString().Substring(0, 3).Equals("C04")
                                    && (drow[0].ToString().Length < 4
                                    || !drow[0].ToString().Substring(0, 5).Equals("C0403")))
                                {
                                    // Trace: "C0401" counts, while "C040301" starts with C0403 and
                                    // does not.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Seven query rows, at 77 to 83, separate the C02 other row at 76 from
                        // this one.
                        dt.Rows.InsertAt(dr, 84);

                        // The C05 row becomes 其他12 when written.
                        dr = dt.NewRow();
                        dr[0] = "C05";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C05 "other" row takes all C05 codes except those starting
                                // with C050301 or C050302.
                                if (drow[0].ToString().Substring(0, 3).Equals("C05")
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("C050301")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("C050302")))
                                {
                                    // Trace: "C050303" is not one of the two excluded prefixes and
                                    // counts, while "C05030101" starts with C050301 and does not.
                                    // A bare "C05" counts.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Three query rows, at 85 to 87, lie between the C04 other row at 84 and
                        // this one.
                        dt.Rows.InsertAt(dr, 88);

                        // The C08 row becomes 其他13 when written.
                        dr = dt.NewRow();
                        dr[0] = "C08";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C08 "other" row takes all C08 codes except the seven listed
                                // five-character prefixes.
                                if (drow[0].ToString().Substring(0, 3).Equals("C08")
                                    && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0801")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0802")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0803")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0806")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0810")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0814")) && (drow[0].ToString().Length < 4 || !drow[0].ToString().Substring(0, 5).Equals("C0817")))
                                {
                                    // Trace: "C0804" passes all seven tests and counts, while
                                    // "C081001" starts with C0810 and does not.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Eleven query rows, at 89 to 99, separate the C05 other row at 88 from
                        // this one. It is the widest gap between two subtotals.
                        dt.Rows.InsertAt(dr, 100);

                        // The C12 row becomes 其他14 when written.
                        dr = dt.NewRow();
                        dr[0] = "C12";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C12 "other" row takes all C12 codes except those starting
                                // with C1204.
                                if (drow[0].ToString().Substring(0, 3).Equals("C12")
                                    && (drow[0].ToString().Length < 4
                                    || !drow[0].ToString().Substring(0, 5).Equals("C1204")))
                                {
                                    // Trace: "C1201" counts, while "C120401" starts with C1204 and
                                    // does not.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Two query rows, at 101 and 102, lie between the C08 other row at 100 and
                        // this one.
                        dt.Rows.InsertAt(dr, 103);

                        // The C15 row becomes 其他15 when written.
                        dr = dt.NewRow();
                        dr[0] = "C15";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C15 "other" row takes all C15 codes except those starting
                                // with C150101 or C15040201.
                                if (drow[0].ToString().Substring(0, 3).Equals("C15")
                                    && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("C150101")) && (drow[0].ToString().Length < 8 || !drow[0].ToString().Substring(0, 9).Equals("C15040201")))
                                {
                                    // Trace: "C150102" counts, while "C15010101" starts with
                                    // C150101 and does not. The nine-character test is narrower:
                                    // "C15040202" counts, while "C1504020101" starts with
                                    // C15040201 and does not.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Three query rows, at 104 to 106, separate the C12 other row at 103 from
                        // this one.
                        dt.Rows.InsertAt(dr, 107);

                        // The C20 row becomes 其他16, the last numbered subtotal.
                        dr = dt.NewRow();
                        dr[0] = "C20";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            if (drow[0].ToString().Length > 2)
                            {
                                // The C20 "other" row takes all C20 codes except those starting
                                // with C200201, C200204 or C200205.
                                if (drow[0].ToString().Substring(0, 3).Equals("C20") && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("C200201")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("C200204")) && (drow[0].ToString().Length < 6 || !drow[0].ToString().Substring(0, 7).Equals("C200205")))
                                {
                                    // Trace: "C200202" counts, while "C200201" and "C20020401" are
                                    // left out by the first two prefixes.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }

                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Seven query rows, at 108 to 114, lie between the C15 other row at 107
                        // and this one.
                        dt.Rows.InsertAt(dr, 115);

                        dr = dt.NewRow();
                        dr[0] = "C";
                        dr[1] = "其他";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        foreach (DataRow drow in dtSum.Rows)
                        {
                            // The one-letter "C" header fails this guard, so it never adds to the
                            // services-wide other row.
                            if (drow[0].ToString().Length > 2)
                            {
                                // These service groups have no row of their own. Every code under
                                // them counts toward the "C" other row.
                                if (drow[0].ToString().Substring(0, 3).Equals("C07") || drow[0].ToString().Substring(0, 3).Equals("C09") || drow[0].ToString().Substring(0, 3).Equals("C10") || drow[0].ToString().Substring(0, 3).Equals("C11") || drow[0].ToString().Substring(0, 3).Equals("C13") || drow[0].ToString().Substring(0, 3).Equals("C14") || drow[0].ToString().Substring(0, 3).Equals("C17") || drow[0].ToString().Substring(0, 3).Equals("C21") || drow[0].ToString().Substring(0, 3).Equals("C22") || drow[0].ToString().Substring(0, 3).Equals("C23") || drow[0].ToString().Substring(0, 3).Equals("C99"))
                                {
                                    // Trace: "C0701" and "C99" count, while "C0201" belongs to no
                                    // listed group and adds nothing here.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                            }
                        }
                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // Index 116 places the service-wide "other" row right after the C20
                        // "other" row inserted at 115.
                        dt.Rows.InsertAt(dr, 116);

                        dr = dt.NewRow();
                        // The label goes in the code column and the name is left empty. That way
                        // the write loop stores this text alone as the item name, with a null
                        // unit.
                        dr[0] = "货物、工程、服务采购金额合计";
                        dr[1] = "";
                        // Setting an empty string here has the same effect as leaving the cell
                        // DBNull. Both read back as empty, so the null-unit branch is taken either
                        // way.
                        dr[2] = "";

                        r3 = 0; r4 = 0; r5 = 0; r6 = 0; r7 = 0;
                        r8 = 0; r9 = 0; r10 = 0; r11 = 0; r12 = 0;
                        r13 = 0; r14 = 0; r15 = 0; r16 = 0; r17 = 0;

                        // The grand total reads dt, not dtSum, and adds only one-letter rows whose
                        // names are still 货物, 工程 or 服务. Those header rows come from the query. The
                        // inserted "A", "B" and "C" rows named 其他 share the one-letter code but
                        // fail the name test, so they are not counted twice. This block must run
                        // before the write loop below renames the headers to 货物类, 工程类 and 服务类.
                        // After that renaming no row would match and every sum would be zero.
                        foreach (DataRow drow in dt.Rows)
                        {
                            // The length test limits the scan to one-letter codes. The total row
                            // being built is not yet in dt, because it is inserted only after this
                            // loop, so it never adds to itself.
                            if (drow[0].ToString().Length == 1)
                            {
                                if (drow[0].ToString().Equals("A") && drow[1].ToString().Equals("货物"))
                                {
                                    // Worked total: if the 货物 header has column 4 = 300, the 工程
                                    // header 200 and the 服务 header 100, then r4 ends at 600 and
                                    // the total row's column 4 is "600".
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                                else if (drow[0].ToString().Equals("B") && drow[1].ToString().Equals("工程"))
                                {
                                    // The works header adds into the same accumulators as the
                                    // goods header, so each column of the total is a plain sum
                                    // across the three headers.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));
                                }
                                else if (drow[0].ToString().Equals("C") && drow[1].ToString().Equals("服务"))
                                {
                                    // If dt holds no 服务 header, that share is simply zero, and the
                                    // total is still written from the headers that were found.
                                    r3 = r3 + (drow[3].ToString().Equals("") ? 0 : double.Parse(drow[3].ToString()));
                                    r4 = r4 + (drow[4].ToString().Equals("") ? 0 : double.Parse(drow[4].ToString()));
                                    r5 = r5 + (drow[5].ToString().Equals("") ? 0 : double.Parse(drow[5].ToString()));
                                    r6 = r6 + (drow[6].ToString().Equals("") ? 0 : double.Parse(drow[6].ToString()));
                                    r7 = r7 + (drow[7].ToString().Equals("") ? 0 : double.Parse(drow[7].ToString()));
                                    r8 = r8 + (drow[8].ToString().Equals("") ? 0 : double.Parse(drow[8].ToString()));
                                    r9 = r9 + (drow[9].ToString().Equals("") ? 0 : double.Parse(drow[9].ToString()));
                                    r10 = r10 + (drow[10].ToString().Equals("") ? 0 : double.Parse(drow[10].ToString()));
                                    r11 = r11 + (drow[11].ToString().Equals("") ? 0 : double.Parse(drow[11].ToString()));
                                    r12 = r12 + (drow[12].ToString().Equals("") ? 0 : double.Parse(drow[12].ToString()));
                                    r13 = r13 + (drow[13].ToString().Equals("") ? 0 : double.Parse(drow[13].ToString()));
                                    r14 = r14 + (drow[14].ToString().Equals("") ? 0 : double.Parse(drow[14].ToString()));
                                    r15 = r15 + (drow[15].ToString().Equals("") ? 0 : double.Parse(drow[15].ToString()));
                                    r16 = r16 + (drow[16].ToString().Equals("") ? 0 : double.Parse(drow[16].ToString()));
                                    r17 = r17 + (drow[17].ToString().Equals("") ? 0 : double.Parse(drow[17].ToString()));

                                }
                            }
                        }

                        // The total is formatted like the subtotals. If no header row matched,
                        // every column holds "0".
                        dr[3] = r3 + "";
                        dr[4] = r4 + "";
                        dr[5] = r5 + "";
                        dr[6] = r6 + "";
                        dr[7] = r7 + "";
                        dr[8] = r8 + "";
                        dr[9] = r9 + "";
                        dr[10] = r10 + "";
                        dr[11] = r11 + "";
                        dr[12] = r12 + "";
                        dr[13] = r13 + "";
                        dr[14] = r14 + "";
                        dr[15] = r15 + "";
                        dr[16] = r16 + "";
                        dr[17] = r17 + "";

                        // The grand total is inserted last and at index 0, so it shifts none of
                        // the fixed positions used above. It becomes the first row written and
                        // gets SORT_INFO 1.
                        dt.Rows.InsertAt(dr, 0);
                    }
                    // m numbers the rows in dt order, starting at 1. The insert positions above
                    // therefore decide the SORT_INFO order of the stored report.
                    int m = 0;
                    // Changing cell values inside this foreach is allowed, because only values
                    // change and the row collection does not. The renames below write into dt
                    // itself, so dt ends the call holding the relabeled rows.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // 期内没有执行的品目，其合计为空，按 0 写入
                        for (int c = 3; c < dt.Columns.Count; c++) if (dr[c].ToString().Equals("")) dr[c] = 0;
                        string insertSql = "insert into STA_GOV_IMPORTANT_ITEM_2015  (SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE  ,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND ,DOMESTIC,IMPORT )  values(@lineNumber,@purStatisticsCode,@PurItemCode,@PurItemName,@MeasureUnit,@BuyCount,@BuyMoney,@pReportIndex)";
                        QueryParameterCollection insertParameters = new QueryParameterCollection();
                        // Each row gets its own parameter collection, so the name and unit
                        // parameters from one row never carry over into the next.
                        insertParameters.Add("@purStatisticsCode", purStatisticsCode);

                        // These checks turn code and name pairs into the stored labels. They run
                        // in sequence on the same row, so a renamed pair must never match a later
                        // test. The outputs here (货物类, 其他1 to 其他16, 货物类其他品目 and so on) match none
                        // of the later conditions. Any new rename has to keep that rule.
                        if (dr[0].ToString().Equals("A") && dr[1].ToString().Equals("货物"))
                        {
                            // The code stays "A", and only the name changes.
                            dr[0] = "A";
                            dr[1] = "货物类";
                        }

                        // The land row keeps its name and loses its code, so it is stored as just
                        // 土地.
                        if (dr[0].ToString().Equals("A0101") && dr[1].ToString().Equals("土地"))
                        {
                            // With the code cleared and the unit 平方米 set, the row takes the last
                            // insert branch, so PUR_ITEM_NAME is 土地 and MEASURE_UNIT is 平方米.
                            dr[0] = "";
                            dr[1] = "土地";
                        }

                        // Subtotal rows get an empty code, so their stored name is the name alone.
                        // The numeric suffix keeps the sixteen "other" rows distinct once the code
                        // no longer tells them apart. Example: code "A01" with name 其他 is stored
                        // as 其他1.
                        if (dr[0].ToString().Equals("A01") && dr[1].ToString().Equals("其他"))
                        {
                            // This row has a name but no unit, so the branch with a null
                            // MEASURE_UNIT writes it, storing PUR_ITEM_NAME as 其他1.
                            dr[0] = "";
                            dr[1] = "其他1";
                        }

                        if (dr[0].ToString().Equals("A0203") && dr[1].ToString().Equals("其他车辆"))
                        {
                            // The name changes from 其他车辆 to 其他汽车 and the code is cleared, so 其他汽车
                            // alone is stored, with a null unit.
                            dr[0] = "";
                            dr[1] = "其他汽车";
                        }
                        // This is the only rename that keeps the code. It swaps full-width
                        // parentheses for ASCII ones, so the row is stored as
                        // "A02091001普通电视设备(电视机)".
                        if (dr[0].ToString().Equals("A02091001") && dr[1].ToString().Equals("普通电视设备（电视机）"))
                        {
                            // This pair comes from the query, not from a built row, so the unit
                            // stored with it is whatever column 2 of that query row holds.
                            dr[0] = "A02091001";
                            dr[1] = "普通电视设备(电视机)";
                        }

                        if (dr[0].ToString().Equals("A02") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            // The numbers 1 to 16 follow the order in which the 其他 subtotals
                            // appear in the report. 其他2 is the A02 row, which comes just after the
                            // vehicle subtotal.
                            dr[1] = "其他2";
                        }

                        if (dr[0].ToString().Equals("A06") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            // Each numbered rename tests a different code, so at most one of them
                            // fires for any row.
                            dr[1] = "其他3";
                        }

                        if (dr[0].ToString().Equals("A09") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他4";
                        }

                        if (dr[0].ToString().Equals("A12") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他5";
                        }

                        if (dr[0].ToString().Equals("A16") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他6";
                        }

                        if (dr[0].ToString().Equals("A19") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他7";
                        }

                        // The goods-wide "other" row keeps code "A", so it is stored as
                        // "A货物类其他品目".
                        if (dr[0].ToString().Equals("A") && dr[1].ToString().Equals("其他"))
                        {
                            // The kept code "A" and the new name are joined in the write branch,
                            // and because this row has no unit, MEASURE_UNIT is null.
                            dr[0] = "A";
                            dr[1] = "货物类其他品目";
                        }

                        if (dr[0].ToString().Equals("B") && dr[1].ToString().Equals("工程"))
                        {
                            // The works header keeps code "B" and is stored as "B工程类", with
                            // whatever unit the query row carries.
                            dr[0] = "B";
                            dr[1] = "工程类";
                        }
                        if (dr[0].ToString().Equals("B02") && dr[1].ToString().Equals("其他"))
                        {
                            // The works subtotals continue the numbering at 8 and 9, after the
                            // seven goods subtotals.
                            dr[0] = "";
                            dr[1] = "其他8";
                        }

                        if (dr[0].ToString().Equals("B06") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他9";
                        }

                        if (dr[0].ToString().Equals("B") && dr[1].ToString().Equals("其他"))
                        {
                            // The works-wide other row keeps code "B", so it is stored as
                            // "B工程类其他品目" with a null unit.
                            dr[0] = "B";
                            dr[1] = "工程类其他品目";
                        }

                        if (dr[0].ToString().Equals("C") && dr[1].ToString().Equals("服务"))
                        {
                            // The services header is stored as "C服务类".
                            dr[0] = "C";
                            dr[1] = "服务类";
                        }

                        if (dr[0].ToString().Equals("C02") && dr[1].ToString().Equals("其他"))
                        {
                            // The services subtotals take 其他10 to 其他16, in report order.
                            dr[0] = "";
                            dr[1] = "其他10";
                        }

                        if (dr[0].ToString().Equals("C04") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他11";
                        }

                        if (dr[0].ToString().Equals("C05") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他12";
                        }

                        if (dr[0].ToString().Equals("C08") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他13";
                        }

                        if (dr[0].ToString().Equals("C12") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他14";
                        }

                        if (dr[0].ToString().Equals("C15") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他15";
                        }

                        if (dr[0].ToString().Equals("C20") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "";
                            dr[1] = "其他16";
                        }

                        if (dr[0].ToString().Equals("C") && dr[1].ToString().Equals("其他"))
                        {
                            dr[0] = "C";
                            // This is the last rename: the services-wide other row is stored as
                            // "C服务类其他品目". Any row matching none of these pairs keeps its query
                            // code and name.
                            dr[1] = "服务类其他品目";
                        }

                        // An empty name means the code column holds the whole label. Only the
                        // grand total row is built that way here. Its text is then stored as
                        // PUR_ITEM_NAME without any code prefix.
                        if ("".Equals((dr[1].ToString())))
                        {
                            // An empty unit is written as SQL null rather than as an empty string,
                            // so MEASURE_UNIT is null for the grand total.
                            if ("".Equals((dr[2].ToString())))
                            {
                                // Columns 3 and 4 go to BUY_COUNT and BUY_MONEY, with an empty
                                // cell written as 0. Columns 5 to 17 go in order to
                                // CENTRALIZED_PUR, DEP_CENTRALIZED_PUR, DISPERSION_PUR,
                                // PUB_TENDER, INVITE_TENDER, COMPETE_NEGO, COMPETE_TALK,
                                // SINGLE_SOURCE, INQUIRY_PRICE, FIX_POIN_TPUR, AGREE_ONLINE_BIND,
                                // HOME and IMPORT1. Empty figures were set to 0 at the top of the
                                // loop. The rows built above hold numbers anyway, because
                                // they are filled from doubles. ID is a fresh Guid in "N" format
                                // (32 hex digits, no hyphens). STATISTIC_TYPE is the text (i + 1),
                                // which is '1' for the single pass.
                                insertSql = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,HOME,IMPORT1)  values('" + Guid.NewGuid().ToString("N") + "'," + (++m) + ",@purStatisticsCode,@purItemName,null," + (("".Equals(dr[3].ToString()) ? 0 : double.Parse(dr[3].ToString()))) + "," + (("".Equals(dr[4].ToString()) ? 0 : double.Parse(dr[4].ToString()))) + ",'" + (i + 1).ToString() + "'," + double.Parse(dr[5].ToString()) + "," + double.Parse(dr[6].ToString()) + "," + double.Parse(dr[7].ToString()) + "," + double.Parse(dr[8].ToString()) + "," + double.Parse(dr[9].ToString()) + "," + double.Parse(dr[10].ToString()) + "," + double.Parse(dr[11].ToString()) + "," + double.Parse(dr[12].ToString()) + "," + double.Parse(dr[13].ToString()) + "," + double.Parse(dr[14].ToString()) + "," + double.Parse(dr[15].ToString()) + "," + double.Parse(dr[16].ToString()) + "," + double.Parse(dr[17].ToString()) + ")";
                                // Here the code column holds the whole label, so PUR_ITEM_NAME
                                // takes it unchanged, and the grand total row is stored as
                                // 货物、工程、服务采购金额合计.
                                insertParameters.Add("@purItemName", dr[0].ToString());
                            }
                            else
                            {
                                // A query row with an empty name but a unit lands here. Its code
                                // alone becomes PUR_ITEM_NAME and its unit goes to MEASURE_UNIT.
                                // No row built in this method takes this branch.
                                insertSql = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,HOME,IMPORT1)  values('" + Guid.NewGuid().ToString("N") + "'," + (++m) + ",@purStatisticsCode,@purItemName,@measureUnit," + (("".Equals(dr[3].ToString()) ? 0 : double.Parse(dr[3].ToString()))) + "," + (("".Equals(dr[4].ToString()) ? 0 : double.Parse(dr[4].ToString()))) + ",'" + (i + 1).ToString() + "'," + double.Parse(dr[5].ToString()) + "," + double.Parse(dr[6].ToString()) + "," + double.Parse(dr[7].ToString()) + "," + double.Parse(dr[8].ToString()) + "," + double.Parse(dr[9].ToString()) + "," + double.Parse(dr[10].ToString()) + "," + double.Parse(dr[11].ToString()) + "," + double.Parse(dr[12].ToString()) + "," + double.Parse(dr[13].ToString()) + "," + double.Parse(dr[14].ToString()) + "," + double.Parse(dr[15].ToString()) + "," + double.Parse(dr[16].ToString()) + "," + double.Parse(dr[17].ToString()) + ")";
                                insertParameters.Add("@purItemName", dr[0].ToString());
                                insertParameters.Add("@measureUnit", dr[2].ToString());
                            }
                        }
                        else
                        {
                            if ("".Equals((dr[2].ToString())))
                            {
                                // Every numbered 其他 row, 其他汽车 and the three category-wide other
                                // rows reach this branch, because their unit column was never set.
                                // Each is stored with a null MEASURE_UNIT.
                                insertSql = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,HOME,IMPORT1)  values('" + Guid.NewGuid().ToString("N") + "'," + (++m) + ",@purStatisticsCode,@purItemName,null," + (("".Equals(dr[3].ToString()) ? 0 : double.Parse(dr[3].ToString()))) + "," + (("".Equals(dr[4].ToString()) ? 0 : double.Parse(dr[4].ToString()))) + ",'" + (i + 1).ToString() + "'," + double.Parse(dr[5].ToString()) + "," + double.Parse(dr[6].ToString()) + "," + double.Parse(dr[7].ToString()) + "," + double.Parse(dr[8].ToString()) + "," + double.Parse(dr[9].ToString()) + "," + double.Parse(dr[10].ToString()) + "," + double.Parse(dr[11].ToString()) + "," + double.Parse(dr[12].ToString()) + "," + double.Parse(dr[13].ToString()) + "," + double.Parse(dr[14].ToString()) + "," + double.Parse(dr[15].ToString()) + "," + double.Parse(dr[16].ToString()) + "," + double.Parse(dr[17].ToString()) + ")";
                                // A row with a non-empty name stores code and name concatenated
                                // with no separator. Example: code "A" and name 货物类 give "A货物类". A
                                // cleared subtotal code gives just the name, such as 其他汽车.
                                insertParameters.Add("@purItemName", dr[0].ToString() + dr[1].ToString());
                            }
                            else
                            {
                                // Rows with both a name and a unit land here, which covers the
                                // query's item rows that carry a unit and the land row with 平方米.
                                insertSql = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE,CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND,HOME,IMPORT1)  values('" + Guid.NewGuid().ToString("N") + "'," + (++m) + ",@purStatisticsCode,@purItemName,@measureUnit," + (("".Equals(dr[3].ToString()) ? 0 : double.Parse(dr[3].ToString()))) + "," + (("".Equals(dr[4].ToString()) ? 0 : double.Parse(dr[4].ToString()))) + ",'" + (i + 1).ToString() + "'," + double.Parse(dr[5].ToString()) + "," + double.Parse(dr[6].ToString()) + "," + double.Parse(dr[7].ToString()) + "," + double.Parse(dr[8].ToString()) + "," + double.Parse(dr[9].ToString()) + "," + double.Parse(dr[10].ToString()) + "," + double.Parse(dr[11].ToString()) + "," + double.Parse(dr[12].ToString()) + "," + double.Parse(dr[13].ToString()) + "," + double.Parse(dr[14].ToString()) + "," + double.Parse(dr[15].ToString()) + "," + double.Parse(dr[16].ToString()) + "," + double.Parse(dr[17].ToString()) + ")";
                                insertParameters.Add("@purItemName", dr[0].ToString() + dr[1].ToString());
                                insertParameters.Add("@measureUnit", dr[2].ToString());
                            }
                        }
                        // One statement runs per row, in dt order. A failure part way through
                        // leaves the rows already written in place and skips the rest.
                        DataAccess.ExecuteNonQuery(insertSql, insertParameters);
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace, so callers
                // see the real failing call.
                throw;
            }
            // With an empty detail result, every subtotal is appended in build order and the total
            // goes first, so 22 rows are still written. Each of them holds figures of 0 when dtSum
            // is also empty.
            return true;
        }
    }
}
