/*
 * Rebuilds the government-procurement important-item statistics stored in STA_GOV_IMPORTANT_ITEM
 * for one statistics code. It first deletes that code's existing rows, then turns the type, period
 * and year arguments into a begin and end time. It then makes three passes, one per statistic type
 * "05", "15" and "25". Each pass loads two item tables through
 * SelectAllGovernmentPurchaseImportantItemsData. It adds derived "other" and total rows, computed
 * from the detailed table, at fixed positions in the report table. Finally it inserts every report
 * row with a running line number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access.StateInfoReport
{
    public partial class StateInfoReportDal:DalBase
    {
        #region 政府采购重要产品表

        /// <summary>
        /// type picks the period kind: 0 means the month named by period, 1 the quarter named by
        /// period, and 3 the whole year; any other value, including null, leaves both times null.
        /// period and year are numeric strings parsed with int.Parse. execType and isAll are only
        /// passed through to the two queries. The method returns true whenever it returns; any
        /// failure reaches the caller as an exception.
        /// </summary>
        public bool AddAllGovernmentPurchaseImportantItemsData(string purStatisticsCode, string period, string year, int? type, PurchaseUnitModel pUnit, string execType, bool isAll)
        {
            // The delete runs before any query or date parsing, and for every type value, so a
            // rerun replaces the code's rows instead of adding a second set beside them.
            string deleteSql = " delete from STA_GOV_IMPORTANT_ITEM " +
                               " where PUR_STATISTICS_CODE=@purStatisticsCode";

            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            parameterCollection.Add("@purStatisticsCode", purStatisticsCode);

            // The delete is issued as its own statement. If a later parse, query or insert throws,
            // the rows are already gone, as far as this method's own statements go.
            DataAccess.ExecuteNonQuery(deleteSql, parameterCollection);

            // These stay null unless one of the three recognised type branches below assigns them.
            // When they stay null, null is what the queries receive.
            DateTime? begTime = null;
            DateTime? endTime = null;

            // 本季度
            if (type == 1)
            {
                // This maps the quarter number to its first day and to the first day of the next
                // quarter. For example, period "2" gives Y-4-1 to Y-7-1. A period outside 1–4
                // falls to default and leaves both times null.
                switch (int.Parse(period))
                { 
                    case 1:
                        begTime = Convert.ToDateTime(year + "-1-1 00:00");
                        endTime = Convert.ToDateTime(year + "-4-1 00:00");
                        break;
                    case 2:
                        begTime = Convert.ToDateTime(year + "-4-1 00:00");
                        endTime = Convert.ToDateTime(year + "-7-1 00:00");
                        break;
                    case 3:
                        begTime = Convert.ToDateTime(year + "-7-1 00:00");
                        endTime = Convert.ToDateTime(year + "-10-1 00:00");
                        break;
                    case 4:
                        begTime = Convert.ToDateTime(year + "-10-1 00:00");
                        // Quarter 4 ends on January 1 of the next year, because month 13 would not
                        // parse. The year string is parsed and incremented for that reason.
                        endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                        break;
                    default:
                        break;
                }
            } 
            // 本月
            if (type == 0) 
            {
                // December is handled apart for the same reason: period + 1 would be 13. So the
                // end becomes January 1 of year + 1.
                if (int.Parse(period) == 12)
                {
                    begTime = Convert.ToDateTime(year + "-12-1 00:00");
                    endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
                }
                else
                { 
                    // The month number is spliced in without zero padding. For example, period "5"
                    // gives "Y-5-1 00:00" as the begin and "Y-6-1 00:00" as the end.
                    begTime = Convert.ToDateTime(year + "-" + period + "-1 00:00");
                    endTime = Convert.ToDateTime(year + "-" + (int.Parse(period) + 1) + "-1 00:00");
                }
            }
            // 本年
            if (type == 3)
            {
                // The year range runs from January 1 of the year to January 1 of the following
                // year.
                begTime = Convert.ToDateTime(year + "-1-1 00:00");
                endTime = Convert.ToDateTime((int.Parse(year) + 1) + "-1-1 00:00");
            }

            // The catch below only rethrows, so exceptions from parsing, queries or inserts leave
            // the method unchanged.
            try
            {
                // There are three passes, one for each statistic type. Each pass queries, derives
                // and inserts its own complete set of rows, tagged with that pass's pType.
                for (int idx = 0; idx < 3; idx++)
                {
                    // An int plus a string concatenates, so idx 0, 1 and 2 give the strings "05",
                    // "15" and "25".
                    string pType = idx + "5";

                    // 取得所有的数据
                    DataTable dataTable = SelectAllGovernmentPurchaseImportantItemsData(pType, begTime, endTime, pUnit.PurUnitId, execType, isAll);
                    // allData comes from the overload taking a leading 0, and it is the only
                    // source summed for the derived "other" rows. dataTable is the table that
                    // receives the derived rows and is written out. Both tables are read by column
                    // position: 0 code, 1 name, 2 unit, 3 count, 4 money, which is the order the
                    // insert below maps them.
                    DataTable allData = SelectAllGovernmentPurchaseImportantItemsData(0, pType, begTime, endTime, pUnit.PurUnitId, execType, isAll);

                    // The derived and total rows are only added when the report table came back
                    // non-null.
                    if (dataTable != null)
                    {
                        #region 特殊处理

                        // A0101
                        DataRow row = dataTable.NewRow();

                        // This row is for code A0101. Unlike the "other" rows below, it also sets
                        // a measure unit in column 2.
                        row[0] = "A0101";
                        row[1] = "土地";
                        row[2] = "平方米";
                        double buycount_0 = 0;
                        double buymoney_0 = 0;

                        // Every allData row whose code is at least five characters long and starts
                        // with A0101 is summed. The two exact codes A010116 and A010117 are left
                        // out; the A0199 row below sums those instead.
                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 4)
                            {
                                if (item[0].ToString().Substring(0, 5).Equals("A0101")
                                    && !item[0].ToString().Equals("A010116")
                                    && !item[0].ToString().Equals("A010117"))
                                {
                                    // An empty cell adds 0. DBNull.ToString() returns an empty
                                    // string, so database nulls also count as 0. Any other text
                                    // goes through double.Parse, which uses the current culture
                                    // and throws FormatException on non-numeric text.
                                    buycount_0 +=item[3].ToString().Equals("")?0:double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        // The totals are stored as strings and parsed back to double when the row
                        // is inserted.
                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // Every InsertAt below uses a fixed index that counts the rows already
                        // inserted by the earlier steps. Reordering these steps, or a query
                        // returning a different number of rows before an index, shifts where each
                        // derived row lands. When the index is larger than the row count,
                        // DataRowCollection.InsertAt appends the row at the end.
                        dataTable.Rows.InsertAt(row, 2);

                        // A0199
                        row = dataTable.NewRow();

                        // Column 2 (unit) is left unset on the "other" rows. At insert time an
                        // empty unit is written as DBNull.
                        row[0] = "A0199";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // Only the two exact codes excluded from A0101 above are summed
                                // here, so each of them is counted once, under A0199 and not
                                // A0101. A code such as A01011601 matches neither rule.
                                if (item[0].ToString().Equals("A010116")
                                    || item[0].ToString().Equals("A010117"))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // This index already counts the A0101 row inserted at 2.
                        dataTable.Rows.InsertAt(row, 5);

                        row = dataTable.NewRow();
                        // This row, A020399, collects the A0203 codes that the A0299 row below
                        // deliberately skips.
                        row[0] = "A020399";
                        row[1] = "其他车辆";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 4)
                            {
                                // The sum takes codes starting with A0203. It drops those starting
                                // with A02030501, A02030502 or A02030503, and those starting with
                                // A020307.
                                if (item[0].ToString().Substring(0, 5).Equals("A0203")
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02030501"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02030502"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02030503"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("A020307")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();
                        // Index 25 counts the two rows inserted before it.
                        dataTable.Rows.InsertAt(row, 25);

                        // A0299
                        row = dataTable.NewRow();

                        row[0] = "A0299";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with A02, minus a list of excluded
                                // prefixes. Those prefixes are A02010103–A02010106, A020102,
                                // A0201060101, A0201060102, A0201080101–A0201080104, A02010805,
                                // A020201, A02020501, A02091001 and A020911.
                                if (item[0].ToString().Substring(0, 3).Equals("A02")
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02010103"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02010104"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02010105"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02010106"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("A020102"))
                                    && (item[0].ToString().Length < 10 || !item[0].ToString().Substring(0, 11).Equals("A0201060101"))
                                    && (item[0].ToString().Length < 10 || !item[0].ToString().Substring(0, 11).Equals("A0201060102"))
                                    && (item[0].ToString().Length < 10 || !item[0].ToString().Substring(0, 11).Equals("A0201080101"))
                                    && (item[0].ToString().Length < 10 || !item[0].ToString().Substring(0, 11).Equals("A0201080102"))
                                    && (item[0].ToString().Length < 10 || !item[0].ToString().Substring(0, 11).Equals("A0201080103"))
                                    && (item[0].ToString().Length < 10 || !item[0].ToString().Substring(0, 11).Equals("A0201080104"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02010805"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("A020201"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02020501"))
                                    && (item[0].ToString().Length < 8 || !item[0].ToString().Substring(0, 9).Equals("A02091001"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("A020911")))
                                {
                                    // A second filter then requires at least five characters and
                                    // rejects codes starting with A0203. So three- and
                                    // four-character codes such as "A02" are never counted, and
                                    // the A0203 family goes only to the A020399 row above.
                                    if (item[0].ToString().Length > 4)
                                    {
                                        if (!item[0].ToString().Substring(0, 5).Equals("A0203"))
                                        {
                                            buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                            buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                        }
                                    
                                    }
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // Index 28 counts the A0101, A0199 and A020399 rows inserted before it.
                        dataTable.Rows.InsertAt(row, 28);

                        // A0699
                        row = dataTable.NewRow();

                        row[0] = "A0699";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with A06, except the exact codes
                                // A0602, A0603, A0604 and A0605.
                                if (item[0].ToString().Substring(0, 3).Equals("A06")
                                    && !item[0].ToString().Equals("A0602")
                                    && !item[0].ToString().Equals("A0603")
                                    && !item[0].ToString().Equals("A0604")
                                    && !item[0].ToString().Equals("A0605"))
                                {
                                    // Codes of five or more characters are also rejected when
                                    // their first five characters are A0602–A0605, which removes
                                    // the children of those four codes as well.
                                    if (item[0].ToString().Length > 4)
                                    {
                                        if (
                                            !item[0].ToString().Substring(0, 5).Equals("A0602") && 
                                            !item[0].ToString().Substring(0, 5).Equals("A0603") && 
                                            !item[0].ToString().Substring(0, 5).Equals("A0604") &&
                                            !item[0].ToString().Substring(0, 5).Equals("A0605")
                                        )
                                        {
                                            buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                            buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                        }
                                    }
                                    else {
                                        // Three- and four-character codes such as "A06" skip the
                                        // five-character check and are summed directly.
                                        buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                        buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                    }
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 35);

                        // A0999
                        row = dataTable.NewRow();

                        row[0] = "A0999";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with A09, except those beginning
                                // with A090101 or A0902.
                                if (item[0].ToString().Substring(0, 3).Equals("A09")
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("A090101"))
                                    && !(item[0].ToString().Length >= 4 && item[0].ToString().Substring(0, 5).Equals("A0902")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 39);

                        // A1299
                        row = dataTable.NewRow();

                        row[0] = "A1299";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with A12, except those beginning
                                // with A1202.
                                if (item[0].ToString().Substring(0, 3).Equals("A12"))
                                {
                                    if (
                                        (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("A1202")))
                                    {
                                        buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                        buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                    }
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // Index 44 comes after the A0999 row at 39, so the rows between come from
                        // the query.
                        dataTable.Rows.InsertAt(row, 44);


                        // A1699
                        row = dataTable.NewRow();

                        row[0] = "A1699";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with A16, except those beginning
                                // with A160101, A160102, A160103 or A160104.
                                if (item[0].ToString().Substring(0, 3).Equals("A16")
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("A160101"))
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("A160102"))
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("A160103"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("A160104")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 50);

                        // A1999
                        row = dataTable.NewRow();

                        row[0] = "A1999";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with A19, except those beginning
                                // with A190201, A190202 or A190203.
                                if (item[0].ToString().Substring(0, 3).Equals("A19")
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("A190201"))
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("A190202"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("A190203")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 55);


                        // A99
                        row = dataTable.NewRow();

                        // This A99 row gathers whole A groups that have no row of their own in the
                        // report.
                        row[0] = "A99";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // A code matches on its first three characters alone, at any
                                // length. So if allData holds both a group row (for example "A04")
                                // and rows under it, all of them are added into this total.
                                if (item[0].ToString().Substring(0, 3).Equals("A04")
                                    || item[0].ToString().Substring(0, 3).Equals("A05")
                                    || item[0].ToString().Substring(0, 3).Equals("A07")
                                    || item[0].ToString().Substring(0, 3).Equals("A08")
                                    || item[0].ToString().Substring(0, 3).Equals("A13")
                                    || item[0].ToString().Substring(0, 3).Equals("A14")
                                    || item[0].ToString().Substring(0, 3).Equals("A15")
                                    || item[0].ToString().Substring(0, 3).Equals("A17")
                                    || item[0].ToString().Substring(0, 3).Equals("A18")
                                    || item[0].ToString().Substring(0, 3).Equals("A99"))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // Index 56 places A99 directly after the A1999 row inserted at 55.
                        dataTable.Rows.InsertAt(row, 56);

                        // B0299
                        row = dataTable.NewRow();

                        row[0] = "B0299";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with B02, except those beginning
                                // with B0215 or B0216.
                                if (item[0].ToString().Substring(0, 3).Equals("B02")
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("B0215"))
                                    && !(item[0].ToString().Length >= 4 && item[0].ToString().Substring(0, 5).Equals("B0216")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 62);


                        // B0699
                        row = dataTable.NewRow();

                        row[0] = "B0699";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with B06, except those beginning
                                // with B0602 or B0606.
                                if (item[0].ToString().Substring(0, 3).Equals("B06")
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("B0602"))
                                    && !(item[0].ToString().Length >= 4 && item[0].ToString().Substring(0, 5).Equals("B0606")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 66);


                        // B99
                        row = dataTable.NewRow();

                        row[0] = "B99";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // Like A99, this sums every row of the B03, B04, B05, B09 and B99
                                // groups by their first three characters, at every code length.
                                if (item[0].ToString().Substring(0, 3).Equals("B03")
                                    || item[0].ToString().Substring(0, 3).Equals("B04")
                                    || item[0].ToString().Substring(0, 3).Equals("B05")
                                    || item[0].ToString().Substring(0, 3).Equals("B09")
                                    || item[0].ToString().Substring(0, 3).Equals("B99"))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 69);

                        // C0299
                        row = dataTable.NewRow();

                        row[0] = "C0299";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with C02, except those beginning
                                // with C0201, C0202, C0203 or C0206.
                                if (item[0].ToString().Substring(0, 3).Equals("C02")
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0201"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0202"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0203"))
                                    && !(item[0].ToString().Length >= 4 && item[0].ToString().Substring(0, 5).Equals("C0206")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 77);

                        //C0599
                        row = dataTable.NewRow();

                        row[0] = "C0599";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with C05, except those beginning
                                // with C050301 or C050302.
                                if (item[0].ToString().Substring(0, 3).Equals("C05")
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("C050301"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("C050302")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 86);


                        //C0899
                        row = dataTable.NewRow();

                        row[0] = "C0899";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with C08, except those beginning
                                // with C0801, C0802, C0803, C0806, C0810, C0814 or C0817.
                                if (item[0].ToString().Substring(0, 3).Equals("C08")
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0801"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0802"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0803"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0806"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0810"))
                                    && (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C0814"))
                                    && !(item[0].ToString().Length >= 4 && item[0].ToString().Substring(0, 5).Equals("C0817")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 98);

                        // C1299
                        row = dataTable.NewRow();

                        row[0] = "C1299";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with C12, except those beginning
                                // with C1204.
                                if (item[0].ToString().Substring(0, 3).Equals("C12"))
                                {
                                    if (
                                        (item[0].ToString().Length < 4 || !item[0].ToString().Substring(0, 5).Equals("C1204")))
                                    {
                                        buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                        buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                    }
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 101);

                        // C1599
                        row = dataTable.NewRow();

                        row[0] = "C1599";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with C15, except those beginning
                                // with C150101 or C15040201.
                                if (item[0].ToString().Substring(0, 3).Equals("C15")
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("C150101"))
                                    && !(item[0].ToString().Length >= 8 && item[0].ToString().Substring(0, 9).Equals("C15040201")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 105);


                        // C2099
                        row = dataTable.NewRow();

                        row[0] = "C2099";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // The sum takes codes starting with C20, except those beginning
                                // with C200201, C200204 or C200205.
                                if (item[0].ToString().Substring(0, 3).Equals("C20")
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("C200201"))
                                    && (item[0].ToString().Length < 6 || !item[0].ToString().Substring(0, 7).Equals("C200204"))
                                    && !(item[0].ToString().Length >= 6 && item[0].ToString().Substring(0, 7).Equals("C200205")))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        dataTable.Rows.InsertAt(row, 113);

                        // C99
                        row = dataTable.NewRow();

                        row[0] = "C99";
                        row[1] = "其他";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        foreach (DataRow item in allData.Rows)
                        {
                            if (item[0].ToString().Length > 2)
                            {
                                // This sums every row whose first three characters name one of the
                                // twelve listed C groups (C04 through C99), at every code length,
                                // in the same way as A99 and B99.
                                if (item[0].ToString().Substring(0, 3).Equals("C04")
                                    || item[0].ToString().Substring(0, 3).Equals("C07")
                                    || item[0].ToString().Substring(0, 3).Equals("C09")
                                    || item[0].ToString().Substring(0, 3).Equals("C10")
                                    || item[0].ToString().Substring(0, 3).Equals("C11")
                                    || item[0].ToString().Substring(0, 3).Equals("C13")
                                    || item[0].ToString().Substring(0, 3).Equals("C14")
                                    || item[0].ToString().Substring(0, 3).Equals("C17")
                                    || item[0].ToString().Substring(0, 3).Equals("C21")
                                    || item[0].ToString().Substring(0, 3).Equals("C22")
                                    || item[0].ToString().Substring(0, 3).Equals("C23")
                                    || item[0].ToString().Substring(0, 3).Equals("C99"))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // Index 114 places C99 directly after the C2099 row at 113.
                        dataTable.Rows.InsertAt(row, 114);

                        // TableAll
                        row = dataTable.NewRow();
                        // The total row puts a text label in the code column, and that label is
                        // written to PUR_ITEM_CODE. Its empty name and unit become DBNull on
                        // insert.
                        row[0] = "货物、工程、服务采购金额合计";
                        row[1] = "";
                        row[2] = "";
                        buycount_0 = 0;
                        buymoney_0 = 0;

                        // This loop reads dataTable, not allData, and adds only rows whose code is
                        // exactly "A", "B" or "C". The derived rows have longer codes, so they are
                        // never counted here. For example, if A has money 100, B has 50 and C has
                        // 25, the total money is 175.
                        foreach (DataRow item in dataTable.Rows)
                        {
                            if (item[0].ToString().Length == 1)
                            {
                                if (item[0].ToString().Equals("A")
                                    || item[0].ToString().Equals("B")
                                    || item[0].ToString().Equals("C"))
                                {
                                    buycount_0 += item[3].ToString().Equals("") ? 0 : double.Parse(item[3].ToString());
                                    buymoney_0 += item[4].ToString().Equals("") ? 0 : double.Parse(item[4].ToString());
                                }
                            }
                        }

                        row[3] = buycount_0.ToString();
                        row[4] = buymoney_0.ToString();

                        // The total row is inserted last and at position 0. That is why none of
                        // the fixed indices above allow for it, and it is inserted as LINE_NUMBER
                        // 1.
                        dataTable.Rows.InsertAt(row, 0);


                        #endregion
                    }

                    // line restarts in each pass, so LINE_NUMBER runs from 1 within each pType.
                    // Rows from different passes share line numbers and differ by STATISTIC_TYPE.
                    int line = 0;

                    // Rows are written in the table's current order, including the inserted rows,
                    // so that order fixes each row's LINE_NUMBER.
                    foreach (DataRow item in dataTable.Rows)
                    {
                        string insertSql = "insert into STA_GOV_IMPORTANT_ITEM " +
                                           " (LINE_NUMBER,PUR_STATISTICS_CODE,PUR_ITEM_CODE,PUR_ITEM_NAME,MEASURE_UNIT,BUY_COUNT,BUY_MONEY,STATISTIC_TYPE) " +
                                           " values(@lineNumber,@purStatisticsCode,@PurItemCode,@PurItemName,@MeasureUnit,@BuyCount,@BuyMoney,@pReportIndex)";

                        QueryParameterCollection insertParameters = new QueryParameterCollection();
                        insertParameters.Add("@lineNumber", ++line);
                        insertParameters.Add("@purStatisticsCode", purStatisticsCode);
                        insertParameters.Add("@PurItemCode", item[0].ToString());
                        // Empty names and units, including DBNull cells, are stored as database
                        // nulls rather than empty strings.
                        insertParameters.Add("@PurItemName", "".Equals(item[1].ToString()) ? (object)DBNull.Value : item[1].ToString());
                        insertParameters.Add("@MeasureUnit", "".Equals(item[2].ToString()) ? (object)DBNull.Value : item[2].ToString());
                        // Empty counts and money are stored as 0. Other text, including the
                        // derived totals written by double.ToString, is parsed again with
                        // double.Parse.
                        insertParameters.Add("@BuyCount", "".Equals(item[3].ToString()) ? 0 : double.Parse(item[3].ToString()));
                        insertParameters.Add("@BuyMoney", "".Equals(item[4].ToString()) ? 0 : double.Parse(item[4].ToString()));
                        // The pass's "05", "15" or "25" is stored as STATISTIC_TYPE, keeping the
                        // three passes' rows apart under the same statistics code.
                        insertParameters.Add("@pReportIndex", pType);

                        // Each row is written with its own statement. An exception part-way
                        // through leaves the rows already inserted in place.
                        DataAccess.ExecuteNonQuery(insertSql, insertParameters);
                    }
                }
            }
            catch(Exception)
            {
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }

            // This is reached only after all three passes have inserted their rows.
            return true;
        }
        #endregion
    }
}
