/*
 * Fills two prebuilt sheets of an existing Excel 97-2003 workbook, at sheet indexes 6 and 7, with
 * procurement statistics for the current purchase unit and period, then writes the workbook back
 * to the same file. Each method opens the file, reads the workbook from it and builds a title line
 * from the unit, year and period type. It also builds a money-unit line, fetches a DataTable from
 * the report business layer, adds computed total rows and writes styled cells from sheet row 6
 * downward through SetCellRange. Both methods read the control's _purchaseUnitModel, role and
 * execType fields and SysParam.MoneyUnit, which sets the divisor for every amount. They share no
 * state with each other, and each one truncates and rewrites the whole file.
 */
using System;
using System.Data;
using System.IO;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;


namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds table 06. Item rows are grouped into three categories, each preceded by a
        /// subtotal, and a grand total comes first. The method returns true whether or not data
        /// existed, and any failure propagates to the caller after the file is closed.
        /// </summary>
        public bool Exp2016Report06(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isSuccess = true;
            // One read-write stream is used twice: the workbook is read from it here, and at the
            // end the same stream is truncated and rewritten. With OpenOrCreate a missing file
            // becomes an empty one, which is not a readable workbook, so the file must already be
            // a workbook with at least seven sheets.
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hWorkbook = new HSSFWorkbook(fileStream);
            // Index 6 is the seventh sheet. The title goes to its row 1, the money unit to row 2,
            // and data starts at row 6.
            ISheet sheet = hWorkbook.GetSheetAt(6);
            try
            {
                // The title is the unit name, the org code in brackets and the year, followed by a
                // period part chosen by staModel.Type.
                String _ReportName = this._purchaseUnitModel.UnitName + "  [";
                _ReportName = _ReportName + this._purchaseUnitModel.OrgCode + "]  ";
                _ReportName = _ReportName + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    // Type 0 is monthly. A one-character period is padded, so "3" becomes "03",
                    // while "12" is kept as is.
                    case 0:
                        _ReportName += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            _ReportName += staModel.ExecutesitPeriod;
                        else
                            _ReportName = _ReportName + "0" + staModel.ExecutesitPeriod;
                        _ReportName += "月";
                        _ReportName += "月报";
                        break;
                    // Type 1 is quarterly and always gets a "0" prefix, so quarter "2" becomes
                    // "02".
                    case 1:
                        _ReportName += "第";
                        _ReportName = _ReportName + "0" + staModel.ExecutesitPeriod;
                        _ReportName += "季度";
                        _ReportName += "季报";
                        break;
                    // Type 2 is half-yearly. Period 1 gives the first-half label and any other
                    // number the second-half label; a non-numeric period makes int.Parse throw.
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            _ReportName += "上半年报";
                        else
                            _ReportName += "下半年报";
                        break;
                    // Type 3 is annual and adds no period number. A Type outside 0 to 3 adds
                    // nothing between the year and the table suffix.
                    case 3:
                        _ReportName += "年报";
                        break;
                }
                _ReportName += "   采购06表";
                SetCellRange(sheet, 1, 0, _ReportName);
                // Divisor applied to every amount written below. With 万元 selected, 123456 becomes
                // 12.3456. It stays 1 for 元 and for any unit not listed in the switch.
                int maxPeriodNumber = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yuan:
                        _ReportName = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.wanyuan:
                        _ReportName = "金额单位： 万元";
                        maxPeriodNumber = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yiyuan:
                        _ReportName = "金额单位： 亿元";
                        maxPeriodNumber = 100000000;
                        break;
                }
                // The title variable is reused to carry the money-unit label chosen above into row
                // 2.
                SetCellRange(sheet, 2, 0, _ReportName);
                // Query arguments are role plus one as a string, a fixed "1", period, year, type,
                // org code, role and execType. int.Parse requires role to hold a number.
                DataTable dataTableAll = new Bll.Report.GovernmentPurchaseSpecialCountBll().SelectAllGovernmentPurchaseSpecialCountServiceItemData((int.Parse(this.role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, this.role, this.execType);

                // With no rows, nothing is written to the sheet. Returning here still runs
                // finally, so the file is closed without being rewritten.
                if (dataTableAll == null || dataTableAll.Rows.Count == 0)
                    return isSuccess;

                // Clone copies only the column schema, so all four tables accept rows laid out
                // like the query result.
                DataTable newtable = dataTableAll.Clone();
                DataTable newtableA = dataTableAll.Clone();
                DataTable newtableB = dataTableAll.Clone();
                DataTable newtableC = dataTableAll.Clone();
                // One buffer is reused for every copy. Each Rows.Add builds a new row from the
                // array's values at that moment, so refilling the array later does not change rows
                // already added.
                object[] objRows = new object[dataTableAll.Columns.Count];
                foreach (DataRow dr in dataTableAll.Rows)
                {
                    // Rows with an empty 品目 are treated as summary rows. They are kept out of the
                    // groups here and read later through Select for budget values.
                    if (dr["品目"].ToString().Equals(""))
                        continue;
                    // Item rows are split by 类别 into three tables. A row whose 类别 matches none of
                    // the three cases is left out of the grouped output but still counts toward
                    // the grand total further down.
                    switch (dr["类别"].ToString())
                    {
                        case "保障政府自身运转":
                            dr.ItemArray.CopyTo(objRows, 0);
                            newtableA.Rows.Add(objRows);
                            break;
                        case "政府履行职能服务":
                            dr.ItemArray.CopyTo(objRows, 0);
                            newtableB.Rows.Add(objRows);
                            break;
                        case "向社会提供公共服务":
                            dr.ItemArray.CopyTo(objRows, 0);
                            newtableC.Rows.Add(objRows);
                            break;
                    }
                }

                // Subtotal row for the first category. Columns 0 to 2 hold the labels, and columns
                // 3 to 12 sum each amount column by name over this category's item rows. It is
                // built before insertion, so it never sums itself.
                DataRow dataSum = newtableA.NewRow();
                dataSum[0] = "一类";
                dataSum[1] = "小计";
                dataSum[2] = "保障政府自身运转";
                dataSum[3] = ReportMethod.ColumnSumAll(newtableA, "集中采购");
                dataSum[4] = ReportMethod.ColumnSumAll(newtableA, "部门集中采购");
                dataSum[5] = ReportMethod.ColumnSumAll(newtableA, "分散采购");
                dataSum[6] = ReportMethod.ColumnSumAll(newtableA, "公开招标");
                dataSum[7] = ReportMethod.ColumnSumAll(newtableA, "邀请招标");
                dataSum[8] = ReportMethod.ColumnSumAll(newtableA, "竞争性谈判");
                dataSum[9] = ReportMethod.ColumnSumAll(newtableA, "竞争性磋商"); ;
                dataSum[10] = ReportMethod.ColumnSumAll(newtableA, "单一来源"); ;
                dataSum[11] = ReportMethod.ColumnSumAll(newtableA, "其他");
                dataSum[12] = ReportMethod.ColumnSumAll(newtableA, "合同金额");
                // The budget in column 13 is taken first from column 13 of the first summary row,
                // one whose 品目 is empty and whose 类别 matches this category.
                DataRow[] dr1 = dataTableAll.Select("品目='' and 类别='保障政府自身运转'");
                if (dr1.Length > 0)
                    dataSum[13] = dr1[0][13].ToString();
                else
                    dataSum[13] = 0;
                // If no summary row exists, or its value parses to zero, the budget falls back to
                // the sum of 预算金额 over the items. For example, a summary value of 0 with items of
                // 100 and 50 gives 150. A non-numeric value here makes Double.Parse throw.
                if (Double.Parse(dataSum[13].ToString()) == 0)
                {
                    dataSum[13] = ReportMethod.ColumnSumAll(newtableA, "预算金额");
                }
                // Inserting at position 0 puts the subtotal before its items when the tables are
                // merged.
                newtableA.Rows.InsertAt(dataSum, 0);

                // Second-category subtotal, built with the same column sums and the same budget
                // rule as the first.
                DataRow dataSum1 = newtableB.NewRow();
                dataSum1[0] = "二类";
                dataSum1[1] = "小计";
                dataSum1[2] = "政府履行职能服务";
                dataSum1[3] = ReportMethod.ColumnSumAll(newtableB, "集中采购");
                dataSum1[4] = ReportMethod.ColumnSumAll(newtableB, "部门集中采购");
                dataSum1[5] = ReportMethod.ColumnSumAll(newtableB, "分散采购");
                dataSum1[6] = ReportMethod.ColumnSumAll(newtableB, "公开招标");
                dataSum1[7] = ReportMethod.ColumnSumAll(newtableB, "邀请招标");
                dataSum1[8] = ReportMethod.ColumnSumAll(newtableB, "竞争性谈判");
                dataSum1[9] = ReportMethod.ColumnSumAll(newtableB, "竞争性磋商");
                dataSum1[10] = ReportMethod.ColumnSumAll(newtableB, "单一来源");
                dataSum1[11] = ReportMethod.ColumnSumAll(newtableB, "其他");
                dataSum1[12] = ReportMethod.ColumnSumAll(newtableB, "合同金额");
                DataRow[] dr2 = dataTableAll.Select("品目='' and 类别='政府履行职能服务'");
                if (dr2.Length > 0)
                    dataSum1[13] = dr2[0][13].ToString();
                else
                    dataSum1[13] = 0;
                if (Double.Parse(dataSum1[13].ToString()) == 0)
                {
                    dataSum1[13] = ReportMethod.ColumnSumAll(newtableB, "预算金额");
                }
                newtableB.Rows.InsertAt(dataSum1, 0);

                // Third-category subtotal, built with the same column sums and the same budget
                // rule as the first.
                DataRow dataSum2 = newtableC.NewRow();
                dataSum2[0] = "三类";
                dataSum2[1] = "小计";
                dataSum2[2] = "向社会提供公共服务";
                dataSum2[3] = ReportMethod.ColumnSumAll(newtableC, "集中采购");
                dataSum2[4] = ReportMethod.ColumnSumAll(newtableC, "部门集中采购");
                dataSum2[5] = ReportMethod.ColumnSumAll(newtableC, "分散采购");
                dataSum2[6] = ReportMethod.ColumnSumAll(newtableC, "公开招标");
                dataSum2[7] = ReportMethod.ColumnSumAll(newtableC, "邀请招标");
                dataSum2[8] = ReportMethod.ColumnSumAll(newtableC, "竞争性谈判");
                dataSum2[9] = ReportMethod.ColumnSumAll(newtableC, "竞争性磋商");
                dataSum2[10] = ReportMethod.ColumnSumAll(newtableC, "单一来源");
                dataSum2[11] = ReportMethod.ColumnSumAll(newtableC, "其他");
                dataSum2[12] = ReportMethod.ColumnSumAll(newtableC, "合同金额");
                DataRow[] dr3 = dataTableAll.Select("品目='' and 类别='向社会提供公共服务'");
                if (dr3.Length > 0)
                    dataSum2[13] = dr3[0][13].ToString();
                else
                    dataSum2[13] = 0;
                if (Double.Parse(dataSum2[13].ToString()) == 0)
                {
                    dataSum2[13] = ReportMethod.ColumnSumAll(newtableC, "预算金额");
                }
                newtableC.Rows.InsertAt(dataSum2, 0);


                DataRow newRow = dataTableAll.NewRow();
                // The grand-total budget must be read before the loop below deletes rows with an
                // empty 品目, which include this 合计 row. In the other order, Select would find
                // nothing and the budget would always fall back to summing.
                DataRow[] drTotal = dataTableAll.Select("品目='' and 类别='合计'");
                if (drTotal.Length > 0)
                    newRow[13] = drTotal[0][13].ToString();
                else
                    newRow[13] = 0;
                //合计行
                for (int i = dataTableAll.Rows.Count - 1; i >= 0; i--)
                {
                    // The loop walks backwards, so removing a row does not shift the indexes still
                    // to be visited. Removing the summary rows keeps them out of the grand-total
                    // sums that follow.
                    if (dataTableAll.Rows[i]["品目"].Equals(""))
                    {
                        dataTableAll.Rows.Remove(dataTableAll.Rows[i]);
                    }
                }
                // The grand total sums each amount column over all remaining item rows of every
                // category, including rows whose 类别 matched no group.
                newRow[0] = "合计";
                newRow[1] = "";
                newRow[2] = "";
                newRow[3] = ReportMethod.ColumnSumAll(dataTableAll, "集中采购");
                newRow[4] = ReportMethod.ColumnSumAll(dataTableAll, "部门集中采购");
                newRow[5] = ReportMethod.ColumnSumAll(dataTableAll, "分散采购");
                newRow[6] = ReportMethod.ColumnSumAll(dataTableAll, "公开招标");
                newRow[7] = ReportMethod.ColumnSumAll(dataTableAll, "邀请招标");
                newRow[8] = ReportMethod.ColumnSumAll(dataTableAll, "竞争性谈判");
                newRow[9] = ReportMethod.ColumnSumAll(dataTableAll, "竞争性磋商");
                newRow[10] = ReportMethod.ColumnSumAll(dataTableAll, "单一来源");
                newRow[11] = ReportMethod.ColumnSumAll(dataTableAll, "其他");
                newRow[12] = ReportMethod.ColumnSumAll(dataTableAll, "合同金额");
                // Same zero fallback as the subtotals: if the 合计 summary gave 0, the budget
                // becomes the sum of 预算金额 over all items.
                if (Double.Parse(newRow[13].ToString()) == 0)
                {
                    newRow[13] = ReportMethod.ColumnSumAll(dataTableAll, "预算金额");
                }
                //总合计
                DataRow newRow1 = newtable.NewRow();
                // newRow was created from dataTableAll and never added to it. Its values are
                // copied field by field into a row created by newtable, because a DataRow can only
                // be added to the table that created it.
                newRow1[0] = newRow[0];
                newRow1[1] = newRow[1];
                newRow1[2] = newRow[2];
                newRow1[3] = newRow[3];
                newRow1[4] = newRow[4];
                newRow1[5] = newRow[5];
                newRow1[6] = newRow[6];
                newRow1[7] = newRow[7];
                newRow1[8] = newRow[8];
                newRow1[9] = newRow[9];
                newRow1[10] = newRow[10];
                newRow1[11] = newRow[11];
                newRow1[12] = newRow[12];
                newRow1[13] = newRow[13];

                // The grand total becomes the first output row. After it come the subtotal and
                // items of each category, in the order first, second, third.
                newtable.Rows.Add(newRow1);

                for (int i = 0; i < newtableA.Rows.Count; i++)
                {
                    newtableA.Rows[i].ItemArray.CopyTo(objRows, 0);
                    newtable.Rows.Add(objRows);
                }
                for (int i = 0; i < newtableB.Rows.Count; i++)
                {
                    newtableB.Rows[i].ItemArray.CopyTo(objRows, 0);
                    newtable.Rows.Add(objRows);
                }
                for (int i = 0; i < newtableC.Rows.Count; i++)
                {
                    newtableC.Rows[i].ItemArray.CopyTo(objRows, 0);
                    newtable.Rows.Add(objRows);
                }

                // Three styles are created: left-aligned 11-point text for labels, right-aligned
                // 10-point Arial for amounts, and centered text for the serial number. FontHeight
                // is measured in twentieths of a point, so 11 * 20 = 220 means 11 points.
                ICellStyle _cellStyle = hWorkbook.CreateCellStyle();
                IFont _font = hWorkbook.CreateFont();

                _font.FontHeight = 11 * 20;
                _font.FontName = "宋体";
                _cellStyle.SetFont(_font);
                _cellStyle.Alignment = HorizontalAlignment.Left;
                _cellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                ICellStyle _cellStyle1 = hWorkbook.CreateCellStyle();
                IFont _font1 = hWorkbook.CreateFont();

                _font1.FontHeight = 10 * 20;
                _font1.FontName = "Arial";
                _cellStyle1.SetFont(_font1);
                _cellStyle1.Alignment = HorizontalAlignment.Right;
                _cellStyle1.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle1.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle1.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle1.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                ICellStyle _cellStyle2 = hWorkbook.CreateCellStyle();
                IFont _font2 = hWorkbook.CreateFont();

                _font2.FontHeight = 11 * 20;
                _font2.FontName = "宋体";
                _cellStyle2.SetFont(_font);
                _cellStyle2.Alignment = HorizontalAlignment.Center;
                _cellStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                // Output starts at sheet row index 6, below the template's header rows. colIdx is
                // reset for each row.
                int rowIdx = 6;
                int colIdx = 0;
                foreach (DataRow dataRow in newtable.Rows)
                {
                    colIdx = 0;
                    _ReportName = dataRow["品目"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle);
                    colIdx++;
                    // The serial number is rowIdx - 5, so the grand total on row 6 gets 1, the
                    // first subtotal gets 2, and so on.
                    SetCellRange(sheet, rowIdx, colIdx, (rowIdx - 5).ToString(), _cellStyle2);
                    colIdx++;
                    _ReportName = dataRow["类别"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle);
                    colIdx++;
                    // The sheet's column order differs from the DataTable: budget, contract, the
                    // six method columns, then the three organisation-form columns. Each amount
                    // must parse as a double and is divided by the divisor before being written as
                    // text. For example, 2500000 with 亿元 gives 0.025.
                    _ReportName = (Double.Parse(dataRow["预算金额"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["合同金额"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["公开招标"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["邀请招标"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["竞争性谈判"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["竞争性磋商"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["单一来源"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["其他"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["集中采购"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["部门集中采购"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["分散采购"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    rowIdx++;

                }
                // If the stream is no longer writable after the workbook read it, the file is
                // reopened. The variable is replaced, so finally closes the stream that is
                // actually written.
                if (!fileStream.CanWrite)
                {
                    fileStream = new FileStream(excelName, FileMode.OpenOrCreate,
                                                FileAccess.ReadWrite);
                }
                // Truncating before Write leaves none of the old file's bytes behind when the new
                // workbook is shorter.
                fileStream.SetLength(0);
                hWorkbook.Write(fileStream);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller, and finally still closes the stream
                // before it leaves.
                throw ex;
            }
            finally
            {
                fileStream.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Builds table 07 from the computer-purchase query: one total row followed by the query's
        /// rows, each with a line number. It follows the same file handling as table 06 and
        /// likewise returns true or throws.
        /// </summary>
        public bool Exp2016Report07(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isSuccess = true;
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hWorkbook = new HSSFWorkbook(fileStream);
            // Index 7 is the eighth sheet, so the workbook must have at least eight sheets.
            ISheet sheet = hWorkbook.GetSheetAt(7);
            try
            {
                String _ReportName = this._purchaseUnitModel.UnitName + "  [";
                _ReportName = _ReportName + this._purchaseUnitModel.OrgCode + "]  ";
                _ReportName = _ReportName + staModel.ExecutesitYear + "年 ";
                // The period part of the title follows the same rules as table 06: months padded
                // to two digits, quarters always prefixed with "0", half-year chosen by period 1,
                // and annual with no number.
                switch (staModel.Type)
                {
                    case 0:
                        _ReportName += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            _ReportName += staModel.ExecutesitPeriod;
                        else
                            _ReportName = _ReportName + "0" + staModel.ExecutesitPeriod;
                        _ReportName += "月";
                        _ReportName += "月报";
                        break;
                    case 1:
                        _ReportName += "第";
                        _ReportName = _ReportName + "0" + staModel.ExecutesitPeriod;
                        _ReportName += "季度";
                        _ReportName += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            _ReportName += "上半年报";
                        else
                            _ReportName += "下半年报";
                        break;
                    case 3:
                        _ReportName += "年报";
                        break;
                }
                _ReportName += "   采购07表";
                SetCellRange(sheet, 1, 0, _ReportName);
                // Same divisor rule as table 06. Here it applies only to amount columns; quantity
                // columns are written as they are.
                int maxPeriodNumber = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yuan:
                        _ReportName = "金额单位： 元";
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.wanyuan:
                        _ReportName = "金额单位： 万元";
                        maxPeriodNumber = 10000;
                        break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yiyuan:
                        _ReportName = "金额单位： 亿元";
                        maxPeriodNumber = 100000000;
                        break;
                }
                SetCellRange(sheet, 2, 0, _ReportName);
                // A different query from table 06, called with the same arguments, so role must
                // again be numeric.
                DataTable dataTableAll = new Bll.Report.GovernmentPurchaseSpecialCountBll().SelectAllGovernmentPurchaseSpecialCountComputerData((int.Parse(this.role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, this.role, this.execType);

                // With an empty result, the sheet is left untouched and the file is closed without
                // being rewritten.
                if (dataTableAll == null || dataTableAll.Rows.Count == 0)
                    return isSuccess;
                // The total row is built before insertion, so its sums cover only the query rows.
                // Column 0 gets the label, and columns 1 to 10 hold quantity and amount sums in
                // pairs.
                DataRow dataSum = dataTableAll.NewRow();
                dataSum[0] = "合计";
                dataSum[1] = ReportMethod.ColumnSumAll(dataTableAll, "台式数量");
                dataSum[2] = ReportMethod.ColumnSumAll(dataTableAll, "台式金额");
                dataSum[3] = ReportMethod.ColumnSumAll(dataTableAll, "便携式数量");
                dataSum[4] = ReportMethod.ColumnSumAll(dataTableAll, "便携式金额");
                dataSum[5] = ReportMethod.ColumnSumAll(dataTableAll, "服务器数量");
                dataSum[6] = ReportMethod.ColumnSumAll(dataTableAll, "服务器金额");
                dataSum[7] = ReportMethod.ColumnSumAll(dataTableAll, "小型机数量");
                dataSum[8] = ReportMethod.ColumnSumAll(dataTableAll, "小型机金额");
                dataSum[9] = ReportMethod.ColumnSumAll(dataTableAll, "合计数量");
                dataSum[10] = ReportMethod.ColumnSumAll(dataTableAll, "合计金额");

                // Inserting at position 0 makes the total the first output row.
                dataTableAll.Rows.InsertAt(dataSum, 0);
                // The Line column is added after the total row is inserted, so numbering starts at
                // 1 for the total and the query rows get 2 onward. A DataColumn built from a name
                // alone has type string, so the numbers are stored as text.
                DataColumn dc = new DataColumn("Line");
                dataTableAll.Columns.Add(dc);
                for (int i = 0; i < dataTableAll.Rows.Count; i++)
                {
                    dataTableAll.Rows[i]["Line"] = (i + 1);
                }
                // The three styles are built the same way as in table 06: left-aligned labels,
                // right-aligned Arial numbers, and a centered style.
                ICellStyle _cellStyle = hWorkbook.CreateCellStyle();
                IFont _font = hWorkbook.CreateFont();

                _font.FontHeight = 11 * 20;
                _font.FontName = "宋体";
                _cellStyle.SetFont(_font);
                _cellStyle.Alignment = HorizontalAlignment.Left;
                _cellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                ICellStyle _cellStyle1 = hWorkbook.CreateCellStyle();
                IFont _font1 = hWorkbook.CreateFont();

                _font1.FontHeight = 10 * 20;
                _font1.FontName = "Arial";
                _cellStyle1.SetFont(_font1);
                _cellStyle1.Alignment = HorizontalAlignment.Right;
                _cellStyle1.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle1.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle1.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle1.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                ICellStyle _cellStyle2 = hWorkbook.CreateCellStyle();
                IFont _font2 = hWorkbook.CreateFont();

                _font2.FontHeight = 11 * 20;
                _font2.FontName = "宋体";
                _cellStyle2.SetFont(_font);
                _cellStyle2.Alignment = HorizontalAlignment.Center;
                _cellStyle2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle2.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle2.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                _cellStyle2.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;


                // Writing starts at sheet row index 6, and colIdx goes back to 0 for each row.
                int rowIdx = 6;
                int colIdx = 0;
                foreach (DataRow dataRow in dataTableAll.Rows)
                {
                    colIdx = 0;
                    _ReportName = dataRow["品牌"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle);
                    colIdx++;
                    _ReportName = dataRow["Line"].ToString();
                    // The line number uses the right-aligned numeric style, not the centered one
                    // used for table 06's serial.
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    // Quantities are copied as text without division. Only the 金额 columns are
                    // parsed as doubles and scaled by the divisor.
                    _ReportName = dataRow["合计数量"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    // Every amount written here must parse as a double; an empty value makes
                    // Double.Parse throw inside the try, and the exception propagates.
                    _ReportName = (Double.Parse(dataRow["合计金额"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = dataRow["台式数量"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["台式金额"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = dataRow["便携式数量"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["便携式金额"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = dataRow["服务器数量"].ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    _ReportName = (Double.Parse(dataRow["服务器金额"].ToString()) / maxPeriodNumber).ToString();
                    SetCellRange(sheet, rowIdx, colIdx, _ReportName, _cellStyle1);
                    colIdx++;
                    rowIdx++;
                }
                // Same reopen rule as table 06. The replaced variable is the one closed in
                // finally.
                if (!fileStream.CanWrite)
                {
                    fileStream = new FileStream(excelName, FileMode.OpenOrCreate,
                                                FileAccess.ReadWrite);
                }
                // Truncate-then-write replaces the whole file with the updated workbook, including
                // the sheets this method did not touch.
                fileStream.SetLength(0);
                hWorkbook.Write(fileStream);
            }
            catch (Exception ex)
            {
                // The failure goes to the caller after finally has closed the stream.
                throw ex;
            }
            finally
            {
                fileStream.Close();
            }

            return isSuccess;
        }

    }
}
