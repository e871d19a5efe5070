/*
 * Rebuilds the stored 2015 important-items purchase report for one statistics code and returns
 * true once every row is written. It deletes that code's rows, turns type, period and year into a
 * begin and end date, and fetches two tables for the unit: dt, whose rows are stored, and dtAll,
 * which is only scanned. Twenty 其他 subtotal rows are summed from dtAll by item-code prefix and
 * inserted into dt at fixed positions, and a grand total summed from dt's A, B and C heading rows
 * is put first. A final pass relabels known code and name pairs, fills empty figures with 0 and
 * writes each row of dt as its own insert, numbered in table order. The steps must keep this
 * order, because each position depends on the inserts before it and the relabelling changes the
 * names the grand total looks for.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal : Access.DalBase
    {



        #region  政府采购指定明细表 2015

        /// <summary>
        /// 新加入 2015政府采购指定明细表
        /// </summary>
        /// <returns>bool</returns>
        public bool Add2015AllGovernmentPurchaseImportantItemsData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            //清除相应的数据
            string sqlClear = " delete from STA_GOV_IMPORTANT_ITEM_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            // The code's old rows are cleared first, so a rebuild replaces them instead of adding
            // to them. The delete is issued before period and year are parsed, so it runs even
            // when that parsing throws later.
            QueryParameterCollection parasClear = new QueryParameterCollection();
            // The delete and each later insert use their own QueryParameterCollection, all
            // carrying the code under the same @purStatisticsCode name.
            parasClear.Add("@purStatisticsCode", purStatisticsCode);
            // The delete runs as its own call before anything else, so the rows stored for this
            // code afterwards come only from the inserts made further down.
            DataAccess.ExecuteNonQuery(sqlClear, parasClear);

            // Both dates stay null unless type is 0, 1 or 3, and for type 1 also unless period is
            // 1 to 4. Null values are passed to both queries as they are.
            DateTime? beginTime = null;
            // In every case handled below, endTime is midnight on the first day of the period
            // after beginTime, so the pair marks one month, one quarter or one year. The method
            // itself never compares the two dates.
            DateTime? endTime = null;


            // Every step from here to the last insert sits inside this try. The catch only
            // rethrows, so any exception reaches the caller unchanged.
            try
            {
                //按季度
                if (type == 1)
                {
                    // Quarters 1 to 4 map to three-month ranges, each ending at the first instant
                    // of the next quarter. Any other number matches no case and leaves both dates
                    // null. A period that is not an integer makes int.Parse throw.
                    switch (int.Parse(period))
                    {
                        // Convert.ToDateTime parses these strings using the current culture.
                        case 1: beginTime = Convert.ToDateTime(year + "-1-1 00:00");
                            // Example: year "2015" in quarter 1 runs from 2015-1-1 00:00 to
                            // 2015-4-1 00:00.
                            endTime = Convert.ToDateTime(year + "-4-1 00:00");
                            break;
                        // Quarter 2, year "2015": 2015-4-1 00:00 to 2015-7-1 00:00.
                        case 2: beginTime = Convert.ToDateTime(year + "-4-1 00:00");
                            endTime = Convert.ToDateTime(year + "-7-1 00:00");
                            break;
                        // Quarter 3, year "2015": 2015-7-1 00:00 to 2015-10-1 00:00.
                        case 3: beginTime = Convert.ToDateTime(year + "-7-1 00:00");
                            endTime = Convert.ToDateTime(year + "-10-1 00:00");
                            break;
                        // Quarter 4 builds beginTime from the year text as given, while its
                        // endTime needs the year parsed as an integer.
                        case 4: beginTime = Convert.ToDateTime(year + "-10-1 00:00");
                            // The fourth quarter ends on 1 January of the next year. For example,
                            // year "2015" gives 2015-10-1 to 2016-1-1. A year that is not an
                            // integer makes Int32.Parse throw.
                            endTime = Convert.ToDateTime((Int32.Parse(year) + 1).ToString() + "-1-1 00:00");
                            // After this break the monthly and yearly tests below still run, but
                            // neither matches type 1, so the quarter dates stand.
                            break;
                    }
                }

                //按月度
                if (type == 0)
                {
                    // December is handled separately because period + 1 would be 13, which is not
                    // a valid month and makes Convert.ToDateTime throw.
                    if (int.Parse(period) == 12)
                    {
                        // Example: year "2015" with period "12" gives 2015-12-1 00:00 to 2016-1-1
                        // 00:00.
                        beginTime = Convert.ToDateTime(year + "-12-1 00:00");
                        // The year rolls over here exactly as it does for the fourth quarter.
                        endTime = Convert.ToDateTime((Int32.Parse(year) + 1).ToString() + "-1-1 00:00");
                    }
                    else
                    {
                        // Example: year "2015" with period "3" gives 2015-3-1 to 2015-4-1. period
                        // is pasted in as given, so "03" works as well. A period of 0 or above 12
                        // gives a date string that does not convert, and the call throws.
                        beginTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                        // beginTime uses the period text directly while endTime parses it and adds
                        // one, so period "11" with year "2015" gives 2015-11-1 to 2015-12-1.
                        endTime = Convert.ToDateTime(year + "-" + (Int32.Parse(period) + 1).ToString() + "-1 00:00");
                    }
                }
                //按年月
                if (type == 3)
                {
                    // Whole-year range: year "2015" gives 2015-1-1 to 2016-1-1. period is not read
                    // here.
                    beginTime = Convert.ToDateTime(year + "-1-1 00:00");
                    // type 3 sets both dates without reading period, so period text that is not a
                    // number is accepted here.
                    endTime = Convert.ToDateTime((Int32.Parse(year) + 1).ToString() + "-1-1 00:00");
                }
                #region 赋值csReport
                // The loop runs once, with k = 0. pReportIndex is the string "05" (k followed by
                // "5"), and the rows are stored with STATISTIC_TYPE "1" (k + 1).
                for (int k = 0; k < 1; k++)
                {
                    // k is read only here and in the STATISTIC_TYPE text of each insert.
                    string pReportIndex = k + "5";
                    // dt is the table that receives the extra rows and is stored. dtAll is only
                    // read, to sum columns 3 to 17 by item code. Both queries get the same dates,
                    // the unit's PurUnitId, execType and isAll.
                    DataTable dt = Select2015AllGovernmentPurchaseImportantItemsData(pReportIndex, beginTime, endTime, pUnit.PurUnitId, execType, isAll);
                    // dtAll is scanned from start to end once per subtotal, twenty times in all,
                    // and this method never changes it, so every subtotal sees the same rows
                    // whatever order the blocks run in.
                    DataTable dtAll = SelectAllGovernmentPurchaseImportantItemsData(0, pReportIndex, beginTime, endTime, pUnit.PurUnitId, execType, isAll);

                    // Subtotals and the grand total are added only when the first query returned a
                    // table.
                    if (dt != null)
                    {

                        // NewRow creates a row with dt's columns that joins the table only at
                        // InsertAt. Column layout used throughout: 0 is the item code, 1 the name,
                        // 2 the unit, and 3 to 17 the figures that are summed.
                        DataRow dr2 = dt.NewRow();
                        // This code and name pair is what the relabelling pass looks for, so a
                        // change here needs the same change there.
                        dr2[0] = "A0101";
                        dr2[1] = "土地";
                        // Unlike the 其他 rows, the land row carries a unit, so it is later stored
                        // through @measureUnit rather than with a null unit.
                        dr2[2] = "平方米";
                        // There are fifteen accumulators, one for each numeric column in order: nA
                        // for column 3 through eC for column 17. Every block below repeats this
                        // layout with its own suffix.
                        double nA9;
                        double dA9;
                        double eA9;
                        double fA9;
                        double gA9;
                        double hA9;
                        double nB9;
                        double dB9;
                        double eB9;
                        double fB9;
                        double gB9;
                        double hB9;
                        double nC9;
                        double dC9;
                        double eC9;
                        // C# requires a local to be definitely assigned before += reads it, which
                        // is why every accumulator is set to 0 before the scan.
                        nA9 = 0;
                        dA9 = 0;
                        eA9 = 0;
                        fA9 = 0;
                        gA9 = 0;
                        hA9 = 0;
                        nB9 = 0;
                        dB9 = 0;
                        eB9 = 0;
                        fB9 = 0;
                        gB9 = 0;
                        hB9 = 0;
                        nC9 = 0;
                        dC9 = 0;
                        eC9 = 0;
                        // Summing rule used in every block: a cell whose text is empty adds 0, and
                        // a DBNull cell counts as empty because its ToString() is an empty string.
                        // Any other text must parse as a double under the current culture, or
                        // double.Parse throws FormatException and the rebuild stops. Several dtAll
                        // rows with the same code all add in.
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // This length test keeps Substring(0, 5) from throwing on codes
                            // shorter than five characters. The length > 2 tests in later blocks
                            // serve Substring(0, 3) the same way.
                            if (dr1[0].ToString().Length > 4)
                            {
                                // The land row takes every code that starts with A0101 except
                                // exactly A010116 and A010117. For example, A010101 counts here,
                                // while A010116 goes to the A01 其他 row.
                                if (dr1[0].ToString().Substring(0, 5).Equals("A0101") && (!dr1[0].ToString().Equals("A010116") && !dr1[0].ToString().Equals("A010117")))
                                {
                                    // Example: dtAll rows A010101 with column 3 "2.5" and A010102
                                    // with column 3 empty add 2.5 and 0, so nA9 ends at 2.5.
                                    nA9 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA9 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA9 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA9 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA9 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA9 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    // Column 9 feeds nB9, the seventh of the fifteen accumulators.
                                    nB9 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB9 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB9 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB9 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB9 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB9 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC9 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC9 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC9 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        // Sums are stored back as text with double.ToString(), so later steps
                        // parse them again. A row with no matching codes gets "0" in every column.
                        dr2[3] = nA9.ToString();
                        // double.ToString uses the current culture, so a sum of 2.5 becomes "2.5"
                        // where the decimal separator is a point.
                        dr2[4] = dA9.ToString();
                        dr2[5] = eA9.ToString();
                        dr2[6] = fA9.ToString();
                        dr2[7] = gA9.ToString();
                        dr2[8] = hA9.ToString();
                        dr2[9] = nB9.ToString();
                        dr2[10] = dB9.ToString();
                        dr2[11] = eB9.ToString();
                        dr2[12] = fB9.ToString();
                        dr2[13] = gB9.ToString();
                        dr2[14] = hB9.ToString();
                        dr2[15] = nC9.ToString();
                        dr2[16] = dC9.ToString();
                        dr2[17] = eC9.ToString();
                        // Position 2 makes the land row the third row of dt. Every later InsertAt
                        // position is counted in dt as it stands after the earlier inserts. Each
                        // subtotal also goes in at a higher position than the one before it, so
                        // all rows inserted so far sit ahead of it. A row put at position p with n
                        // subtotals already inserted therefore follows p − n rows of dt as first
                        // queried. Adding, moving or removing one subtotal shifts where every
                        // later one lands, so all the positions after it must be recounted.
                        // DataRowCollection.InsertAt appends a row whose position is past the end
                        // instead of throwing.
                        dt.Rows.InsertAt(dr2, 2);
                        // NewRow reads only dt's columns, so building the next row does not touch
                        // the land row that was just inserted.
                        DataRow dr30 = dt.NewRow();
                        // A01 with the name 其他 is the pair the relabelling pass turns into an
                        // empty code and the name 其他1. When the first query returns at least 96
                        // rows, enough for every position used below, this row ends with SORT_INFO
                        // 7, two more than its insert position, because the grand total is later
                        // put in front.
                        dr30[0] = "A01";
                        // Column 2 is left unset here. An unset cell is DBNull unless the column
                        // has a default, and its ToString() is empty, so this row is stored with
                        // MEASURE_UNIT null.
                        dr30[1] = "其他";
                        double nA30;
                        double dA30;
                        double eA30;
                        double fA30;
                        double gA30;
                        double hA30;
                        double nB30;
                        double dB30;
                        double eB30;
                        double fB30;
                        double gB30;
                        double hB30;
                        double nC30;
                        double dC30;
                        double eC30;
                        nA30 = 0;
                        dA30 = 0;
                        eA30 = 0;
                        fA30 = 0;
                        gA30 = 0;
                        hA30 = 0;
                        nB30 = 0;
                        dB30 = 0;
                        eB30 = 0;
                        fB30 = 0;
                        gB30 = 0;
                        hB30 = 0;
                        nC30 = 0;
                        dC30 = 0;
                        eC30 = 0;
                        // This second pass over dtAll picks only A010116 and A010117, the two
                        // codes the land scan left out.
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Equals on the whole code needs no length guard; this test only skips
                            // codes of two characters or fewer, which could not equal either
                            // seven-character code anyway.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // Only these two exact codes count here. The land row takes every
                                // other code starting with A0101, so each A0101 code lands in
                                // exactly one of the two rows.
                                if (dr1[0].ToString().Equals("A010116") || dr1[0].ToString().Equals("A010117"))
                                {
                                    // Example: A010116 with column 3 "1" and A010117 with column 3
                                    // "3" give nA30 = 4.
                                    nA30 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA30 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA30 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA30 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA30 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA30 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB30 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB30 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB30 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB30 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB30 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB30 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC30 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC30 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC30 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr30[3] = nA30.ToString();
                        dr30[4] = dA30.ToString();
                        dr30[5] = eA30.ToString();
                        dr30[6] = fA30.ToString();
                        dr30[7] = gA30.ToString();
                        dr30[8] = hA30.ToString();
                        dr30[9] = nB30.ToString();
                        dr30[10] = dB30.ToString();
                        dr30[11] = eB30.ToString();
                        dr30[12] = fB30.ToString();
                        dr30[13] = gB30.ToString();
                        dr30[14] = hB30.ToString();
                        dr30[15] = nC30.ToString();
                        dr30[16] = dC30.ToString();
                        dr30[17] = eC30.ToString();
                        // Position 5, with one subtotal already ahead: the A01 其他 row follows 4
                        // queried rows, two places after the land row.
                        dt.Rows.InsertAt(dr30, 5);

                        // The vehicle subtotal is built under code A0203 and name 其他车辆, the pair
                        // the relabelling pass renames. With a table of at least 96 queried rows
                        // it ends with SORT_INFO 28.
                        DataRow dr50 = dt.NewRow();
                        dr50[0] = "A0203";
                        // Column 2 is not set, so, like A01 其他, this row is stored with a null
                        // unit.
                        dr50[1] = "其他车辆";
                        double nA50;
                        double dA50;
                        double eA50;
                        double fA50;
                        double gA50;
                        double hA50;
                        double nB50;
                        double dB50;
                        double eB50;
                        double fB50;
                        double gB50;
                        double hB50;
                        double nC50;
                        double dC50;
                        double eC50;
                        nA50 = 0;
                        dA50 = 0;
                        eA50 = 0;
                        fA50 = 0;
                        gA50 = 0;
                        hA50 = 0;
                        nB50 = 0;
                        dB50 = 0;
                        eB50 = 0;
                        fB50 = 0;
                        gB50 = 0;
                        hB50 = 0;
                        nC50 = 0;
                        dC50 = 0;
                        eC50 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Only codes of five characters or more pass, so a bare A0203 is
                            // counted here while A02 is not.
                            if (dr1[0].ToString().Length > 4)
                            {
                                // Vehicle subtotal: codes under A0203 except those starting with
                                // A02030501, A02030502, A02030503 or A020307. Changing this list
                                // changes what the 其他车辆 row holds.
                                if (dr1[0].ToString().Substring(0, 5).Equals("A0203") &&
                                (dr1[0].ToString().Length < 8 || (!dr1[0].ToString().Substring(0, 9).Equals("A02030501") &&
                                    !dr1[0].ToString().Substring(0, 9).Equals("A02030502") && !dr1[0].ToString().Substring(0, 9).Equals("A02030503")))
                                    && !(dr1[0].ToString().Length >= 6 && dr1[0].ToString().Substring(0, 7).Equals("A020307")))
                                {
                                    // Example: A020301 is shorter than eight characters and is not
                                    // A020307, so its figures add here; A0203050101 starts with
                                    // A02030501 and is skipped.
                                    nA50 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA50 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA50 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA50 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA50 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA50 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB50 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB50 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB50 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB50 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB50 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB50 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC50 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC50 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC50 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr50[3] = nA50.ToString();
                        dr50[4] = dA50.ToString();
                        dr50[5] = eA50.ToString();
                        dr50[6] = fA50.ToString();
                        dr50[7] = gA50.ToString();
                        dr50[8] = hA50.ToString();
                        dr50[9] = nB50.ToString();
                        dr50[10] = dB50.ToString();
                        dr50[11] = eB50.ToString();
                        dr50[12] = fB50.ToString();
                        dr50[13] = gB50.ToString();
                        dr50[14] = hB50.ToString();
                        dr50[15] = nC50.ToString();
                        dr50[16] = dC50.ToString();
                        dr50[17] = eC50.ToString();
                        // Position 26, with two subtotals ahead: the 其他车辆 row follows 24 queried
                        // rows.
                        dt.Rows.InsertAt(dr50, 26);

                        // A02 其他 becomes 其他2 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 31.
                        DataRow dr51 = dt.NewRow();
                        dr51[0] = "A02";
                        dr51[1] = "其他";
                        double nA51;
                        double dA51;
                        double eA51;
                        double fA51;
                        double gA51;
                        double hA51;
                        double nB51;
                        double dB51;
                        double eB51;
                        double fB51;
                        double gB51;
                        double hB51;
                        double nC51;
                        double dC51;
                        double eC51;
                        nA51 = 0;
                        dA51 = 0;
                        eA51 = 0;
                        fA51 = 0;
                        gA51 = 0;
                        hA51 = 0;
                        nB51 = 0;
                        dB51 = 0;
                        eB51 = 0;
                        fB51 = 0;
                        gB51 = 0;
                        hB51 = 0;
                        nC51 = 0;
                        dC51 = 0;
                        eC51 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: A020101 is shorter than eight characters and starts with
                            // none of A020102, A020201 or A020911, so it passes; A0201020101
                            // starts with A020102 and is skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // A02 其他: codes under A02 except those starting with A02010103 to
                                // A02010106, A020102, A0201060101, A0201060102, A0201060104,
                                // A0201080101 to A0201080104, A02010805, A020201, A02020501,
                                // A02091001 or A020911.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A02") &&
                                    (dr1[0].ToString().Length < 8 || (!dr1[0].ToString().Substring(0, 9).Equals("A02010103") &&
                                    !dr1[0].ToString().Substring(0, 9).Equals("A02010104") && !dr1[0].ToString().Substring(0, 9).Equals("A02010105")
                                    && !dr1[0].ToString().Substring(0, 9).Equals("A02010106"))) &&
                                    (dr1[0].ToString().Length < 6 || !dr1[0].ToString().Substring(0, 7).Equals("A020102"))
                                    && (dr1[0].ToString().Length < 10 || (!dr1[0].ToString().Substring(0, 11).Equals("A0201060101") &&
                                    !dr1[0].ToString().Substring(0, 11).Equals("A0201060102")
                                    && !dr1[0].ToString().Substring(0, 11).Equals("A0201060104")))
                                    && (dr1[0].ToString().Length < 10 || (!dr1[0].ToString().Substring(0, 11).Equals("A0201080101") &&
                                    !dr1[0].ToString().Substring(0, 11).Equals("A0201080102") && !dr1[0].ToString().Substring(0, 11).Equals("A0201080103")
                                    && !dr1[0].ToString().Substring(0, 11).Equals("A0201080104")))
                                    && (dr1[0].ToString().Length < 8 || !dr1[0].ToString().Substring(0, 9).Equals("A02010805"))
                                    && (dr1[0].ToString().Length < 6 || !dr1[0].ToString().Substring(0, 7).Equals("A020201"))
                                    && (dr1[0].ToString().Length < 8 || !dr1[0].ToString().Substring(0, 9).Equals("A02020501"))
                                    && (dr1[0].ToString().Length < 8 || !dr1[0].ToString().Substring(0, 9).Equals("A02091001"))
                                    && !(dr1[0].ToString().Length >= 6 && dr1[0].ToString().Substring(0, 7).Equals("A020911")))
                                {
                                    // Only codes of five or more characters that are not under
                                    // A0203 are summed here. A bare "A02" or any four-character
                                    // code is never added. A0203 codes never reach this total;
                                    // those not excluded in the vehicle block go to the 其他车辆 row
                                    // instead.
                                    if (dr1[0].ToString().Length > 4)
                                    {
                                        if (!dr1[0].ToString().Substring(0, 5).Equals("A0203"))
                                        {
                                            // Example: two passing rows with column 3 "1" and "4"
                                            // give nA51 = 5.
                                            nA51 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                            dA51 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                            eA51 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                            fA51 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                            gA51 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                            hA51 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                            nB51 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                            dB51 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                            eB51 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                            fB51 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                            gB51 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                            hB51 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                            nC51 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                            dC51 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                            eC51 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        dr51[3] = nA51.ToString();
                        dr51[4] = dA51.ToString();
                        dr51[5] = eA51.ToString();
                        dr51[6] = fA51.ToString();
                        dr51[7] = gA51.ToString();
                        dr51[8] = hA51.ToString();
                        dr51[9] = nB51.ToString();
                        dr51[10] = dB51.ToString();
                        dr51[11] = eB51.ToString();
                        dr51[12] = fB51.ToString();
                        dr51[13] = gB51.ToString();
                        dr51[14] = hB51.ToString();
                        dr51[15] = nC51.ToString();
                        dr51[16] = dC51.ToString();
                        dr51[17] = eC51.ToString();
                        // Position 29, with three subtotals ahead: 26 queried rows precede it, so
                        // two queried rows sit between 其他车辆 and this row.
                        dt.Rows.InsertAt(dr51, 29);

                        // A06 其他 becomes 其他3 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 38.
                        DataRow dr60 = dt.NewRow();
                        dr60[0] = "A06";
                        dr60[1] = "其他";
                        double nA60;
                        double dA60;
                        double eA60;
                        double fA60;
                        double gA60;
                        double hA60;
                        double nB60;
                        double dB60;
                        double eB60;
                        double fB60;
                        double gB60;
                        double hB60;
                        double nC60;
                        double dC60;
                        double eC60;
                        nA60 = 0;
                        dA60 = 0;
                        eA60 = 0;
                        fA60 = 0;
                        gA60 = 0;
                        hA60 = 0;
                        nB60 = 0;
                        dB60 = 0;
                        eB60 = 0;
                        fB60 = 0;
                        gB60 = 0;
                        hB60 = 0;
                        nC60 = 0;
                        dC60 = 0;
                        eC60 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: A0601 has five characters, passes the outer test and is not
                            // under A0602 to A0605, so it is summed in the first branch below.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // Codes exactly A0602, A0603, A0604 or A0605 are excluded by this
                                // first test.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A06") && (!dr1[0].ToString().Equals("A0602") &&
                                    !dr1[0].ToString().Equals("A0603") && !dr1[0].ToString().Equals("A0604") && !dr1[0].ToString().Equals("A0605")))
                                {
                                    // Longer codes under those four prefixes are excluded by the
                                    // inner test. Codes of three or four characters, such as a
                                    // bare "A06", fall to the else branch and are summed.
                                    if (dr1[0].ToString().Length > 4)
                                    {
                                        // Example: A060501 reaches this test and is skipped
                                        // because it starts with A0605, while the bare code A0605
                                        // never got past the outer test.
                                        if (!dr1[0].ToString().Substring(0, 5).Equals("A0602") && !dr1[0].ToString().Substring(0, 5).Equals("A0603")
                                        && !dr1[0].ToString().Substring(0, 5).Equals("A0604") && !dr1[0].ToString().Substring(0, 5).Equals("A0605"))
                                        {
                                            nA60 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                            dA60 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                            eA60 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                            fA60 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                            gA60 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                            hA60 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                            nB60 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                            dB60 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                            eB60 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                            fB60 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                            gB60 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                            hB60 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                            nC60 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                            dC60 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                            eC60 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                        }
                                    }
                                    else
                                    {
                                        nA60 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                        dA60 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                        eA60 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                        fA60 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                        gA60 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                        hA60 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                        nB60 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                        dB60 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                        eB60 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                        fB60 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                        gB60 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                        hB60 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                        nC60 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                        dC60 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                        eC60 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                    }
                                }
                            }
                        }
                        dr60[3] = nA60.ToString();
                        dr60[4] = dA60.ToString();
                        dr60[5] = eA60.ToString();
                        dr60[6] = fA60.ToString();
                        dr60[7] = gA60.ToString();
                        dr60[8] = hA60.ToString();
                        dr60[9] = nB60.ToString();
                        dr60[10] = dB60.ToString();
                        dr60[11] = eB60.ToString();
                        dr60[12] = fB60.ToString();
                        dr60[13] = gB60.ToString();
                        dr60[14] = hB60.ToString();
                        dr60[15] = nC60.ToString();
                        dr60[16] = dC60.ToString();
                        dr60[17] = eC60.ToString();
                        // Position 36, with four subtotals ahead: the A06 其他 row follows 32
                        // queried rows.
                        dt.Rows.InsertAt(dr60, 36);

                        // A09 其他 becomes 其他4 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 42.
                        DataRow dr61 = dt.NewRow();
                        dr61[0] = "A09";
                        dr61[1] = "其他";
                        double nA61;
                        double dA61;
                        double eA61;
                        double fA61;
                        double gA61;
                        double hA61;
                        double nB61;
                        double dB61;
                        double eB61;
                        double fB61;
                        double gB61;
                        double hB61;
                        double nC61;
                        double dC61;
                        double eC61;
                        nA61 = 0;
                        dA61 = 0;
                        eA61 = 0;
                        fA61 = 0;
                        gA61 = 0;
                        hA61 = 0;
                        nB61 = 0;
                        dB61 = 0;
                        eB61 = 0;
                        fB61 = 0;
                        gB61 = 0;
                        hB61 = 0;
                        nC61 = 0;
                        dC61 = 0;
                        eC61 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: A0901 is shorter than six characters and does not start
                            // with A0902, so it is summed; A0902 is skipped by the A0902 test, and
                            // A09010101 is skipped because it starts with A090101.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // A09 其他: codes under A09 except those starting with A090101 or
                                // A0902.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A09") && (dr1[0].ToString().Length < 6 || !dr1[0].ToString().Substring(0, 7).Equals("A090101")) && !(dr1[0].ToString().Length >= 4 && dr1[0].ToString().Substring(0, 5).Equals("A0902")))
                                {
                                    nA61 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA61 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA61 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA61 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA61 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA61 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB61 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB61 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB61 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB61 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB61 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB61 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC61 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC61 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC61 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr61[3] = nA61.ToString();
                        dr61[4] = dA61.ToString();
                        dr61[5] = eA61.ToString();
                        dr61[6] = fA61.ToString();
                        dr61[7] = gA61.ToString();
                        dr61[8] = hA61.ToString();
                        dr61[9] = nB61.ToString();
                        dr61[10] = dB61.ToString();
                        dr61[11] = eB61.ToString();
                        dr61[12] = fB61.ToString();
                        dr61[13] = gB61.ToString();
                        dr61[14] = hB61.ToString();
                        dr61[15] = nC61.ToString();
                        dr61[16] = dC61.ToString();
                        dr61[17] = eC61.ToString();
                        // Position 40, with five subtotals ahead: the A09 其他 row follows 35
                        // queried rows.
                        dt.Rows.InsertAt(dr61, 40);



                        // A12 其他 becomes 其他5 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 47.
                        DataRow dr62 = dt.NewRow();
                        dr62[0] = "A12";
                        dr62[1] = "其他";
                        double nA62;
                        double dA62;
                        double eA62;
                        double fA62;
                        double gA62;
                        double hA62;
                        double nB62;
                        double dB62;
                        double eB62;
                        double fB62;
                        double gB62;
                        double hB62;
                        double nC62;
                        double dC62;
                        double eC62;
                        nA62 = 0;
                        dA62 = 0;
                        eA62 = 0;
                        fA62 = 0;
                        gA62 = 0;
                        hA62 = 0;
                        nB62 = 0;
                        dB62 = 0;
                        eB62 = 0;
                        fB62 = 0;
                        gB62 = 0;
                        hB62 = 0;
                        nC62 = 0;
                        dC62 = 0;
                        eC62 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: a bare A12 is summed through the shorter-than-four branch,
                            // A1201 is summed, and A120201 is skipped because it starts with
                            // A1202.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // A12 其他: codes under A12 except those starting with A1202.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A12") && (dr1[0].ToString().Length < 4 || !dr1[0].ToString().Substring(0, 5).Equals("A1202")))
                                {
                                    nA62 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA62 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA62 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA62 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA62 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA62 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB62 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB62 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB62 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB62 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB62 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB62 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC62 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC62 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC62 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr62[3] = nA62.ToString();
                        dr62[4] = dA62.ToString();
                        dr62[5] = eA62.ToString();
                        dr62[6] = fA62.ToString();
                        dr62[7] = gA62.ToString();
                        dr62[8] = hA62.ToString();
                        dr62[9] = nB62.ToString();
                        dr62[10] = dB62.ToString();
                        dr62[11] = eB62.ToString();
                        dr62[12] = fB62.ToString();
                        dr62[13] = gB62.ToString();
                        dr62[14] = hB62.ToString();
                        dr62[15] = nC62.ToString();
                        dr62[16] = dC62.ToString();
                        dr62[17] = eC62.ToString();
                        // Position 45, with six subtotals ahead: the A12 其他 row follows 39 queried
                        // rows.
                        dt.Rows.InsertAt(dr62, 45);

                        // A16 其他 becomes 其他6 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 51.
                        DataRow dr63 = dt.NewRow();
                        dr63[0] = "A16";
                        dr63[1] = "其他";
                        double nA63;
                        double dA63;
                        double eA63;
                        double fA63;
                        double gA63;
                        double hA63;
                        double nB63;
                        double dB63;
                        double eB63;
                        double fB63;
                        double gB63;
                        double hB63;
                        double nC63;
                        double dC63;
                        double eC63;
                        nA63 = 0;
                        dA63 = 0;
                        eA63 = 0;
                        fA63 = 0;
                        gA63 = 0;
                        hA63 = 0;
                        nB63 = 0;
                        dB63 = 0;
                        eB63 = 0;
                        fB63 = 0;
                        gB63 = 0;
                        hB63 = 0;
                        nC63 = 0;
                        dC63 = 0;
                        eC63 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: A160102 is summed, while A16010101 and A160103 are skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // A16 其他: codes under A16 except those starting with A160101 or
                                // A160103.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A16") && (dr1[0].ToString().Length < 6 || !dr1[0].ToString().Substring(0, 7).Equals("A160101"))
                                    && !(dr1[0].ToString().Length >= 6 && dr1[0].ToString().Substring(0, 7).Equals("A160103")))
                                {
                                    nA63 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA63 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA63 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA63 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA63 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA63 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB63 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB63 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB63 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB63 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB63 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB63 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC63 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC63 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC63 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr63[3] = nA63.ToString();
                        dr63[4] = dA63.ToString();
                        dr63[5] = eA63.ToString();
                        dr63[6] = fA63.ToString();
                        dr63[7] = gA63.ToString();
                        dr63[8] = hA63.ToString();
                        dr63[9] = nB63.ToString();
                        dr63[10] = dB63.ToString();
                        dr63[11] = eB63.ToString();
                        dr63[12] = fB63.ToString();
                        dr63[13] = gB63.ToString();
                        dr63[14] = hB63.ToString();
                        dr63[15] = nC63.ToString();
                        dr63[16] = dC63.ToString();
                        dr63[17] = eC63.ToString();
                        // Position 49, with seven subtotals ahead: the A16 其他 row follows 42
                        // queried rows.
                        dt.Rows.InsertAt(dr63, 49);

                        // A19 其他 becomes 其他7 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 56.
                        DataRow dr64 = dt.NewRow();
                        dr64[0] = "A19";
                        dr64[1] = "其他";
                        double nA64;
                        double dA64;
                        double eA64;
                        double fA64;
                        double gA64;
                        double hA64;
                        double nB64;
                        double dB64;
                        double eB64;
                        double fB64;
                        double gB64;
                        double hB64;
                        double nC64;
                        double dC64;
                        double eC64;
                        nA64 = 0;
                        dA64 = 0;
                        eA64 = 0;
                        fA64 = 0;
                        gA64 = 0;
                        hA64 = 0;
                        nB64 = 0;
                        dB64 = 0;
                        eB64 = 0;
                        fB64 = 0;
                        gB64 = 0;
                        hB64 = 0;
                        nC64 = 0;
                        dC64 = 0;
                        eC64 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: a bare A19 passes as shorter than six characters, A190101
                            // is summed, and A190203 is skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // A19 其他: codes under A19 except those starting with A190201,
                                // A190202 or A190203.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A19") && (dr1[0].ToString().Length < 6 || (!dr1[0].ToString().Substring(0, 7).Equals("A190201")
                                    && !dr1[0].ToString().Substring(0, 7).Equals("A190202") &&
                                    !(dr1[0].ToString().Length >= 6 && dr1[0].ToString().Substring(0, 7).Equals("A190203")))))
                                {
                                    nA64 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA64 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA64 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA64 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA64 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA64 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB64 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB64 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB64 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB64 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB64 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB64 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC64 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC64 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC64 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr64[3] = nA64.ToString();
                        dr64[4] = dA64.ToString();
                        dr64[5] = eA64.ToString();
                        dr64[6] = fA64.ToString();
                        dr64[7] = gA64.ToString();
                        dr64[8] = hA64.ToString();
                        dr64[9] = nB64.ToString();
                        dr64[10] = dB64.ToString();
                        dr64[11] = eB64.ToString();
                        dr64[12] = fB64.ToString();
                        dr64[13] = gB64.ToString();
                        dr64[14] = hB64.ToString();
                        dr64[15] = nC64.ToString();
                        dr64[16] = dC64.ToString();
                        dr64[17] = eC64.ToString();
                        // Position 54, with eight subtotals ahead: the A19 其他 row follows 46
                        // queried rows.
                        dt.Rows.InsertAt(dr64, 54);

                        // This row shares the code A with the 货物 heading, so in both the
                        // grand-total scan and the relabelling only the name tells the two apart.
                        // With a table of at least 96 queried rows it ends with SORT_INFO 57.
                        DataRow dr3 = dt.NewRow();
                        dr3[0] = "A";
                        dr3[1] = "其他";
                        double nA;
                        double dA;
                        double eA;
                        double fA;
                        double gA;
                        double hA;
                        double nB;
                        double dB;
                        double eB;
                        double fB;
                        double gB;
                        double hB;
                        double nC;
                        double dC;
                        double eC;
                        nA = 0;
                        dA = 0;
                        eA = 0;
                        fA = 0;
                        gA = 0;
                        hA = 0;
                        nB = 0;
                        dB = 0;
                        eB = 0;
                        fB = 0;
                        gB = 0;
                        hB = 0;
                        nC = 0;
                        dC = 0;
                        eC = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: A0401 and A99 both start with a listed group and are summed
                            // in full. Codes under A03, A10 or A11, and codes under A01 that do
                            // not start with A0101, match neither this list nor any earlier A
                            // block, so no A-level subtotal includes them.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // 货物 其他 takes every code in groups A04, A05, A07, A08, A13, A14,
                                // A15, A17, A18 and A99 with no exclusions. A group added to or
                                // removed from this list moves all of its purchases in or out of
                                // this row.
                                if (dr1[0].ToString().Substring(0, 3).Equals("A04") || dr1[0].ToString().Substring(0, 3).Equals("A05") ||
                                    dr1[0].ToString().Substring(0, 3).Equals("A07") || dr1[0].ToString().Substring(0, 3).Equals("A08")
                                    || dr1[0].ToString().Substring(0, 3).Equals("A13") || dr1[0].ToString().Substring(0, 3).Equals("A14") ||
                                    dr1[0].ToString().Substring(0, 3).Equals("A15") || dr1[0].ToString().Substring(0, 3).Equals("A17")
                                    || dr1[0].ToString().Substring(0, 3).Equals("A18") || dr1[0].ToString().Substring(0, 3).Equals("A99"))
                                {
                                    // Example: A0401 with column 4 "200" and A1501 with column 4
                                    // "300" give dA = 500.
                                    nA += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr3[3] = nA.ToString();
                        dr3[4] = dA.ToString();
                        dr3[5] = eA.ToString();
                        dr3[6] = fA.ToString();
                        dr3[7] = gA.ToString();
                        dr3[8] = hA.ToString();
                        dr3[9] = nB.ToString();
                        dr3[10] = dB.ToString();
                        dr3[11] = eB.ToString();
                        dr3[12] = fB.ToString();
                        dr3[13] = gB.ToString();
                        dr3[14] = hB.ToString();
                        dr3[15] = nC.ToString();
                        dr3[16] = dC.ToString();
                        dr3[17] = eC.ToString();
                        // Position 55, with nine subtotals ahead, also gives 46 queried rows. This
                        // row therefore comes directly after the A19 其他 row with nothing between
                        // them.
                        dt.Rows.InsertAt(dr3, 55);






                        // B02 其他 becomes 其他8 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 63.
                        DataRow dr70 = dt.NewRow();
                        dr70[0] = "B02";
                        dr70[1] = "其他";
                        double nA70;
                        double dA70;
                        double eA70;
                        double fA70;
                        double gA70;
                        double hA70;
                        double nB70;
                        double dB70;
                        double eB70;
                        double fB70;
                        double gB70;
                        double hB70;
                        double nC70;
                        double dC70;
                        double eC70;
                        nA70 = 0;
                        dA70 = 0;
                        eA70 = 0;
                        fA70 = 0;
                        gA70 = 0;
                        hA70 = 0;
                        nB70 = 0;
                        dB70 = 0;
                        eB70 = 0;
                        fB70 = 0;
                        gB70 = 0;
                        hB70 = 0;
                        nC70 = 0;
                        dC70 = 0;
                        eC70 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: B0201 is summed, while B021501 and B0216 are skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // B02 其他: codes under B02 except those starting with B0215 or
                                // B0216.
                                if (dr1[0].ToString().Substring(0, 3).Equals("B02") && (dr1[0].ToString().Length < 4 || !dr1[0].ToString().Substring(0, 5).Equals("B0215"))
                                    && !(dr1[0].ToString().Length >= 4 && dr1[0].ToString().Substring(0, 5).Equals("B0216")))
                                {
                                    nA70 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA70 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA70 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA70 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA70 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA70 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB70 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB70 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB70 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB70 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB70 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB70 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC70 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC70 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC70 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());

                                }
                            }

                        }
                        dr70[3] = nA70.ToString();
                        dr70[4] = dA70.ToString();
                        dr70[5] = eA70.ToString();
                        dr70[6] = fA70.ToString();
                        dr70[7] = gA70.ToString();
                        dr70[8] = hA70.ToString();
                        dr70[9] = nB70.ToString();
                        dr70[10] = dB70.ToString();
                        dr70[11] = eB70.ToString();
                        dr70[12] = fB70.ToString();
                        dr70[13] = gB70.ToString();
                        dr70[14] = hB70.ToString();
                        dr70[15] = nC70.ToString();
                        dr70[16] = dC70.ToString();
                        dr70[17] = eC70.ToString();
                        // Position 61, with ten subtotals ahead: the B02 其他 row follows 51 queried
                        // rows.
                        dt.Rows.InsertAt(dr70, 61);

                        // B06 其他 becomes 其他9 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 67.
                        DataRow dr71 = dt.NewRow();
                        dr71[0] = "B06";
                        dr71[1] = "其他";
                        double nA71;
                        double dA71;
                        double eA71;
                        double fA71;
                        double gA71;
                        double hA71;
                        double nB71;
                        double dB71;
                        double eB71;
                        double fB71;
                        double gB71;
                        double hB71;
                        double nC71;
                        double dC71;
                        double eC71;
                        nA71 = 0;
                        dA71 = 0;
                        eA71 = 0;
                        fA71 = 0;
                        gA71 = 0;
                        hA71 = 0;
                        nB71 = 0;
                        dB71 = 0;
                        eB71 = 0;
                        fB71 = 0;
                        gB71 = 0;
                        hB71 = 0;
                        nC71 = 0;
                        dC71 = 0;
                        eC71 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: B0601 is summed, while B0602 and B060601 are skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // B06 其他: codes under B06 except those starting with B0602 or
                                // B0606.
                                if (dr1[0].ToString().Substring(0, 3).Equals("B06") && (dr1[0].ToString().Length < 4 || !dr1[0].ToString().Substring(0, 5).Equals("B0602"))
                                    && !(dr1[0].ToString().Length >= 4 && dr1[0].ToString().Substring(0, 5).Equals("B0606")))
                                {
                                    nA71 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA71 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA71 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA71 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA71 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA71 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB71 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB71 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB71 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB71 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB71 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB71 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC71 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC71 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC71 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());

                                }
                            }

                        }
                        dr71[3] = nA71.ToString();
                        dr71[4] = dA71.ToString();
                        dr71[5] = eA71.ToString();
                        dr71[6] = fA71.ToString();
                        dr71[7] = gA71.ToString();
                        dr71[8] = hA71.ToString();
                        dr71[9] = nB71.ToString();
                        dr71[10] = dB71.ToString();
                        dr71[11] = eB71.ToString();
                        dr71[12] = fB71.ToString();
                        dr71[13] = gB71.ToString();
                        dr71[14] = hB71.ToString();
                        dr71[15] = nC71.ToString();
                        dr71[16] = dC71.ToString();
                        dr71[17] = eC71.ToString();
                        // Position 65, with eleven subtotals ahead: the B06 其他 row follows 54
                        // queried rows.
                        dt.Rows.InsertAt(dr71, 65);
                        // This row shares the code B with the 工程 heading, and only its name keeps
                        // it apart in the grand total and the relabelling. With a table of at
                        // least 96 queried rows it ends with SORT_INFO 70.
                        DataRow dr5 = dt.NewRow();
                        dr5[0] = "B";
                        dr5[1] = "其他";
                        double nA5;
                        double dA5;
                        double eA5;
                        double fA5;
                        double gA5;
                        double hA5;
                        double nB5;
                        double dB5;
                        double eB5;
                        double fB5;
                        double gB5;
                        double hB5;
                        double nC5;
                        double dC5;
                        double eC5;
                        nA5 = 0;
                        dA5 = 0;
                        eA5 = 0;
                        fA5 = 0;
                        gA5 = 0;
                        hA5 = 0;
                        nB5 = 0;
                        dB5 = 0;
                        eB5 = 0;
                        fB5 = 0;
                        gB5 = 0;
                        hB5 = 0;
                        nC5 = 0;
                        dC5 = 0;
                        eC5 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: B0301 and B9901 are summed. Codes under B01, B07 or B08 are
                            // in neither this list nor the B02 and B06 blocks, so no B-level
                            // subtotal includes them.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // 工程 其他 takes every code in groups B03, B04, B05, B09 and B99 with
                                // no exclusions.
                                if (dr1[0].ToString().Substring(0, 3).Equals("B03") || dr1[0].ToString().Substring(0, 3).Equals("B04")
                                    || dr1[0].ToString().Substring(0, 3).Equals("B05") || dr1[0].ToString().Substring(0, 3).Equals("B09") ||
                                    dr1[0].ToString().Substring(0, 3).Equals("B99"))
                                {
                                    // Example: B0301 with column 3 "2" and B0401 with column 3 "1"
                                    // give nA5 = 3.
                                    nA5 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA5 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA5 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA5 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA5 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA5 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB5 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB5 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB5 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB5 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB5 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB5 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC5 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC5 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC5 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr5[3] = nA5.ToString();
                        dr5[4] = dA5.ToString();
                        dr5[5] = eA5.ToString();
                        dr5[6] = fA5.ToString();
                        dr5[7] = gA5.ToString();
                        dr5[8] = hA5.ToString();
                        dr5[9] = nB5.ToString();
                        dr5[10] = dB5.ToString();
                        dr5[11] = eB5.ToString();
                        dr5[12] = fB5.ToString();
                        dr5[13] = gB5.ToString();
                        dr5[14] = hB5.ToString();
                        dr5[15] = nC5.ToString();
                        dr5[16] = dC5.ToString();
                        dr5[17] = eC5.ToString();
                        // Position 68, with twelve subtotals ahead: the 工程 其他 row follows 56
                        // queried rows.
                        dt.Rows.InsertAt(dr5, 68);



                        // C02 其他 becomes 其他10 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 78.
                        DataRow dr411 = dt.NewRow();
                        dr411[0] = "C02";
                        dr411[1] = "其他";
                        double nA411;
                        double dA411;
                        double eA411;
                        double fA411;
                        double gA411;
                        double hA411;
                        double nB411;
                        double dB411;
                        double eB411;
                        double fB411;
                        double gB411;
                        double hB411;
                        double nC411;
                        double dC411;
                        double eC411;
                        nA411 = 0;
                        dA411 = 0;
                        eA411 = 0;
                        fA411 = 0;
                        gA411 = 0;
                        hA411 = 0;
                        nB411 = 0;
                        dB411 = 0;
                        eB411 = 0;
                        fB411 = 0;
                        gB411 = 0;
                        hB411 = 0;
                        nC411 = 0;
                        dC411 = 0;
                        eC411 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Because && binds tighter than ||, a three-character code passes
                            // through the first branch alone, and a longer code must avoid all
                            // four excluded prefixes. Example: C0204 is summed, while C020301 and
                            // C0206 are skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C02 其他: codes under C02 except those starting with C0201, C0202,
                                // C0203 or C0206.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C02") && (dr1[0].ToString().Length < 4 ||
                                    (!dr1[0].ToString().Substring(0, 5).Equals("C0201")
                                    && !dr1[0].ToString().Substring(0, 5).Equals("C0202") &&
                                    !dr1[0].ToString().Substring(0, 5).Equals("C0203"))
                                    && !(dr1[0].ToString().Length >= 4 && dr1[0].ToString().Substring(0, 5).Equals("C0206"))))
                                {


                                    nA411 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA411 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA411 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA411 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA411 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA411 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB411 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB411 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB411 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB411 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB411 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB411 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC411 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC411 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC411 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr411[3] = nA411.ToString();
                        dr411[4] = dA411.ToString();
                        dr411[5] = eA411.ToString();
                        dr411[6] = fA411.ToString();
                        dr411[7] = gA411.ToString();
                        dr411[8] = hA411.ToString();
                        dr411[9] = nB411.ToString();
                        dr411[10] = dB411.ToString();
                        dr411[11] = eB411.ToString();
                        dr411[12] = fB411.ToString();
                        dr411[13] = gB411.ToString();
                        dr411[14] = hB411.ToString();
                        dr411[15] = nC411.ToString();
                        dr411[16] = dC411.ToString();
                        dr411[17] = eC411.ToString();
                        // Position 76, with thirteen subtotals ahead: the C02 其他 row follows 63
                        // queried rows.
                        dt.Rows.InsertAt(dr411, 76);


                        // C04 其他 becomes 其他11 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 86.
                        DataRow dr42 = dt.NewRow();
                        dr42[0] = "C04";
                        dr42[1] = "其他";
                        double nA42;
                        double dA42;
                        double eA42;
                        double fA42;
                        double gA42;
                        double hA42;
                        double nB42;
                        double dB42;
                        double eB42;
                        double fB42;
                        double gB42;
                        double hB42;
                        double nC42;
                        double dC42;
                        double eC42;
                        nA42 = 0;
                        dA42 = 0;
                        eA42 = 0;
                        fA42 = 0;
                        gA42 = 0;
                        hA42 = 0;
                        nB42 = 0;
                        dB42 = 0;
                        eB42 = 0;
                        fB42 = 0;
                        gB42 = 0;
                        hB42 = 0;
                        nC42 = 0;
                        dC42 = 0;
                        eC42 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C0401 is summed, while C040301 is skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C04 其他: codes under C04 except those starting with C0403.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C04") && (dr1[0].ToString().Length < 4 ||
                                    (!dr1[0].ToString().Substring(0, 5).Equals("C0403"))))
                                {


                                    nA42 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA42 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA42 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA42 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA42 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA42 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB42 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB42 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB42 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB42 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB42 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB42 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC42 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC42 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC42 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr42[3] = nA42.ToString();
                        dr42[4] = dA42.ToString();
                        dr42[5] = eA42.ToString();
                        dr42[6] = fA42.ToString();
                        dr42[7] = gA42.ToString();
                        dr42[8] = hA42.ToString();
                        dr42[9] = nB42.ToString();
                        dr42[10] = dB42.ToString();
                        dr42[11] = eB42.ToString();
                        dr42[12] = fB42.ToString();
                        dr42[13] = gB42.ToString();
                        dr42[14] = hB42.ToString();
                        dr42[15] = nC42.ToString();
                        dr42[16] = dC42.ToString();
                        dr42[17] = eC42.ToString();
                        // Position 84, with fourteen subtotals ahead: the C04 其他 row follows 70
                        // queried rows.
                        dt.Rows.InsertAt(dr42, 84);
                        // C05 其他 becomes 其他12 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 90.
                        DataRow dr43 = dt.NewRow();
                        dr43[0] = "C05";
                        dr43[1] = "其他";
                        double nA43;
                        double dA43;
                        double eA43;
                        double fA43;
                        double gA43;
                        double hA43;
                        double nB43;
                        double dB43;
                        double eB43;
                        double fB43;
                        double gB43;
                        double hB43;
                        double nC43;
                        double dC43;
                        double eC43;
                        nA43 = 0;
                        dA43 = 0;
                        eA43 = 0;
                        fA43 = 0;
                        gA43 = 0;
                        hA43 = 0;
                        nB43 = 0;
                        dB43 = 0;
                        eB43 = 0;
                        fB43 = 0;
                        gB43 = 0;
                        hB43 = 0;
                        nC43 = 0;
                        dC43 = 0;
                        eC43 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C0501 is shorter than six characters and is summed, while
                            // C05030101 and C050302 are skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C05 其他: codes under C05 except those starting with C050301 or
                                // C050302.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C05") && (dr1[0].ToString().Length < 6 ||
                                    (!dr1[0].ToString().Substring(0, 7).Equals("C050301"))
                                    && !(dr1[0].ToString().Length >= 6 && dr1[0].ToString().Substring(0, 7).Equals("C050302"))))
                                {


                                    nA43 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA43 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA43 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA43 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA43 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA43 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB43 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB43 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB43 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB43 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB43 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB43 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC43 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC43 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC43 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr43[3] = nA43.ToString();
                        dr43[4] = dA43.ToString();
                        dr43[5] = eA43.ToString();
                        dr43[6] = fA43.ToString();
                        dr43[7] = gA43.ToString();
                        dr43[8] = hA43.ToString();
                        dr43[9] = nB43.ToString();
                        dr43[10] = dB43.ToString();
                        dr43[11] = eB43.ToString();
                        dr43[12] = fB43.ToString();
                        dr43[13] = gB43.ToString();
                        dr43[14] = hB43.ToString();
                        dr43[15] = nC43.ToString();
                        dr43[16] = dC43.ToString();
                        dr43[17] = eC43.ToString();
                        // Position 88, with fifteen subtotals ahead: the C05 其他 row follows 73
                        // queried rows.
                        dt.Rows.InsertAt(dr43, 88);


                        // C08 其他 becomes 其他13 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 102.
                        DataRow dr46 = dt.NewRow();
                        dr46[0] = "C08";
                        dr46[1] = "其他";
                        double nA46;
                        double dA46;
                        double eA46;
                        double fA46;
                        double gA46;
                        double hA46;
                        double nB46;
                        double dB46;
                        double eB46;
                        double fB46;
                        double gB46;
                        double hB46;
                        double nC46;
                        double dC46;
                        double eC46;
                        nA46 = 0;
                        dA46 = 0;
                        eA46 = 0;
                        fA46 = 0;
                        gA46 = 0;
                        hA46 = 0;
                        nB46 = 0;
                        dB46 = 0;
                        eB46 = 0;
                        fB46 = 0;
                        gB46 = 0;
                        hB46 = 0;
                        nC46 = 0;
                        dC46 = 0;
                        eC46 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C0804 is summed, while C0801, C081401 and C0817 are
                            // skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C08 其他: codes under C08 except those starting with C0801, C0802,
                                // C0803, C0806, C0810, C0814 or C0817.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C08") && (dr1[0].ToString().Length < 4 ||
                                    (!dr1[0].ToString().Substring(0, 5).Equals("C0801") && !dr1[0].ToString().Substring(0, 5).Equals("C0802") &&
                                    !dr1[0].ToString().Substring(0, 5).Equals("C0803") && !dr1[0].ToString().Substring(0, 5).Equals("C0806")
                                    && !dr1[0].ToString().Substring(0, 5).Equals("C0810") && !dr1[0].ToString().Substring(0, 5).Equals("C0814"))
                                    && !(dr1[0].ToString().Length >= 4 && dr1[0].ToString().Substring(0, 5).Equals("C0817"))))
                                {
                                    nA46 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA46 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA46 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA46 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA46 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA46 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB46 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB46 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB46 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB46 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB46 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB46 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC46 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC46 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC46 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr46[3] = nA46.ToString();
                        dr46[4] = dA46.ToString();
                        dr46[5] = eA46.ToString();
                        dr46[6] = fA46.ToString();
                        dr46[7] = gA46.ToString();
                        dr46[8] = hA46.ToString();
                        dr46[9] = nB46.ToString();
                        dr46[10] = dB46.ToString();
                        dr46[11] = eB46.ToString();
                        dr46[12] = fB46.ToString();
                        dr46[13] = gB46.ToString();
                        dr46[14] = hB46.ToString();
                        dr46[15] = nC46.ToString();
                        dr46[16] = dC46.ToString();
                        dr46[17] = eC46.ToString();
                        // Position 100, with sixteen subtotals ahead: the C08 其他 row follows 84
                        // queried rows.
                        dt.Rows.InsertAt(dr46, 100);

                        // C12 其他 becomes 其他14 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 105.
                        DataRow dr47 = dt.NewRow();
                        dr47[0] = "C12";
                        dr47[1] = "其他";
                        double nA47;
                        double dA47;
                        double eA47;
                        double fA47;
                        double gA47;
                        double hA47;
                        double nB47;
                        double dB47;
                        double eB47;
                        double fB47;
                        double gB47;
                        double hB47;
                        double nC47;
                        double dC47;
                        double eC47;
                        nA47 = 0;
                        dA47 = 0;
                        eA47 = 0;
                        fA47 = 0;
                        gA47 = 0;
                        hA47 = 0;
                        nB47 = 0;
                        dB47 = 0;
                        eB47 = 0;
                        fB47 = 0;
                        gB47 = 0;
                        hB47 = 0;
                        nC47 = 0;
                        dC47 = 0;
                        eC47 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C1201 is summed, while C120401 is skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C12 其他: codes under C12 except those starting with C1204.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C12") && (dr1[0].ToString().Length < 4 || !dr1[0].ToString().Substring(0, 5).Equals("C1204")))
                                {


                                    nA47 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA47 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA47 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA47 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA47 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA47 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB47 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB47 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB47 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB47 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB47 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB47 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC47 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC47 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC47 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr47[3] = nA47.ToString();
                        dr47[4] = dA47.ToString();
                        dr47[5] = eA47.ToString();
                        dr47[6] = fA47.ToString();
                        dr47[7] = gA47.ToString();
                        dr47[8] = hA47.ToString();
                        dr47[9] = nB47.ToString();
                        dr47[10] = dB47.ToString();
                        dr47[11] = eB47.ToString();
                        dr47[12] = fB47.ToString();
                        dr47[13] = gB47.ToString();
                        dr47[14] = hB47.ToString();
                        dr47[15] = nC47.ToString();
                        dr47[16] = dC47.ToString();
                        dr47[17] = eC47.ToString();
                        // Position 103, with seventeen subtotals ahead: the C12 其他 row follows 86
                        // queried rows.
                        dt.Rows.InsertAt(dr47, 103);

                        // C15 其他 becomes 其他15 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 109.
                        DataRow dr53 = dt.NewRow();
                        dr53[0] = "C15";
                        dr53[1] = "其他";
                        double nA53;
                        double dA53;
                        double eA53;
                        double fA53;
                        double gA53;
                        double hA53;
                        double nB53;
                        double dB53;
                        double eB53;
                        double fB53;
                        double gB53;
                        double hB53;
                        double nC53;
                        double dC53;
                        double eC53;
                        nA53 = 0;
                        dA53 = 0;
                        eA53 = 0;
                        fA53 = 0;
                        gA53 = 0;
                        hA53 = 0;
                        nB53 = 0;
                        dB53 = 0;
                        eB53 = 0;
                        fB53 = 0;
                        gB53 = 0;
                        hB53 = 0;
                        nC53 = 0;
                        dC53 = 0;
                        eC53 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C150102 is summed, while C15010101 and C1504020101 are
                            // skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C15 其他: codes under C15 except those starting with C150101 or
                                // C15040201.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C15") && (dr1[0].ToString().Length < 6 || !dr1[0].ToString().Substring(0, 7).Equals("C150101"))
                                    && !(dr1[0].ToString().Length >= 8 && dr1[0].ToString().Substring(0, 9).Equals("C15040201")))
                                {


                                    nA53 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA53 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA53 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA53 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA53 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA53 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB53 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB53 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB53 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB53 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB53 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB53 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC53 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC53 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC53 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr53[3] = nA53.ToString();
                        dr53[4] = dA53.ToString();
                        dr53[5] = eA53.ToString();
                        dr53[6] = fA53.ToString();
                        dr53[7] = gA53.ToString();
                        dr53[8] = hA53.ToString();
                        dr53[9] = nB53.ToString();
                        dr53[10] = dB53.ToString();
                        dr53[11] = eB53.ToString();
                        dr53[12] = fB53.ToString();
                        dr53[13] = gB53.ToString();
                        dr53[14] = hB53.ToString();
                        dr53[15] = nC53.ToString();
                        dr53[16] = dC53.ToString();
                        dr53[17] = eC53.ToString();
                        // Position 107, with eighteen subtotals ahead: the C15 其他 row follows 89
                        // queried rows.
                        dt.Rows.InsertAt(dr53, 107);

                        // C20 其他 becomes 其他16 when relabelled. With a table of at least 96 queried
                        // rows it ends with SORT_INFO 117.
                        DataRow dr52 = dt.NewRow();
                        dr52[0] = "C20";
                        dr52[1] = "其他";
                        double nA52;
                        double dA52;
                        double eA52;
                        double fA52;
                        double gA52;
                        double hA52;
                        double nB52;
                        double dB52;
                        double eB52;
                        double fB52;
                        double gB52;
                        double hB52;
                        double nC52;
                        double dC52;
                        double eC52;
                        nA52 = 0;
                        dA52 = 0;
                        eA52 = 0;
                        fA52 = 0;
                        gA52 = 0;
                        hA52 = 0;
                        nB52 = 0;
                        dB52 = 0;
                        eB52 = 0;
                        fB52 = 0;
                        gB52 = 0;
                        hB52 = 0;
                        nC52 = 0;
                        dC52 = 0;
                        eC52 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C200202 is summed, while C20020101 and C200205 are skipped.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // C20 其他: codes under C20 except those starting with C200201,
                                // C200204 or C200205.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C20") && (dr1[0].ToString().Length < 6 || (!dr1[0].ToString().Substring(0, 7).Equals("C200201")
                                    && !dr1[0].ToString().Substring(0, 7).Equals("C200204") &&
                                    !(dr1[0].ToString().Length >= 6 && dr1[0].ToString().Substring(0, 7).Equals("C200205")))))
                                {
                                    nA52 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA52 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA52 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA52 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA52 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA52 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB52 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB52 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB52 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB52 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB52 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB52 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC52 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC52 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC52 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }

                        }
                        dr52[3] = nA52.ToString();
                        dr52[4] = dA52.ToString();
                        dr52[5] = eA52.ToString();
                        dr52[6] = fA52.ToString();
                        dr52[7] = gA52.ToString();
                        dr52[8] = hA52.ToString();
                        dr52[9] = nB52.ToString();
                        dr52[10] = dB52.ToString();
                        dr52[11] = eB52.ToString();
                        dr52[12] = fB52.ToString();
                        dr52[13] = gB52.ToString();
                        dr52[14] = hB52.ToString();
                        dr52[15] = nC52.ToString();
                        dr52[16] = dC52.ToString();
                        dr52[17] = eC52.ToString();
                        // Position 115, with nineteen subtotals ahead: the C20 其他 row follows 96
                        // queried rows.
                        dt.Rows.InsertAt(dr52, 115);


                        // This row shares the code C with the 服务 heading, and only its name keeps
                        // it apart in the grand total and the relabelling. With a table of at
                        // least 96 queried rows it ends with SORT_INFO 118.
                        DataRow dr406 = dt.NewRow();
                        dr406[0] = "C";
                        dr406[1] = "其他";
                        double nA406;
                        double dA406;
                        double eA406;
                        double fA406;
                        double gA406;
                        double hA406;
                        double nB406;
                        double dB406;
                        double eB406;
                        double fB406;
                        double gB406;
                        double hB406;
                        double nC406;
                        double dC406;
                        double eC406;
                        nA406 = 0;
                        dA406 = 0;
                        eA406 = 0;
                        fA406 = 0;
                        gA406 = 0;
                        hA406 = 0;
                        nB406 = 0;
                        dB406 = 0;
                        eB406 = 0;
                        fB406 = 0;
                        gB406 = 0;
                        hB406 = 0;
                        nC406 = 0;
                        dC406 = 0;
                        eC406 = 0;
                        foreach (DataRow dr1 in dtAll.Rows)
                        {
                            // Example: C0701 and C99 are summed. Codes under C01, C03, C06, C16,
                            // C18 and C19 are in neither this list nor any C block above, so no
                            // C-level subtotal includes them.
                            if (dr1[0].ToString().Length > 2)
                            {
                                // 服务 其他 takes every code in groups C07, C09, C10, C11, C13, C14,
                                // C17, C21, C22, C23 and C99 with no exclusions.
                                if (dr1[0].ToString().Substring(0, 3).Equals("C07") || dr1[0].ToString().Substring(0, 3).Equals("C09")
                                    || dr1[0].ToString().Substring(0, 3).Equals("C10") || dr1[0].ToString().Substring(0, 3).Equals("C11") ||
                                    dr1[0].ToString().Substring(0, 3).Equals("C13") || dr1[0].ToString().Substring(0, 3).Equals("C14")
                                    || dr1[0].ToString().Substring(0, 3).Equals("C17") || dr1[0].ToString().Substring(0, 3).Equals("C21") ||
                                    dr1[0].ToString().Substring(0, 3).Equals("C22") || dr1[0].ToString().Substring(0, 3).Equals("C23")
                                    || dr1[0].ToString().Substring(0, 3).Equals("C99"))
                                {
                                    // Example: C0901 with column 3 "1" and C2101 with column 3 "2"
                                    // give nA406 = 3.
                                    nA406 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA406 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA406 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA406 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA406 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA406 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB406 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB406 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB406 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB406 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB406 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB406 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC406 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC406 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC406 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());

                                }
                            }
                        }
                        dr406[3] = nA406.ToString();
                        dr406[4] = dA406.ToString();
                        dr406[5] = eA406.ToString();
                        dr406[6] = fA406.ToString();
                        dr406[7] = gA406.ToString();
                        dr406[8] = hA406.ToString();
                        dr406[9] = nB406.ToString();
                        dr406[10] = dB406.ToString();
                        dr406[11] = eB406.ToString();
                        dr406[12] = fB406.ToString();
                        dr406[13] = gB406.ToString();
                        dr406[14] = hB406.ToString();
                        dr406[15] = nC406.ToString();
                        dr406[16] = dC406.ToString();
                        dr406[17] = eC406.ToString();
                        // Position 116, with twenty subtotals ahead, also gives 96 queried rows.
                        // This row therefore comes directly after the C20 其他 row.
                        dt.Rows.InsertAt(dr406, 116);

                        // The grand total is built after every subtotal, so its scan of dt passes
                        // over all of them, and it is the one row that ends with SORT_INFO 1.
                        DataRow dr = dt.NewRow();
                        // The label goes in the code column and name and unit are empty, so the
                        // total is stored with the label alone as PUR_ITEM_NAME and with
                        // MEASURE_UNIT null.
                        dr[0] = "货物、工程、服务采购金额合计";
                        // Name and unit are set to empty strings rather than left unset, so the
                        // insert finds both empty and takes the statement with a null unit.
                        dr[1] = "";
                        dr[2] = "";
                        double nA0;
                        double dA0;
                        double eA0;
                        double fA0;
                        double gA0;
                        double hA0;
                        double nB0;
                        double dB0;
                        double eB0;
                        double fB0;
                        double gB0;
                        double hB0;
                        double nC0;
                        double dC0;
                        double eC0;
                        nA0 = 0;
                        dA0 = 0;
                        eA0 = 0;
                        fA0 = 0;
                        gA0 = 0;
                        hA0 = 0;
                        nB0 = 0;
                        dB0 = 0;
                        eB0 = 0;
                        fB0 = 0;
                        gB0 = 0;
                        hB0 = 0;
                        nC0 = 0;
                        dC0 = 0;
                        eC0 = 0;
                        // This loop walks dt, not dtAll. The total is built from the A, B and C
                        // heading rows that the first query returned, not from the raw purchases.
                        // It must run before the insert loop below, because that loop renames 货物,
                        // 工程 and 服务 to 货物类, 工程类 and 服务类. If the renaming ran first, no row would
                        // match and every total column would be 0.
                        foreach (DataRow dr1 in dt.Rows)
                        {


                            // Only single-letter codes pass, so item rows and the subtotals with
                            // longer codes are skipped before the name test is tried.
                            if (dr1[0].ToString().Length == 1)
                            {
                                // Code and name must both match. The 其他 rows built above reuse the
                                // single letters A, B and C with the name 其他, and this test keeps
                                // them out of the grand total.
                                if ((dr1[0].ToString().Equals("A") && dr1[1].ToString().Equals("货物")) || (dr1[0].ToString().Equals("B") && dr1[1].ToString().Equals("工程")) ||
                                    (dr1[0].ToString().Equals("C") && dr1[1].ToString().Equals("服务")))
                                {
                                    // Example: headings 货物 "10", 工程 "5" and 服务 empty in column 3
                                    // give nA0 = 15.
                                    nA0 += dr1[3].ToString().Equals("") ? 0 : double.Parse(dr1[3].ToString());
                                    dA0 += dr1[4].ToString().Equals("") ? 0 : double.Parse(dr1[4].ToString());
                                    eA0 += dr1[5].ToString().Equals("") ? 0 : double.Parse(dr1[5].ToString());
                                    fA0 += dr1[6].ToString().Equals("") ? 0 : double.Parse(dr1[6].ToString());
                                    gA0 += dr1[7].ToString().Equals("") ? 0 : double.Parse(dr1[7].ToString());
                                    hA0 += dr1[8].ToString().Equals("") ? 0 : double.Parse(dr1[8].ToString());
                                    nB0 += dr1[9].ToString().Equals("") ? 0 : double.Parse(dr1[9].ToString());
                                    dB0 += dr1[10].ToString().Equals("") ? 0 : double.Parse(dr1[10].ToString());
                                    eB0 += dr1[11].ToString().Equals("") ? 0 : double.Parse(dr1[11].ToString());
                                    fB0 += dr1[12].ToString().Equals("") ? 0 : double.Parse(dr1[12].ToString());
                                    gB0 += dr1[13].ToString().Equals("") ? 0 : double.Parse(dr1[13].ToString());
                                    hB0 += dr1[14].ToString().Equals("") ? 0 : double.Parse(dr1[14].ToString());
                                    nC0 += dr1[15].ToString().Equals("") ? 0 : double.Parse(dr1[15].ToString());
                                    dC0 += dr1[16].ToString().Equals("") ? 0 : double.Parse(dr1[16].ToString());
                                    eC0 += dr1[17].ToString().Equals("") ? 0 : double.Parse(dr1[17].ToString());
                                }
                            }
                        }
                        dr[3] = nA0.ToString();
                        dr[4] = dA0.ToString();
                        dr[5] = eA0.ToString();
                        dr[6] = fA0.ToString();
                        dr[7] = gA0.ToString();
                        dr[8] = hA0.ToString();
                        dr[9] = nB0.ToString();
                        dr[10] = dB0.ToString();
                        dr[11] = eB0.ToString();
                        dr[12] = fB0.ToString();
                        dr[13] = gB0.ToString();
                        dr[14] = hB0.ToString();
                        dr[15] = nC0.ToString();
                        dr[16] = dC0.ToString();
                        dr[17] = eC0.ToString();
                        // The grand total is inserted last and at position 0, so none of the
                        // positions used above has to allow for it. Every other row then moves
                        // down by one. For example, the land row put at 2 ends at index 3, and
                        // since SORT_INFO counts from 1 in dt order, it is stored with SORT_INFO 4
                        // while this total gets 1.
                        dt.Rows.InsertAt(dr, 0);
                    }


                    // num numbers the stored rows. It is pre-incremented, so the first row, the
                    // grand total, gets SORT_INFO 1.
                    int num = 0;


                    // Rows are written one statement each, in dt order, so the order left by all
                    // the InsertAt calls becomes SORT_INFO order. If any row throws, the loop
                    // stops with the earlier rows' statements already issued.
                    foreach (var item in dt.Rows)
                    {
                        // foreach over DataRowCollection yields object, hence the cast. The
                        // renames below write into dt itself.
                        DataRow drN = (DataRow)item;
                        // 期内没有执行的品目，其合计为空，按 0 写入
                        for (int c = 3; c < dt.Columns.Count; c++) if (drN[c].ToString().Equals("")) drN[c] = 0;

                        string rowNumberStr = "insert into STA_GOV_IMPORTANT_ITEM_2015  " +
                                    " (" +
                                     " SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE  "
                                         +
                                     ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                         " ,DOMESTIC,IMPORT " +
                                        " ) " +
                                      " values(@lineNumber,@purStatisticsCode,@PurItemCode,@PurItemName,@MeasureUnit,@BuyCount,@BuyMoney,@pReportIndex)";

                        // Each test below matches the exact code and name given to a row when it
                        // was built or returned by the query, for example "A06" with "其他". A label
                        // changed in one place but not the other leaves that row stored under its
                        // raw code and name. Every rename changes the name, so no row is matched
                        // by two of these tests. Each subtotal loses its code and gets its own
                        // numbered name, 其他1 to 其他16. Because PUR_ITEM_NAME is code plus name,
                        // these rows then stay distinct from one another.
                        if (drN[0].ToString().Equals("A") && drN[1].ToString().Equals("货物"))
                        {
                            // Heading rows keep their letter, so this row is stored as "A货物类". Its
                            // name no longer equals 货物, which is why the grand total has to be
                            // computed before this loop.
                            drN[0] = "A";
                            // Setting the code to A again leaves it as it was; only the name
                            // changes here.
                            drN[1] = "货物类";
                        }
                        // The land row is the only built row whose unit survives relabelling, so
                        // it is stored with 平方米 as MEASURE_UNIT.
                        if (drN[0].ToString().Equals("A0101") && drN[1].ToString().Equals("土地"))
                        {
                            // The land row keeps its name but loses its code, so it is stored
                            // simply as 土地 with its unit 平方米.
                            drN[0] = "";
                            drN[1] = "土地";
                        }
                        if (drN[0].ToString().Equals("A01") && drN[1].ToString().Equals("其他"))
                        {
                            // The numbers follow the order in which the subtotals were inserted:
                            // A01 is 1, A02 is 2, A06 is 3, and so on through C20 as 16. The
                            // lettered 其他 rows and the 其他车辆 row are not numbered.
                            drN[0] = "";
                            // The built row has no unit, so it is stored as 其他1 with a null
                            // MEASURE_UNIT.
                            drN[1] = "其他1";
                        }
                        if (drN[0].ToString().Equals("A0203") && drN[1].ToString().Equals("其他车辆"))
                        {
                            // The vehicle subtotal is stored with no code under the name 其他汽车,
                            // which differs from the name 其他车辆 it carried while being built.
                            drN[0] = "";
                            drN[1] = "其他汽车";
                        }
                        // This is the only query row relabelled here. Its full-width parentheses
                        // become ASCII ones and the code is kept, so it is stored as
                        // "A02091001普通电视设备(电视机)".
                        if (drN[0].ToString().Equals("A02091001") && drN[1].ToString().Equals("普通电视设备（电视机）"))
                        {
                            // Writing A02091001 again leaves the code as it was; only the
                            // parentheses in the name change.
                            drN[0] = "A02091001";
                            drN[1] = "普通电视设备(电视机)";
                        }
                        if (drN[0].ToString().Equals("A02") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            // Stored as 其他2 with a null unit, like the other subtotals whose code
                            // is cleared.
                            drN[1] = "其他2";
                        }
                        if (drN[0].ToString().Equals("A06") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他3";
                        }
                        if (drN[0].ToString().Equals("A09") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他4";
                        }
                        if (drN[0].ToString().Equals("A12") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他5";
                        }
                        if (drN[0].ToString().Equals("A16") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他6";
                        }
                        if (drN[0].ToString().Equals("A19") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他7";
                        }
                        if (drN[0].ToString().Equals("A") && drN[1].ToString().Equals("其他"))
                        {
                            // The lettered subtotal keeps its code, so PUR_ITEM_NAME becomes
                            // "A货物类其他品目". The B and C rows below follow the same pattern.
                            drN[0] = "A";
                            drN[1] = "货物类其他品目";
                        }
                        if (drN[0].ToString().Equals("B") && drN[1].ToString().Equals("工程"))
                        {
                            // The 工程 heading is relabelled after the grand total has already read
                            // it, so it is stored as "B工程类".
                            drN[0] = "B";
                            drN[1] = "工程类";
                        }
                        if (drN[0].ToString().Equals("B02") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他8";
                        }
                        if (drN[0].ToString().Equals("B06") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他9";
                        }
                        if (drN[0].ToString().Equals("B") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "B";
                            drN[1] = "工程类其他品目";
                        }
                        if (drN[0].ToString().Equals("C") && drN[1].ToString().Equals("服务"))
                        {
                            // The 服务 heading is relabelled after the grand total has already read
                            // it, so it is stored as "C服务类".
                            drN[0] = "C";
                            drN[1] = "服务类";
                        }
                        if (drN[0].ToString().Equals("C02") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他10";
                        }
                        if (drN[0].ToString().Equals("C04") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他11";
                        }
                        if (drN[0].ToString().Equals("C05") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他12";
                        }
                        if (drN[0].ToString().Equals("C08") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他13";
                        }
                        if (drN[0].ToString().Equals("C12") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他14";
                        }
                        if (drN[0].ToString().Equals("C15") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他15";
                        }
                        if (drN[0].ToString().Equals("C20") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "";
                            drN[1] = "其他16";
                        }
                        if (drN[0].ToString().Equals("C") && drN[1].ToString().Equals("其他"))
                        {
                            drN[0] = "C";
                            drN[1] = "服务类其他品目";
                        }

                        // A new collection is built for each row because @measureUnit is present
                        // for some rows and not others.
                        QueryParameterCollection parasInsert = new QueryParameterCollection();
                        // A null purStatisticsCode is stored as an empty string.
                        parasInsert.Add("@purStatisticsCode", purStatisticsCode ?? "");
                        // PUR_ITEM_NAME joins code and name with no separator. A query row gives
                        // its code followed by its name. A subtotal whose code was cleared gives
                        // just its name, such as "其他3". The grand total, whose name is empty,
                        // gives only its label.
                        parasInsert.Add("@purItemName", drN[0].ToString() + drN[1].ToString());
                        // @measureUnit is added only when the unit is non-empty. Only the
                        // statements built for a non-empty unit refer to it; the others write a
                        // literal null. Keep this test and the unit tests below in step, or a
                        // statement will name a parameter that was never added.
                        if (!"".Equals(drN[2].ToString()))
                        {
                            // Example: the land row adds @measureUnit with 平方米, while the 其他3 row
                            // adds nothing here.
                            parasInsert.Add("@measureUnit", drN[2].ToString());
                        }

                        // An empty name sends the row here, and on each side an empty unit picks
                        // the statement with a literal null. Example: the grand total, with an
                        // empty name and an empty unit, takes the first statement below.
                        if ("".Equals(drN[1].ToString()))
                        {
                            // This is the same unit test that decided whether @measureUnit was
                            // added, so each statement names that parameter only when it exists.
                            if ("".Equals(drN[2].ToString()))
                            {
                                // Statement for a row with no unit, where MEASURE_UNIT is the
                                // literal null. ID is a new GUID in "N" format, 32 hex digits with
                                // no hyphens, so each row gets its own ID. SORT_INFO is ++num.
                                // BUY_COUNT and BUY_MONEY come from columns 3 and 4 and fall back
                                // to 0 when empty. STATISTIC_TYPE is the text of k + 1, which is
                                // "1" on the single pass. Columns 5 to 17 are parsed with no empty
                                // fallback, so each must hold a number.
                                rowNumberStr =
                                    "insert into STA_GOV_IMPORTANT_ITEM_2015  " +
                                " (" +
                                 " ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE  "
                                     +
                                 ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                     " ,HOME,IMPORT1 " +
                                    " ) " +
                                    " values('" +
                                    Guid.NewGuid().ToString("N") + "'," +
                                    ++num + ",@purStatisticsCode,@purItemName" +
                                    ",null," +
                                    ("".Equals(drN[3].ToString()) ? 0 : double.Parse(drN[3].ToString()))
                                    + "," + ("".Equals(drN[4].ToString()) ? 0 : double.Parse(drN[4].ToString())) + ",'" + (k + 1).ToString() + "'" +
                                    "," + double.Parse(drN[5].ToString()) + "," + double.Parse(drN[6].ToString()) + "," + double.Parse(drN[7].ToString()) +
                                    "," + double.Parse(drN[8].ToString()) + "," + double.Parse(drN[9].ToString()) +
                                    "," + double.Parse(drN[10].ToString()) + "," + double.Parse(drN[11].ToString()) + "," + double.Parse(drN[12].ToString()) + "," +
                                    double.Parse(drN[13].ToString()) + "," + double.Parse(drN[14].ToString()) +
                                    "," + double.Parse(drN[15].ToString()) + "," + double.Parse(drN[16].ToString()) + "," + double.Parse(drN[17].ToString()) +
                                    ")";

                            }
                            else
                            {
                                // Column mapping for dr columns 5 to 17, in order:
                                // CENTRALIZED_PUR, DEP_CENTRALIZED_PUR, DISPERSION_PUR,
                                // PUB_TENDER, INVITE_TENDER, COMPETE_NEGO, COMPETE_TALK,
                                // SINGLE_SOURCE, INQUIRY_PRICE, FIX_POIN_TPUR, AGREE_ONLINE_BIND,
                                // HOME, IMPORT1. That is thirteen columns, so adding or dropping
                                // one shifts every value after it.
                                rowNumberStr =
                                    "insert into STA_GOV_IMPORTANT_ITEM_2015  " +
                                " (" +
                                 " ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE  "
                                     +
                                 ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                     " ,HOME,IMPORT1 " +
                                    " ) " +
                                    " values('" +
                                    Guid.NewGuid().ToString("N") + "'," +
                                    ++num + ",@purStatisticsCode,@purItemName,@measureUnit" +
                                    "," + ("".Equals(drN[3].ToString()) ? 0 : double.Parse(drN[3].ToString())) + "," +
                                    ("".Equals(drN[4].ToString()) ? 0 : double.Parse(drN[4].ToString()))
                                    + ",'" + (k + 1).ToString() + "'" + "," + double.Parse(drN[5].ToString()) + "," + double.Parse(drN[6].ToString()) + "," + double.Parse(drN[7].ToString()) +
                                    "," + double.Parse(drN[8].ToString()) + "," + double.Parse(drN[9].ToString()) +
                                    "," + double.Parse(drN[10].ToString()) + "," + double.Parse(drN[11].ToString()) + "," + double.Parse(drN[12].ToString()) + "," +
                                    double.Parse(drN[13].ToString()) + "," + double.Parse(drN[14].ToString()) +
                                    "," + double.Parse(drN[15].ToString()) + "," + double.Parse(drN[16].ToString()) + "," + double.Parse(drN[17].ToString()) +
                                    ")";
                            }

                        }
                        else
                        {
                            // Example: 其他3 has a name but no unit set and takes the next
                            // statement; the land row, named 土地 with unit 平方米, takes the one after
                            // it.
                            if ("".Equals(drN[2].ToString()))
                            {
                                // Same column order as the statements above. MEASURE_UNIT is
                                // written as null because column 2 is empty for this row.
                                rowNumberStr =
                                    "insert into STA_GOV_IMPORTANT_ITEM_2015  " +
                                " (" +
                                 " ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE  "
                                     +
                                 ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                     " ,HOME,IMPORT1 " +
                                    " ) " +
                                    " values('" +
                                    Guid.NewGuid().ToString("N") + "'," +
                                    ++num + ",@purStatisticsCode,@purItemName" +
                                    ",null," + ("".Equals(drN[3].ToString()) ? 0 : double.Parse(drN[3].ToString()))
                                    + "," + ("".Equals(drN[4].ToString()) ? 0 : double.Parse(drN[4].ToString())) + ",'" + (k + 1).ToString() + "'" +
                                    "," + double.Parse(drN[5].ToString()) + "," + double.Parse(drN[6].ToString()) + "," + double.Parse(drN[7].ToString()) +
                                    "," + double.Parse(drN[8].ToString()) + "," + double.Parse(drN[9].ToString()) +
                                    "," + double.Parse(drN[10].ToString()) + "," + double.Parse(drN[11].ToString()) + "," + double.Parse(drN[12].ToString()) + "," +
                                    double.Parse(drN[13].ToString()) + "," + double.Parse(drN[14].ToString()) +
                                    "," + double.Parse(drN[15].ToString()) + "," + double.Parse(drN[16].ToString()) + "," + double.Parse(drN[17].ToString()) +
                                    ")";
                            }
                            else
                            {
                                // Example: a row with count 3 and money 4500 writes 3,4500,'1'
                                // into BUY_COUNT, BUY_MONEY and STATISTIC_TYPE, followed by the
                                // thirteen purchase-method and origin figures.
                                rowNumberStr =
                                    "insert into STA_GOV_IMPORTANT_ITEM_2015  " +
                                " (" +
                                 " ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE  "
                                     +
                                 ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                     " ,HOME,IMPORT1 " +
                                    " ) " +
                                    " values('" +
                                    Guid.NewGuid().ToString("N") + "'," +
                                    ++num + ",@purStatisticsCode,@purItemName,@measureUnit" +
                                    "," + ("".Equals(drN[3].ToString()) ? 0 : double.Parse(drN[3].ToString())) + "," +
                                    ("".Equals(drN[4].ToString()) ? 0 : double.Parse(drN[4].ToString()))
                                    + ",'" + (k + 1).ToString() + "'" + "," + double.Parse(drN[5].ToString()) + "," + double.Parse(drN[6].ToString()) + "," + double.Parse(drN[7].ToString()) +
                                    "," + double.Parse(drN[8].ToString()) + "," + double.Parse(drN[9].ToString()) +
                                    "," + double.Parse(drN[10].ToString()) + "," + double.Parse(drN[11].ToString()) + "," +
                                    double.Parse(drN[12].ToString()) + "," +
                                    double.Parse(drN[13].ToString()) + "," + double.Parse(drN[14].ToString()) +
                                    "," + double.Parse(drN[15].ToString()) + "," + double.Parse(drN[16].ToString()) + "," + double.Parse(drN[17].ToString()) +
                                    ")";
                            }
                        }

                        // Each row runs as its own statement with its own parameter collection.
                        DataAccess.ExecuteNonQuery(rowNumberStr, parasInsert);

                    }
                }
                #endregion 赋值csReport
            }
            catch (Exception)
            {
                // throw; rethrows the original exception with its stack trace, so callers see the
                // failure itself.
                throw;
            }
            // true is returned only after every row has been inserted. Any failure surfaces as an
            // exception, so the method never returns false.
            return true;
        }
        #endregion  政府采购指定明细表 2015
    }
}
