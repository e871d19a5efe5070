/*
 * Saves one run of the procurement key-item report for a statistics code into
 * STA_GOV_IMPORTANT_ITEM_2015, working from two DataTables returned by select methods of the same
 * partial class. The first table supplies the saved rows and their order. The second is scanned by
 * item-code prefix to build subtotal rows, which are spliced into the first at fixed indices, and
 * a grand total is then placed on top. A final pass over the combined table fills empty figures
 * with 0, relabels header and subtotal rows, and issues one parameterised insert per row,
 * numbering SORT_INFO by position. Both selects must return tables before the old rows are
 * deleted, and every sum, the grand total included, must be taken before the relabelling pass
 * changes the names those sums match on.
 */
using System;
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReport2017Dal : DalBase
    {
        /// <summary>
        /// 保存财政部上报最新数据
        /// </summary>
        /// <param name="purStatisticsCode">统计流水号</param>
        /// <param name="period">起始期</param>
        /// <param name="year">年份</param>
        /// <param name="type">单位分类</param>
        /// <param name="pUnit">预算单位</param>
        public bool Add2017AllGovernmentPurchaseImportantItemsData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // This builds the key-item report for one statistics code. It reads the base rows and
            // the item rows, inserts land, vehicle and "other" subtotals plus a grand total at
            // fixed positions, renames those rows, and then writes every row. Rows for the code
            // are cleared once both queries have returned their tables, so a rerun replaces the
            // earlier results instead of adding a second set beside them.
            string strSQL = " delete from STA_GOV_IMPORTANT_ITEM_2015  where PUR_STATISTICS_CODE=@purStatisticsCode";
            // This collection serves only the delete a few lines down. Each insert later builds
            // its own collection, so nothing added for one statement can carry over into another.
            QueryParameterCollection parameter = new QueryParameterCollection();
            // The same code is bound again for each insert below, so every row written here
            // belongs to the run that was just cleared.
            parameter.Add("@purStatisticsCode", purStatisticsCode);

            // The empty starting value is never read. The single loop pass assigns "05" before
            // either select uses it, and nothing after the loop reads the variable.
            string pReportIndex = "";
            // The block spans the two selects, the delete and every insert. An exception from any
            // of them, or from a Substring or double.Parse call in between, ends the method at
            // that statement without reaching the final return.
            try
            {
                // 重点品目表
                for (int pReportIndexInt = 0; pReportIndexInt < 1; pReportIndexInt++)
                {
                    // With a single pass, pReportIndexInt is 0 and the concatenation gives "05".
                    // That string is passed to both queries below. The pass number plus one, 1, is
                    // what every inserted row carries in STATISTIC_TYPE.
                    pReportIndex = pReportIndexInt + "5";

                    // dtOneBefore gives the report its row layout. The subtotal and total rows are
                    // inserted into it, and every row it ends up holding is written to the table.
                    // pUnit must not be null, because its PurUnitId is read here.
                    DataTable dtOneBefore = Select2017AllGovernmentPurchaseImportantItemsData(pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);

                    // 2017 获取带层级关系的二级与三级品目值
                    DataTable dtTwo = SelectAllGovernmentPurchaseImportantItemsData(0, pReportIndex, period, year, type, pUnit.PurUnitId, execType, isAll);
                    // Both tables are checked before anything is written. A null from either
                    // select ends the call with the earlier rows for this code still in place. An
                    // empty table is not null and goes on. With an empty dtTwo, every subtotal and
                    // the land row are written as zeros. With an empty dtOneBefore, each subtotal
                    // is appended at the end in insert order, and the grand total still goes to
                    // index 0.
                    if (dtOneBefore == null || dtTwo == null)
                    {
                        // This is the only path that returns false. It is taken before the delete,
                        // so a false result means nothing was removed or written for the code.
                        return false;
                    }
                    // The delete runs only after both tables are in hand and before the first
                    // insert. From here until the last insert finishes, the table holds only the
                    // part of the new run written so far for this code.
                    DataAccess.ExecuteNonQuery(strSQL, parameter);

                    // 插入采购品目的代码和名称
                    if (dtOneBefore != null)
                    {
                        //插入土地数据
                        DataRow dr = dtOneBefore.NewRow();
                        // The land row is the only inserted row that sets a unit. The other
                        // subtotal rows leave column 2 unset, which reads back as "" and is saved
                        // as a null MEASURE_UNIT.
                        dr[0] = "A0101";
                        // The relabelling pass looks for the pair A0101 and 土地. If either text
                        // changes here without the matching check there, the row is saved under
                        // the joined text A0101土地 instead of 土地.
                        dr[1] = "土地";
                        // Because this unit is non-empty and the name stays non-empty after
                        // relabelling, the land row goes through the branch that binds
                        // @measureUnit. It is saved with PUR_ITEM_NAME 土地 and MEASURE_UNIT 平方米.
                        dr[2] = "平方米";
                        // There are fifteen accumulators, one for each of columns 3 to 17,
                        // declared in the same order as the column indices they read and write.
                        double buyCount = 0;
                        // Collects column 4 of each matching row. The insert writes column 4 to
                        // BUY_MONEY, so here the accumulator name and the saved column agree, as
                        // they also do for buyCount and column 3.
                        double buyMoney = 0;
                        // Collects column 5. The insert sends column 5 to CENTRALIZED_PUR, while
                        // STATISTIC_TYPE receives the quoted pass number, so this total is never
                        // saved under STATISTIC_TYPE.
                        double statisticType = 0;
                        // Collects column 6, which the insert writes to DEP_CENTRALIZED_PUR. From
                        // column 5 onward, each accumulator's name matches the column listed just
                        // before the one its total is saved in.
                        double centralizedPur = 0;
                        // Collects column 7, which the insert writes to DISPERSION_PUR.
                        double depCentralizedPur = 0;
                        // Collects column 8, which the insert writes to PUB_TENDER.
                        double dispersionPur = 0;
                        // Collects column 9, which the insert writes to INVITE_TENDER.
                        double pubTender = 0;
                        // Collects column 10, which the insert writes to COMPETE_NEGO.
                        double inviteTender = 0;
                        // Collects column 11, which the insert writes to COMPETE_TALK.
                        double competeNego = 0;
                        // Collects column 12, which the insert writes to SINGLE_SOURCE.
                        double competeTalk = 0;
                        // Collects column 13, which the insert writes to INQUIRY_PRICE.
                        double singleSource = 0;
                        // Collects column 14, which the insert writes to FIX_POIN_TPUR.
                        double inquiryPrice = 0;
                        // Collects column 15, which the insert writes to AGREE_ONLINE_BIND.
                        double fixPoinTPur = 0;
                        // Collects column 16, which the insert writes to HOME.
                        double agreeOnlineBind = 0;
                        // Collects column 17, the last figure column, which the insert writes to
                        // IMPORT1. Every row read or built here must have at least 18 columns,
                        // because indices 0 to 17 are used directly and a missing one throws.
                        double home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // The Length guard keeps Substring(0, 5) from throwing on codes
                            // shorter than five characters. The two exclusions compare the whole
                            // code, so only A010116 and A010117 themselves move to the A01 "other"
                            // row below. A longer code that merely starts with one of them still
                            // passes this test and counts as land.
                            if (drOne[0].ToString().Length > 4 && (drOne[0].ToString().Substring(0, 5).Equals("A0101") && !drOne[0].ToString().Equals("A010116") && !drOne[0].ToString().Equals("A010117")))
                            {
                                // Each figure is read as text. An empty string counts as 0.
                                // Anything else goes through double.Parse under the current
                                // culture and throws FormatException if it is not a number. A
                                // DBNull cell reads as "" through ToString, so it also counts as
                                // 0. Example: "12.5", "" and "7.5" across three matching rows give
                                // 20. The same parsing rule applies in every block below.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                // Example for the land money: two matching rows holding 1000 and
                                // 250.5 in column 4 leave buyMoney at 1250.5, and that value
                                // becomes the cell's text below.
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                // After the loop, each accumulator holds the sum over every dtTwo
                                // row that passed the test. When no row matches, all fifteen stay
                                // 0 and the land row is still inserted, so the saved report has a
                                // land row even for a period with no land purchases.
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        // The sums go back into the row as text via + "", so a cell holds the
                        // default double formatting, for example 20 or 3.75. The insert code below
                        // parses them again. Columns 0 to 2 hold code, name and unit. Columns 3 to
                        // 17 hold the figures in the same positions as in dtTwo.
                        dr[3] = buyCount + "";
                        dr[4] = buyMoney + "";
                        dr[5] = statisticType + "";
                        dr[6] = centralizedPur + "";
                        dr[7] = depCentralizedPur + "";
                        dr[8] = dispersionPur + "";
                        dr[9] = pubTender + "";
                        dr[10] = inviteTender + "";
                        dr[11] = competeNego + "";
                        dr[12] = competeTalk + "";
                        dr[13] = singleSource + "";
                        dr[14] = inquiryPrice + "";
                        dr[15] = fixPoinTPur + "";
                        dr[16] = agreeOnlineBind + "";
                        // All fifteen figure cells of this row are now filled, so no inserted
                        // subtotal has an empty figure. The zero fill in the write loop only
                        // changes cells of rows that came from the base table. Position: the row
                        // is inserted at 2 and pushed to 3 by the grand total, so it is saved with
                        // SORT_INFO 4. It follows the base rows first at 0 and 1, which get 2 and
                        // 3.
                        dr[17] = home + "";
                        // InsertAt positions are absolute indices into the table as it stands at
                        // the moment of each call. Every later index already counts the rows
                        // inserted before it, so the blocks must keep this order. Moving or
                        // dropping one block changes where all the following rows land. If the
                        // table holds fewer rows than the index, DataRowCollection.InsertAt adds
                        // the row at the end.
                        dtOneBefore.Rows.InsertAt(dr, 2);

                        //插入货物的其他数据
                        DataRow drA01 = dtOneBefore.NewRow();
                        // A01 together with the name 其他 is the pair the relabelling pass uses to
                        // turn this row into 其他1 with an empty code. The text A01 itself is
                        // therefore never saved for this row.
                        drA01[0] = "A01";
                        drA01[1] = "其他";
                        // The accumulators are shared by all the blocks and must be reset before
                        // each one. A missed reset would add the previous row's figures into this
                        // row, starting here with the land totals.
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // Only the two codes left out of the land row are summed here, so land
                            // and this row split the A0101 codes between them without overlap.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Equals("A010116") || drOne[0].ToString().Equals("A010117")))
                            {
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                // Only two codes can reach this sum. With A010116 at 30 and
                                // A010117 at 12 in column 4, this row's money is 42, and those 42
                                // are absent from the land row. If dtTwo lists one of these codes
                                // twice, both rows are added.
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drA01[3] = buyCount + "";
                        drA01[4] = buyMoney + "";
                        drA01[5] = statisticType + "";
                        drA01[6] = centralizedPur + "";
                        drA01[7] = depCentralizedPur + "";
                        drA01[8] = dispersionPur + "";
                        drA01[9] = pubTender + "";
                        drA01[10] = inviteTender + "";
                        drA01[11] = competeNego + "";
                        drA01[12] = competeTalk + "";
                        drA01[13] = singleSource + "";
                        drA01[14] = inquiryPrice + "";
                        drA01[15] = fixPoinTPur + "";
                        drA01[16] = agreeOnlineBind + "";
                        // Inserted at 5, this row follows the base rows at 3 and 4. Once the total
                        // moves everything down by one, it is saved with SORT_INFO 7. Every later
                        // InsertAt uses a larger index, so none of them moves a row already
                        // placed; only the final insert at 0 does.
                        drA01[17] = home + "";
                        // Index 5 already counts the land row inserted at 2.
                        dtOneBefore.Rows.InsertAt(drA01, 5);

                        //插入非公路车数据
                        DataRow drA0203 = dtOneBefore.NewRow();
                        // The relabelling pass matches A0203 with 其他车辆, clears the code and saves
                        // the row as 其他汽车. No unit is set, so the row is written with MEASURE_UNIT
                        // null.
                        drA0203[0] = "A0203";
                        drA0203[1] = "其他车辆";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // Every code under A0203 counts toward this vehicle row except codes
                            // under A02030501, A02030502, A02030503 and A020307. Each exclusion is
                            // a prefix match, so one entry drops that code and every longer code
                            // beneath it. The row is inserted at 26 and saved as 其他汽车.
                            if (drOne[0].ToString().Length > 4 && drOne[0].ToString().Substring(0, 5).Equals("A0203")
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02030501"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02030502"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02030503"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A020307")))
                            {
                                // Example: A020301 and A02030401 pass and are added. A0203050101
                                // is skipped because its first nine characters are A02030501, and
                                // A02030701 is skipped through A020307.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drA0203[3] = buyCount + "";
                        drA0203[4] = buyMoney + "";
                        drA0203[5] = statisticType + "";
                        drA0203[6] = centralizedPur + "";
                        drA0203[7] = depCentralizedPur + "";
                        drA0203[8] = dispersionPur + "";
                        drA0203[9] = pubTender + "";
                        drA0203[10] = inviteTender + "";
                        drA0203[11] = competeNego + "";
                        drA0203[12] = competeTalk + "";
                        drA0203[13] = singleSource + "";
                        drA0203[14] = inquiryPrice + "";
                        drA0203[15] = fixPoinTPur + "";
                        drA0203[16] = agreeOnlineBind + "";
                        // Inserted at 26, after the base rows at indices 6 to 25, this row is
                        // saved with SORT_INFO 28. Figures under the four excluded prefixes appear
                        // in neither this row nor the A02 "other" row, because that row's inner
                        // check drops every A0203 code.
                        drA0203[17] = home + "";
                        // 26 is counted with the land and A01 rows already in place.
                        dtOneBefore.Rows.InsertAt(drA0203, 26);

                        // NewRow only creates a row with this table's columns. The row is not part
                        // of dtOneBefore until InsertAt, so before that call neither the
                        // grand-total scan nor the write loop can see it.
                        DataRow drA02 = dtOneBefore.NewRow();
                        // The relabelling pass turns A02 with 其他 into 其他2 with an empty code.
                        // Having no unit, the row is then written with MEASURE_UNIT null.
                        drA02[0] = "A02";
                        drA02[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // The A02 "other" row takes every A02 code that passes this exclusion
                            // list and the inner check below. Each exclusion is a prefix match, so
                            // listing a code also drops all longer codes under it. Adding a code
                            // here removes it from this subtotal only; the figures then appear
                            // nowhere in the inserted rows.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A02")
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02010103"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02010104"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02010105"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02010106"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A020102"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201060101"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201060102"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201060104"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201080101"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201080102"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201080103"))
                                && !(drOne[0].ToString().Length >= 10 && drOne[0].ToString().Substring(0, 11).Equals("A0201080104"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02010805"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A020201"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02020501"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("A02091001"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A020911"))
                                ))
                            {
                                // Codes of four characters or fewer, such as A02 itself, are
                                // skipped here. So is every code under A0203, which already has
                                // its own subtotal row (其他车辆) above. Without this inner check,
                                // those vehicle codes would be counted both in that row and in
                                // this one.
                                if (drOne[0].ToString().Length > 4)
                                {
                                    if (!drOne[0].ToString().Substring(0, 5).Equals("A0203"))
                                    {
                                        // Example: A02010101 passes every exclusion, is longer
                                        // than four characters and is not under A0203, so it is
                                        // added. A02030501 passes the outer list but is dropped by
                                        // the inner check. A0209100101 is dropped by the A02091001
                                        // exclusion, the same code whose base row is relabelled in
                                        // the write loop.
                                        buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                        buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                        statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                        centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                        depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                        dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                        pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                        inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                        competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                        competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                        singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                        inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                        fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                        agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                        home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                                    }
                                }
                            }

                        }
                        drA02[3] = buyCount + "";
                        drA02[4] = buyMoney + "";
                        drA02[5] = statisticType + "";
                        drA02[6] = centralizedPur + "";
                        drA02[7] = depCentralizedPur + "";
                        drA02[8] = dispersionPur + "";
                        drA02[9] = pubTender + "";
                        drA02[10] = inviteTender + "";
                        drA02[11] = competeNego + "";
                        drA02[12] = competeTalk + "";
                        drA02[13] = singleSource + "";
                        drA02[14] = inquiryPrice + "";
                        drA02[15] = fixPoinTPur + "";
                        drA02[16] = agreeOnlineBind + "";
                        // Inserted at 29, after the base rows at 27 and 28, this row is saved with
                        // SORT_INFO 31.
                        drA02[17] = home + "";
                        // 29 puts the A02 "other" row three rows after the vehicle row at 26.
                        dtOneBefore.Rows.InsertAt(drA02, 29);

                        // The relabelling pass turns A06 with 其他 into 其他3 with an empty code.
                        DataRow drA06 = dtOneBefore.NewRow();
                        drA06[0] = "A06";
                        drA06[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // The exact-match checks in this condition remove only the four codes
                            // A0602 to A0605 themselves. Their longer child codes get through here
                            // and are filtered by the prefix test inside.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A06") && !drOne[0].ToString().Equals("A0602")
                                && !drOne[0].ToString().Equals("A0603") && !drOne[0].ToString().Equals("A0604") && !drOne[0].ToString().Equals("A0605")))
                            {
                                // Unlike the A02 block, short codes are not skipped here. Codes of
                                // four characters or fewer fall to the else branch and are added,
                                // so A06 itself is summed if dtTwo holds it. Longer codes are
                                // dropped when their first five characters are A0602, A0603, A0604
                                // or A0605.
                                if (drOne[0].ToString().Length > 4)
                                {
                                    if (!drOne[0].ToString().Substring(0, 5).Equals("A0602")
                                        && !drOne[0].ToString().Substring(0, 5).Equals("A0603")
                                        && !drOne[0].ToString().Substring(0, 5).Equals("A0604")
                                        && !drOne[0].ToString().Substring(0, 5).Equals("A0605"))
                                    {
                                        // Example: A060101 passes both tests and is added. A0602
                                        // itself is stopped by the outer exact match and A060201
                                        // by the inner prefix test, so nothing under A0602 to
                                        // A0605 is summed.
                                        buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                        buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                        statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                        centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                        depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                        dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                        pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                        inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                        competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                        competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                        singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                        inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                        fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                        agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                        home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                                    }
                                }
                                else
                                {
                                    // Codes reaching this branch are three or four characters
                                    // long, since the outer test needs more than two. If dtTwo
                                    // holds both A06 and rows under it, the A06 row and the
                                    // qualifying child rows are all added.
                                    buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                    buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                    statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                    centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                    depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                    dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                    pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                    inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                    competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                    competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                    singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                    inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                    fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                    agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                    home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                                }
                            }
                        }
                        drA06[3] = buyCount + "";
                        drA06[4] = buyMoney + "";
                        drA06[5] = statisticType + "";
                        drA06[6] = centralizedPur + "";
                        drA06[7] = depCentralizedPur + "";
                        drA06[8] = dispersionPur + "";
                        drA06[9] = pubTender + "";
                        drA06[10] = inviteTender + "";
                        drA06[11] = competeNego + "";
                        drA06[12] = competeTalk + "";
                        drA06[13] = singleSource + "";
                        drA06[14] = inquiryPrice + "";
                        drA06[15] = fixPoinTPur + "";
                        drA06[16] = agreeOnlineBind + "";
                        // Inserted at 36, after the base rows at 30 to 35, this row is saved with
                        // SORT_INFO 38.
                        drA06[17] = home + "";
                        // 36 counts all the goods rows inserted so far.
                        dtOneBefore.Rows.InsertAt(drA06, 36);

                        // The relabelling pass turns A09 with 其他 into 其他4 with an empty code.
                        DataRow drA09 = dtOneBefore.NewRow();
                        drA09[0] = "A09";
                        drA09[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under A09 except codes starting with
                            // A090101 or A0902. The prefix test drops each excluded code together
                            // with every longer code beneath it.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A09")
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A090101"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("A0902"))))
                            {
                                // Example: A090102 and A0903 are added. A09010101 is skipped
                                // through A090101, and A090201 through A0902.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drA09[3] = buyCount + "";
                        drA09[4] = buyMoney + "";
                        drA09[5] = statisticType + "";
                        drA09[6] = centralizedPur + "";
                        drA09[7] = depCentralizedPur + "";
                        drA09[8] = dispersionPur + "";
                        drA09[9] = pubTender + "";
                        drA09[10] = inviteTender + "";
                        drA09[11] = competeNego + "";
                        drA09[12] = competeTalk + "";
                        drA09[13] = singleSource + "";
                        drA09[14] = inquiryPrice + "";
                        drA09[15] = fixPoinTPur + "";
                        drA09[16] = agreeOnlineBind + "";
                        // Inserted at 40, after the base rows at 37 to 39, this row is saved with
                        // SORT_INFO 42.
                        drA09[17] = home + "";
                        // 40 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drA09, 40);

                        // The relabelling pass turns A12 with 其他 into 其他5 with an empty code.
                        DataRow drA12 = dtOneBefore.NewRow();
                        drA12[0] = "A12";
                        drA12[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under A12 except codes starting with
                            // A1202.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A12")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("A1202"))))
                            {
                                // Example: A1201 and A120301 are added, while A1202 and A120201
                                // are skipped. A12 itself, being too short for the exclusion test,
                                // is added if dtTwo holds it.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drA12[3] = buyCount + "";
                        drA12[4] = buyMoney + "";
                        drA12[5] = statisticType + "";
                        drA12[6] = centralizedPur + "";
                        drA12[7] = depCentralizedPur + "";
                        drA12[8] = dispersionPur + "";
                        drA12[9] = pubTender + "";
                        drA12[10] = inviteTender + "";
                        drA12[11] = competeNego + "";
                        drA12[12] = competeTalk + "";
                        drA12[13] = singleSource + "";
                        drA12[14] = inquiryPrice + "";
                        drA12[15] = fixPoinTPur + "";
                        drA12[16] = agreeOnlineBind + "";
                        // Inserted at 45, after the base rows at 41 to 44, this row is saved with
                        // SORT_INFO 47.
                        drA12[17] = home + "";
                        // 45 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drA12, 45);

                        // The relabelling pass turns A16 with 其他 into 其他6 with an empty code.
                        DataRow drA16 = dtOneBefore.NewRow();
                        drA16[0] = "A16";
                        drA16[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under A16 except codes starting with
                            // A160101 or A160103.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A16")
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A160101"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A160103"))))
                            {
                                // Example: A160102 and A1602 are added, while A16010101 and
                                // A160103 are skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drA16[3] = buyCount + "";
                        drA16[4] = buyMoney + "";
                        drA16[5] = statisticType + "";
                        drA16[6] = centralizedPur + "";
                        drA16[7] = depCentralizedPur + "";
                        drA16[8] = dispersionPur + "";
                        drA16[9] = pubTender + "";
                        drA16[10] = inviteTender + "";
                        drA16[11] = competeNego + "";
                        drA16[12] = competeTalk + "";
                        drA16[13] = singleSource + "";
                        drA16[14] = inquiryPrice + "";
                        drA16[15] = fixPoinTPur + "";
                        drA16[16] = agreeOnlineBind + "";
                        // Inserted at 49, after the base rows at 46 to 48, this row is saved with
                        // SORT_INFO 51.
                        drA16[17] = home + "";
                        // 49 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drA16, 49);

                        // The relabelling pass turns A19 with 其他 into 其他7 with an empty code.
                        DataRow drA19 = dtOneBefore.NewRow();
                        drA19[0] = "A19";
                        drA19[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under A19 except codes starting with
                            // A190201, A190202 or A190203.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A19")
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A190201"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A190202"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("A190203"))))
                            {
                                // Example: A1901 and A190204 are added, while A19020101 and
                                // A190203 are skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drA19[3] = buyCount + "";
                        drA19[4] = buyMoney + "";
                        drA19[5] = statisticType + "";
                        drA19[6] = centralizedPur + "";
                        drA19[7] = depCentralizedPur + "";
                        drA19[8] = dispersionPur + "";
                        drA19[9] = pubTender + "";
                        drA19[10] = inviteTender + "";
                        drA19[11] = competeNego + "";
                        drA19[12] = competeTalk + "";
                        drA19[13] = singleSource + "";
                        drA19[14] = inquiryPrice + "";
                        drA19[15] = fixPoinTPur + "";
                        drA19[16] = agreeOnlineBind + "";
                        // Inserted at 54, after the base rows at 50 to 53, this row is saved with
                        // SORT_INFO 56.
                        drA19[17] = home + "";
                        // 54 counts all the rows inserted before it. The goods-wide "other" row
                        // follows at 55.
                        dtOneBefore.Rows.InsertAt(drA19, 54);

                        // The single-letter code A is shared with the goods header. The
                        // grand-total scan tells the two apart only by name, 其他 here against 货物 on
                        // the header.
                        DataRow drA = dtOneBefore.NewRow();
                        drA[0] = "A";
                        // This name keeps the row out of the grand total. If it were 货物, the scan
                        // would add this subtotal to the total alongside the header.
                        drA[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // The whole first-level groups A04, A05, A07, A08, A13, A14, A15, A17,
                            // A18 and A99 pool into one row, with no exclusions. A01, A02, A06,
                            // A09, A12, A16 and A19 are summed by their own blocks above. The
                            // Length guard covers every Substring in the OR chain, because the &&
                            // wraps the whole parenthesised list.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("A04")
                                || drOne[0].ToString().Substring(0, 3).Equals("A05")
                                || drOne[0].ToString().Substring(0, 3).Equals("A07")
                                || drOne[0].ToString().Substring(0, 3).Equals("A08")
                                || drOne[0].ToString().Substring(0, 3).Equals("A13")
                                || drOne[0].ToString().Substring(0, 3).Equals("A14")
                                || drOne[0].ToString().Substring(0, 3).Equals("A15")
                                || drOne[0].ToString().Substring(0, 3).Equals("A17")
                                || drOne[0].ToString().Substring(0, 3).Equals("A18")
                                || drOne[0].ToString().Substring(0, 3).Equals("A99")))
                            {
                                // Example: A0401 and A9901 each add their full figures. Codes
                                // under A03, A10 and A11 match neither this list nor any earlier
                                // block, so they reach no inserted row. The same holds for A01
                                // codes outside A0101.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }
                        }
                        drA[3] = buyCount + "";
                        drA[4] = buyMoney + "";
                        drA[5] = statisticType + "";
                        drA[6] = centralizedPur + "";
                        drA[7] = depCentralizedPur + "";
                        drA[8] = dispersionPur + "";
                        drA[9] = pubTender + "";
                        drA[10] = inviteTender + "";
                        drA[11] = competeNego + "";
                        drA[12] = competeTalk + "";
                        drA[13] = singleSource + "";
                        drA[14] = inquiryPrice + "";
                        drA[15] = fixPoinTPur + "";
                        drA[16] = agreeOnlineBind + "";
                        // Inserted at 55, directly after the A19 row, this row is saved with
                        // SORT_INFO 57. No base row sits between the two.
                        drA[17] = home + "";
                        // 55 places the goods-wide "other" row directly after the A19 row at 54.
                        dtOneBefore.Rows.InsertAt(drA, 55);

                        //插入工程类其他数据

                        DataRow drB02 = dtOneBefore.NewRow();
                        // The relabelling pass turns B02 with 其他 into 其他8 with an empty code.
                        drB02[0] = "B02";
                        drB02[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under B02 except codes starting with B0215
                            // or B0216.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("B02")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("B0215"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("B0216"))))
                            {
                                // Example: B0201 and B021701 are added, while B0215, B021501 and
                                // B0216 are skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drB02[3] = buyCount + "";
                        drB02[4] = buyMoney + "";
                        drB02[5] = statisticType + "";
                        drB02[6] = centralizedPur + "";
                        drB02[7] = depCentralizedPur + "";
                        drB02[8] = dispersionPur + "";
                        drB02[9] = pubTender + "";
                        drB02[10] = inviteTender + "";
                        drB02[11] = competeNego + "";
                        drB02[12] = competeTalk + "";
                        drB02[13] = singleSource + "";
                        drB02[14] = inquiryPrice + "";
                        drB02[15] = fixPoinTPur + "";
                        drB02[16] = agreeOnlineBind + "";
                        // Inserted at 61, after the base rows at 56 to 60, this row is saved with
                        // SORT_INFO 63.
                        drB02[17] = home + "";
                        // 61 counts every goods row inserted above it.
                        dtOneBefore.Rows.InsertAt(drB02, 61);

                        // The relabelling pass turns B06 with 其他 into 其他9 with an empty code.
                        DataRow drB06 = dtOneBefore.NewRow();
                        drB06[0] = "B06";
                        drB06[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under B06 except codes starting with B0602
                            // or B0606.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("B06")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("B0602"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("B0606"))))
                            {
                                // Example: B0601 and B0603 are added, while B060201 and B0606 are
                                // skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drB06[3] = buyCount + "";
                        drB06[4] = buyMoney + "";
                        drB06[5] = statisticType + "";
                        drB06[6] = centralizedPur + "";
                        drB06[7] = depCentralizedPur + "";
                        drB06[8] = dispersionPur + "";
                        drB06[9] = pubTender + "";
                        drB06[10] = inviteTender + "";
                        drB06[11] = competeNego + "";
                        drB06[12] = competeTalk + "";
                        drB06[13] = singleSource + "";
                        drB06[14] = inquiryPrice + "";
                        drB06[15] = fixPoinTPur + "";
                        drB06[16] = agreeOnlineBind + "";
                        // Inserted at 65, after the base rows at 62 to 64, this row is saved with
                        // SORT_INFO 67.
                        drB06[17] = home + "";
                        // 65 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drB06, 65);

                        // B is shared with the works header. The grand-total scan tells them apart
                        // by name, and relabelling keeps the code B on both, so only the saved
                        // names differ.
                        DataRow drB = dtOneBefore.NewRow();
                        drB[0] = "B";
                        // As with the goods row, the name 其他 is what keeps this row out of the
                        // grand total.
                        drB[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // Groups B03, B04, B05, B09 and B99 pool into one row with no
                            // exclusions. B02 and B06 have their own "other" rows above. The
                            // Length guard applies to all five comparisons through the enclosing
                            // parentheses.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("B03")
                                || drOne[0].ToString().Substring(0, 3).Equals("B04")
                                || drOne[0].ToString().Substring(0, 3).Equals("B05")
                                || drOne[0].ToString().Substring(0, 3).Equals("B09")
                                || drOne[0].ToString().Substring(0, 3).Equals("B99")))
                            {
                                // Example: B0301 and B9901 are added. Codes under B01, B07 and B08
                                // match no block, so they reach no inserted row.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }
                        }
                        drB[3] = buyCount + "";
                        drB[4] = buyMoney + "";
                        drB[5] = statisticType + "";
                        drB[6] = centralizedPur + "";
                        drB[7] = depCentralizedPur + "";
                        drB[8] = dispersionPur + "";
                        drB[9] = pubTender + "";
                        drB[10] = inviteTender + "";
                        drB[11] = competeNego + "";
                        drB[12] = competeTalk + "";
                        drB[13] = singleSource + "";
                        drB[14] = inquiryPrice + "";
                        drB[15] = fixPoinTPur + "";
                        drB[16] = agreeOnlineBind + "";
                        // Inserted at 68, after the base rows at 66 and 67, this row is saved with
                        // SORT_INFO 70.
                        drB[17] = home + "";
                        // 68 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drB, 68);

                        //插入服务类其他数据

                        DataRow drC02 = dtOneBefore.NewRow();
                        // The relabelling pass turns C02 with 其他 into 其他10 with an empty code.
                        drC02[0] = "C02";
                        drC02[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C02 except codes starting with
                            // C0201, C0202, C0203 or C0206.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C02")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0201"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0202"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0203"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0206"))))
                            {
                                // Example: C0204 and C0205 are added. C0201, C0202, C0203 and
                                // C0206 are skipped together with everything under them.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC02[3] = buyCount + "";
                        drC02[4] = buyMoney + "";
                        drC02[5] = statisticType + "";
                        drC02[6] = centralizedPur + "";
                        drC02[7] = depCentralizedPur + "";
                        drC02[8] = dispersionPur + "";
                        drC02[9] = pubTender + "";
                        drC02[10] = inviteTender + "";
                        drC02[11] = competeNego + "";
                        drC02[12] = competeTalk + "";
                        drC02[13] = singleSource + "";
                        drC02[14] = inquiryPrice + "";
                        drC02[15] = fixPoinTPur + "";
                        drC02[16] = agreeOnlineBind + "";
                        // Inserted at 76, after the base rows at 69 to 75, this row is saved with
                        // SORT_INFO 78.
                        drC02[17] = home + "";
                        // 76 counts every goods and works row inserted above it.
                        dtOneBefore.Rows.InsertAt(drC02, 76);

                        // The relabelling pass turns C04 with 其他 into 其他11 with an empty code.
                        DataRow drC04 = dtOneBefore.NewRow();
                        drC04[0] = "C04";
                        drC04[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C04 except codes starting with
                            // C0403.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C04")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0403"))))
                            {
                                // Example: C0401 and C040201 are added, while C0403 and C040301
                                // are skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC04[3] = buyCount + "";
                        drC04[4] = buyMoney + "";
                        drC04[5] = statisticType + "";
                        drC04[6] = centralizedPur + "";
                        drC04[7] = depCentralizedPur + "";
                        drC04[8] = dispersionPur + "";
                        drC04[9] = pubTender + "";
                        drC04[10] = inviteTender + "";
                        drC04[11] = competeNego + "";
                        drC04[12] = competeTalk + "";
                        drC04[13] = singleSource + "";
                        drC04[14] = inquiryPrice + "";
                        drC04[15] = fixPoinTPur + "";
                        drC04[16] = agreeOnlineBind + "";
                        // Inserted at 84, after the base rows at 77 to 83, this row is saved with
                        // SORT_INFO 86.
                        drC04[17] = home + "";
                        // 84 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drC04, 84);

                        // The relabelling pass turns C05 with 其他 into 其他12 with an empty code.
                        DataRow drC05 = dtOneBefore.NewRow();
                        drC05[0] = "C05";
                        drC05[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C05 except codes starting with
                            // C050301 or C050302.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C05")
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("C050301"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("C050302"))))
                            {
                                // Example: C0501 and C050303 are added, while C05030101 and
                                // C050302 are skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC05[3] = buyCount + "";
                        drC05[4] = buyMoney + "";
                        drC05[5] = statisticType + "";
                        drC05[6] = centralizedPur + "";
                        drC05[7] = depCentralizedPur + "";
                        drC05[8] = dispersionPur + "";
                        drC05[9] = pubTender + "";
                        drC05[10] = inviteTender + "";
                        drC05[11] = competeNego + "";
                        drC05[12] = competeTalk + "";
                        drC05[13] = singleSource + "";
                        drC05[14] = inquiryPrice + "";
                        drC05[15] = fixPoinTPur + "";
                        drC05[16] = agreeOnlineBind + "";
                        // Inserted at 88, after the base rows at 85 to 87, this row is saved with
                        // SORT_INFO 90.
                        drC05[17] = home + "";
                        // 88 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drC05, 88);

                        // The relabelling pass turns C08 with 其他 into 其他13 with an empty code.
                        DataRow drC08 = dtOneBefore.NewRow();
                        drC08[0] = "C08";
                        drC08[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C08 except codes starting with
                            // C0801, C0802, C0803, C0806, C0810, C0814 or C0817.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C08")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0801"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0802"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0803"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0806"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0810"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0814"))
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C0817"))))
                            {
                                // Example: C0804 and C0811 are added, while C0810 and C081401 are
                                // skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC08[3] = buyCount + "";
                        drC08[4] = buyMoney + "";
                        drC08[5] = statisticType + "";
                        drC08[6] = centralizedPur + "";
                        drC08[7] = depCentralizedPur + "";
                        drC08[8] = dispersionPur + "";
                        drC08[9] = pubTender + "";
                        drC08[10] = inviteTender + "";
                        drC08[11] = competeNego + "";
                        drC08[12] = competeTalk + "";
                        drC08[13] = singleSource + "";
                        drC08[14] = inquiryPrice + "";
                        drC08[15] = fixPoinTPur + "";
                        drC08[16] = agreeOnlineBind + "";
                        // Inserted at 100, after the eleven base rows at 89 to 99, this row is
                        // saved with SORT_INFO 102.
                        drC08[17] = home + "";
                        // 100 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drC08, 100);

                        // The relabelling pass turns C12 with 其他 into 其他14 with an empty code.
                        DataRow drC12 = dtOneBefore.NewRow();
                        drC12[0] = "C12";
                        drC12[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C12 except codes starting with
                            // C1204.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C12")
                                && !(drOne[0].ToString().Length >= 4 && drOne[0].ToString().Substring(0, 5).Equals("C1204"))))
                            {
                                // Example: C1201 and C1205 are added, while C1204 and C120401 are
                                // skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC12[3] = buyCount + "";
                        drC12[4] = buyMoney + "";
                        drC12[5] = statisticType + "";
                        drC12[6] = centralizedPur + "";
                        drC12[7] = depCentralizedPur + "";
                        drC12[8] = dispersionPur + "";
                        drC12[9] = pubTender + "";
                        drC12[10] = inviteTender + "";
                        drC12[11] = competeNego + "";
                        drC12[12] = competeTalk + "";
                        drC12[13] = singleSource + "";
                        drC12[14] = inquiryPrice + "";
                        drC12[15] = fixPoinTPur + "";
                        drC12[16] = agreeOnlineBind + "";
                        // Inserted at 103, after the base rows at 101 and 102, this row is saved
                        // with SORT_INFO 105.
                        drC12[17] = home + "";
                        // 103 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drC12, 103);

                        // The relabelling pass turns C15 with 其他 into 其他15 with an empty code.
                        DataRow drC15 = dtOneBefore.NewRow();
                        drC15[0] = "C15";
                        drC15[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C15 except codes under C150101 and
                            // codes under C15040201. The two exclusions sit at different depths,
                            // seven and nine characters.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C15")
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("C150101"))
                                && !(drOne[0].ToString().Length >= 8 && drOne[0].ToString().Substring(0, 9).Equals("C15040201"))))
                            {
                                // Example: C150102 and C15040101 are added. C15010101 is skipped
                                // by the seven-character exclusion, and C1504020101 by the
                                // nine-character one.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC15[3] = buyCount + "";
                        drC15[4] = buyMoney + "";
                        drC15[5] = statisticType + "";
                        drC15[6] = centralizedPur + "";
                        drC15[7] = depCentralizedPur + "";
                        drC15[8] = dispersionPur + "";
                        drC15[9] = pubTender + "";
                        drC15[10] = inviteTender + "";
                        drC15[11] = competeNego + "";
                        drC15[12] = competeTalk + "";
                        drC15[13] = singleSource + "";
                        drC15[14] = inquiryPrice + "";
                        drC15[15] = fixPoinTPur + "";
                        drC15[16] = agreeOnlineBind + "";
                        // Inserted at 107, after the base rows at 104 to 106, this row is saved
                        // with SORT_INFO 109.
                        drC15[17] = home + "";
                        // 107 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drC15, 107);

                        // The relabelling pass turns C20 with 其他 into 其他16 with an empty code.
                        DataRow drC20 = dtOneBefore.NewRow();
                        drC20[0] = "C20";
                        drC20[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // This row takes everything under C20 except codes starting with
                            // C200201, C200204 or C200205.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C20")
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("C200201"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("C200204"))
                                && !(drOne[0].ToString().Length >= 6 && drOne[0].ToString().Substring(0, 7).Equals("C200205"))))
                            {
                                // Example: C2001 and C200202 are added, while C20020101 and
                                // C200205 are skipped.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        drC20[3] = buyCount + "";
                        drC20[4] = buyMoney + "";
                        drC20[5] = statisticType + "";
                        drC20[6] = centralizedPur + "";
                        drC20[7] = depCentralizedPur + "";
                        drC20[8] = dispersionPur + "";
                        drC20[9] = pubTender + "";
                        drC20[10] = inviteTender + "";
                        drC20[11] = competeNego + "";
                        drC20[12] = competeTalk + "";
                        drC20[13] = singleSource + "";
                        drC20[14] = inquiryPrice + "";
                        drC20[15] = fixPoinTPur + "";
                        drC20[16] = agreeOnlineBind + "";
                        // Inserted at 115, after the base rows at 108 to 114, this row is saved
                        // with SORT_INFO 117.
                        drC20[17] = home + "";
                        // 115 counts all the rows inserted before it.
                        dtOneBefore.Rows.InsertAt(drC20, 115);

                        // C is shared with the services header. The grand-total scan keeps this
                        // row out only because its name is 其他 rather than 服务.
                        DataRow drC = dtOneBefore.NewRow();
                        drC[0] = "C";
                        drC[1] = "其他";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        foreach (DataRow drOne in dtTwo.Rows)
                        {
                            // Groups C07, C09, C10, C11, C13, C14, C17, C21, C22, C23 and C99 pool
                            // into the services-wide "other" row with no exclusions. C02, C04,
                            // C05, C08, C12, C15 and C20 are summed by their own blocks above.
                            if (drOne[0].ToString().Length > 2 && (drOne[0].ToString().Substring(0, 3).Equals("C07")
                                || drOne[0].ToString().Substring(0, 3).Equals("C09")
                                || drOne[0].ToString().Substring(0, 3).Equals("C10")
                                || drOne[0].ToString().Substring(0, 3).Equals("C11")
                                || drOne[0].ToString().Substring(0, 3).Equals("C13")
                                || drOne[0].ToString().Substring(0, 3).Equals("C14")
                                || drOne[0].ToString().Substring(0, 3).Equals("C17")
                                || drOne[0].ToString().Substring(0, 3).Equals("C21")
                                || drOne[0].ToString().Substring(0, 3).Equals("C22")
                                || drOne[0].ToString().Substring(0, 3).Equals("C23")
                                || drOne[0].ToString().Substring(0, 3).Equals("C99")))
                            {
                                // Example: C0701 and C9901 are added. Codes under C01, C03, C06,
                                // C16, C18 and C19 match no block, so they reach no inserted row.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }
                        }
                        drC[3] = buyCount + "";
                        drC[4] = buyMoney + "";
                        drC[5] = statisticType + "";
                        drC[6] = centralizedPur + "";
                        drC[7] = depCentralizedPur + "";
                        drC[8] = dispersionPur + "";
                        drC[9] = pubTender + "";
                        drC[10] = inviteTender + "";
                        drC[11] = competeNego + "";
                        drC[12] = competeTalk + "";
                        drC[13] = singleSource + "";
                        drC[14] = inquiryPrice + "";
                        drC[15] = fixPoinTPur + "";
                        drC[16] = agreeOnlineBind + "";
                        // Inserted at 116, directly after the C20 row, this row is saved with
                        // SORT_INFO 118, and the base rows after it follow from 119. With a base
                        // table of n rows, the write loop issues n + 22 inserts: the 21 subtotal
                        // rows plus the grand total.
                        drC[17] = home + "";
                        // 116 places the services-wide "other" row directly after the C20 row at
                        // 115.
                        dtOneBefore.Rows.InsertAt(drC, 116);



                        // The total's label sits in the code column with an empty name, which
                        // sends it down the code-only branch when it is written.
                        DataRow drAll = dtOneBefore.NewRow();
                        // The label goes in column 0 because, when the name is empty, the write
                        // loop saves column 0 alone as PUR_ITEM_NAME. The total is therefore saved
                        // under exactly this text.
                        drAll[0] = "货物、工程、服务采购金额合计";
                        drAll[1] = "";
                        // With column 2 empty, the total is written with MEASURE_UNIT null.
                        drAll[2] = "";
                        buyCount = 0;
                        buyMoney = 0;
                        statisticType = 0;
                        centralizedPur = 0;
                        depCentralizedPur = 0;
                        dispersionPur = 0;
                        pubTender = 0;
                        inviteTender = 0;
                        competeNego = 0;
                        competeTalk = 0;
                        singleSource = 0;
                        inquiryPrice = 0;
                        fixPoinTPur = 0;
                        agreeOnlineBind = 0;
                        home = 0;
                        // The grand total adds only the three category header rows: a
                        // single-letter code with the name exactly 货物, 工程 or 服务, as the base table
                        // supplies them. The inserted "other" rows with code A, B or C are named
                        // 其他 and stay out of the total. This scan has to run before the renaming
                        // loop below, which turns those header names into 货物类, 工程类 and 服务类. After
                        // the renaming nothing here would match, and every total figure would be
                        // 0. Example: headers with money 100, 50 and 25 give a total of 175.
                        foreach (DataRow drOne in dtOneBefore.Rows)
                        {
                            // The Length test comes first, so the name checks only run for
                            // one-character codes. Multi-character subtotal rows such as A01 or
                            // C20 fail at once, whatever their names.
                            if (drOne[0].ToString().Length == 1 && (((drOne[0].ToString().Equals("A") && drOne[1].ToString().Equals("货物")))
                              || ((drOne[0].ToString().Equals("B") && drOne[1].ToString().Equals("工程")))
                              || ((drOne[0].ToString().Equals("C") && drOne[1].ToString().Equals("服务")))))
                            {
                                // Example: headers holding 10, 3 and 7 in column 3 give the total
                                // a BUY_COUNT of 20. Every other figure column of the total is
                                // summed from the same three header rows.
                                buyCount += drOne[3].ToString().Equals("") ? 0 : double.Parse(drOne[3].ToString());
                                buyMoney += drOne[4].ToString().Equals("") ? 0 : double.Parse(drOne[4].ToString());
                                statisticType += drOne[5].ToString().Equals("") ? 0 : double.Parse(drOne[5].ToString());
                                centralizedPur += drOne[6].ToString().Equals("") ? 0 : double.Parse(drOne[6].ToString());
                                depCentralizedPur += drOne[7].ToString().Equals("") ? 0 : double.Parse(drOne[7].ToString());
                                dispersionPur += drOne[8].ToString().Equals("") ? 0 : double.Parse(drOne[8].ToString());
                                pubTender += drOne[9].ToString().Equals("") ? 0 : double.Parse(drOne[9].ToString());
                                inviteTender += drOne[10].ToString().Equals("") ? 0 : double.Parse(drOne[10].ToString());
                                competeNego += drOne[11].ToString().Equals("") ? 0 : double.Parse(drOne[11].ToString());
                                competeTalk += drOne[12].ToString().Equals("") ? 0 : double.Parse(drOne[12].ToString());
                                singleSource += drOne[13].ToString().Equals("") ? 0 : double.Parse(drOne[13].ToString());
                                inquiryPrice += drOne[14].ToString().Equals("") ? 0 : double.Parse(drOne[14].ToString());
                                fixPoinTPur += drOne[15].ToString().Equals("") ? 0 : double.Parse(drOne[15].ToString());
                                agreeOnlineBind += drOne[16].ToString().Equals("") ? 0 : double.Parse(drOne[16].ToString());
                                home += drOne[17].ToString().Equals("") ? 0 : double.Parse(drOne[17].ToString());
                            }

                        }
                        // At this point the total row is filled but not yet in the table. That is
                        // why the scan above could not count the total into its own figures.
                        drAll[3] = buyCount + "";
                        drAll[4] = buyMoney + "";
                        drAll[5] = statisticType + "";
                        drAll[6] = centralizedPur + "";
                        drAll[7] = depCentralizedPur + "";
                        drAll[8] = dispersionPur + "";
                        drAll[9] = pubTender + "";
                        drAll[10] = inviteTender + "";
                        drAll[11] = competeNego + "";
                        drAll[12] = competeTalk + "";
                        drAll[13] = singleSource + "";
                        drAll[14] = inquiryPrice + "";
                        drAll[15] = fixPoinTPur + "";
                        drAll[16] = agreeOnlineBind + "";
                        drAll[17] = home + "";
                        // Inserting the grand total at index 0 has to stay the last insert. It
                        // pushes every row down by one, so any insert placed after it with the
                        // fixed indices used above would land one row higher than the layout
                        // expects. It also makes the total the first row written, so it gets
                        // SORT_INFO 1.
                        dtOneBefore.Rows.InsertAt(drAll, 0);


                    }

                    // index feeds SORT_INFO through ++index, so rows are numbered from 1 in the
                    // table's final order. The grand total gets 1, the row that was first in the
                    // base table gets 2, and so on. Whatever order the inserts leave in the table
                    // is the sort order that gets saved.
                    int index = 0;
                    // Each pass first turns empty figure cells, including DBNull ones, into the
                    // number 0, which later reads back as "0". Non-numeric text is left alone and
                    // makes double.Parse throw in the insert. The loop only edits cells and never
                    // adds or removes rows, so the enumeration is not disturbed. With n base rows,
                    // it runs n + 22 times.
                    foreach (DataRow row in dtOneBefore.Rows)
                    {
                        // 期内没有执行的品目，其合计为空，按 0 写入
                        for (int c = 3; c < dtOneBefore.Columns.Count; c++) if (row[c].ToString().Equals("")) row[c] = 0;
                        // There is no initial value. Each of the four branches below assigns it
                        // exactly once, so it is always set by the time ExecuteNonQuery uses it.
                        string strHistoryListImportantItemSQL;

                        // Renaming runs only after every sum is done, because the grand total
                        // above matches on the original names. Each row is tested against every
                        // condition in turn. After the first match, its code or name has changed,
                        // so no later condition matches it again.
                        if (row[0].ToString().Equals("A") && row[1].ToString().Equals("货物"))
                        {
                            // The header keeps its code, so it is saved as A货物类. This must stay
                            // after the grand total, which matched the old name.
                            row[0] = "A";
                            // Only a header named exactly 货物 is relabelled. A single-letter A row
                            // with any other name, apart from 其他, keeps its name and is saved with
                            // code and name joined.
                            row[1] = "货物类";
                        }
                        // Only the land row inserted above carries both A0101 and 土地. A base row
                        // with code A0101 and a different name keeps its code and is saved with
                        // code and name joined.
                        if (row[0].ToString().Equals("A0101") && row[1].ToString().Equals("土地"))
                        {
                            // Clearing the code means the row is saved under its name alone: ""
                            // joined with "土地" gives 土地.
                            row[0] = "";
                            row[1] = "土地";
                        }
                        // This needs both the code and the name, so a base row that happens to use
                        // code A01 with a real item name is left as it is.
                        if (row[0].ToString().Equals("A01") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            // Each "other" subtotal gets a numbered name, 其他1 to 其他16, in table
                            // order: A01, A02, A06, A09, A12, A16, A19, B02, B06, C02, C04, C05,
                            // C08, C12, C15, C20. With the code cleared, they would otherwise all
                            // be saved under the same name 其他 and could not be told apart.
                            row[1] = "其他1";
                        }
                        // This matches only the vehicle subtotal. It is saved as 其他汽车 with no
                        // code, and its empty unit gives MEASURE_UNIT null.
                        if (row[0].ToString().Equals("A0203") && row[1].ToString().Equals("其他车辆"))
                        {
                            row[0] = "";
                            // The vehicle subtotal is renamed to 其他汽车 rather than given a number.
                            // The numbering of the other rows skips it.
                            row[1] = "其他汽车";
                        }
                        // If the base table holds A02091001 with the name in full-width
                        // parentheses, only the parentheses change. The code stays, so the row is
                        // saved as A02091001普通电视设备(电视机). The same code is on the A02 exclusion
                        // list, which keeps its figures out of the A02 "other" subtotal.
                        if (row[0].ToString().Equals("A02091001") && row[1].ToString().Equals("普通电视设备（电视机）"))  //2016年跟2013年保持全角和半角一致
                        {
                            // Reassigning the same code leaves it unchanged; only row[1] actually
                            // changes in this block.
                            row[0] = "A02091001";
                            row[1] = "普通电视设备(电视机)";
                        }
                        if (row[0].ToString().Equals("A02") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            // With an empty code and no unit, this row is saved with PUR_ITEM_NAME
                            // 其他2 and MEASURE_UNIT null. The same holds for each numbered "other"
                            // row below.
                            row[1] = "其他2";
                        }
                        if (row[0].ToString().Equals("A06") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他3";
                        }
                        if (row[0].ToString().Equals("A09") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他4";
                        }
                        if (row[0].ToString().Equals("A12") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他5";
                        }
                        if (row[0].ToString().Equals("A16") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他6";
                        }

                        if (row[0].ToString().Equals("A19") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他7";
                        }
                        // The goods-wide "other" row keeps code A and is saved as A货物类其他品目. Only
                        // its name tells it apart from the A货物类 header.
                        if (row[0].ToString().Equals("A") && row[1].ToString().Equals("其他"))
                        {
                            // Reassigning A leaves the code as it was; only the name changes here.
                            row[0] = "A";
                            row[1] = "货物类其他品目";
                        }
                        // The works header is renamed like the goods header and saved as B工程类.
                        if (row[0].ToString().Equals("B") && row[1].ToString().Equals("工程"))
                        {
                            // Only a header named exactly 工程 is relabelled. The grand total, which
                            // matched that name, has already been computed by now.
                            row[0] = "B";
                            row[1] = "工程类";
                        }
                        if (row[0].ToString().Equals("B02") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他8";
                        }
                        if (row[0].ToString().Equals("B06") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他9";
                        }
                        // Like the goods row, this keeps code B and is saved as B工程类其他品目.
                        if (row[0].ToString().Equals("B") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "B";
                            row[1] = "工程类其他品目";
                        }
                        // The services header is renamed like the goods header and saved as C服务类.
                        if (row[0].ToString().Equals("C") && row[1].ToString().Equals("服务"))
                        {
                            // Only a header named exactly 服务 is relabelled. As with the other two
                            // headers, the saved name joins the kept code with the new name.
                            row[0] = "C";
                            row[1] = "服务类";
                        }
                        if (row[0].ToString().Equals("C02") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他10";
                        }
                        if (row[0].ToString().Equals("C04") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他11";
                        }
                        if (row[0].ToString().Equals("C05") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他12";
                        }
                        if (row[0].ToString().Equals("C08") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他13";
                        }

                        if (row[0].ToString().Equals("C12") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他14";
                        }
                        if (row[0].ToString().Equals("C15") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他15";
                        }
                        if (row[0].ToString().Equals("C20") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "";
                            row[1] = "其他16";
                        }
                        // Like the goods row, this keeps code C and is saved as C服务类其他品目.
                        if (row[0].ToString().Equals("C") && row[1].ToString().Equals("其他"))
                        {
                            row[0] = "C";
                            row[1] = "服务类其他品目";
                        }

                        // Each row gets a new collection, so each insert carries only its own
                        // parameters and never a name or unit left over from the previous row.
                        QueryParameterCollection itemParameter = new QueryParameterCollection();
                        // Every branch below adds @purItemName, and the two branches with a unit
                        // also add @measureUnit. The SQL text of each branch names exactly the
                        // parameters that branch binds.
                        itemParameter.Add("@purStatisticsCode", purStatisticsCode);

                        // Four branches cover the two cases of the name being empty or not and the
                        // unit being empty or not. An empty name, as the grand total has, saves
                        // the code column alone as PUR_ITEM_NAME; otherwise code and name are
                        // joined. An empty unit writes SQL null into MEASURE_UNIT rather than an
                        // empty string.
                        if (row[1].ToString().Equals(""))
                        {
                            // Rows with an empty name take this pair of branches. Of the rows
                            // built in this method, only the grand total has an empty name,
                            // because relabelling clears codes but never names.
                            if (row[2].ToString().Equals(""))
                            {
                                // Values bind to columns by position, not by name. row[3] goes to
                                // BUY_COUNT and row[4] to BUY_MONEY. The quoted pass number goes
                                // to STATISTIC_TYPE. After that, row[5] goes to CENTRALIZED_PUR,
                                // row[6] to DEP_CENTRALIZED_PUR, and so on one by one, until
                                // row[16] lands in HOME and row[17] in IMPORT1. Adding or removing
                                // a column on either side shifts every later value by one. The
                                // statistics code, the name and the unit travel as parameters. The
                                // figures are parsed and written into the SQL text as literals.
                                // Empty figures were set to 0 at the top of the loop. ID is a fresh Guid in "N" format: 32 hex digits
                                // with no hyphens, new on every call.
                                strHistoryListImportantItemSQL = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE" +
                                                                                        ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                                                                        ",HOME,IMPORT1)" +
                                                                                        " values('" + Guid.NewGuid().ToString("N") + "'," + (++index) + ",@purStatisticsCode,@purItemName"
                                                                                         + ",null," + ("".Equals(row[3].ToString()) ? 0 : double.Parse(row[3].ToString())) + "," + ("".Equals(row[4].ToString()) ? 0 : double.Parse(row[4].ToString())) + ",'" + (pReportIndexInt + 1) + "'," + double.Parse(row[5].ToString()) + "," + double.Parse(row[6].ToString()) + "," + double.Parse(row[7].ToString())
                                                                                        + "," + double.Parse(row[8].ToString()) + "," + double.Parse(row[9].ToString()) + "," + double.Parse(row[10].ToString()) + "," + double.Parse(row[11].ToString()) + "," + double.Parse(row[12].ToString())
                                                                                         + "," + double.Parse(row[13].ToString()) + "," + double.Parse(row[14].ToString()) + "," + double.Parse(row[15].ToString()) + "," + double.Parse(row[16].ToString()) + "," + double.Parse(row[17].ToString()) + ")";
                                // Here PUR_ITEM_NAME is the code column alone. For the grand
                                // total, that column holds its label.
                                itemParameter.Add("@purItemName", row[0].ToString());

                            }
                            else
                            {
                                // Same columns and positional binding as the branch above. The
                                // only difference is that MEASURE_UNIT comes from @measureUnit
                                // instead of a null literal.
                                strHistoryListImportantItemSQL = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE" +
                                                                                         ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                                                                        ",HOME,IMPORT1)" +
                                                                                        " values('" + Guid.NewGuid().ToString("N") + "'," + (++index) + ",@purStatisticsCode,@purItemName"
                                                                                         + ",@measureUnit,"
                                                                                             + ("".Equals(row[3].ToString()) ? 0 : double.Parse(row[3].ToString())) + "," + ("".Equals(row[4].ToString()) ? 0 : double.Parse(row[4].ToString())) + ",'" + (pReportIndexInt + 1) + "'," + double.Parse(row[5].ToString()) + "," + double.Parse(row[6].ToString()) + "," + double.Parse(row[7].ToString())
                                                                                        + "," + double.Parse(row[8].ToString()) + "," + double.Parse(row[9].ToString()) + "," + double.Parse(row[10].ToString()) + "," + double.Parse(row[11].ToString()) + "," + double.Parse(row[12].ToString())
                                                                                         + "," + double.Parse(row[13].ToString()) + "," + double.Parse(row[14].ToString()) + "," + double.Parse(row[15].ToString()) + "," + double.Parse(row[16].ToString()) + "," + double.Parse(row[17].ToString()) + ")";
                                // No row built in this method reaches this branch, since the total
                                // has no unit and the land row keeps a name. Only a base row with
                                // an empty name and a unit would arrive here, and it is saved
                                // under its code alone.
                                itemParameter.Add("@purItemName", row[0].ToString());
                                // The unit is bound as a parameter; only the numbers are written
                                // into the SQL text.
                                itemParameter.Add("@measureUnit", row[2].ToString());

                            }

                        }
                        else
                        {
                            // Most rows take this branch: every base row with a name and no unit,
                            // and every relabelled subtotal except the land row.
                            if (row[2].ToString().Equals(""))
                            {
                                // Same columns and positional binding as the first branch, with a
                                // null unit. Only the item name is built differently.
                                strHistoryListImportantItemSQL = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE" +
                                                                                        ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                                                                        ",HOME,IMPORT1)" +
                                                                                        " values('" + Guid.NewGuid().ToString("N") + "'," + (++index) + ",@purStatisticsCode,@purItemName"
                                                                                         + ",null,"
                                                                                             + ("".Equals(row[3].ToString()) ? 0 : double.Parse(row[3].ToString())) + "," + ("".Equals(row[4].ToString()) ? 0 : double.Parse(row[4].ToString())) + ",'" + (pReportIndexInt + 1) + "'," + double.Parse(row[5].ToString()) + "," + double.Parse(row[6].ToString()) + "," + double.Parse(row[7].ToString())
                                                                                        + "," + double.Parse(row[8].ToString()) + "," + double.Parse(row[9].ToString()) + "," + double.Parse(row[10].ToString()) + "," + double.Parse(row[11].ToString()) + "," + double.Parse(row[12].ToString())
                                                                                         + "," + double.Parse(row[13].ToString()) + "," + double.Parse(row[14].ToString()) + "," + double.Parse(row[15].ToString()) + "," + double.Parse(row[16].ToString()) + "," + double.Parse(row[17].ToString()) + ")";
                                // Code and name are joined without a separator. "A" and "货物类" give
                                // "A货物类". A row whose code was cleared by the renaming gives just
                                // its name, for example "其他3".
                                itemParameter.Add("@purItemName", row[0].ToString() + row[1].ToString());

                            }
                            else
                            {
                                // Same columns and positional binding as the first branch, with
                                // both the joined name and the unit bound as parameters.
                                strHistoryListImportantItemSQL = "insert into STA_GOV_IMPORTANT_ITEM_2015  (ID,SORT_INFO,PUR_STATISTICS_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE" +
                                                                                        ",CENTRALIZED_PUR,DEP_CENTRALIZED_PUR,DISPERSION_PUR,PUB_TENDER,INVITE_TENDER,COMPETE_NEGO,COMPETE_TALK,SINGLE_SOURCE,INQUIRY_PRICE,FIX_POIN_TPUR,AGREE_ONLINE_BIND " +
                                                                                        ",HOME,IMPORT1)" +
                                                                                        " values('" + Guid.NewGuid().ToString("N") + "'," + (++index) + ",@purStatisticsCode,@purItemName"
                                                                                         + ",@measureUnit,"
                                                                                             + ("".Equals(row[3].ToString()) ? 0 : double.Parse(row[3].ToString())) + "," + ("".Equals(row[4].ToString()) ? 0 : double.Parse(row[4].ToString())) + ",'" + (pReportIndexInt + 1) + "'," + double.Parse(row[5].ToString()) + "," + double.Parse(row[6].ToString()) + "," + double.Parse(row[7].ToString())
                                                                                        + "," + double.Parse(row[8].ToString()) + "," + double.Parse(row[9].ToString()) + "," + double.Parse(row[10].ToString()) + "," + double.Parse(row[11].ToString()) + "," + double.Parse(row[12].ToString())
                                                                                         + "," + double.Parse(row[13].ToString()) + "," + double.Parse(row[14].ToString()) + "," + double.Parse(row[15].ToString()) + "," + double.Parse(row[16].ToString()) + "," + double.Parse(row[17].ToString()) + ")";
                                // The name is joined the same way as in the branch above, and the
                                // unit is bound as a parameter.
                                itemParameter.Add("@purItemName", row[0].ToString() + row[1].ToString());
                                // The land row ends up here. The empty code and 土地 join to 土地, and
                                // 平方米 is bound as the unit.
                                itemParameter.Add("@measureUnit", row[2].ToString());

                            }
                        }

                        // There is one insert per row, issued in the same order as SORT_INFO.
                        DataAccess.ExecuteNonQuery(strHistoryListImportantItemSQL, itemParameter);

                    }
                }

            }
            catch (System.Exception)
            {

                // throw; rethrows the same exception with its stack trace intact. Nothing is
                // caught and turned into a false result.
                throw;
            }
            // A failed query returns false above. Every other failure reaches the caller as an exception.
            return true;
        }

    }
}
