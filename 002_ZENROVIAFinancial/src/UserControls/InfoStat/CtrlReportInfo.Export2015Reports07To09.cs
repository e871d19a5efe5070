/*
 * Fills three sheets of an existing .xls report template with government purchase statistics for
 * one purchasing unit and period, then saves the whole workbook back over the same file. Each
 * export method follows the same path: open the file, load it with NPOI into an HSSFWorkbook, pick
 * a sheet by index, write a title line and a money-unit label, query a
 * GovernmentPurchaseSpecialCountBll method, add a totals row at the top, and write one sheet row
 * per table row. Exp2015Report09 adds the totals row only when more than 12 rows come back. The
 * methods share the control's _purchaseUnitModel, role and execType, plus the global
 * SysParam.MoneyUnit setting. Each call reloads the file and writes every sheet back, so sheets
 * filled by an earlier call are kept by a later one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll.Report;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using System.Data.OleDb;
using System.IO;
using ZENROVIA.Financial.Model;
using FarPoint.Excel;
using ZENROVIA.Comm;
using System.Data;
using FarPoint.Win;
using ZENROVIA.Financial.Bll;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// 2015年导出Excel报表08
        /// </summary>
        /// <param name="excelName">Excel名称</param>
        public Boolean Exp2015Report07(String excelName, StaStatisticsCodeModel staModel)
        {
            // result is never set to false, so every normal return yields true, including the
            // empty-result path. Failures reach the caller only as exceptions from the catch
            // block.
            Boolean result = true;
            // The file has to hold a readable .xls workbook, because the HSSFWorkbook constructor
            // below loads from this stream. The same stream is later emptied and reused for
            // writing.
            FileStream fStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

            // 把xls文件读入workbook变量，里面就有所有的内容了  
            HSSFWorkbook workbook = new HSSFWorkbook(fStream);

            // Zero-based index, so this is the ninth sheet, which holds table 08.
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(8);
            try
            {
                //开始写Excel单位文件名
                String unitInfo = this._purchaseUnitModel.UnitName + "  [";
                // The title starts with the unit name, the organisation code in brackets and the
                // year. For example, name N, code C and year Y give "N  [C]  Y年 ".
                unitInfo += this._purchaseUnitModel.OrgCode + "]  ";
                unitInfo += staModel.ExecutesitYear.ToString() + "年 ";

                //开始写第2行文件标题
                switch (staModel.Type)
                {
                    // Type 0 is monthly. Period "3" appends "第03月月报", so the full title becomes "N
                    // [C]  Y年 第03月月报   采购08表".
                    case 0:
                        unitInfo += "第";
                        // A single-digit month is zero-padded, so "3" becomes "03", while "11"
                        // stays as it is.
                        if (staModel.ExecutesitPeriod.Length > 1)
                        {
                            unitInfo += staModel.ExecutesitPeriod;
                        }
                        else
                        {
                            unitInfo += "0" + staModel.ExecutesitPeriod;
                        }
                        unitInfo += "月";
                        // Both 月 and 月报 are appended, so period "11" yields "第11月月报".
                        unitInfo += "月报";
                        break;
                    // Type 1 is quarterly. Period "2" appends "第02季度季报".
                    case 1:
                        unitInfo += "第";
                        // Quarters always get a "0" prefix, so "2" becomes "02".
                        unitInfo += "0" + staModel.ExecutesitPeriod;
                        unitInfo += "季度";
                        unitInfo += "季报";
                        break;
                    // Type 2 is half-yearly. Only the half label is appended, with no period
                    // number.
                    case 2:
                        // Period "1" means first half. Any other number means second half.
                        // Non-numeric text makes int.Parse throw.
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                        {
                            unitInfo += "上半年报";
                        }
                        else
                        {
                            unitInfo += "下半年报";
                        }
                        break;
                    // Annual reports carry no period number.
                    case 3:
                        unitInfo += "年报";
                        break;
                    // Any other type appends nothing, so the title goes straight from the year to
                    // the table suffix.
                    default:
                        break;
                }

                // Table number suffix for the second-row title. The other methods use 09 and 10.
                unitInfo += "   采购08表";
                //写Excel表头

                SetCellRange(sheet, 1, 0, unitInfo);
                // The divisor stays 1 for yuan. Ten-thousand and hundred-million units raise it so
                // amounts are scaled down.
                int moneyUnit = 1;

                //备注*
                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Dollar:
                        unitInfo = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Ten_Thousand:
                        unitInfo = "金额单位： 万元";
                        // moneyUnit is an int, but each amount is parsed as double before the
                        // division, so no integer truncation happens.
                        moneyUnit = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.One_Hundred_Million:
                        unitInfo = "金额单位： 亿元";
                        // Under the hundred-million unit, 250000000 yuan is written as 2.5.
                        moneyUnit = 100000000;
                        break;
                }

                // Row 2 holds the money unit label matching the divisor applied to amounts.
                SetCellRange(sheet, 2, 0, unitInfo);
                GovernmentPurchaseSpecialCountBll bll = new GovernmentPurchaseSpecialCountBll();

                // The first argument is role plus one as text, so role must parse as an integer.
                DataTable dt = bll.SelectAllGovernmentPurchaseSpecialCountCarData(
                   (int.Parse(this.role) + 1).ToString(),
                   "1",
                   staModel.ExecutesitPeriod,
                   staModel.ExecutesitYear.ToString(),
                   staModel.Type,
                   this._purchaseUnitModel.OrgCode,
                   this.role,
                   execType);

                // On no rows nothing is written back. The title cells set above are lost with the
                // in-memory workbook.
                if (dt == null || dt.Rows.Count == 0)
                {
                }
                else
                {
                    // NewRow gives a row with dt's schema that stays detached from dt until
                    // InsertAt. The sums below therefore see only the query rows and never the
                    // totals row itself.
                    DataRow dr = dt.NewRow();
                    // Positions 1 to 36 must follow the query's column order. Each position pairs
                    // with the named column summed into it.
                    dr[0] = "合计";
                    // Every count and amount column is summed over all query rows. Unlike the
                    // other two methods, no subtotal rows are subtracted from these sums.
                    dr[1] = ReportMethod.ColumnSumAll(dt, "越野车数量");
                    dr[2] = ReportMethod.ColumnSumAll(dt, "越野车金额");
                    dr[3] = ReportMethod.ColumnSumAll(dt, "越野车0数量");
                    dr[4] = ReportMethod.ColumnSumAll(dt, "越野车0金额");
                    dr[5] = ReportMethod.ColumnSumAll(dt, "越野车1数量");
                    dr[6] = ReportMethod.ColumnSumAll(dt, "越野车1金额");
                    dr[7] = ReportMethod.ColumnSumAll(dt, "专用车数量");
                    dr[8] = ReportMethod.ColumnSumAll(dt, "专用车金额");
                    dr[9] = ReportMethod.ColumnSumAll(dt, "专用车0数量");
                    dr[10] = ReportMethod.ColumnSumAll(dt, "专用车0金额");
                    dr[11] = ReportMethod.ColumnSumAll(dt, "专用车1数量");
                    dr[12] = ReportMethod.ColumnSumAll(dt, "专用车1金额");
                    dr[13] = ReportMethod.ColumnSumAll(dt, "其他汽车数量");
                    dr[14] = ReportMethod.ColumnSumAll(dt, "其他汽车金额");
                    dr[15] = ReportMethod.ColumnSumAll(dt, "其他汽车0数量");
                    dr[16] = ReportMethod.ColumnSumAll(dt, "其他汽车0金额");
                    dr[17] = ReportMethod.ColumnSumAll(dt, "其他汽车1数量");
                    dr[18] = ReportMethod.ColumnSumAll(dt, "其他汽车1金额");
                    dr[19] = ReportMethod.ColumnSumAll(dt, "轿车数量");
                    dr[20] = ReportMethod.ColumnSumAll(dt, "轿车金额");
                    dr[21] = ReportMethod.ColumnSumAll(dt, "轿车0数量");
                    dr[22] = ReportMethod.ColumnSumAll(dt, "轿车0金额");
                    dr[23] = ReportMethod.ColumnSumAll(dt, "轿车1数量");
                    dr[24] = ReportMethod.ColumnSumAll(dt, "轿车1金额");
                    dr[25] = ReportMethod.ColumnSumAll(dt, "商务车数量");
                    dr[26] = ReportMethod.ColumnSumAll(dt, "商务车金额");
                    dr[27] = ReportMethod.ColumnSumAll(dt, "商务车0数量");
                    dr[28] = ReportMethod.ColumnSumAll(dt, "商务车0金额");
                    dr[29] = ReportMethod.ColumnSumAll(dt, "商务车1数量");
                    dr[30] = ReportMethod.ColumnSumAll(dt, "商务车1金额");
                    dr[31] = ReportMethod.ColumnSumAll(dt, "合计数量");
                    dr[32] = ReportMethod.ColumnSumAll(dt, "合计金额");
                    dr[33] = ReportMethod.ColumnSumAll(dt, "合计0数量");
                    dr[34] = ReportMethod.ColumnSumAll(dt, "合计0金额");
                    dr[35] = ReportMethod.ColumnSumAll(dt, "合计1数量");
                    dr[36] = ReportMethod.ColumnSumAll(dt, "合计1金额");
                    // The totals row goes first, so it lands on the first data row of the sheet
                    // and receives Line 1.
                    dt.Rows.InsertAt(dr, 0);
                    //增加序号
                    DataColumn newTableColumns = new DataColumn("Line");
                    // The column is added after the insert, so numbering starts with the totals
                    // row. Data rows get 2, 3 and so on.
                    dt.Columns.Add(newTableColumns);

                    // Numbering follows row position after the insert, so with three query rows
                    // the totals row gets 1 and the query rows get 2, 3 and 4.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The new Line column is empty on every row when it is added. This
                        // assignment fills each one before the writer reads it.
                        dt.Rows[i]["Line"] = i + 1;
                    }
                    // Zero-based row 7 is the eighth sheet row, the first row under the template
                    // header.
                    int row = 7;
                    // col is reset for every table row and advances by one after each write. The
                    // 38 writes per row fill sheet columns 0 to 37.
                    int col = 0;
                    // The sheet's column order differs from the totals row order: total, sedan,
                    // off-road, business, special, then other. Each group is count, amount, 0
                    // count, 0 amount, 1 count and 1 amount.
                    foreach (DataRow row1 in dt.Rows)
                    {
                        col = 0;
                        // Columns 0 and 1 hold the 品牌 text and the Line number. The numeric groups
                        // start at column 2.
                        unitInfo = row1["品牌"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["Line"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Columns 2 to 7 hold the 合计 group.
                        unitInfo = row1["合计数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        // Amounts are divided by the money unit. For example, 123456 yuan under
                        // the ten-thousand unit is written as 12.3456. Counts are never scaled.
                        unitInfo = (double.Parse(row1["合计金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["合计0数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["合计0金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["合计1数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["合计1金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Columns 8 to 13 hold the 轿车 group.
                        unitInfo = row1["轿车数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["轿车金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["轿车0数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["轿车0金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["轿车1数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["轿车1金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Columns 14 to 19 hold the 越野车 group.
                        unitInfo = row1["越野车数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["越野车金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["越野车0数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["越野车0金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["越野车1数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["越野车1金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Columns 20 to 25 hold the 商务车 group.
                        unitInfo = row1["商务车数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["商务车金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["商务车0数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["商务车0金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["商务车1数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["商务车1金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Columns 26 to 31 hold the 专用车 group.
                        unitInfo = row1["专用车数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["专用车金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["专用车0数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["专用车0金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["专用车1数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["专用车1金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Columns 32 to 37 hold the 其他汽车 group.
                        unitInfo = row1["其他汽车数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["其他汽车金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["其他汽车0数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["其他汽车0金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = row1["其他汽车1数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;
                        unitInfo = (double.Parse(row1["其他汽车1金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // With n query rows plus the totals row, sheet rows 7 through 7+n are
                        // filled. For example, 5 query rows fill rows 7 to 12.
                        row++;
                    }
                    // The stream is reopened if it is no longer writable, so the workbook can
                    // still be saved to the same file.
                    if (!fStream.CanWrite)
                    {
                        fStream = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    }
                    // Rewinding and truncating before Write means the saved file holds only the
                    // new workbook bytes. If the old file was longer, no leftover tail remains.
                    fStream.Position = 0;
                    fStream.SetLength(0);
                    // Writes the whole workbook, including the sheets this method did not touch.
                    workbook.Write(fStream);
                }
            }
            catch (Exception exp)
            {
                // The exception propagates to the caller, and the finally block closes the stream
                // on the way out.
                throw exp;
            }
            finally
            {
                // Runs on every path, so the file handle is released even when an exception is
                // rethrown.
                fStream.Close();
            }
            return result;
        }

        /// <summary>
        /// 2015年导出Excel报表09
        /// </summary>
        /// <param name="excelName">Excel名称</param>
        public Boolean Exp2015Report08(String excelName, StaStatisticsCodeModel staModel)
        {
            // As in Exp2015Report07, every normal return yields true, and errors surface only as
            // rethrown exceptions.
            Boolean result = true;
            FileStream fStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

            // 把xls文件读入workbook变量，里面就有所有的内容了  
            HSSFWorkbook workbook = new HSSFWorkbook(fStream);

            // Zero-based index 9 holds table 09.
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(9);
            try
            {
                //开始写Excel单位文件名
                String unitInfo = this._purchaseUnitModel.UnitName + "  [";
                unitInfo += this._purchaseUnitModel.OrgCode + "]  ";
                unitInfo += staModel.ExecutesitYear.ToString() + "年 ";

                //开始写第2行文件标题
                switch (staModel.Type)
                {
                    // The title logic matches Exp2015Report07 case for case. Only the table suffix
                    // added after the switch differs.
                    case 0:
                        unitInfo += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                        {
                            unitInfo += staModel.ExecutesitPeriod;
                        }
                        else
                        {
                            unitInfo += "0" + staModel.ExecutesitPeriod;
                        }
                        unitInfo += "月";
                        unitInfo += "月报";
                        break;
                    case 1:
                        unitInfo += "第";
                        unitInfo += "0" + staModel.ExecutesitPeriod;
                        unitInfo += "季度";
                        unitInfo += "季报";
                        break;
                    case 2:

                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                        {
                            unitInfo += "上半年报";
                        }
                        else
                        {
                            unitInfo += "下半年报";
                        }
                        break;
                    case 3:
                        unitInfo += "年报";
                        break;
                    default:
                        break;
                }

                // The suffix "采购09表" labels the table on sheet index 9.
                unitInfo += "   采购09表";
                //写Excel表头

                SetCellRange(sheet, 1, 0, unitInfo);
                // Only the two amount columns are divided by moneyUnit. Counts and shares are
                // written unscaled.
                int moneyUnit = 1;

                //备注*
                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Dollar:
                        unitInfo = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Ten_Thousand:
                        unitInfo = "金额单位： 万元";
                        moneyUnit = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.One_Hundred_Million:
                        unitInfo = "金额单位： 亿元";
                        moneyUnit = 100000000;
                        break;
                }

                // Row 2 gets the unit label chosen above, matching the divisor that will be
                // applied to the amount columns.
                SetCellRange(sheet, 2, 0, unitInfo);
                GovernmentPurchaseSpecialCountBll bll = new GovernmentPurchaseSpecialCountBll();

                // The column names read below, such as 采购总数量 and the two 比重 columns, are looked up
                // by name. A result without them makes the lookup throw.
                DataTable dt = bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData(
                    (int.Parse(this.role) + 1).ToString(),
                    "1",
                    staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(),
                    staModel.Type,
                    this._purchaseUnitModel.OrgCode,
                    this.role,
                    execType);

                #region 克隆出一个dt，用于与dr对象分离，导致dt不随dr的修改而更新，将源头止住

                // Clone copies only the schema, so rows are copied by value into dt1. Adding the
                // totals row to dt1 then leaves dt untouched.
                DataTable dt1 = dt.Clone();
                // One buffer serves every row, because Rows.Add copies the array's values into a
                // new row.
                object[] values = new object[dt1.Columns.Count];
                //dt经过合计后就不会变动了，所以不用去新建内存，此处是故意的。
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // ItemArray builds a fresh array on each access, and CopyTo writes it into the
                    // shared buffer. The lengths match because dt1 has dt's schema.
                    dt.Rows[i].ItemArray.CopyTo(values, 0);
                    dt1.Rows.Add(values);
                }

                #endregion

                // With no rows, neither the title cells nor the unit label reach the file, because
                // Write is never called.
                if (dt1 == null || dt1.Rows.Count == 0)
                {
                }
                else
                {
                    #region 合计
                    //计算总合计时要去掉小合计
                    DataRow dr = dt1.NewRow();
                    // dr is created from dt1, so it has dt1's columns. It is not yet part of dt1
                    // while the sums run.
                    dr[0] = "合计";
                    // These sums include every copied row, subtotal rows too. The loop below
                    // removes the subtotals again.
                    dr[1] = ReportMethod.ColumnSumAll(dt1, "采购总数量");
                    dr[2] = ReportMethod.ColumnSumAll(dt1, "采购总金额");
                    dr[3] = ReportMethod.ColumnSumAll(dt1, "节能、节水产品采购数量");
                    dr[4] = ReportMethod.ColumnSumAll(dt1, "节能、节水产品采购金额");

                    // Subtracts the subtotal rows at the listed positions so the grand total
                    // counts each item once. Positions refer to dt1 before the totals row is
                    // inserted, so dt1 needs at least 20 rows.
                    for (int i = 1; i < 20; i++)
                    {
                        // Only these positions are subtracted: 1, 2, 3, 5, 6, 7, 9, 10, 14, 15,
                        // 17, 18 and 19. The others stay in the sum.
                        if (i == 1 || i == 2 || i == 3 || i == 5 || i == 6 || i == 7 || i == 9 || i == 10
                            || i == 14 || i == 15 || i == 17 || i == 18 || i == 19)
                        {
                            // Each cell is round-tripped through its string form and parsed as
                            // double. For example, a total count of 100 and a subtotal of 30 at
                            // one listed position leave 70.
                            dr[1] = double.Parse(dr[1].ToString()) - double.Parse(dt1.Rows[i][1].ToString());
                            dr[2] = double.Parse(dr[2].ToString()) - double.Parse(dt1.Rows[i][2].ToString());
                            dr[3] = double.Parse(dr[3].ToString()) - double.Parse(dt1.Rows[i][3].ToString());
                            dr[4] = double.Parse(dr[4].ToString()) - double.Parse(dt1.Rows[i][4].ToString());
                        }
                    }

                    // dr[5] is the amount share in percent, rounded to 2 places. For example, 250
                    // saving out of 1000 total gives 25.00. A zero numerator yields 0.0 without
                    // dividing.
                    if (Convert.ToDouble(dr[4]) != 0)
                    {
                        // Positions 5 and 6 must be the amount-share and count-share columns,
                        // because the writing loop reads them by name.
                        dr[5] = Math.Round(Convert.ToDouble(dr[4]) / Convert.ToDouble(dr[2]) * 100, 2);
                    }
                    else
                    {
                        dr[5] = 0.0;
                    }
                    // dr[6] is the count share in percent. For example, 3 of 12 units gives 25.00.
                    if (Convert.ToDouble(dr[3]) != 0)
                    {
                        dr[6] = Math.Round(Convert.ToDouble(dr[3]) / Convert.ToDouble(dr[1]) * 100, 2);
                    }
                    else
                    {
                        dr[6] = 0.0;
                    }

                    // The insert happens only after both shares are set. The totals row becomes
                    // the first written row with all its computed cells in place.
                    dt1.Rows.InsertAt(dr, 0);

                    #endregion

                    // Data starts at zero-based row 5. Writing starts at column 3 because the
                    // first three columns keep the template's labels.
                    int row = 5;
                    int col = 3;
                    foreach (DataRow row1 in dt1.Rows)
                    {
                        // Each row writes six columns, 3 to 8: total count, saving count, count
                        // share, total amount, saving amount and amount share.
                        col = 3;
                        unitInfo = row1["采购总数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Counts are written exactly as their cell text, with no scaling or
                        // rounding.
                        unitInfo = row1["节能、节水产品采购数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Shares are already percentages and are only rounded to 2 places here.
                        unitInfo = Math.Round(double.Parse(row1["节能、节水产品采购数量比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Only amounts are scaled. Counts and percentage shares are written as
                        // they are.
                        unitInfo = (double.Parse(row1["采购总金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Example: 123456 yuan under the ten-thousand unit is written as 12.3456,
                        // and under yuan it stays 123456.
                        unitInfo = (double.Parse(row1["节能、节水产品采购金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // A share stored as 25 is written as "25", because Math.Round to 2 places
                        // leaves whole values without decimals in ToString.
                        unitInfo = Math.Round(double.Parse(row1["节能、节水产品采购金额比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Rows follow dt1's order with the totals first. With 20 query rows, sheet
                        // rows 5 to 25 are filled.
                        row++;

                    }
                    if (!fStream.CanWrite)
                    {
                        fStream = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    }
                    // SetLength(0) empties the file. FileStream then moves the position, which
                    // lies past the new end, to the end, which is zero, so Write starts at the
                    // beginning.
                    fStream.SetLength(0);
                    // Every sheet of the loaded workbook is written back, not just sheet 9.
                    workbook.Write(fStream);

                }
            }
            catch (Exception exp)
            {
                // The exception goes back to the caller after the finally block has closed the
                // stream.
                throw exp;
            }
            finally
            {
                fStream.Close();
            }
            return result;
        }

        /// <summary>
        /// 2015年导出Excel报表010
        /// </summary>
        /// <param name="excelName">Excel名称</param>
        public Boolean Exp2015Report09(String excelName, StaStatisticsCodeModel staModel)
        {
            // As in the other methods, result is never changed and is returned as true on every
            // normal exit.
            Boolean result = true;
            FileStream fStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

            // 把xls文件读入workbook变量，里面就有所有的内容了  
            HSSFWorkbook workbook = new HSSFWorkbook(fStream);

            // Zero-based index 10 holds table 10.
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(10);
            // The stream and workbook are created before this try, and the finally below closes
            // the stream on every exit from it.
            try
            {
                //开始写Excel单位文件名
                String unitInfo = this._purchaseUnitModel.UnitName + "  [";
                unitInfo += this._purchaseUnitModel.OrgCode + "]  ";
                unitInfo += staModel.ExecutesitYear.ToString() + "年 ";

                //开始写第2行文件标题
                switch (staModel.Type)
                {
                    case 0:
                        unitInfo += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                        {
                            unitInfo += staModel.ExecutesitPeriod;
                        }
                        else
                        {
                            unitInfo += "0" + staModel.ExecutesitPeriod;
                        }
                        unitInfo += "月";
                        unitInfo += "月报";
                        break;
                    case 1:
                        unitInfo += "第";
                        unitInfo += "0" + staModel.ExecutesitPeriod;
                        unitInfo += "季度";
                        unitInfo += "季报";
                        break;
                    case 2:

                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                        {
                            unitInfo += "上半年报";
                        }
                        else
                        {
                            unitInfo += "下半年报";
                        }
                        break;
                    case 3:
                        unitInfo += "年报";
                        break;
                    default:
                        break;
                }

                // The suffix "采购10表" labels the table on sheet index 10.
                unitInfo += "   采购10表";
                //写Excel表头

                SetCellRange(sheet, 1, 0, unitInfo);
                // As in the other methods, moneyUnit stays 1 unless the global setting selects 万元
                // or 亿元.
                int moneyUnit = 1;

                //备注*
                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Dollar:
                        unitInfo = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Ten_Thousand:
                        unitInfo = "金额单位： 万元";
                        moneyUnit = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.One_Hundred_Million:
                        unitInfo = "金额单位： 亿元";
                        moneyUnit = 100000000;
                        break;
                }

                // The unit label is written before the query runs, but it only persists if the
                // query returns rows and the workbook is saved.
                SetCellRange(sheet, 2, 0, unitInfo);
                GovernmentPurchaseSpecialCountBll bll = new GovernmentPurchaseSpecialCountBll();

                // The environmental-product rows are used directly, with no copy, so the totals
                // row is inserted into dt itself.
                DataTable dt = bll.SelectAllGovernmentPurchaseSpecialCountEnvironmentData(
                   (int.Parse(this.role) + 1).ToString(),
                   "1",
                   staModel.ExecutesitPeriod,
                   staModel.ExecutesitYear.ToString(),
                   staModel.Type,
                   this._purchaseUnitModel.OrgCode,
                   this.role,
                   execType);

                // A null or empty result saves nothing, so the sheet in the file keeps its
                // previous contents.
                if (dt == null || dt.Rows.Count == 0)
                {
                }
                else
                {
                    // With 12 or fewer rows no totals row is added, and the rows are written as the
                    // query returned them.
                    if (dt.Rows.Count > 12)
                    {
                        DataRow dr = dt.NewRow();
                        // Count greater than 12 means indexes 0 to 12 exist, so the subtraction
                        // loop's reads up to row 12 stay in range.
                        dr[0] = "合计";
                        dr[1] = ReportMethod.ColumnSumAll(dt, "采购总数量");
                        dr[2] = ReportMethod.ColumnSumAll(dt, "采购总金额");
                        dr[3] = ReportMethod.ColumnSumAll(dt, "环保产品采购数量");
                        dr[4] = ReportMethod.ColumnSumAll(dt, "环保产品采购金额");

                        // Subtracts the subtotal rows at positions 3, 4, 5, 11 and 12. The loop
                        // starts at 3, so the i == 2 test never matches. Positions up to 12 must
                        // exist in dt.
                        for (int i = 3; i < 13; i++)
                        {
                            // Example: a total amount of 500 with subtotals of 100 at position 3
                            // and 50 at position 11 becomes 350 once those two are subtracted.
                            if (i == 2 || i == 3 || i == 4 || i == 5 || i == 11 || i == 12)
                            {
                                // Each value is parsed from its string form, so a DBNull cell at a
                                // listed position makes double.Parse throw.
                                dr[1] = double.Parse(dr[1].ToString()) - double.Parse(dt.Rows[i][1].ToString());
                                dr[2] = double.Parse(dr[2].ToString()) - double.Parse(dt.Rows[i][2].ToString());
                                dr[3] = double.Parse(dr[3].ToString()) - double.Parse(dt.Rows[i][3].ToString());
                                dr[4] = double.Parse(dr[4].ToString()) - double.Parse(dt.Rows[i][4].ToString());
                            }
                        }

                        // Same share calculation as above: amount share in dr[5], count share in
                        // dr[6]. A zero numerator writes 0.
                        if (Convert.ToDouble(dr[4]) != 0)
                        {
                            dr[5] = Math.Round(Convert.ToDouble(dr[4]) / Convert.ToDouble(dr[2]) * 100, 2);
                        }
                        else
                        {
                            // The zero case stores integer 0 here. The writer parses it back
                            // through double.Parse either way, so it is written as "0".
                            dr[5] = 0;
                        }
                        if (Convert.ToDouble(dr[3]) != 0)
                        {
                            dr[6] = Math.Round(Convert.ToDouble(dr[3]) / Convert.ToDouble(dr[1]) * 100, 2);
                        }
                        else
                        {
                            dr[6] = 0;
                        }


                        // The totals row is inserted at index 0 only after both shares are set, so
                        // it is written first, at sheet row 5.
                        dt.Rows.InsertAt(dr, 0);

                    }

                    // Same layout as sheet 9: data from row 5, columns 3 to 8.
                    int row = 5;
                    int col = 3;
                    foreach (DataRow row1 in dt.Rows)
                    {
                        col = 3;
                        // The column order matches sheet 9, with environmental-product values in
                        // place of saving ones.
                        unitInfo = row1["采购总数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        unitInfo = row1["环保产品采购数量"].ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        unitInfo = Math.Round(double.Parse(row1["环保产品采购数量比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // Amounts are scaled. For example, 250000 yuan under the hundred-million
                        // unit becomes 0.0025.
                        unitInfo = (double.Parse(row1["采购总金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        unitInfo = (double.Parse(row1["环保产品采购金额"].ToString()) / moneyUnit).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        unitInfo = Math.Round(double.Parse(row1["环保产品采购金额比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, row, col, unitInfo);
                        col++;

                        // With 12 or fewer rows, sheet rows from 5 receive exactly the query rows.
                        // With more, the added totals row shifts them down by one.
                        row++;

                    }
                    if (!fStream.CanWrite)
                    {
                        fStream = new System.IO.FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    }
                    // Truncating and then writing replaces the whole file with the updated
                    // workbook, including sheets this method did not touch.
                    fStream.SetLength(0);
                    workbook.Write(fStream);

                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Closing here covers the normal save, the empty-result path where nothing was
                // written, and any rethrown exception.
                fStream.Close();
            }
            // true is returned after a save and also after an empty result where nothing was
            // written.
            return result;
        }
    }
}
