/*
 * Fills sheets 2 to 5 of an existing .xls workbook with NPOI. Each Exp2016ReportNN method opens
 * the file at excelName and writes a title line built from the purchase unit and the period in
 * staModel, followed by a money-unit line. It then loads a DataTable from StateInfoReportBll,
 * inserts group subtotal rows where its sheet needs them, and writes the values row by row from a
 * fixed start cell. All four methods read the control's _purchaseUnitModel, role and execType
 * fields and the global SysParam.MoneyUnit. Each method is self-contained and rewrites the whole
 * file in place, so they can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll.StateInfoReport;


using PerconFilter = ZENROVIA.Financial.Common.ReportMethod;
using Excel = Microsoft.Office.Interop.Excel;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using ZENROVIA.Financial.Common;
using System.IO;
using DevExpress.XtraGrid.Columns;
using FarPoint.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// Exports the 采购02表 into sheet index 2 and returns true whether or not rows were found.
        /// Any exception from reading, parsing or writing reaches the caller through the catch.
        /// Subtotal rows are inserted into the DataTable so that each DataTable row maps to one
        /// sheet row, starting at row 5.
        /// </summary>
        public bool Exp2016Report02(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isSuccess = true;
            // The stream is opened for read and write so the same handle first feeds the workbook
            // reader and later receives the saved workbook. The workbook constructor needs
            // excelName to already hold an .xls workbook.
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
            // Sheet indexes are zero-based, so index 2 is the third sheet; each export method
            // targets its own index.
            ISheet sheet1 = hssfworkbook.GetSheetAt(2);
            try
            {
                // Example title: unit "X", OrgCode "001", year 2016, Type 0 and period "3" give "X
                // [001]  2016年 第03月月报   采购02表".
                string sexTemp = _purchaseUnitModel.UnitName + "  [";
                sexTemp = sexTemp + _purchaseUnitModel.OrgCode + "]  ";
                sexTemp = sexTemp + staModel.ExecutesitYear + "年 ";

                // Type selects the period wording: 0 monthly, 1 quarterly, 2 half-yearly, 3
                // yearly. Any other value adds no period text, leaving only the year and the table
                // name.
                switch (staModel.Type)
                {
                    case 0:
                        sexTemp = sexTemp + "第";
                        // One-character months are padded, so "3" becomes "03", while "11" is kept
                        // as it is.
                        if (staModel.ExecutesitPeriod.Length > 1)
                            sexTemp = sexTemp + staModel.ExecutesitPeriod;
                        else
                            sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "月";
                        sexTemp = sexTemp + "月报";
                        break;
                    case 1:
                        sexTemp = sexTemp + "第";
                        // The quarter is always prefixed with "0", so "2" becomes "02".
                        sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "季度";
                        sexTemp = sexTemp + "季报";
                        break;
                    case 2:
                        // Period 1 gives the first-half label and any other number the second-half
                        // label; a non-numeric period throws FormatException.
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            sexTemp = sexTemp + "上半年报";
                        else
                            sexTemp = sexTemp + "下半年报";
                        break;
                    case 3:
                        sexTemp = sexTemp + "年报";
                        break;
                }
                sexTemp = sexTemp + "   采购02表";
                // Row 1, column 0 receives the title; row 2 below receives the money-unit line.
                SetCellRange(sheet1, 1, 0, sexTemp);

                // Divisor for amount cells. It stays 1 for 元 and for any MoneyUnit value not
                // matched below. For example, 250000 under 万元 is written as 25.
                int moneyUnit = 1;


                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case Comm.SysEnum.MoneyUnitEnum.元:
                        sexTemp = "金额单位： 元";
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.万元:
                        sexTemp = "金额单位： 万元";
                        moneyUnit = 10000;
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.亿元:
                        sexTemp = "金额单位： 亿元";
                        moneyUnit = 100000000;
                        break;
                }
                SetCellRange(sheet1, 2, 0, sexTemp);
                StateInfoReportBll stan = new StateInfoReportBll();
                // The first argument is role plus one as a string, e.g. role "2" sends "3". role
                // must be numeric or int.Parse throws before the query runs.
                DataTable dt = stan.SelectGovOrgFormInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                // Returning here still runs the finally block, which closes the file without
                // writing. The title and money-unit cells set above are therefore not saved when
                // no data comes back.
                if (dt == null || dt.Rows.Count == 0)
                    return isSuccess;

                // Subtotal for the 按组织形式划分 group, placed at table position 0 so it is written on
                // sheet row 5. Each value is whatever ColumnSum returns for this group label and
                // column.
                DataRow dr = dt.NewRow();
                dr[0] = "a";
                dr[1] = "按组织形式划分";
                dr[2] = "合计";
                dr[3] = PerconFilter.ColumnSum("按组织形式划分", dt, "合计次数");
                dr[4] = PerconFilter.ColumnSum("按组织形式划分", dt, "合计金额");
                dr[5] = PerconFilter.ColumnSum("按组织形式划分", dt, "货物次数");
                dr[6] = PerconFilter.ColumnSum("按组织形式划分", dt, "货物金额");
                dr[7] = PerconFilter.ColumnSum("按组织形式划分", dt, "工程次数");
                dr[8] = PerconFilter.ColumnSum("按组织形式划分", dt, "工程金额");
                dr[9] = PerconFilter.ColumnSum("按组织形式划分", dt, "服务次数");
                dr[10] = PerconFilter.ColumnSum("按组织形式划分", dt, "服务金额");
                dt.Rows.InsertAt(dr, 0);

                DataRow dr1 = dt.NewRow();
                dr1[0] = "b";
                dr1[1] = "按采购机构划分";
                dr1[2] = "合计";
                dr1[3] = PerconFilter.ColumnSum("按采购机构划分", dt, "合计次数");
                dr1[4] = PerconFilter.ColumnSum("按采购机构划分", dt, "合计金额");
                dr1[5] = PerconFilter.ColumnSum("按采购机构划分", dt, "货物次数");
                dr1[6] = PerconFilter.ColumnSum("按采购机构划分", dt, "货物金额");
                dr1[7] = PerconFilter.ColumnSum("按采购机构划分", dt, "工程次数");
                dr1[8] = PerconFilter.ColumnSum("按采购机构划分", dt, "工程金额");
                dr1[9] = PerconFilter.ColumnSum("按采购机构划分", dt, "服务次数");
                dr1[10] = PerconFilter.ColumnSum("按采购机构划分", dt, "服务金额");
                // Index 4 places this subtotal after the first subtotal and the three rows behind
                // it, so it is written on sheet row 9.
                dt.Rows.InsertAt(dr1, 4);

                DataRow dr2 = dt.NewRow();
                dr2[0] = "cgfs";
                dr2[1] = "按采购方式划分";
                dr2[2] = "合计";
                dr2[3] = PerconFilter.ColumnSum("按采购方式划分", dt, "合计次数");
                dr2[4] = PerconFilter.ColumnSum("按采购方式划分", dt, "合计金额");
                dr2[5] = PerconFilter.ColumnSum("按采购方式划分", dt, "货物次数");
                dr2[6] = PerconFilter.ColumnSum("按采购方式划分", dt, "货物金额");
                dr2[7] = PerconFilter.ColumnSum("按采购方式划分", dt, "工程次数");
                dr2[8] = PerconFilter.ColumnSum("按采购方式划分", dt, "工程金额");
                dr2[9] = PerconFilter.ColumnSum("按采购方式划分", dt, "服务次数");
                dr2[10] = PerconFilter.ColumnSum("按采购方式划分", dt, "服务金额");
                // Runs for li = 15 and li = 17 only. These indexes already count the two inserted
                // subtotals, so they are the 16th and 18th rows of the current table, and their
                // values are taken out of the 按采购方式划分 total. The table needs at least 18 rows here
                // or Rows[li] throws.
                for (int li = 15; li < 18; li += 2)
                {
                    // Each value goes through ToString and double.Parse, so an empty or DBNull
                    // cell raises FormatException. The difference replaces the cell as a double,
                    // e.g. 500 minus 120 leaves 380.
                    dr2[3] = double.Parse(dr2[3].ToString()) - double.Parse(dt.Rows[li][3].ToString());
                    dr2[4] = double.Parse(dr2[4].ToString()) - double.Parse(dt.Rows[li][4].ToString());
                    dr2[5] = double.Parse(dr2[5].ToString()) - double.Parse(dt.Rows[li][5].ToString());
                    dr2[6] = double.Parse(dr2[6].ToString()) - double.Parse(dt.Rows[li][6].ToString());
                    dr2[7] = double.Parse(dr2[7].ToString()) - double.Parse(dt.Rows[li][7].ToString());
                    dr2[8] = double.Parse(dr2[8].ToString()) - double.Parse(dt.Rows[li][8].ToString());
                    dr2[9] = double.Parse(dr2[9].ToString()) - double.Parse(dt.Rows[li][9].ToString());
                    dr2[10] = double.Parse(dr2[10].ToString()) - double.Parse(dt.Rows[li][10].ToString());
                }
                // Index 9 counts the two subtotals already inserted, so this row is written on
                // sheet row 14.
                dt.Rows.InsertAt(dr2, 9);


                // Data starts at sheet row 5, column 3. Table position p is written to row 5 + p,
                // so the insertion indexes above decide where each subtotal appears.
                int rowIndex = 5;
                int colIndex = 3;
                foreach (DataRow dr3 in dt.Rows)
                {
                    colIndex = 3;
                    // Only the four amount columns are written, into columns 3 to 6, each divided
                    // by moneyUnit. The 次数 columns feed the subtotals but are not written by this
                    // loop. An empty value throws FormatException and ends the export.
                    sexTemp = (double.Parse(dr3["合计金额"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["货物金额"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["工程金额"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["服务金额"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    rowIndex++;
                }
                // If the stream can no longer be written after the workbook was read from it, a
                // new stream on the same path is opened for the save.
                if (!fs.CanWrite)
                {
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                // Truncating first makes the saved workbook replace the whole file; without it, a
                // shorter output would leave old bytes at the end.
                fs.SetLength(0);
                hssfworkbook.Write(fs);
            }
            catch (Exception ex)
            {

                // isSuccess is never set to false, so a failure reaches the caller only as this
                // exception.
                throw ex;

            }
            finally
            {
                // Closes whichever stream fs holds at this point, which is the reopened one if the
                // CanWrite branch ran.
                fs.Close();
            }
            return isSuccess;

        }

        /// <summary>
        /// Exports the 采购03表 into sheet index 3 in the same way as Exp2016Report02, using data from
        /// SelectGovMainInfo. It adds two group subtotals and writes four amount columns.
        /// </summary>
        public bool Exp2016Report03(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isSuccess = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
            ISheet sheet1 = hssfworkbook.GetSheetAt(3);
            try
            {
                string sexTemp = _purchaseUnitModel.UnitName + "  [";
                sexTemp = sexTemp + _purchaseUnitModel.OrgCode + "]  ";
                sexTemp = sexTemp + staModel.ExecutesitYear + "年 ";

                switch (staModel.Type)
                {
                    case 0:
                        sexTemp = sexTemp + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            sexTemp = sexTemp + staModel.ExecutesitPeriod;
                        else
                            sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "月";
                        sexTemp = sexTemp + "月报";
                        break;
                    case 1:
                        sexTemp = sexTemp + "第";
                        sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "季度";
                        sexTemp = sexTemp + "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            sexTemp = sexTemp + "上半年报";
                        else
                            sexTemp = sexTemp + "下半年报";
                        break;
                    case 3:
                        sexTemp = sexTemp + "年报";
                        break;
                }
                sexTemp = sexTemp + "   采购03表";
                SetCellRange(sheet1, 1, 0, sexTemp);

                int moneyUnit = 1;
                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case Comm.SysEnum.MoneyUnitEnum.元:
                        sexTemp = "金额单位： 元";
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.万元:
                        sexTemp = "金额单位： 万元";
                        moneyUnit = 10000;
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.亿元:
                        sexTemp = "金额单位： 亿元";
                        moneyUnit = 100000000;
                        break;
                }

                SetCellRange(sheet1, 2, 0, sexTemp);
                StateInfoReportBll stan = new StateInfoReportBll();
                // Same arguments as the other exports, with role plus one first; an empty result
                // returns true without saving anything.
                DataTable dt = stan.SelectGovMainInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                if (dt == null || dt.Rows.Count == 0)
                    return isSuccess;

                // Subtotal for 按单位性质划分 at table position 0, written on sheet row 5. This table
                // uses ColumnSum1 and the plain columns 合计, 货物, 工程 and 服务 instead of the amount
                // and count pairs of the 02 table.
                DataRow dr = dt.NewRow();
                dr[0] = "按单位性质划分";
                dr[1] = "合计";
                dr[2] = PerconFilter.ColumnSum1("按单位性质划分", dt, "合计");
                dr[3] = PerconFilter.ColumnSum1("按单位性质划分", dt, "货物");
                dr[4] = PerconFilter.ColumnSum1("按单位性质划分", dt, "工程");
                dr[5] = PerconFilter.ColumnSum1("按单位性质划分", dt, "服务");
                dt.Rows.InsertAt(dr, 0);

                DataRow dr1 = dt.NewRow();
                dr1[0] = "按政府级次划分";
                dr1[1] = "合计";
                dr1[2] = PerconFilter.ColumnSum1("按政府级次划分", dt, "合计");
                dr1[3] = PerconFilter.ColumnSum1("按政府级次划分", dt, "货物");
                dr1[4] = PerconFilter.ColumnSum1("按政府级次划分", dt, "工程");
                dr1[5] = PerconFilter.ColumnSum1("按政府级次划分", dt, "服务");
                // Index 4 places the 按政府级次划分 subtotal after the first subtotal and three rows, so
                // it is written on sheet row 9.
                dt.Rows.InsertAt(dr1, 4);

                // Same layout as the 02 sheet: table position p goes to sheet row 5 + p, columns 3
                // to 6, with each amount divided by moneyUnit.
                int rowIndex = 5;
                int colIndex = 3;
                foreach (DataRow dr2 in dt.Rows)
                {
                    colIndex = 3;
                    sexTemp = (double.Parse(dr2["合计"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr2["货物"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr2["工程"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr2["服务"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    rowIndex++;
                }
                if (!fs.CanWrite)
                {
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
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
            return isSuccess;

        }
        /// <summary>
        /// Exports the 采购04表 into sheet index 4, using data from SelectGovPurContract. Each row
        /// gets four scaled amount columns and four unscaled cs columns, written from sheet row 6.
        /// </summary>
        public bool Exp2016Report04(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isSuccess = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
            ISheet sheet1 = hssfworkbook.GetSheetAt(4);
            try
            {
                string sexTemp = _purchaseUnitModel.UnitName + "  [";
                sexTemp = sexTemp + _purchaseUnitModel.OrgCode + "]  ";
                sexTemp = sexTemp + staModel.ExecutesitYear + "年 ";

                switch (staModel.Type)
                {
                    case 0:
                        sexTemp = sexTemp + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            sexTemp = sexTemp + staModel.ExecutesitPeriod;
                        else
                            sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "月";
                        sexTemp = sexTemp + "月报";
                        break;
                    case 1:
                        sexTemp = sexTemp + "第";
                        sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "季度";
                        sexTemp = sexTemp + "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            sexTemp = sexTemp + "上半年报";
                        else
                            sexTemp = sexTemp + "下半年报";
                        break;
                    case 3:
                        sexTemp = sexTemp + "年报";
                        break;
                }
                sexTemp = sexTemp + "   采购04表";
                SetCellRange(sheet1, 1, 0, sexTemp);

                int moneyUnit = 1;
                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case Comm.SysEnum.MoneyUnitEnum.元:
                        sexTemp = "金额单位： 元";
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.万元:
                        sexTemp = "金额单位： 万元";
                        moneyUnit = 10000;
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.亿元:
                        sexTemp = "金额单位： 亿元";
                        moneyUnit = 100000000;
                        break;
                }

                SetCellRange(sheet1, 2, 0, sexTemp);

                StateInfoReportBll stan = new StateInfoReportBll();
                DataTable dt = stan.SelectGovPurContract((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                // An empty or null result returns true and leaves the file as it was.
                if (dt == null || dt.Rows.Count == 0)
                    return isSuccess;

                // Subtotal for 按性质划分 at table position 0, written on sheet row 6. The cs columns
                // are totalled alongside the amounts.
                DataRow dr = dt.NewRow();
                dr[0] = "按性质划分";
                dr[1] = "合计";
                dr[2] = PerconFilter.ColumnSum1("按性质划分", dt, "合计");
                dr[3] = PerconFilter.ColumnSum1("按性质划分", dt, "货物");
                dr[4] = PerconFilter.ColumnSum1("按性质划分", dt, "工程");
                dr[5] = PerconFilter.ColumnSum1("按性质划分", dt, "服务");
                dr[6] = PerconFilter.ColumnSum1("按性质划分", dt, "合计cs");
                dr[7] = PerconFilter.ColumnSum1("按性质划分", dt, "货物cs");
                dr[8] = PerconFilter.ColumnSum1("按性质划分", dt, "工程cs");
                dr[9] = PerconFilter.ColumnSum1("按性质划分", dt, "服务cs");
                dt.Rows.InsertAt(dr, 0);

                DataRow dr1 = dt.NewRow();
                dr1[0] = "按规模划分";
                dr1[1] = "合计";
                dr1[2] = PerconFilter.ColumnSum1("按规模划分", dt, "合计");
                dr1[3] = PerconFilter.ColumnSum1("按规模划分", dt, "货物");
                dr1[4] = PerconFilter.ColumnSum1("按规模划分", dt, "工程");
                dr1[5] = PerconFilter.ColumnSum1("按规模划分", dt, "服务");
                dr1[6] = PerconFilter.ColumnSum1("按规模划分", dt, "合计cs");
                dr1[7] = PerconFilter.ColumnSum1("按规模划分", dt, "货物cs");
                dr1[8] = PerconFilter.ColumnSum1("按规模划分", dt, "工程cs");
                dr1[9] = PerconFilter.ColumnSum1("按规模划分", dt, "服务cs");
                // Index 3 places the 按规模划分 subtotal after the first subtotal and two rows, so it
                // is written on sheet row 9.
                dt.Rows.InsertAt(dr1, 3);
                // Columns 2 to 9 hold the four amounts and the four cs values. For each column,
                // the value at table position 5 is taken out of the 按规模划分 subtotal at position 3,
                // e.g. 1000 minus 300 leaves 700. The table must have at least six rows at this
                // point.
                for (int li = 2; li < 10; li++)
                {
                    dt.Rows[3][li] = double.Parse(dt.Rows[3][li].ToString()) - double.Parse(dt.Rows[5][li].ToString());
                }


                // Rows start at 6 here, one lower than on the 02 and 03 sheets.
                int rowIndex = 6;
                int colIndex = 3;
                foreach (DataRow dr2 in dt.Rows)
                {
                    colIndex = 3;
                    sexTemp = (double.Parse(dr2["合计"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr2["货物"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr2["工程"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr2["服务"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    // The cs values are written as text without dividing by moneyUnit, so columns
                    // 7 to 10 keep their raw values while columns 3 to 6 are scaled.
                    sexTemp = dr2["合计cs"].ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = dr2["货物cs"].ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = dr2["工程cs"].ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = dr2["服务cs"].ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    rowIndex++;

                }
                if (!fs.CanWrite)
                {
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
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
            return isSuccess;

        }
        /// <summary>
        /// Exports the 采购05表 into sheet index 5, using data from
        /// SelectAllGovernmentPurchaseImportantItemsData. No subtotals are added; instead each
        /// source row is copied into a new table and written from sheet row 6.
        /// </summary>
        public bool Exp2016Report05(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isSuccess = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
            ISheet sheet1 = hssfworkbook.GetSheetAt(5);
            try
            {
                string sexTemp = _purchaseUnitModel.UnitName + "  [";
                sexTemp = sexTemp + _purchaseUnitModel.OrgCode + "]  ";
                sexTemp = sexTemp + staModel.ExecutesitYear + "年 ";

                switch (staModel.Type)
                {
                    case 0:
                        sexTemp = sexTemp + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            sexTemp = sexTemp + staModel.ExecutesitPeriod;
                        else
                            sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "月";
                        sexTemp = sexTemp + "月报";
                        break;
                    case 1:
                        sexTemp = sexTemp + "第";
                        sexTemp = sexTemp + "0" + staModel.ExecutesitPeriod;
                        sexTemp = sexTemp + "季度";
                        sexTemp = sexTemp + "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            sexTemp = sexTemp + "上半年报";
                        else
                            sexTemp = sexTemp + "下半年报";
                        break;
                    case 3:
                        sexTemp = sexTemp + "年报";
                        break;
                }
                sexTemp = sexTemp + "   采购05表";
                SetCellRange(sheet1, 1, 0, sexTemp);

                int moneyUnit = 1;
                switch (ZENROVIA.Financial.Common.SysParam.MoneyUnit)
                {
                    case Comm.SysEnum.MoneyUnitEnum.元:
                        sexTemp = "金额单位： 元";
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.万元:
                        sexTemp = "金额单位： 万元";
                        moneyUnit = 10000;
                        break;
                    case Comm.SysEnum.MoneyUnitEnum.亿元:
                        sexTemp = "金额单位： 亿元";
                        moneyUnit = 100000000;
                        break;
                }
                SetCellRange(sheet1, 2, 0, sexTemp);

                StateInfoReportBll stan = new StateInfoReportBll();

                DataTable dt = stan.SelectAllGovernmentPurchaseImportantItemsData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                // An empty or null result returns true and leaves the file as it was.
                if (dt == null || dt.Rows.Count == 0)
                    return isSuccess;
                // newdt takes each column type from dt, so every named source column must exist. A
                // missing name makes the Columns indexer return null, and reading DataType then
                // throws NullReferenceException.
                DataTable newdt = new DataTable();
                newdt.Columns.Add("Item1", dt.Columns["PUR_ITEM_NAME"].DataType);
                // Line1 holds a 1-based sequence number, e.g. the third source row gets 3. Neither
                // Line1 nor Item1 is written to the sheet.
                newdt.Columns.Add("Line1", typeof(int));
                newdt.Columns.Add("Unit1", dt.Columns["MEASURE_UNIT"].DataType);
                newdt.Columns.Add("cgsl1", dt.Columns["cgsl"].DataType);
                newdt.Columns.Add("cgje1", dt.Columns["cgje"].DataType);

                newdt.Columns.Add("集中采购", dt.Columns["集中采购"].DataType);
                newdt.Columns.Add("部门集中采购", dt.Columns["部门集中采购"].DataType);
                newdt.Columns.Add("分散采购", dt.Columns["分散采购"].DataType);
                newdt.Columns.Add("公开招标", dt.Columns["公开招标"].DataType);
                newdt.Columns.Add("邀请招标", dt.Columns["邀请招标"].DataType);
                newdt.Columns.Add("竞争性谈判", dt.Columns["竞争性谈判"].DataType);
                newdt.Columns.Add("竞争性磋商", dt.Columns["竞争性磋商"].DataType);
                newdt.Columns.Add("询价", dt.Columns["询价"].DataType);
                newdt.Columns.Add("单一来源采购", dt.Columns["单一来源采购"].DataType);
                newdt.Columns.Add("协议供货", dt.Columns["协议供货"].DataType);
                newdt.Columns.Add("定点采购", dt.Columns["定点采购"].DataType);
                newdt.Columns.Add("国内", dt.Columns["国内"].DataType);
                newdt.Columns.Add("进口", dt.Columns["进口"].DataType);
                for (int li = 0; li < dt.Rows.Count; li++)
                {
                    object item1 = dt.Rows[li]["PUR_ITEM_NAME"];
                    object unit1 = dt.Rows[li]["MEASURE_UNIT"];
                    object cgsl1 = dt.Rows[li]["cgsl"];
                    object cgje1 = dt.Rows[li]["cgje"];
                    DataRow dr = newdt.NewRow();
                    // string.Format turns a null or DBNull item name into an empty string rather
                    // than storing the raw object.
                    dr["Item1"] = string.Format("{0}", item1);
                    dr["Unit1"] = unit1;
                    dr["Line1"] = li + 1;
                    dr["cgsl1"] = cgsl1;
                    dr["cgje1"] = cgje1;
                    dr["集中采购"] = dt.Rows[li]["集中采购"];
                    dr["部门集中采购"] = dt.Rows[li]["部门集中采购"];
                    dr["分散采购"] = dt.Rows[li]["分散采购"];
                    dr["公开招标"] = dt.Rows[li]["公开招标"];
                    dr["邀请招标"] = dt.Rows[li]["邀请招标"];
                    dr["竞争性谈判"] = dt.Rows[li]["竞争性谈判"];
                    dr["竞争性磋商"] = dt.Rows[li]["竞争性磋商"];
                    dr["询价"] = dt.Rows[li]["询价"];
                    dr["单一来源采购"] = dt.Rows[li]["单一来源采购"];
                    dr["协议供货"] = dt.Rows[li]["协议供货"];
                    dr["定点采购"] = dt.Rows[li]["定点采购"];
                    dr["国内"] = dt.Rows[li]["国内"];
                    dr["进口"] = dt.Rows[li]["进口"];
                    newdt.Rows.Add(dr);
                }

                // Sixteen values per row go to columns 3 to 18: the unit, the quantity and
                // fourteen amounts. Only the amounts are divided by moneyUnit; the quantity cgsl1
                // is written unscaled.
                int rowIndex = 6;
                int colIndex = 3;
                foreach (DataRow dr3 in newdt.Rows)
                {
                    colIndex = 3;
                    sexTemp = dr3["Unit1"].ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = dr3["cgsl1"].ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["cgje1"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["集中采购"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["部门集中采购"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["分散采购"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["公开招标"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["邀请招标"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["竞争性谈判"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["竞争性磋商"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    // The sheet receives 单一来源采购 before 询价, the reverse of their order in newdt, so
                    // column 13 holds 单一来源采购 and column 14 holds 询价.
                    sexTemp = (double.Parse(dr3["单一来源采购"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["询价"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["协议供货"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["定点采购"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["国内"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    sexTemp = (double.Parse(dr3["进口"].ToString()) / moneyUnit).ToString();
                    SetCellRange(sheet1, rowIndex, colIndex, sexTemp); colIndex++;
                    rowIndex++;
                }
                if (!fs.CanWrite)
                {
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                // Truncate and then write, as in the other exports, so the saved file holds only
                // the new workbook.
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
            return isSuccess;

        }
    }



}
