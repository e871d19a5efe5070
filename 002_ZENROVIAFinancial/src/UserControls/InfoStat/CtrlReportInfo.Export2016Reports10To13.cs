/*
 * Exports four procurement statistics tables into fixed sheets (indexes 10 to 13) of an existing
 * .xls workbook on disk, with one public method per sheet. Each method opens the file as an NPOI
 * HSSFWorkbook and writes a title line built from the purchase unit, the year and the reporting
 * period. It then writes a money-unit line, fetches a DataTable from a business-layer query,
 * prepends a computed total row and copies chosen columns cell by cell from a fixed start
 * position. Each method then truncates the same file and writes the whole workbook back. The
 * methods rely on the control's _purchaseUnitModel, role and execType members and the SetCellRange
 * helper.
 */
using System;
using System.Windows.Forms;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Data;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    using System.IO;
    using NPOI.XSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.HSSF.Util;
    using NPOI.SS.Util;
    using NPOI.HSSF.UserModel;
    using ZENROVIA.Financial.Bll.StateInfoReport;

    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// 打印HSSFWorkbook    
        /// </summary>
        /// <param name="excelName">excle存放路径</param>
        public bool Exp2016Report10(string excelName, StaStatisticsCodeModel staModel)
        {
            // Fills sheet index 10 (采购10表) with environmental-product purchase figures. A total
            // row is added only when the query returns more than 12 rows. The method returns true
            // on every normal path, including when the query returns no rows. Exceptions raised
            // inside the try block propagate after the finally block closes the stream.
            bool isTrue = true;
            #region excel表格模式
            // The stream is opened read-write so it can later be truncated and rewritten.
            // HSSFWorkbook parses it at once, so the file must already hold an .xls workbook with
            // at least 11 sheets for GetSheetAt(10) to succeed.
            FileStream fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook workbook = new HSSFWorkbook(fieStr);
            ISheet sheet = workbook.GetSheetAt(10);//表格的索引值
            #endregion
            try
            {
                #region 设置表格信息
                // The title is the unit name, the org code in square brackets, and the year
                // followed by 年. The switch below appends the period wording, and the table label
                // comes last.
                string str = _purchaseUnitModel.UnitName + "  [";
                str += _purchaseUnitModel.OrgCode + "]  ";
                str += staModel.ExecutesitYear + "年 ";
                // staModel.Type selects the period wording: 0 monthly, 1 quarterly, 2 half-year
                // and 3 annual. Any other value adds nothing, so the year runs straight into the
                // table label.
                switch (staModel.Type)
                {
                    // Monthly: a one-character period is padded with a 0, so period "3" gives
                    // 第03月月报 and "11" gives 第11月月报.
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str += "0" + staModel.ExecutesitPeriod;

                        str += "月";
                        str += "月报";
                        break;
                    // Quarterly: a leading 0 is always added with no length check, so period "2"
                    // gives 第02季度季报.
                    case 1:
                        str += "第";
                        str += "0" + staModel.ExecutesitPeriod;
                        str += "季度";
                        str += "季报";
                        break;
                    // Half-year: period 1 gives 上半年报 and any other number gives 下半年报. A
                    // non-numeric period makes int.Parse throw, and the exception leaves the
                    // method.
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            str += "上半年报";
                        else
                            str += "下半年报";
                        break;
                    case 3:
                        str += "年报";
                        break;
                }

                str += "   采购10表";
                // The finished title goes to sheet row 1, column 0, above the data block that
                // begins at row 5.
                SetCellRange(sheet, 1, 0, str);

                #region 计算要显示的数据为万元格式
                // type10000 divides the money columns only: 1 for 元, 10000 for 万元 and 100000000
                // for 亿元. For example, 25000 yuan shown in 万元 becomes 2.5. Quantity and share
                // columns are never divided.
                MoneyUnitEnum moneyType = SysParam.MoneyUnit;
                int type10000 = 1;
                switch (moneyType)
                {
                    case MoneyUnitEnum.yuan:
                        str = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.myriad:
                        str = "金额单位： 万元";
                        type10000 = 10000;
                        break;
                    case MoneyUnitEnum.hundredMillion:
                        str = "金额单位： 亿元";
                        type10000 = 100000000;
                        break;
                }
                #endregion

                // Row 2 holds the unit label chosen above, which tells the reader which divisor
                // the amount columns use.
                SetCellRange(sheet, 2, 0, str);
                #endregion

                GovernmentPurchaseSpecialCountBll bll = new GovernmentPurchaseSpecialCountBll();

                // The first argument is role plus one as text, so role must parse as an integer or
                // int.Parse throws. Period, year, report type, org code, role and execType are
                // passed on unchanged.
                System.Data.DataTable dt = bll.SelectAllGovernmentPurchaseSpecialCountEnvironmentData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(),
                                 staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                // With no data the method returns true before writing anything. The finally block
                // still closes the stream, so the file keeps its previous content.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return isTrue;
                }
                {
                    // The loop below reads rows up to index 12, so a total row is built only when
                    // the table has more than 12 rows. With 12 or fewer rows nothing is prepended,
                    // and the rows are written in query order.
                    if (dt.Rows.Count > 12)
                    {
                        // The new row uses the table's schema. Column 0 is the label and columns 1
                        // to 4 hold the ReportMethod.ColumnSumAll results, whose string form must
                        // be accepted by double.Parse below.
                        DataRow dataRow = dt.NewRow();
                        dataRow[0] = "合计";
                        dataRow[1] = ReportMethod.ColumnSumAll(dt, "采购总数量");
                        dataRow[2] = ReportMethod.ColumnSumAll(dt, "采购总金额");
                        dataRow[3] = ReportMethod.ColumnSumAll(dt, "环保产品采购数量");
                        dataRow[4] = ReportMethod.ColumnSumAll(dt, "环保产品采购金额");
                        // Of the indexes 3 to 12 visited here, only 3, 4, 5, 11 and 12 pass the
                        // test, so those five rows are subtracted from the four sums. These are
                        // positions before the total row is inserted. For example, a sum of 100
                        // with 4 in each of those rows leaves 80.
                        for (int i = 3; i < 13; i++)
                        {
                            if (i == 2 || i == 3 || i == 4 || i == 5 || i == 11 || i == 12)
                            {
                                dataRow[1] = double.Parse(dataRow[1].ToString()) - double.Parse(dt.Rows[i][1].ToString());
                                dataRow[2] = double.Parse(dataRow[2].ToString()) - double.Parse(dt.Rows[i][2].ToString());
                                dataRow[3] = double.Parse(dataRow[3].ToString()) - double.Parse(dt.Rows[i][3].ToString());
                                dataRow[4] = double.Parse(dataRow[4].ToString()) - double.Parse(dt.Rows[i][4].ToString());
                            }
                        }

                        // Column 5 is column 4 as a percentage of column 2, rounded to two
                        // decimals. For example, 30 of 120 gives 30 / 120 * 100 = 25. A zero
                        // numerator stores 0 directly without dividing.
                        if (Convert.ToDouble(dataRow[4]) != 0)
                        {
                            dataRow[5] = Math.Round(Convert.ToDouble(dataRow[4]) / Convert.ToDouble(dataRow[2]) * 100, 2);
                        }
                        else
                        {
                            dataRow[5] = 0;
                        }

                        // Column 6 is the same share for quantities, column 3 over column 1. For
                        // example, 15 of 60 gives 25.
                        if (Convert.ToDouble(dataRow[3]) != 0)
                        {
                            dataRow[6] = Math.Round(Convert.ToDouble(dataRow[3]) / Convert.ToDouble(dataRow[1]) * 100, 2);
                        }
                        else
                        {
                            dataRow[6] = 0;
                        }
                        // Inserting at index 0 makes the total the first row written, at sheet row
                        // 5 just under the headers.
                        dt.Rows.InsertAt(dataRow, 0);
                    }
                }

                // Each DataRow takes one sheet row, starting at row 5, column 3. Sheet columns 0
                // to 2 are not written by this method.
                int tempRow = 5;//开始行
                int tempCol = 3;//开始列
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // The column resets to 3 for each record. The six cells are: total quantity,
                    // environmental quantity, quantity share, total amount, environmental amount
                    // and amount share.
                    tempCol = 3;
                    str = dr["采购总数量"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = dr["环保产品采购数量"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    // Shares are rounded to two decimals and never scaled by the money unit, so
                    // 33.3333 is written as 33.33.
                    str = (Math.Round(double.Parse(dr["环保产品采购数量比重"].ToString()), 2)).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    // Amounts are divided by type10000 and written unrounded, so 12345 yuan in 万元
                    // is written as 1.2345.
                    str = (double.Parse(dr["采购总金额"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["环保产品采购金额"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (Math.Round(double.Parse(dr["环保产品采购金额比重"].ToString()), 2)).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    tempRow++;
                }
                // If the stream can no longer be written at this point, a new stream on the same
                // path is opened. fieStr then refers to that newer stream, which is the one the
                // finally block closes.
                if (!fieStr.CanWrite)
                {
                    fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                // SetLength(0) empties the file and moves the position back to the start. The
                // saved workbook then replaces the file entirely, and a shorter output cannot
                // leave old trailing bytes after the new content.
                fieStr.SetLength(0);
                workbook.Write(fieStr); //写入到excel
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This closes whatever stream fieStr last refers to, on success, on the early
                // return and on failure alike.
                fieStr.Close();
            }
            return isTrue;
        }

        public bool Exp2016Report11(string excelName, StaStatisticsCodeModel staModel)
        {
            // Fills sheet index 11 (采购11表) from the centralized-purchasing query. The file needs
            // at least 12 sheets. Unlike report 10, a total row is always prepended and every
            // written column is a money amount.
            bool isTrue = true;
            #region excel表格模式
            FileStream fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook workbook = new HSSFWorkbook(fieStr);
            ISheet sheet = workbook.GetSheetAt(11);//表格的索引值
            #endregion
            try
            {
                #region 设置表格信息
                string str = _purchaseUnitModel.UnitName + "  [";
                str += _purchaseUnitModel.OrgCode + "]  ";
                str += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str += "0" + staModel.ExecutesitPeriod;

                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str += "0" + staModel.ExecutesitPeriod;
                        str += "季度";
                        str += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            str += "上半年报";
                        else
                            str += "下半年报";
                        break;
                    case 3:
                        str += "年报";
                        break;
                }

                // Only the table label differs; the title and money-unit logic match
                // Exp2016Report10.
                str += "   采购11表";
                SetCellRange(sheet, 1, 0, str);

                #region 计算要显示的数据为万元格式
                MoneyUnitEnum moneyType = SysParam.MoneyUnit;
                int type10000 = 1;
                switch (moneyType)
                {
                    case MoneyUnitEnum.yuan:
                        str = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.myriad:
                        str = "金额单位： 万元";
                        type10000 = 10000;
                        break;
                    case MoneyUnitEnum.hundredMillion:
                        str = "金额单位： 亿元";
                        type10000 = 100000000;
                        break;
                }
                #endregion

                SetCellRange(sheet, 2, 0, str);
                #endregion

                CentralizedPurchasingReport2016Bll CentralizedPurchasingBll = new CentralizedPurchasingReport2016Bll();
                // This follows the same argument pattern as report 10 with a different query, so
                // role must again parse as an integer.
                System.Data.DataTable dt = CentralizedPurchasingBll.Select2016CentralizedGovOrgFormInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(),
                                 staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return isTrue;
                }

                #region 加入合计行
                {
                    // The total row is labelled a / 按采购方式划分 / 合计. Columns 3 to 10 each get
                    // ReportMethod.ColumnSum with the category text 按采购方式划分 first and the column
                    // name last.
                    DataRow dataRow = dt.NewRow();
                    dataRow[0] = "a";
                    dataRow[1] = "按采购方式划分";
                    dataRow[2] = "合计";
                    dataRow[3] = ReportMethod.ColumnSum("按采购方式划分", dt, "集中采购合计");
                    dataRow[4] = ReportMethod.ColumnSum("按采购方式划分", dt, "部门集中采购合计");
                    dataRow[5] = ReportMethod.ColumnSum("按采购方式划分", dt, "集中采购货物");
                    dataRow[6] = ReportMethod.ColumnSum("按采购方式划分", dt, "部门集中采购货物");
                    dataRow[7] = ReportMethod.ColumnSum("按采购方式划分", dt, "集中采购工程");
                    dataRow[8] = ReportMethod.ColumnSum("按采购方式划分", dt, "部门集中采购工程");
                    dataRow[9] = ReportMethod.ColumnSum("按采购方式划分", dt, "集中采购服务");
                    dataRow[10] = ReportMethod.ColumnSum("按采购方式划分", dt, "部门集中采购服务");
                    // Here the row is inserted before the subtraction loop, so the loop's indexes
                    // count the total as row 0. dt.Rows[7] and dt.Rows[9] are the rows that sat at
                    // 6 and 8 in the query result. dataRow is the same object as dt.Rows[0], so
                    // the edits below change the inserted row.
                    dt.Rows.InsertAt(dataRow, 0);
                    // i takes 7 and then 9. For each of those rows, all eight amount columns are
                    // subtracted from the totals. For example, a total of 500 with 40 and 60 in
                    // those rows ends at 400.
                    for (int i = 7; i < 10; i += 2)
                    {
                        dataRow[3] = double.Parse(dataRow[3].ToString()) - double.Parse(dt.Rows[i][3].ToString());
                        dataRow[4] = double.Parse(dataRow[4].ToString()) - double.Parse(dt.Rows[i][4].ToString());
                        dataRow[5] = double.Parse(dataRow[5].ToString()) - double.Parse(dt.Rows[i][5].ToString());
                        dataRow[6] = double.Parse(dataRow[6].ToString()) - double.Parse(dt.Rows[i][6].ToString());
                        dataRow[7] = double.Parse(dataRow[7].ToString()) - double.Parse(dt.Rows[i][7].ToString());
                        dataRow[8] = double.Parse(dataRow[8].ToString()) - double.Parse(dt.Rows[i][8].ToString());
                        dataRow[9] = double.Parse(dataRow[9].ToString()) - double.Parse(dt.Rows[i][9].ToString());
                        dataRow[10] = double.Parse(dataRow[10].ToString()) - double.Parse(dt.Rows[i][10].ToString());
                    }
                }
                #endregion

                // Writing starts at sheet row 6, one row lower than report 10, still at column 3,
                // with eight cells per record.
                int tempRow = 6;//开始行
                int tempCol = 3;//开始列
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    tempCol = 3;
                    // Each value is divided by type10000 and written unrounded. The columns pair a
                    // centralized figure with a department-centralized one, for the total, goods,
                    // works and services in turn.
                    str = (double.Parse(dr["集中采购合计"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["部门集中采购合计"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["集中采购货物"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["部门集中采购货物"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["集中采购工程"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["部门集中采购工程"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["集中采购服务"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    str = (double.Parse(dr["部门集中采购服务"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str);
                    tempCol++;

                    tempRow++;
                }
                // This is the same reopen, truncate and write sequence as report 10, so the whole
                // file is replaced by the updated workbook.
                if (!fieStr.CanWrite)
                {
                    fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                fieStr.SetLength(0);
                workbook.Write(fieStr); //写入到excel
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fieStr.Close();
            }
            return isTrue;
        }

        public bool Exp2016Report12(string excelName, StaStatisticsCodeModel staModel)
        {
            // Fills sheet index 12 (采购12表) with one bordered row per purchasing item, after a
            // total row, numbering every row from 1. The workbook must hold at least 13 sheets.
            bool isTrue = true;
            #region excel表格模式
            FileStream fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook workbook = new HSSFWorkbook(fieStr);
            ISheet sheet = workbook.GetSheetAt(12);//表格的索引值
            #endregion
            try
            {
                #region 设置表格信息
                string str = _purchaseUnitModel.UnitName + "  [";
                str += _purchaseUnitModel.OrgCode + "]  ";
                str += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str += "0" + staModel.ExecutesitPeriod;

                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str += "0" + staModel.ExecutesitPeriod;
                        str += "季度";
                        str += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            str += "上半年报";
                        else
                            str += "下半年报";
                        break;
                    case 3:
                        str += "年报";
                        break;
                }

                str += "   采购12表";
                SetCellRange(sheet, 1, 0, str);

                #region 计算要显示的数据为万元格式
                MoneyUnitEnum moneyType = SysParam.MoneyUnit;
                int type10000 = 1;
                switch (moneyType)
                {
                    case MoneyUnitEnum.yuan:
                        str = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.myriad:
                        str = "金额单位： 万元";
                        type10000 = 10000;
                        break;
                    case MoneyUnitEnum.hundredMillion:
                        str = "金额单位： 亿元";
                        type10000 = 100000000;
                        break;
                }
                #endregion

                SetCellRange(sheet, 2, 0, str);
                #endregion

                CentralizedPurchasingReport2016Bll CentralizedPurchasingBll = new CentralizedPurchasingReport2016Bll();
                // The arguments are built the same way as in the other reports; only the query
                // method differs.
                System.Data.DataTable dt = CentralizedPurchasingBll.Select2016AllCentralizedPurchasingItemsData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(),
                                 staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return isTrue;
                }

                #region 加入合计行
                {
                    // In the total row, column 1 is blank, columns 2 to 11 get column sums and
                    // column 12 is set to the text 0. Every later numeric cell is read back
                    // through double.Parse, so each summed value must parse.
                    DataRow dataRow = dt.NewRow();
                    dataRow[0] = "合计";
                    dataRow[1] = "";
                    dataRow[2] = ReportMethod.ColumnSumAll(dt, "批量采购数量");
                    dataRow[3] = ReportMethod.ColumnSumAll(dt, "非批量采购数量");
                    dataRow[4] = ReportMethod.ColumnSumAll(dt, "批量采购金额");
                    dataRow[5] = ReportMethod.ColumnSumAll(dt, "非批量采购金额");
                    dataRow[6] = ReportMethod.ColumnSumAll(dt, "公开招标");
                    dataRow[7] = ReportMethod.ColumnSumAll(dt, "邀请招标");
                    dataRow[8] = ReportMethod.ColumnSumAll(dt, "竞争性谈判");
                    dataRow[9] = ReportMethod.ColumnSumAll(dt, "竞争性磋商");
                    dataRow[10] = ReportMethod.ColumnSumAll(dt, "单一来源采购");
                    dataRow[11] = ReportMethod.ColumnSumAll(dt, "询价");
                    dataRow[12] = "0";
                    dt.Rows.InsertAt(dataRow, 0);

                    // A Line column is appended after the query columns. Because
                    // DataColumn(string) defaults to the string type, the numbers are stored as
                    // text.
                    DataColumn columnIndex = new DataColumn("Line");
                    dt.Columns.Add(columnIndex);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["Line"] = i + 1;
                    }
                }
                #endregion

                #region 设置每一个单元格的边框
                // One style is created and shared by every cell written below. It uses an 11-point
                // 宋体 font (NPOI FontHeight is in twentieths of a point, so 11 * 20 = 220),
                // centered, with thin borders on all four sides. A style per cell would add one
                // style record per cell to the workbook.
                HSSFCellStyle style = (HSSFCellStyle)workbook.CreateCellStyle();
                HSSFFont font = (HSSFFont)workbook.CreateFont();
                font.FontHeight = 11 * 20;
                font.FontName = "宋体";
                style.SetFont(font);
                style.Alignment = HorizontalAlignment.Center;
                style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                #endregion

                // Writing starts at sheet row 6, column 0. Each row holds the line number, item
                // name and unit, then ten numeric cells.
                int tempRow = 6;//开始行
                int tempCol = 0;//开始列
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    tempCol = 0;
                    str = dr["Line"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = dr["品目"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = dr["计量单位"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    // Quantities pass through double.Parse and back to text without division,
                    // which normalizes their format. For example, 5.00 is written as 5.
                    str = (double.Parse(dr["批量采购数量"].ToString())).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["非批量采购数量"].ToString())).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    // From here on, every cell is an amount divided by type10000: batch and
                    // non-batch amounts, then the six procurement-method amounts.
                    str = (double.Parse(dr["批量采购金额"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["非批量采购金额"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["公开招标"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["邀请招标"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["竞争性谈判"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["竞争性磋商"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["单一来源采购"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["询价"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    tempRow++;
                }
                // Reopen if needed, truncate and save, as in the other report methods.
                if (!fieStr.CanWrite)
                {
                    fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                fieStr.SetLength(0);
                workbook.Write(fieStr); //写入到excel
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fieStr.Close();
            }
            return isTrue;
        }

        public bool Exp2016Report13(string excelName, StaStatisticsCodeModel staModel)
        {
            // Fills sheet index 13 (采购13表) with supply-agreement, online-bidding and fixed-point
            // purchase data, laid out like report 12. The workbook needs at least 14 sheets.
            bool isTrue = true;
            #region excel表格模式
            FileStream fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook workbook = new HSSFWorkbook(fieStr);
            ISheet sheet = workbook.GetSheetAt(13);//表格的索引值
            #endregion
            try
            {
                #region 设置表格信息
                string str = _purchaseUnitModel.UnitName + "  [";
                str += _purchaseUnitModel.OrgCode + "]  ";
                str += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str += "0" + staModel.ExecutesitPeriod;

                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str += "0" + staModel.ExecutesitPeriod;
                        str += "季度";
                        str += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            str += "上半年报";
                        else
                            str += "下半年报";
                        break;
                    case 3:
                        str += "年报";
                        break;
                }

                str += "   采购13表";
                SetCellRange(sheet, 1, 0, str);

                #region 计算要显示的数据为万元格式
                MoneyUnitEnum moneyType = SysParam.MoneyUnit;
                int type10000 = 1;
                switch (moneyType)
                {
                    case MoneyUnitEnum.yuan:
                        str = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.myriad:
                        str = "金额单位： 万元";
                        type10000 = 10000;
                        break;
                    case MoneyUnitEnum.hundredMillion:
                        str = "金额单位： 亿元";
                        type10000 = 100000000;
                        break;
                }
                #endregion

                SetCellRange(sheet, 2, 0, str);
                #endregion

                CentralizedPurchasingReport2016Bll CentralizedPurchasingBll = new CentralizedPurchasingReport2016Bll();
                // The same argument pattern applies, so a non-integer role makes int.Parse throw
                // before any query runs.
                System.Data.DataTable dt = CentralizedPurchasingBll.Select2016SupplyAgreementFixedProcurement((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(),
                                 staModel.Type, this._purchaseUnitModel.OrgCode, role, execType);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return isTrue;
                }

                #region 加入合计行
                {
                    // The total row has the label, a blank unit, sums of actual quantity and
                    // actual amount, sums of the three purchase-form amounts, and the text 0 in
                    // column 7.
                    DataRow dataRow = dt.NewRow();
                    dataRow[0] = "合计";
                    dataRow[1] = "";
                    dataRow[2] = ReportMethod.ColumnSumAll(dt, "实际采购数量");
                    dataRow[3] = ReportMethod.ColumnSumAll(dt, "实际采购金额");
                    dataRow[4] = ReportMethod.ColumnSumAll(dt, "协议供货");
                    dataRow[5] = ReportMethod.ColumnSumAll(dt, "网上竞价");
                    dataRow[6] = ReportMethod.ColumnSumAll(dt, "定点采购");
                    dataRow[7] = "0";
                    dt.Rows.InsertAt(dataRow, 0);

                    DataColumn columnIndex = new DataColumn("Line");
                    dt.Columns.Add(columnIndex);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["Line"] = i + 1;
                    }
                }
                #endregion

                #region 设置每一个单元格的边框
                // The style is built again here rather than shared with report 12, because each
                // call loads its own workbook and styles belong to a single workbook.
                HSSFCellStyle style = (HSSFCellStyle)workbook.CreateCellStyle();
                HSSFFont font = (HSSFFont)workbook.CreateFont();
                font.FontHeight = 11 * 20;
                font.FontName = "宋体";
                style.SetFont(font);
                style.Alignment = HorizontalAlignment.Center;
                style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                #endregion

                // Each row has eight cells from column 0: line number, item, unit, actual quantity
                // (not scaled), then four amounts divided by type10000.
                int tempRow = 6;//开始行
                int tempCol = 0;//开始列
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    tempCol = 0;
                    str = dr["Line"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = dr["品目"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = dr["计量单位"].ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["实际采购数量"].ToString())).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["实际采购金额"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["协议供货"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["网上竞价"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    str = (double.Parse(dr["定点采购"].ToString()) / type10000).ToString();
                    SetCellRange(sheet, tempRow, tempCol, str, style);
                    tempCol++;

                    tempRow++;
                }
                // Final save: the file is truncated and the whole loaded workbook is written back.
                // Sheets filled by earlier calls survive only because they were part of the
                // workbook loaded here.
                if (!fieStr.CanWrite)
                {
                    fieStr = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                fieStr.SetLength(0);
                workbook.Write(fieStr); //写入到excel
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This closes the last stream on every exit path, so the next export call can
                // reopen the file.
                fieStr.Close();
            }
            return isTrue;
        }
    }
}
