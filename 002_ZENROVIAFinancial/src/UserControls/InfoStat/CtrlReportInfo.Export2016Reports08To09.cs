/*
 * Fills two sheets of an existing Excel workbook (the ninth sheet with a vehicle-purchase table
 * and the tenth with an energy- and water-saving purchase table) for the current purchase unit and
 * reporting period. Both methods follow the same path: open the file and load it as an HSSF
 * workbook, write a title line and a money-unit line, fetch a DataTable from
 * GovernmentPurchaseSpecialCountBll, put a computed total row at index 0, write each row into the
 * sheet through SetCellRange, then truncate the same file and save the whole workbook back into
 * it. They read the shared fields _purchaseUnitModel, role and execType and the global
 * SysParam.MoneyUnit. Amounts are divided by the chosen unit before writing, and counts are
 * written as they are.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Plover;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Common;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

using ZENROVIA.Financial.UserControls;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        #region 汽车采购情况表(2016版:08表)
        /// <summary>
        /// 汽车采购情况表(2016 08表)
        /// </summary>
        /// <param name="excelName">文件路径</param>
        /// <param name="staModel">查询对象</param>
        /// <returns>true代表成功，false代表失败</returns>
        public Boolean Exp2016Report08(String excelName, StaStatisticsCodeModel staModel)
        {
            // Stays true on every path that returns; any failure leaves the method as an exception
            // instead of a false result.
            Boolean flag = true;

            // One stream both reads the template and later receives the saved workbook, so the
            // file at excelName must already hold a valid xls workbook with at least nine sheets.
            // OpenOrCreate on a missing path yields an empty file that the workbook constructor
            // cannot parse.
            System.IO.FileStream fs = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // GetSheetAt is zero-based, so index 8 is the ninth sheet of the workbook.
            NPOI.SS.UserModel.ISheet sheet8 = workbook.GetSheetAt(8);
            try
            {

                // Builds the title as unit name, the org code in square brackets, then the year
                // followed by 年 and the period text chosen below.
                String tempStr = this._purchaseUnitModel.UnitName + "  [";
                tempStr += this._purchaseUnitModel.OrgCode + "]  ";
                tempStr += staModel.ExecutesitYear + "年 ";

                // Type selects the period wording: 0 month, 1 quarter, 2 half year, 3 year. Any
                // other value adds no period text, so the title goes straight from the year to the
                // table suffix.
                switch (staModel.Type)
                {
                    // Pads a one-character month to two digits: period "3" gives 第03月月报, while
                    // "11" stays 第11月月报.
                    case 0:
                        tempStr += "第";
                        if (staModel.ExecutesitPeriod.Length > 1) tempStr += staModel.ExecutesitPeriod;
                        else tempStr += "0" + staModel.ExecutesitPeriod;
                        tempStr += "月";
                        tempStr += "月报";
                        break;
                    // The quarter is always prefixed with "0", so period "2" gives 第02季度季报. This
                    // assumes a single-digit period.
                    case 1:
                        tempStr += "第";
                        tempStr += "0" + staModel.ExecutesitPeriod;
                        tempStr += "季度";
                        tempStr += "季报";
                        break;
                    // Period 1 gives 上半年报 and any other number gives 下半年报. A non-numeric period
                    // makes int.Parse throw, and the exception passes out through the catch.
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1) tempStr += "上半年报";
                        else tempStr += "下半年报";
                        break;
                    case 3:
                        tempStr += "年报";
                        break;
                }


                tempStr += "   采购08表";
                // The title goes into row 1, column 0 (zero-based), above the header rows that are
                // already in the template.
                this.SetCellRange(sheet8, 1, 0, tempStr);


                // num1 is the divisor applied to every amount written below. It stays 1 for 元 and
                // for any MoneyUnit value the switch does not list.
                int num1 = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.元:
                        tempStr = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万元:
                        tempStr = "金额单位： 万元";
                        num1 = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿元:
                        tempStr = "金额单位： 亿元";
                        num1 = 100000000;
                        break;
                }

                // The unit label goes in row 2 so the sheet states the unit that matches the
                // divisor applied to amounts.
                this.SetCellRange(sheet8, 2, 0, tempStr);



                GovernmentPurchaseSpecialCountBll GovernmentPurchaseSpecialCountBllObj = new GovernmentPurchaseSpecialCountBll();


                // The first argument is role plus one, so role "2" sends "3"; role is also passed
                // unchanged as a later argument. role must be an integer string or int.Parse
                // throws before the query runs.
                DataTable resultTable = GovernmentPurchaseSpecialCountBllObj.SelectAllGovernmentPurchaseSpecialCountCarData((int.Parse(this.role) + 1).ToString(), "1"
                                                                                                                            , staModel.ExecutesitPeriod
                                                                                                                            , staModel.ExecutesitYear.ToString()
                                                                                                                            , staModel.Type
                                                                                            , this._purchaseUnitModel.OrgCode
                                                                                            , this.role
                                                                                            , this.execType);

                // An empty or null result returns before anything is saved. The finally block
                // still closes the stream, so the file keeps its original contents and the title
                // lines set above are discarded.
                if (resultTable == null || resultTable.Rows.Count == 0)
                {
                    return true;
                }

                // The total row is built from the table's own schema. row[0] gets the label, and
                // the output loop later reads that label through the "品牌" column, so 品牌 must be
                // the table's first column.
                DataRow row = resultTable.NewRow();
                row[0] = "合计";

                // Each sum is looked up by column name but stored by position, so positions 1 to
                // 36 must follow the table's column order in the same sequence of 数量/金额 pairs
                // listed here. Otherwise a sum lands under the wrong name.
                row[1] = ReportMethod.ColumnSumAll(resultTable, "越野车数量");
                row[2] = ReportMethod.ColumnSumAll(resultTable, "越野车金额");
                row[3] = ReportMethod.ColumnSumAll(resultTable, "越野车0数量");
                row[4] = ReportMethod.ColumnSumAll(resultTable, "越野车0金额");
                row[5] = ReportMethod.ColumnSumAll(resultTable, "越野车1数量");
                row[6] = ReportMethod.ColumnSumAll(resultTable, "越野车1金额");

                row[7] = ReportMethod.ColumnSumAll(resultTable, "专用车数量");
                row[8] = ReportMethod.ColumnSumAll(resultTable, "专用车金额");
                row[9] = ReportMethod.ColumnSumAll(resultTable, "专用车0数量");
                row[10] = ReportMethod.ColumnSumAll(resultTable, "专用车0金额");
                row[11] = ReportMethod.ColumnSumAll(resultTable, "专用车1数量");
                row[12] = ReportMethod.ColumnSumAll(resultTable, "专用车1金额");

                row[13] = ReportMethod.ColumnSumAll(resultTable, "其他汽车数量");
                row[14] = ReportMethod.ColumnSumAll(resultTable, "其他汽车金额");
                row[15] = ReportMethod.ColumnSumAll(resultTable, "其他汽车0数量");
                row[16] = ReportMethod.ColumnSumAll(resultTable, "其他汽车0金额");
                row[17] = ReportMethod.ColumnSumAll(resultTable, "其他汽车1数量");
                row[18] = ReportMethod.ColumnSumAll(resultTable, "其他汽车1金额");

                row[19] = ReportMethod.ColumnSumAll(resultTable, "轿车数量");
                row[20] = ReportMethod.ColumnSumAll(resultTable, "轿车金额");
                row[21] = ReportMethod.ColumnSumAll(resultTable, "轿车0数量");
                row[22] = ReportMethod.ColumnSumAll(resultTable, "轿车0金额");
                row[23] = ReportMethod.ColumnSumAll(resultTable, "轿车1数量");
                row[24] = ReportMethod.ColumnSumAll(resultTable, "轿车1金额");

                row[25] = ReportMethod.ColumnSumAll(resultTable, "商务车数量");
                row[26] = ReportMethod.ColumnSumAll(resultTable, "商务车金额");
                row[27] = ReportMethod.ColumnSumAll(resultTable, "商务车0数量");
                row[28] = ReportMethod.ColumnSumAll(resultTable, "商务车0金额");
                row[29] = ReportMethod.ColumnSumAll(resultTable, "商务车1数量");
                row[30] = ReportMethod.ColumnSumAll(resultTable, "商务车1金额");

                row[31] = ReportMethod.ColumnSumAll(resultTable, "合计数量");
                row[32] = ReportMethod.ColumnSumAll(resultTable, "合计金额");
                row[33] = ReportMethod.ColumnSumAll(resultTable, "合计0数量");
                row[34] = ReportMethod.ColumnSumAll(resultTable, "合计0金额");
                row[35] = ReportMethod.ColumnSumAll(resultTable, "合计1数量");
                row[36] = ReportMethod.ColumnSumAll(resultTable, "合计1金额");

                // Inserting at 0 puts the total first, so it is written to the first data row of
                // the sheet ahead of the individual brands.
                resultTable.Rows.InsertAt(row, 0);
                // Line is added after the total row exists so that numbering covers it: the total
                // gets 1, and the fetched rows get 2 to n+1.
                DataColumn dc = new DataColumn("Line");
                resultTable.Columns.Add(dc);

                for (int i = 0; i < resultTable.Rows.Count; i++)
                {
                    resultTable.Rows[i]["Line"] = i + 1;
                }

                // Bordered, centred style used for the label column (the first cell of each row).
                NPOI.HSSF.UserModel.HSSFCellStyle styleContentCellTitle = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                NPOI.HSSF.UserModel.HSSFFont fontContent1 = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                // NPOI font height is in twentieths of a point, so 11 * 20 gives an 11-point font,
                // and 10 * 20 below gives 10 points.
                fontContent1.FontHeight = 11 * 20;
                fontContent1.FontName = "宋体";
                styleContentCellTitle.SetFont(fontContent1);
                styleContentCellTitle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                styleContentCellTitle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellTitle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellTitle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellTitle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                // Right-aligned, bordered style used for every numeric cell, including the line
                // number.
                NPOI.HSSF.UserModel.HSSFCellStyle styleContentCell = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                NPOI.HSSF.UserModel.HSSFFont fontContent2 = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                fontContent2.FontHeight = 10 * 20;
                fontContent2.FontName = "Arial";
                styleContentCell.SetFont(fontContent2);
                styleContentCell.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                styleContentCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                // Left-aligned variant built the same way; it takes fontContent1, the same
                // 11-point font as the title style.
                NPOI.HSSF.UserModel.HSSFCellStyle styleContentCellLeft = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                NPOI.HSSF.UserModel.HSSFFont fontContent11 = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                fontContent11.FontHeight = 11 * 20;
                fontContent11.FontName = "宋体";
                styleContentCellLeft.SetFont(fontContent1);
                styleContentCellLeft.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                styleContentCellLeft.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellLeft.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellLeft.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellLeft.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                // Data starts at sheet row 7 (zero-based), directly below the template's header
                // rows. Each DataRow fills one sheet row.
                int rowIndex = 7;
                int cellIndex = 0;
                // Each pass writes 38 cells, from column 0 through column 37: label, line number,
                // then six groups of three count/amount pairs.
                foreach (DataRow rowContent in resultTable.Rows)
                {
                    cellIndex = 0;
                    // Writes the brand, or 合计 for the total row. A DBNull turns into an empty
                    // string rather than an error.
                    tempStr = rowContent["品牌"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCellTitle);
                    cellIndex++;

                    // The line number comes from the Line column added above.
                    tempStr = rowContent["Line"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    // The sheet order is the overall total first, then sedans, off-road, business,
                    // special-purpose and other vehicles. This differs from the order used to
                    // build the total row, because each value here is read by name.
                    tempStr = rowContent["合计数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    // Amounts are parsed and divided by num1. For example, 250000 with the unit 万元
                    // is written as "25". An empty or DBNull amount gives "", which double.Parse
                    // rejects with an exception.
                    tempStr = (((double.Parse(rowContent["合计金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["合计0数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["合计0金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["合计1数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["合计1金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    // Each group follows the same pattern: overall count and amount, then the 0
                    // and 1 sub-columns, each as a count/amount pair.
                    tempStr = rowContent["轿车数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["轿车金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["轿车0数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["轿车0金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["轿车1数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["轿车1金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["越野车数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["越野车金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["越野车0数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["越野车0金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["越野车1数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["越野车1金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["商务车数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["商务车金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["商务车0数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["商务车0金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["商务车1数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["商务车1金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["专用车数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["专用车金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["专用车0数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["专用车0金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["专用车1数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["专用车1金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["其他汽车数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["其他汽车金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["其他汽车0数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["其他汽车0金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = rowContent["其他汽车1数量"].ToString();
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["其他汽车1金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet8, rowIndex, cellIndex, tempStr, styleContentCell);
                    cellIndex++;

                    // Moves down one sheet row for the next DataRow; cellIndex is reset at the
                    // start of each pass.
                    rowIndex++;
                }


                // CanWrite turns false once a FileStream is closed. If reading the workbook left
                // the stream closed, a new one is opened on the same path before saving.
                if (!fs.CanWrite)
                {
                    fs = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                }

                // Truncating to zero also moves the position back to the start. The full workbook
                // is then rewritten from the beginning, with no leftover bytes from the template
                // beyond the new length.
                fs.SetLength(0);
                workbook.Write(fs);


            }
            catch (System.Exception ex)
            {
                // Every exception from the steps above is thrown again to the caller. The finally
                // block still runs first and closes the stream.
                throw ex;
            }
            finally
            {
                // Runs on the normal path, on the early empty-data return, and on errors alike, so
                // the file handle is always released.
                fs.Close();

            }
            // Reached only after the workbook has been saved.
            return flag;
        }
        #endregion

        #region 节能、节水产品采购情况表(2016版:09表)
        /// <summary>
        /// 节能、节水产品采购情况表(2016 09表)
        /// </summary>
        /// <param name="excelName">文件路径</param>
        /// <param name="staModel">查询对象</param>
        /// <returns>true代表成功，false代表失败</returns>
        public Boolean Exp2016Report09(String excelName, StaStatisticsCodeModel staModel)
        {
            Boolean flag = true;

            // Opens and loads the workbook in the same way as the 08 table, so the same
            // requirement holds: the file must already contain a readable workbook.
            System.IO.FileStream fs = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // Index 9 is the tenth sheet, the one directly after the 08 table's sheet.
            NPOI.SS.UserModel.ISheet sheet9 = workbook.GetSheetAt(9);
            try
            {

                // The title is built the same way as for the 08 table, including the period
                // wording and padding rules. Only the suffix differs.
                String tempStr = this._purchaseUnitModel.UnitName + "  [";
                tempStr += this._purchaseUnitModel.OrgCode + "]  ";
                tempStr += staModel.ExecutesitYear + "年 ";

                switch (staModel.Type)
                {
                    case 0:
                        tempStr += "第";
                        if (staModel.ExecutesitPeriod.Length > 1) tempStr += staModel.ExecutesitPeriod;
                        else tempStr += "0" + staModel.ExecutesitPeriod;
                        tempStr += "月";
                        tempStr += "月报";
                        break;
                    case 1:
                        tempStr += "第";
                        tempStr += "0" + staModel.ExecutesitPeriod;
                        tempStr += "季度";
                        tempStr += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1) tempStr += "上半年报";
                        else tempStr += "下半年报";
                        break;
                    case 3:
                        tempStr += "年报";
                        break;
                }


                // Title in row 1 and unit label in row 2, matching the 08 layout.
                tempStr += "   采购09表";
                this.SetCellRange(sheet9, 1, 0, tempStr);


                // Same divisor rule as the 08 table: amounts only, with 1 for 元 or an unlisted
                // unit.
                int num1 = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.元:
                        tempStr = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万元:
                        tempStr = "金额单位： 万元";
                        num1 = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿元:
                        tempStr = "金额单位： 亿元";
                        num1 = 100000000;
                        break;
                }

                this.SetCellRange(sheet9, 2, 0, tempStr);


                GovernmentPurchaseSpecialCountBll GovernmentPurchaseSpecialCountBllObj = new GovernmentPurchaseSpecialCountBll();


                // Same argument scheme as the 08 query, including role plus one as the first
                // argument, but this call fetches the energy-saving data.
                DataTable resultTable = GovernmentPurchaseSpecialCountBllObj.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData((int.Parse(this.role) + 1).ToString(), "1"
                                                                                                                                    , staModel.ExecutesitPeriod
                                                                                                                                    , staModel.ExecutesitYear.ToString()
                                                                                                                                    , staModel.Type
                                                , this._purchaseUnitModel.OrgCode
                                                , this.role
                                                , this.execType);

                // Clone copies only the schema. The loop below fills the copy, and the copy is
                // used for the rest of the method.
                DataTable resultTabletwo = resultTable.Clone();

                // One buffer is reused for every row. Rows.Add(object[]) builds a new DataRow from
                // the values, so overwriting the buffer on the next pass leaves earlier rows
                // unchanged.
                object[] values = new object[resultTabletwo.Columns.Count];
                for (int i = 0; i < resultTable.Rows.Count; i++)
                {
                    // ItemArray returns the row's values as an array, which is copied into the
                    // buffer position by position; both tables share the same column order.
                    resultTable.Rows[i].ItemArray.CopyTo(values, 0);
                    resultTabletwo.Rows.Add(values);
                }

                // If there are no rows, the method returns before saving, and the finally block
                // closes the file unchanged.
                if (resultTabletwo == null || resultTabletwo.Rows.Count == 0)
                {
                    return true;
                }

                // The four sums start over every fetched row; the loop below then removes certain
                // rows from them.
                DataRow row = resultTabletwo.NewRow();
                row[0] = "合计";
                row[1] = ReportMethod.ColumnSumAll(resultTabletwo, "采购总数量");
                row[2] = ReportMethod.ColumnSumAll(resultTabletwo, "采购总金额");
                row[3] = ReportMethod.ColumnSumAll(resultTabletwo, "节能、节水产品采购数量");
                row[4] = ReportMethod.ColumnSumAll(resultTabletwo, "节能、节水产品采购金额");

                // Indexes rows 1 to 19 of the copy before the total is inserted, so the copy must
                // hold at least 20 rows at this point or the indexer throws.
                for (int i = 1; i < 20; i++)
                {
                    // Thirteen rows (1, 2, 3, 5, 6, 7, 9, 10, 14, 15, 17, 18 and 19) are
                    // subtracted. With exactly 20 rows, the total ends up as the sum of rows 0, 4,
                    // 8, 11, 12 and 13.
                    if (i == 1 || i == 2 || i == 3 || i == 5 || i == 6 || i == 7 || i == 9 || i == 10 || i == 14 || i == 15 || i == 17 || i == 18 || i == 19)
                    {
                        // Each value is turned into a string and parsed back to double for the
                        // subtraction, so these four columns must hold numeric values.
                        row[1] = Double.Parse(row[1].ToString()) - Double.Parse(resultTabletwo.Rows[i][1].ToString());
                        row[2] = Double.Parse(row[2].ToString()) - Double.Parse(resultTabletwo.Rows[i][2].ToString());
                        row[3] = Double.Parse(row[3].ToString()) - Double.Parse(resultTabletwo.Rows[i][3].ToString());
                        row[4] = Double.Parse(row[4].ToString()) - Double.Parse(resultTabletwo.Rows[i][4].ToString());
                    }
                }

                // Position 5 gets the amount share: energy-saving amount over total amount times
                // 100, rounded to two places. For example, 30 over 120 gives 25. A zero numerator
                // stores 0 without dividing.
                if (Convert.ToDouble(row[4]) != 0d)
                {
                    row[5] = Math.Round(Convert.ToDouble(row[4]) / Convert.ToDouble(row[2]) * 100d, 2);
                }
                else
                {
                    row[5] = 0d;
                }
                // Position 6 gets the count share in the same way; for example, 7 over 20 gives
                // 35. Positions 5 and 6 must be the ratio columns that the write loop reads by
                // name.
                if (Convert.ToDouble(row[3]) != 0d)
                {
                    row[6] = Math.Round(Convert.ToDouble(row[3]) / Convert.ToDouble(row[1]) * 100d, 2);
                }
                else
                {
                    row[6] = 0d;
                }
                // Placed first so the total is written to the top data row of the sheet.
                resultTabletwo.Rows.InsertAt(row, 0);


                // Styles are built the same way as for the 08 table; the cells below are written
                // through the four-argument SetCellRange.
                NPOI.HSSF.UserModel.HSSFCellStyle styleContentCellTitle = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                NPOI.HSSF.UserModel.HSSFFont fontContent1 = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                fontContent1.FontHeight = 11 * 20;
                fontContent1.FontName = "宋体";
                styleContentCellTitle.SetFont(fontContent1);
                styleContentCellTitle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                styleContentCellTitle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellTitle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellTitle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellTitle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                NPOI.HSSF.UserModel.HSSFCellStyle styleContentCell = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                NPOI.HSSF.UserModel.HSSFFont fontContent2 = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                fontContent2.FontHeight = 10 * 20;
                fontContent2.FontName = "Arial";
                styleContentCell.SetFont(fontContent2);
                styleContentCell.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                styleContentCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                NPOI.HSSF.UserModel.HSSFCellStyle styleContentCellLeft = (NPOI.HSSF.UserModel.HSSFCellStyle)workbook.CreateCellStyle();
                NPOI.HSSF.UserModel.HSSFFont fontContent11 = (NPOI.HSSF.UserModel.HSSFFont)workbook.CreateFont();
                fontContent11.FontHeight = 11 * 20;
                fontContent11.FontName = "宋体";
                styleContentCellLeft.SetFont(fontContent1);
                styleContentCellLeft.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                styleContentCellLeft.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellLeft.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellLeft.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleContentCellLeft.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                // Writing starts at row 5, column 3 (zero-based). Columns 0 to 2 of each row are
                // left as the template has them, so the rows must line up with the template's row
                // labels.
                int rowIndex = 5;
                int cellIndex = 3;
                foreach (DataRow rowContent in resultTabletwo.Rows)
                {
                    // Each row fills six cells, columns 3 to 8: total count, energy-saving count,
                    // count share, total amount, energy-saving amount, amount share.
                    cellIndex = 3;
                    tempStr = rowContent["采购总数量"].ToString();
                    this.SetCellRange(sheet9, rowIndex, cellIndex, tempStr);
                    cellIndex++;


                    tempStr = rowContent["节能、节水产品采购数量"].ToString();
                    this.SetCellRange(sheet9, rowIndex, cellIndex, tempStr);
                    cellIndex++;

                    // Shares are percentages and are not divided by num1. They are rounded again
                    // to two decimals, so a stored 33.333 shows as 33.33.
                    tempStr = Math.Round(double.Parse(rowContent["节能、节水产品采购数量比重"].ToString()), 2).ToString();
                    this.SetCellRange(sheet9, rowIndex, cellIndex, tempStr);
                    cellIndex++;


                    // Only the two amount columns are divided by num1. Counts and shares keep
                    // their own units.
                    tempStr = (((double.Parse(rowContent["采购总金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet9, rowIndex, cellIndex, tempStr);
                    cellIndex++;

                    tempStr = (((double.Parse(rowContent["节能、节水产品采购金额"].ToString())) / num1).ToString());
                    this.SetCellRange(sheet9, rowIndex, cellIndex, tempStr);
                    cellIndex++;

                    tempStr = Math.Round(double.Parse(rowContent["节能、节水产品采购金额比重"].ToString()), 2).ToString();
                    this.SetCellRange(sheet9, rowIndex, cellIndex, tempStr);
                    cellIndex++;

                    rowIndex++;
                }


                // Reopens the file if the original stream can no longer be written, as in the 08
                // export.
                if (!fs.CanWrite)
                {
                    fs = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                }

                // Truncates, then writes the entire workbook, so both sheets and the rest of the
                // template are saved together.
                fs.SetLength(0);
                workbook.Write(fs);


            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releases the file on every exit path, including an error and the early
                // empty-data return.
                fs.Close();


            }
            // Always true when reached; problems reach the caller only as exceptions.
            return flag;
        }
        #endregion
    }
}
