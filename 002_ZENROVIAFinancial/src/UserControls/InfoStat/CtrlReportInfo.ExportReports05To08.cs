/*
 * Fills four sheets of an existing Excel 97-2003 workbook (indexes 5 to 8) with government
 * purchase statistics, one public method per sheet. Each method opens the file at excelName,
 * builds a title line from the purchase unit's name and organisation code, the report year and the
 * period type, writes a money-unit label, queries a business-layer object for the data, and writes
 * the values cell by cell through SetCellRange. Money amounts are divided by a factor chosen from
 * SysParam.MoneyUnit. The methods share the fields _purchaseUnitModel, role and execType. The
 * workbook is then written back over the same file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll.StateInfoReport;
using System.IO;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        #region 08

        #region  重要品目表（政府采购05表）

        /// <summary>
        /// Writes the important-items table to sheet 5, laying source rows out in two side-by-side
        /// halves, and returns true on success. When the query yields no rows, it returns before
        /// anything is saved, so the file keeps its earlier content; the finally block still closes
        /// the stream. Any failure is replaced by a new exception with a fixed message, so callers
        /// see only that message.
        /// </summary>
        public bool ExpReport05(string excelName, StaStatisticsCodeModel staModel)
        {
            bool result = true;
            // OpenOrCreate does not make a workbook: the file must already be a valid xls with at
            // least six sheets, or the HSSFWorkbook constructor or GetSheetAt(5) fails before the
            // try block is entered.
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            NPOI.SS.UserModel.ISheet ObjSheet = hssfworkbook.GetSheetAt(5);
            try
            {
                // The title reads as unit name, organisation code in brackets, the year, then a
                // period part chosen by staModel.Type.
                string SmallTitle = _purchaseUnitModel.UnitName + "  [";
                SmallTitle += _purchaseUnitModel.OrgCode + "]  ";
                SmallTitle += staModel.ExecutesitYear +"年 ";
                switch (staModel.Type)
                {
                    // Monthly: a one-character period is padded, so "3" gives 03 while "12" stays
                    // 12.
                    case 0:
                        SmallTitle += "第";
                        if (staModel.ExecutesitPeriod.Length > 1) SmallTitle += staModel.ExecutesitPeriod; else SmallTitle += "0" + staModel.ExecutesitPeriod;
                        SmallTitle += "月";
                        SmallTitle += "月报";
                        break;
                    // Quarterly: a "0" is always prefixed, so period "2" gives 02.
                    case 1:
                        SmallTitle += "第";
                        SmallTitle += "0" + staModel.ExecutesitPeriod ;
                        SmallTitle += "季度";
                        SmallTitle += "季报";
                        break;
                    // Half-yearly: period "1" selects the first half and any other number the
                    // second; a non-numeric period makes int.Parse throw.
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            SmallTitle += "上半年报";
                        else
                            SmallTitle += "下半年报";
                        break;
                    case 3:
                        SmallTitle += "年报";
                        break;
                }
                SmallTitle += "   采购05表";
                // The finished title goes to row 1, column 0 of the sheet.
                SetCellRange(ObjSheet, 1 , 0, SmallTitle);
                // dw is the divisor for money amounts: 1 for yuan, 10000 for 万元, 100000000 for 亿元.
                // For example, an amount of 250000 is written as 25 when the unit is 万.
                int dw = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.三位数:
                        SmallTitle = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万:
                        SmallTitle = "金额单位： 万元"; dw = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿:
                        SmallTitle = "金额单位： 亿元"; dw = 100000000; break;
                }
                SetCellRange(ObjSheet, 2, 0, SmallTitle);
                StateInfoReportBll bll = new StateInfoReportBll();
                // The first argument is role plus one as text, so role "0" is sent as "1"; role
                // must parse as an integer.
                DataTable Dt = bll.SelectAllGovernmentPurchaseImportantItemsData((int.Parse(role) + 1).ToString(), "05", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                if (Dt==null || Dt.Rows.Count==0)
                    return result;
                // Dt1 holds the two-column layout: the Item1..cgje1 columns are the left half and
                // Item2..cgje2 the right half, each typed like the matching source column.
                DataTable Dt1 = new DataTable();
                Dt1.Columns.Add("Item1", Dt.Columns["PUR_ITEM_NAME"].DataType );
                Dt1.Columns.Add("Line1", typeof(int));
                Dt1.Columns.Add("Unit1", Dt.Columns["MEASURE_UNIT"].DataType );
                Dt1.Columns.Add("cgsl1", Dt.Columns["cgsl"].DataType );
                Dt1.Columns.Add("cgje1", Dt.Columns["cgje"].DataType);
                Dt1.Columns.Add("Item2", Dt.Columns["PUR_ITEM_NAME"].DataType);
                Dt1.Columns.Add("Line2", typeof(int));
                Dt1.Columns.Add("Unit2", Dt.Columns["MEASURE_UNIT"].DataType);
                Dt1.Columns.Add("cgsl2", Dt.Columns["cgsl"].DataType );
                Dt1.Columns.Add("cgje2", Dt.Columns["cgje"].DataType);
                // col switches to the right half once and never switches back, so source rows must
                // arrive with all left-half codes first.
                int col = 0;//0:前半，1：后半
                int tmpLine = 0;//后半行数
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    object code = Dt.Rows[i]["PUR_ITEM_CODE"];
                    // The first code starting with B or C starts the right half. Because every
                    // earlier source row added exactly one Dt1 row, tmpLine then equals i and the
                    // left-half row count.
                    if (col==0 && (code.ToString().StartsWith("B") || code.ToString().StartsWith("C")))
                    {
                        col = 1;
                        tmpLine = Dt1.Rows.Count;
                    }
                    object Name = Dt.Rows[i]["PUR_ITEM_NAME"];
                    object Unit = Dt.Rows[i]["MEASURE_UNIT"];
                    object cgsl = Dt.Rows[i]["cgsl"];
                    object cgje = Dt.Rows[i]["cgje"];
                    if (col==0)//0:前半，1：后半
                    {
                        DataRow Dr=Dt1.NewRow();
                        Dr["Item1"] = string.Format("{0} {1}", code, Name);
                        Dr["Unit1"] = Unit;
                        Dr["Line1"] = i + 1;
                        Dr["cgsl1"] = cgsl;
                        Dr["cgje1"] = cgje;
                        Dt1.Rows.Add(Dr);
                    }
                    else
                    {
                        // pLine is the row's position within the right half. With 3 left rows and
                        // 5 right rows: tmpLine is 3, i runs 3 to 7, pLine 0 to 4. Positions 0 to
                        // 2 fill the existing rows, and 3 and 4 append new rows whose left columns
                        // stay DBNull.
                        int pLine = i - tmpLine;
                        DataRow Dr ;
                        if (pLine >= tmpLine) 
                        { 
                            Dr = Dt1.NewRow();
                            Dt1.Rows.Add(Dr);
                        }
                        else
                        {
                            Dr=Dt1.Rows[pLine];
                        }
                        Dr["Item2"] = string.Format("{0} {1}", code, Name);
                        Dr["Unit2"] = Unit;
                        // Line2 restarts at 1 for the right half, while Line1 uses the source
                        // index plus one.
                        Dr["Line2"] = pLine + 1;
                        Dr["cgsl2"] = cgsl;
                        Dr["cgje2"] = cgje;
                    }
                }
                // Data rows start at sheet row 5. The left half fills columns 3 to 5 and the right
                // half columns 10 to 12, each as unit, quantity and amount.
                int iRow = 5; int iCol = 3;
                foreach (DataRow dr in Dt1.Rows)
                {
                    iCol =3;
                    // A DBNull unit or quantity converts to an empty string through ToString.
                    SmallTitle = dr["Unit1"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = dr["cgsl1"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    // Rows that only the right half filled have DBNull in cgje1, and that cell is
                    // written empty. The same holds for cgje2 on rows that only the left half
                    // filled.
                    SmallTitle = dr["cgje1"] == DBNull.Value ? "" : (double.Parse(dr["cgje1"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol = 10;
                    SmallTitle = dr["Unit2"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = dr["cgsl2"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = dr["cgje2"] == DBNull.Value ? "" : (double.Parse(dr["cgje2"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iRow++;
                }
                // If the stream can no longer be written after the workbook was read from it, a
                // new stream is opened on the same file before saving.
                if (!fs.CanWrite) fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                // Truncating first makes the saved workbook replace the old bytes; without it a
                // shorter output would leave trailing bytes of the old file.
                fs.SetLength(0);
                hssfworkbook.Write(fs);
            }
            catch (Exception)
            {
                throw new Exception("重要品目表数据统计有误，请检查;");
            }
            finally
            {
                fs.Close();
            }
            return result;
        }
        #endregion
        #region 政府采购06表
        /// <summary>
        /// Writes the computer-purchase table to sheet 6: one row per brand, with a total row
        /// inserted on top, and returns true on success. An empty or null result returns early
        /// without saving. Exceptions propagate to the caller after the finally block closes the
        /// stream.
        /// </summary>
        public bool ExpReport06(string excelName, StaStatisticsCodeModel staModel)
        {
            bool result = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // The file must already be an xls with at least seven sheets, or the constructor or
            // GetSheetAt(6) throws outside the try block.
            NPOI.SS.UserModel.ISheet ObjSheet = hssfworkbook.GetSheetAt(6);
            try
            {
                string SmallTitle = _purchaseUnitModel.UnitName + "  [";
                SmallTitle += _purchaseUnitModel.OrgCode + "]  ";
                SmallTitle += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        SmallTitle += "第";
                        if (staModel.ExecutesitPeriod.Length > 1) SmallTitle += staModel.ExecutesitPeriod; else SmallTitle += "0" + staModel.ExecutesitPeriod;
                        SmallTitle += "月";
                        SmallTitle += "月报";
                        break;
                    case 1:
                        SmallTitle += "第";
                        SmallTitle +=  "0" + staModel.ExecutesitPeriod ;
                        SmallTitle += "季度";
                        SmallTitle += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            SmallTitle += "上半年报";
                        else
                            SmallTitle += "下半年报";
                        break;
                    case 3:
                        SmallTitle += "年报";
                        break;
                }
                SmallTitle += "   采购06表";
                SetCellRange(ObjSheet, 1, 0, SmallTitle);
                // Same divisor as the other tables: 1, 10000 or 100000000 by money unit.
                int dw = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.三位数:
                        SmallTitle = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万:
                        SmallTitle = "金额单位： 万元"; dw = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿:
                        SmallTitle = "金额单位： 亿元"; dw = 100000000; break;
                }
                SetCellRange(ObjSheet, 2, 0, SmallTitle);
                ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll bll = new ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll();
                // The query receives role plus one, the table code "06", the period, year, type,
                // organisation code, role and execType.
                DataTable Dt = bll.SelectAllGovernmentPurchaseSpecialCountComputerData((int.Parse(role) + 1).ToString(), "06", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                if (Dt == null || Dt.Rows.Count == 0)
                    return result;
                // The total row is filled by position, so the query's columns must be in this
                // order after column 0, which receives the label. Each position gets the sum of
                // the named column from ColumnSumAll.
                DataRow dr = Dt.NewRow();
                dr[0] = "合计";
                dr[1] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "台式数量");
                dr[2] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "台式金额");
                dr[3] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "便携式数量");
                dr[4] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "便携式金额");
                dr[5] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "服务器数量");
                dr[6] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "服务器金额");
                dr[7] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "小型机数量");
                dr[8] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "小型机金额");
                dr[9] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "合计数量");
                dr[10] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "合计金额");
                // Inserting at index 0 puts the total first, so it is written to the first data
                // row and numbered 1.
                Dt.Rows.InsertAt(dr, 0);
                // The Line column is added without a type, so it holds strings. Numbering runs
                // over every row, total included: with 4 brands the total is 1 and the brands 2 to
                // 5.
                DataColumn DC = new DataColumn("Line");
                Dt.Columns.Add(DC);
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    Dt.Rows[i]["Line"] = i + 1;
                }
                // Writing starts at sheet row 6, column 0. Each row fills ten cells: brand, line,
                // overall quantity and amount, then desktop, portable and server quantity and
                // amount.
                int iRow = 6; int iCol = 0;
                foreach (DataRow DR in Dt.Rows)
                {
                    iCol = 0;
                    SmallTitle = DR["品牌"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["Line"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["合计数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    // Amounts are parsed from their text and divided by dw. An empty or DBNull
                    // amount makes double.Parse throw, which aborts the export.
                    SmallTitle = (double.Parse(DR["合计金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["台式数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["台式金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["便携式数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["便携式金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["服务器数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["服务器金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    iRow++;
                }
                // Reopens the file if the read left the stream unwritable. The stream is then
                // truncated so the new workbook fully replaces the old file content.
                if (!fs.CanWrite) fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.SetLength(0);
                hssfworkbook.Write(fs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fs.Close();
            }
            return result;
        }
        #endregion
        #region 政府采购07表
        /// <summary>
        /// Writes the vehicle-purchase table to sheet 7 in the same way as the computer table: one
        /// row per brand, a total row inserted first, and Line numbers counted from that total. It
        /// returns true on success or early on an empty result, and rethrows any failure after
        /// closing the stream.
        /// </summary>
        public bool ExpReport07(string excelName, StaStatisticsCodeModel staModel)
        {
            bool result = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // The file must already hold at least eight sheets for GetSheetAt(7) to succeed.
            NPOI.SS.UserModel.ISheet ObjSheet = hssfworkbook.GetSheetAt(7);
            try
            {
                string SmallTitle = _purchaseUnitModel.UnitName + "  [";
                SmallTitle += _purchaseUnitModel.OrgCode + "]  ";
                SmallTitle += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        SmallTitle += "第";
                        if (staModel.ExecutesitPeriod.Length > 1) SmallTitle += staModel.ExecutesitPeriod; else SmallTitle += "0" + staModel.ExecutesitPeriod;
                        SmallTitle += "月";
                        SmallTitle += "月报";
                        break;
                    case 1:
                        SmallTitle += "第";
                        SmallTitle += "0" + staModel.ExecutesitPeriod;
                        SmallTitle += "季度";
                        SmallTitle += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            SmallTitle += "上半年报";
                        else
                            SmallTitle += "下半年报";
                        break;
                    case 3:
                        SmallTitle += "年报";
                        break;
                }
                SmallTitle += "   采购07表";
                SetCellRange(ObjSheet, 1, 0, SmallTitle);
                int dw = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.三位数:
                        SmallTitle = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万:
                        SmallTitle = "金额单位： 万元"; dw = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿:
                        SmallTitle = "金额单位： 亿元"; dw = 100000000; break;
                }
                SetCellRange(ObjSheet, 2, 0, SmallTitle);
                ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll bll = new ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll();
                // The vehicle query takes the same argument list, with table code "07".
                DataTable Dt = bll.SelectAllGovernmentPurchaseSpecialCountCarData((int.Parse(role) + 1).ToString(), "07", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                if (Dt == null || Dt.Rows.Count == 0)
                    return result;
                // Positions 1 to 18 receive column sums, so the query must return the named
                // columns at exactly these ordinals, with the brand label at position 0.
                DataRow dr = Dt.NewRow();
                dr[0] = "合计";
                dr[1] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "越野车数量");
                dr[2] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "越野车金额");
                dr[3] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "专用车数量");
                dr[4] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "专用车金额");
                dr[5] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "其他汽车数量");
                dr[6] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "其他汽车金额");
                dr[7] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "轿车2数量");
                dr[8] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "轿车2金额");
                dr[9] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "轿车2_3数量");
                dr[10] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "轿车2_3金额");
                dr[11] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "轿车3数量");
                dr[12] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "轿车3金额");
                dr[13] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "商务车数量");
                dr[14] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "商务车金额");
                dr[15] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "小计数量");
                dr[16] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "小计金额");
                dr[17] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "合计数量");
                dr[18] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt, "合计金额");
                Dt.Rows.InsertAt(dr, 0);
                DataColumn DC = new DataColumn("Line");
                Dt.Columns.Add(DC);
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    Dt.Rows[i]["Line"] = i + 1;
                }
                // Writing starts at sheet row 7. The sheet order differs from the sum order:
                // total, subtotal, the three car groups, then off-road, business, special and
                // other vehicles, each as quantity and amount, after brand and line, making 20
                // cells per row.
                int iRow = 7; int iCol = 0;
                foreach (DataRow DR in Dt.Rows)
                {
                    iCol = 0;
                    SmallTitle = DR["品牌"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["Line"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["合计数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    // Every amount is divided by dw, so with the 万 unit an amount of 350000 is
                    // written as 35.
                    SmallTitle = (double.Parse(DR["合计金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["小计数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["小计金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["轿车2数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["轿车2金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["轿车2_3数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["轿车2_3金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["轿车3数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["轿车3金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["越野车数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["越野车金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["商务车数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["商务车金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["专用车数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["专用车金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["其他汽车数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["其他汽车金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    iRow++;
                }
                // As in the other tables, the file is reopened if needed and truncated before the
                // workbook is saved.
                if (!fs.CanWrite) fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.SetLength(0);
                hssfworkbook.Write(fs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fs.Close();
            }
            return result;
        }
        #endregion

        #region 政府采购08表
        
        /// <summary>
        /// Writes the energy-saving and water-saving purchase table to sheet 8. It merges two query
        /// results into one table, puts a computed total row on top, and writes five value columns
        /// per row. It returns true on success, returns early without saving when both results are
        /// empty, and rethrows failures after closing the stream.
        /// </summary>
        public bool ExpReport08(string excelName, StaStatisticsCodeModel staModel)
        {
            bool result = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // The file must already hold at least nine sheets for GetSheetAt(8) to succeed.
            NPOI.SS.UserModel.ISheet ObjSheet = hssfworkbook.GetSheetAt(8);
            try
            {
                string SmallTitle = _purchaseUnitModel.UnitName + "  [";
                SmallTitle += _purchaseUnitModel.OrgCode + "]  ";
                SmallTitle += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        SmallTitle += "第";
                        if (staModel.ExecutesitPeriod.Length > 1) SmallTitle += staModel.ExecutesitPeriod; else SmallTitle += "0" + staModel.ExecutesitPeriod;
                        SmallTitle += "月";
                        SmallTitle += "月报";
                        break;
                    case 1:
                        SmallTitle += "第";
                        SmallTitle += "0" + staModel.ExecutesitPeriod;
                        SmallTitle += "季度";
                        SmallTitle += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            SmallTitle += "上半年报";
                        else
                            SmallTitle += "下半年报";
                        break;
                    case 3:
                        SmallTitle += "年报";
                        break;
                }
                SmallTitle += "   采购08表";
                SetCellRange(ObjSheet, 1, 0, SmallTitle);
                int dw = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.三位数:
                        SmallTitle = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.万:
                        SmallTitle = "金额单位： 万元"; dw = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.亿:
                        SmallTitle = "金额单位： 亿元"; dw = 100000000; break;
                }
                SetCellRange(ObjSheet, 2, 0, SmallTitle);
                ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll bll = new ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll();
                // Energy-saving rows and water-saving rows come from two separate queries with the
                // same arguments and table code "08".
                DataTable Dt = bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData((int.Parse(role) + 1).ToString(), "08", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                DataTable DtShui = bll.SelectAllGovernmentPurchaseSpecialCountSaveWaterData((int.Parse(role) + 1).ToString(), "08", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                // Dt1 copies the energy table's structure. Rows from both tables are appended to
                // it in that order: energy rows first, then water rows.
                DataTable Dt1 = Dt.Clone();
                // One buffer is reused for every row. Rows.Add copies the values into a new row,
                // so overwriting the buffer on the next pass does not change rows already added.
                // The water table must not have more columns than the energy table, or CopyTo
                // throws.
                object[] objs = new object[Dt1.Columns.Count];
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    Dt.Rows[i].ItemArray.CopyTo(objs, 0);
                    Dt1.Rows.Add(objs);
                }
                for (int i = 0; i < DtShui.Rows.Count; i++)
                {
                    DtShui.Rows[i].ItemArray.CopyTo(objs, 0);
                    Dt1.Rows.Add(objs);
                }
                if (Dt1 == null || Dt1.Rows.Count == 0)
                    return result;
                // The total row is filled by position: the label at 0, four sums at 1 to 4, the
                // ratio at 5 and an empty value at 6.
                DataRow dr = Dt1.NewRow();
                dr[0] = "合计";
                dr[1] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt1, "采购总数量");
                dr[2] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt1, "采购总金额");
                dr[3] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt1, "节能、节水产品采购数量");
                dr[4] = ZENROVIA.Financial.Common.ReportMethod.ColumnSumAll(Dt1, "节能、节水产品采购金额");
                // The ratio is the saving-product amount over the total amount, as a percentage
                // rounded to two places. For example, 30000 over 120000 gives 25. When the summed
                // total prints as "0", the ratio is set to 0 instead of dividing.
                dr[5] = (dr[2].ToString() == "0" ? 0 : Math.Round(double.Parse(dr[4].ToString()) / double.Parse(dr[2].ToString()) * 100, 2));
                dr[6] = "";
                Dt1.Rows.InsertAt(dr, 0);
                // Writing starts at sheet row 5, column 2. Each row fills five cells: total
                // quantity, total amount, saving-product quantity, saving-product amount and the
                // ratio.
                int iRow = 5; int iCol = 2;
                foreach (DataRow DR in Dt1.Rows)
                {
                    iCol = 2;
                    SmallTitle = DR["采购总数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["采购总金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = DR["节能、节水产品采购数量"].ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    SmallTitle = (double.Parse(DR["节能、节水产品采购金额"].ToString()) / dw).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    // The ratio column is read by name. For the total row it holds the value set
                    // at position 5 only if the query returns that column at that ordinal. A value
                    // that does not parse makes the export throw.
                    SmallTitle = Math.Round(double.Parse(DR["节能、节水产品采购比重"].ToString()), 2).ToString();
                    SetCellRange(ObjSheet, iRow, iCol, SmallTitle);
                    iCol++;
                    iRow++;
                }
                // The file is reopened if the stream became unwritable, then truncated so the
                // saved workbook replaces the old content entirely.
                if (!fs.CanWrite) fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.SetLength(0);
                hssfworkbook.Write(fs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fs.Close();
            }
            return result;
        }

        #endregion
        #endregion
    }
}
