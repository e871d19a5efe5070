/*
 * Fills the sheets of an existing .xls workbook with purchase statistics for one unit and one
 * period, using NPOI's HSSF classes. The chain methods at the top call the per-sheet writers in a
 * fixed order. Each writer opens the file, loads the whole workbook, fills one sheet chosen by
 * index, truncates the file, writes the workbook back and closes it, so each step sees what the
 * earlier ones saved. Report rows come from StateInfoReportBll queries keyed by the control's
 * role, execType and _purchaseUnitModel fields and by the period in StaStatisticsCodeModel.
 * Subtotal rows are added to each result table before writing, and amounts are divided by the unit
 * from SysParam.MoneyUnit.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll.StateInfoReport;
using SysEnum = ZENROVIA.Comm.SysEnum;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;





namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// 导出EXCEL表
        /// </summary>
        /// <returns></returns>
        private bool ExpExcel(string excelName,StaStatisticsCodeModel staModel)
        {
            // Runs the sheets in fixed order and stops at the first one that returns false. Each
            // report method returns true or throws, so in practice the chain runs to the end
            // unless an exception propagates. Every step reopens the same file, so later sheets
            // are written onto the workbook saved by earlier ones.
            bool result = true;
            // The cover sheet goes first. It is the only one of the shown writers that runs no
            // query, so it fills its cells even when no report data exists.
            if (result)  result = ExpReport00(excelName, staModel);
            if (result)  result = ExpReport01(excelName, staModel);
            if (result)  result = ExpReport02(excelName, staModel);
            if (result)  result = ExpReport03(excelName, staModel);
            // ExpReport04 is the last writer shown here that fills a sheet by index. The remaining
            // calls continue on the same file after it.
            if (result)  result = ExpReport04(excelName, staModel);
            if (result)  result = ExpReport05(excelName, staModel); 
            if (result)  result = ExpReport06(excelName, staModel);
            if (result)  result = ExpReport07(excelName, staModel);
            if(result)   result = ExpReport08(excelName, staModel);
            if (result)  result = ExpReport09(excelName, staModel);
            if (result)  result = ExpReport10(excelName, staModel);

            // The result is true only if every step returned true. If a step throws, this return
            // is never reached, but whatever earlier steps wrote to the file stays there.
            return result;
        }
        /// <summary>
        /// 2015年国库支付填报系统导出EXCEL表
        /// </summary>
        /// <param name="excelName"></param>
        /// <param name="staModel"></param>
        /// <returns></returns>
        private bool Exp2015Excel(string excelName, StaStatisticsCodeModel staModel)
        {
            // The flag starts true, so the first call always runs. Each later call runs only while
            // every earlier one returned true.
            bool result = true;
            // Same chaining as ExpExcel over the 2015 report set. After Report09 this set goes
            // straight to Report11.
            if (result) result = Exp2015Report00(excelName, staModel);
            if (result) result = Exp2015Report01(excelName, staModel);
            if (result) result = Exp2015Report02(excelName, staModel);
            if (result) result = Exp2015Report03(excelName, staModel);
            if (result) result = Exp2015Report04(excelName, staModel);
            if (result) result = Exp2015Report05(excelName, staModel);
            if (result) result = Exp2015Report06(excelName, staModel);
            if (result) result = Exp2015Report07(excelName, staModel);
            if (result) result = Exp2015Report08(excelName, staModel);
            if (result) result = Exp2015Report09(excelName, staModel);
            if (result) result = Exp2015Report11(excelName, staModel);
            // A false return means the steps after it were skipped. Sheets that were already
            // written are not rolled back.
            return result;
        }
        /// <summary>
        /// 2016年国库支付填报系统导出EXCEL表(季度国库支付)
        /// </summary>
        /// <param name="excelName"></param>
        /// <param name="staModel"></param>
        /// <returns></returns>
        private bool Exp2016ExcelQuarter(string excelName, StaStatisticsCodeModel staModel)
        {
            // All fourteen steps take the same file name and model, so excelName must name one
            // workbook with a sheet for every step.
            bool result = true;
            // Quarterly 2016 set with fourteen sheets, chained the same way. Each call reads and
            // rewrites the whole file.
            if (result) result = Exp2016Report00(excelName, staModel);
            if (result) result = Exp2016Report01(excelName, staModel);
            if (result) result = Exp2016Report02(excelName, staModel);
            if (result) result = Exp2016Report03(excelName, staModel);
            if (result) result = Exp2016Report04(excelName, staModel);
            if (result) result = Exp2016Report05(excelName, staModel);
            if (result) result = Exp2016Report06(excelName, staModel);
            if (result) result = Exp2016Report07(excelName, staModel);
            if (result) result = Exp2016Report08(excelName, staModel);
            if (result) result = Exp2016Report09(excelName, staModel);
            if (result) result = Exp2016Report10(excelName, staModel);
            if (result) result = Exp2016Report11(excelName, staModel);
            if (result) result = Exp2016Report12(excelName, staModel);
            if (result) result = Exp2016Report13(excelName, staModel);
            // As with the other chains, an exception from any step propagates to the caller and
            // skips the remaining sheets.
            return result;
        }


        /// <summary>
        /// 2017年国库支付填报系统导出EXCEL表(季度国库支付)
        /// </summary>
        /// <param name="excelName"></param>
        /// <param name="staModel"></param>
        /// <returns></returns>
        private bool Exp2017ExcelQuarter(string excelName, StaStatisticsCodeModel staModel)
        {
            // The flag and the step order work the same as in Exp2016ExcelQuarter. Only three
            // calls differ, so the two chains stay aligned sheet for sheet.
            bool result = true;
            // Uses the 2016 methods for every sheet except 02, 09 and 10, which have their own
            // 2017 versions. The order matters because each step saves the workbook that the next
            // step opens.
            if (result) result = Exp2016Report00(excelName, staModel);
            if (result) result = Exp2016Report01(excelName, staModel);
            // This 2017 method takes the place of Exp2016Report02 at the same position in the
            // chain.
            if (result) result = Exp2017Report02(excelName, staModel);
            if (result) result = Exp2016Report03(excelName, staModel);
            if (result) result = Exp2016Report04(excelName, staModel);
            if (result) result = Exp2016Report05(excelName, staModel);
            if (result) result = Exp2016Report06(excelName, staModel);
            if (result) result = Exp2016Report07(excelName, staModel);
            if (result) result = Exp2016Report08(excelName, staModel);
            // Exp2017Report09 and Exp2017Report10 replace their 2016 counterparts. The calls
            // around them are the unchanged 2016 methods.
            if (result) result = Exp2017Report09(excelName, staModel);
            if (result) result = Exp2017Report10(excelName, staModel);
            if (result) result = Exp2016Report11(excelName, staModel);
            if (result) result = Exp2016Report12(excelName, staModel);
            if (result) result = Exp2016Report13(excelName, staModel);
            // The value is true only if all fourteen steps returned true.
            return result;
        }
        /// <summary>
        /// 报表00
        /// </summary>
        /// <param name="excelName"></param>
        /// <returns></returns>
        public bool ExpReport00(string excelName, StaStatisticsCodeModel staModel)
        {
            // Cover sheet (sheet index 0). It always returns true; failures surface as exceptions.
            bool result = true;
            
            // The file must already hold the prepared template. HSSFWorkbook parses it from this
            // stream, and an empty or non-xls file makes the constructor throw.
            FileStream fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

            // The whole workbook, every sheet included, is loaded into memory here and written
            // back as a whole later, so sheets this method does not touch keep what was read.
            HSSFWorkbook workbook = new HSSFWorkbook(fs);

            // Index 0 is the cover sheet. The other writers in this file use indexes 1 to 4, one
            // per table.
            ISheet sheet = workbook.GetSheetAt(0);
            try
            {
                //标题
                string str = excelName.Substring(excelName.LastIndexOf(Path.DirectorySeparatorChar) + 1, excelName.Length - excelName.LastIndexOf(Path.DirectorySeparatorChar) - 1);
                // Drops the extension, so "C:\out\Report.xls" becomes "Report". A name with no '.'
                // makes Substring throw.
                str = str.Substring(0, str.LastIndexOf('.'));
                // The bare file name becomes the title. For a path with no separator, LastIndexOf
                // returns -1, so the start is 0 and the length is the full name, and "Report.xls"
                // still becomes "Report".
                SetCellRange(sheet, 2, 0, str);

                //执行年度
                str = staModel.ExecutesitYear + "年 ";
                // Type selects the period kind: 0 monthly, 1 quarterly, 2 half-year, 3 annual. Any
                // other value leaves only the year text.
                switch (staModel.Type)
                {
                    // Monthly case. Period "3" gives "第03月月报" after the year text. A two-character
                    // period such as "11" is used as is, giving "第11月月报".
                    case 0:
                        str += "第";
                        // Single-digit months are zero-padded, so period "3" gives "第03月".
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str =str+ "0" + staModel.ExecutesitPeriod;
                        str += "月";

                        str += "月报";
                        break;
                    // Quarterly case. Period "2" gives "第02季度季报" after the year text.
                    case 1:
                        str += "第";
                        // The quarter is always prefixed with "0", so "2" gives "第02季度".
                        str = str + "0" + staModel.ExecutesitPeriod;
                        str += "季度";
                        str += "季报";
                        break;
                    // Half-year case. The text after the year is either "上半年报" or "下半年报" and never
                    // shows the period number itself.
                    case 2:
                        // Period 1 means the first half; any other number means the second half. A
                        // non-numeric period makes int.Parse throw.
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            str += "上半年报";
                        else
                            str += "下半年报";
                        break;
                    // Annual reports ignore ExecutesitPeriod entirely. Only "年报" is added after
                    // the year.
                    case 3:
                        str += "年报";
                        break;
                }
                // The finished period text goes to position (6, 2). The unit details below fill
                // positions 7 to 15 with the same second argument, one field per step.
                SetCellRange(sheet, 6, 2, str);
                

                //填报单位名称
                str = _purchaseUnitModel.UnitName;
                // The unit details come from the control's _purchaseUnitModel field, which must be
                // non-null before the export runs. Each string is passed to SetCellRange without
                // any check.
                SetCellRange(sheet, 7, 2, str);

                //代码-组织模型代码
                str = _purchaseUnitModel.OrgCode;
                SetCellRange(sheet, 8, 2,str);

                //单位负责人
                str = _purchaseUnitModel.ResponsiblePerson;
                SetCellRange(sheet, 9, 2, str);

                //制表人
                str = SysParam.CurrentUser.OperatorName;
                // The preparer is the logged-in operator from SysParam.CurrentUser, not a field of
                // the unit model.
                SetCellRange(sheet, 10, 2, str);

                //联系电话
                str = _purchaseUnitModel.LinkPersonTel;
                SetCellRange(sheet, 11, 2, str);

                //联系人邮箱
                str = _purchaseUnitModel.LinkPersonEmail;
                SetCellRange(sheet, 12, 2, str);

                //通讯地址
                str = _purchaseUnitModel.Address;
                SetCellRange(sheet, 13, 2, str);

                //邮政编码
                str = _purchaseUnitModel.Postcode;
                SetCellRange(sheet, 14, 2, str);

                //报出日期
                str = System.DateTime.Now.ToString("yyyy-MM-dd");
                // The report date is the machine's local date at export time, written as a
                // four-digit year, month and day joined by hyphens.
                SetCellRange(sheet, 15, 2, str);

                //写入保存
                if (!fs.CanWrite) fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                // Writes the full workbook back into the same file, replacing the template
                // contents on disk.
                fs.SetLength(0);
                // SetLength(0) moves the stream position back to the new end at 0. Write therefore
                // starts at the beginning of the now-empty file, and no bytes of the old content
                // remain after it.
                workbook.Write(fs);
             
            }
            catch( Exception ex )
            {
                // Rethrows so that ExpExcel and the other chains stop; nothing is saved for this
                // sheet.
                throw ex;
            }
            finally
            {

                // Always releases the file so the next report method can open it again.
                fs.Close();
            }


            // Only an exception reports failure here. The flag is never set to false, so the chain
            // above always continues after this sheet.
            return result;
        }
        /// <summary>
        /// 报表01
        /// </summary>
        /// <param name="excelName"></param>
        /// <returns></returns>
        public bool ExpReport01(string excelName, StaStatisticsCodeModel staModel)
        {
            // Sheet index 1. A totals row goes first, followed by one block per data row. Amounts
            // are scaled to the money unit; the savings rate is not scaled.
            bool result = true;

            // The workbook is read from this stream and, in most cases, written back to the same
            // stream, so the file must not be open elsewhere for writing.
            FileStream fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

            HSSFWorkbook workbook = new HSSFWorkbook(fs);

            // Index 1 must be the 01 table in the workbook, or the values land on the wrong sheet.
            ISheet sheet = workbook.GetSheetAt(1);
            try
            {
                //标题
                string str =_purchaseUnitModel.UnitName + "  [";
                str = str + _purchaseUnitModel.OrgCode+"]  ";
                str = str + staModel.ExecutesitYear+"年 ";
                // The period text is built as on the cover sheet, after the unit name and the
                // bracketed organisation code. An unknown Type adds nothing after the year.
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str = str + "0" + staModel.ExecutesitPeriod;
                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str = str + "0" + staModel.ExecutesitPeriod;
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
                // The suffix names the table. A monthly title reads like "UnitName  [OrgCode]  …年
                // 第03月月报   采购01表".
                str += "   采购01表";
                SetCellRange(sheet, 1, 0, str);

                //金额单位
                int unit = 1;
                // unit is the divisor applied to every amount below. For example, under 万元 a
                // stored 1234500 is written as 123.45. Any MoneyUnit value outside these three
                // cases leaves unit at 1.
                switch (SysParam.MoneyUnit)
                {
                    case SysEnum.MoneyUnitEnum.元:
                        str = "金额单位： 元";
                        break;
                    case SysEnum.MoneyUnitEnum.万元:
                        str = "金额单位： 万元";
                        unit = 10000;
                        break;
                    case SysEnum.MoneyUnitEnum.亿元:
                        str = "金额单位： 亿元";
                        unit = 100000000;
                        break;
                }
                SetCellRange(sheet, 2, 0, str);
                

                //采购项目情况
                StateInfoReportBll sp = new StateInfoReportBll();
                // The first argument is role plus one, so role must be an integer string or
                // Int32.Parse throws.
                System.Data.DataTable tabDate = sp.SelectGovPurFunsInfo((Int32.Parse(role) + 1).ToString(), "01", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode,role,execType);
                // With no rows the sheet is never written, so it keeps its template contents.
                if (tabDate == null || tabDate.Rows.Count == 0)
                {
                }
                else
                {
                    //增加合计列
                    System.Data.DataRow row = tabDate.NewRow();
                    // The totals row is filled by position, but the loop reads it back by column
                    // name. The query must therefore return 总计1 at index 1, 总计2 at index 4, 节约率1
                    // at index 10 and 国库支付 at index 11, in this exact order.
                    row[0] = "合计";
                    // Every sum is taken before the totals row is inserted, so the new row is not
                    // counted in its own totals.
                    row[1] = ReportMethod.ColumnSumAll(tabDate, "总计1");
                    row[2] = ReportMethod.ColumnSumAll(tabDate, "财政性资金1");
                    row[3] = ReportMethod.ColumnSumAll(tabDate, "其他1");
                    row[4] = ReportMethod.ColumnSumAll(tabDate, "总计2");
                    row[5] = ReportMethod.ColumnSumAll(tabDate, "财政性资金2");
                    row[6] = ReportMethod.ColumnSumAll(tabDate, "其他2");
                    row[7] = ReportMethod.ColumnSumAll(tabDate, "节约总计");
                    row[8] = ReportMethod.ColumnSumAll(tabDate, "节约性财政资金");
                    row[9] = ReportMethod.ColumnSumAll(tabDate, "节约性其他");
                    // Savings rate in percent, rounded to 2 places: (total1 - total2) / total1 *
                    // 100. Example: 200 and 150 give 25. When the summed total1 prints as "0", the
                    // rate is 0 to avoid dividing by zero.
                    row[10] = (row[1].ToString() == "0") ? 0 : Math.Round((Double.Parse(row[1].ToString()) - Double.Parse(row[4].ToString())) / Double.Parse(row[1].ToString())*100, 2);
                    // The loop reads 国库支付 for every row, this one included, so the column must be
                    // present in the query result.
                    row[11] = ReportMethod.ColumnSumAll(tabDate, "国库支付");

                    // The totals row is placed first, so it fills the first block on the sheet,
                    // ahead of the detail rows.
                    tabDate.Rows.InsertAt(row, 0);

                    // startColNum is passed as SetCellRange's first argument and moves by one per
                    // data row. startRowNum is the second argument and runs through the fields
                    // from 2.
                    int startColNum = 6;
                    // With eleven fields per row, startRowNum runs from 2 to 12. For three result
                    // rows plus the totals row, startColNum takes the values 6 to 9.
                    int startRowNum = 2;
                    foreach (System.Data.DataRow item in tabDate.Rows)
                    {
                        // Reset for each data row so that every row writes its fields at the same
                        // second-argument positions.
                        startRowNum = 2;

                        // Each amount is parsed from its text form and divided by unit. A DBNull
                        // cell turns into an empty string, which Double.Parse rejects.
                        str = (Double.Parse(item["总计1"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;



                        str = (Double.Parse(item["财政性资金1"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["其他1"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["总计2"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;


                        str = (Double.Parse(item["财政性资金2"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["其他2"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["节约总计"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["节约性财政资金"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["节约性其他"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        // The rate is written as a percentage without dividing by unit, because it
                        // is not an amount.
                        str = (Math.Round(Double.Parse(item["节约率1"].ToString()), 2)).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;
                        // Every column read here must exist in the result table; a missing column
                        // or a non-numeric value throws and aborts the whole export.
                        str = (Double.Parse(item["国库支付"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;


                        // Moves on to the next block, so the next data row does not overwrite this
                        // one.
                        startColNum++;
                    }

                    //写入保存
                    if (!fs.CanWrite) fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    // This is reached only when data was found. An empty query leaves the file
                    // exactly as the previous step saved it.
                    fs.SetLength(0);
                    workbook.Write(fs);
                }
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {

                // Closes whichever stream fs refers to at this point, including a replacement
                // opened by the CanWrite check.
                fs.Close();
            }

            // As with the cover sheet, this returns true whenever no exception was thrown, whether
            // or not rows were written.
            return result;
        }
        /// <summary>
        /// 报表02
        /// </summary>
        /// <param name="excelName"></param>
        /// <returns></returns>
        public bool ExpReport02(string excelName, StaStatisticsCodeModel staModel)
        {
            // Sheet index 2. Each grouping gets a subtotal row inserted at a fixed position, then
            // the rows are written in order.
            bool result = true;

            FileStream fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

            HSSFWorkbook workbook = new HSSFWorkbook(fs);

            // Index 2 must be the 02 table in the workbook.
            ISheet sheet = workbook.GetSheetAt(2);
            try
            {
                //标题
                string str = _purchaseUnitModel.UnitName + "  [";
                str = str + _purchaseUnitModel.OrgCode + "]  ";
                str = str + staModel.ExecutesitYear+"年 ";
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str = str + "0" + staModel.ExecutesitPeriod;
                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str = str + "0" + staModel.ExecutesitPeriod;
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
                // The same title pattern as table 01, ending in the 02 suffix.
                str += "   采购02表";
                SetCellRange(sheet, 1, 0, str);

                //金额单位
                int unit = 1;
                // The divisor is chosen the same way as in report 01: 元 keeps amounts as they are,
                // 万元 divides by 10000 and 亿元 by 100000000.
                switch (SysParam.MoneyUnit)
                {
                    case SysEnum.MoneyUnitEnum.元:
                        str = "金额单位： 元";
                        break;
                    case SysEnum.MoneyUnitEnum.万元:
                        str = "金额单位： 万元";
                        unit = 10000;
                        break;
                    case SysEnum.MoneyUnitEnum.亿元:
                        str = "金额单位： 亿元";
                        unit = 100000000;
                        break;
                }
                SetCellRange(sheet, 2, 0, str);
               
                //采购项目情况
                StateInfoReportBll sp = new StateInfoReportBll();
                // Same key arguments as report 01 with table code "02", but a different query
                // method. The columns read below must come back under the names 合计, 货物, 工程 and 服务.
                System.Data.DataTable tabDate = sp.SelectGovOrgFormInfo((Int32.Parse(role) + 1).ToString(), "02", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                if (tabDate == null || tabDate.Rows.Count == 0)
                {
                }
                else
                {
                    //增加按组织形式划分行
                    System.Data.DataRow row = tabDate.NewRow();
                    // Column 0 holds a code (a, b or cgfs) and column 1 holds the group label.
                    // Only the four amount columns are read back in the loop, so the codes and
                    // labels are never written to the sheet.
                    row[0] = "a";
                    row[1] = "按组织形式划分";
                    row[2] = "合计";
                    row[3] = ReportMethod.ColumnSum("按组织形式划分",tabDate, "合计");
                    row[4] = ReportMethod.ColumnSum("按组织形式划分", tabDate, "货物");
                    row[5] = ReportMethod.ColumnSum("按组织形式划分", tabDate, "工程");
                    row[6] = ReportMethod.ColumnSum("按组织形式划分", tabDate, "服务");
                    // This row is inserted before the next group's sums are computed, so the later
                    // ColumnSum calls see it in the table.
                    tabDate.Rows.InsertAt(row, 0);
                    //增加按采购机构划分行
                    row = tabDate.NewRow();
                    row[0] = "b";
                    row[1] = "按采购机构划分";
                    row[2] = "合计";
                    row[3] = ReportMethod.ColumnSum("按采购机构划分", tabDate, "合计");
                    row[4] = ReportMethod.ColumnSum("按采购机构划分", tabDate, "货物");
                    row[5] = ReportMethod.ColumnSum("按采购机构划分", tabDate, "工程");
                    row[6] = ReportMethod.ColumnSum("按采购机构划分", tabDate, "服务");
                    // Position 4 assumes three rows of the first group follow its subtotal at 0.
                    tabDate.Rows.InsertAt(row, 4);
                    //增加按采购方式划分行
                    row = tabDate.NewRow();
                    row[0] = "cgfs";
                    row[1] = "按采购方式划分";
                    row[2] = "合计";
                    row[3] = ReportMethod.ColumnSum("按采购方式划分", tabDate, "合计");
                    row[4] = ReportMethod.ColumnSum("按采购方式划分", tabDate, "货物");
                    row[5] = ReportMethod.ColumnSum("按采购方式划分", tabDate, "工程");
                    row[6] = ReportMethod.ColumnSum("按采购方式划分", tabDate, "服务");
                    // Position 9 assumes four "按采购机构划分" rows follow its subtotal at 4. If the
                    // query returns different group sizes, the subtotals land between the wrong
                    // rows.
                    tabDate.Rows.InsertAt(row, 9);

                    // Each table row fills four cells (合计, 货物, 工程, 服务), starting at
                    // second-argument position 3. The first argument starts at 5 and advances per
                    // row.
                    int startColNum = 5;
                    // With four fields per row, startRowNum runs from 3 to 6. The first table row,
                    // subtotal a, gets first argument 5, the next row gets 6, and so on.
                    int startRowNum = 3;
                    foreach (System.Data.DataRow item in tabDate.Rows)
                    {
                        startRowNum = 3;

                        // A subtotal row and a query row are parsed the same way, so the values
                        // ColumnSum returns must format as numbers.
                        str = (Double.Parse(item["合计"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;



                        str = (Double.Parse(item["货物"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["工程"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["服务"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;


                        // One block per table row, in the order the inserts produced.
                        startColNum++;
                    }
                    //写入保存
                    if (!fs.CanWrite) fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    fs.SetLength(0);
                    // The whole workbook is written, including sheets 0 and 1 as the earlier steps
                    // left them.
                    workbook.Write(fs);
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            finally
            {

                // Releases the file so the next writer in the chain can open it.
                fs.Close();
            }

            return result;
        }
        /// <summary>
        /// 报表03
        /// </summary>
        /// <param name="excelName"></param>
        /// <returns></returns>
        public bool ExpReport03(string excelName, StaStatisticsCodeModel staModel)
        {
            // Sheet index 3. Same layout as report 02, with two groupings summed through
            // ColumnSum1.
            bool result = true;

            FileStream fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

            HSSFWorkbook workbook = new HSSFWorkbook(fs);

            // Index 3 must be the 03 table in the workbook.
            ISheet sheet = workbook.GetSheetAt(3);
            try
            {
                //标题
                string str = _purchaseUnitModel.UnitName + "  [";
                str = str + _purchaseUnitModel.OrgCode + "]  ";
                str = str + staModel.ExecutesitYear+"年 ";
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str = str + "0" + staModel.ExecutesitPeriod;
                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str = str + "0" + staModel.ExecutesitPeriod;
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
                // The same title pattern, ending in the 03 suffix.
                str += "   采购03表";
                SetCellRange(sheet, 1, 0, str);

                //金额单位
                int unit = 1;
                switch (SysParam.MoneyUnit)
                {
                    case SysEnum.MoneyUnitEnum.元:
                        str = "金额单位： 元";
                        break;
                    case SysEnum.MoneyUnitEnum.万元:
                        str = "金额单位： 万元";
                        unit = 10000;
                        break;
                    case SysEnum.MoneyUnitEnum.亿元:
                        str = "金额单位： 亿元";
                        unit = 100000000;
                        break;
                }
                SetCellRange(sheet, 2, 0, str);


                //采购项目情况
                StateInfoReportBll sp = new StateInfoReportBll();
                // Table code "03", sent to SelectGovMainInfo with the same period, role and
                // execType arguments as the other tables.
                System.Data.DataTable tabDate = sp.SelectGovMainInfo((Int32.Parse(role) + 1).ToString(), "03", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                if (tabDate == null || tabDate.Rows.Count == 0)
                {
                }
                else
                {
                    //增加按单位性质划分行
                    System.Data.DataRow row = tabDate.NewRow();
                    // Here the group label is in column 0 and 合计 in column 1, one position left of
                    // report 02. The sums go through ColumnSum1 instead of ColumnSum.
                    row[0] = "按单位性质划分";
                    row[1] = "合计";
                    row[2] = ReportMethod.ColumnSum1("按单位性质划分", tabDate, "合计");
                    row[3] = ReportMethod.ColumnSum1("按单位性质划分", tabDate, "货物");
                    row[4] = ReportMethod.ColumnSum1("按单位性质划分", tabDate, "工程");
                    row[5] = ReportMethod.ColumnSum1("按单位性质划分", tabDate, "服务");
                    // At index 0 this subtotal comes ahead of its group's rows.
                    tabDate.Rows.InsertAt(row, 0);
                    //增加按政府级次划分行
                    row = tabDate.NewRow();
                    row[0] = "按政府级次划分";
                    row[1] = "合计";
                    row[2] = ReportMethod.ColumnSum1("按政府级次划分", tabDate, "合计");
                    row[3] = ReportMethod.ColumnSum1("按政府级次划分", tabDate, "货物");
                    row[4] = ReportMethod.ColumnSum1("按政府级次划分", tabDate, "工程");
                    row[5] = ReportMethod.ColumnSum1("按政府级次划分", tabDate, "服务");
                    // Position 4 assumes the first group has exactly three rows after its
                    // subtotal.
                    tabDate.Rows.InsertAt(row, 4);
                
                    // Same four-field layout as report 02: startRowNum runs from 3 to 6, and the
                    // first argument starts at 5 and grows by one per row.
                    int startColNum = 5;
                    int startRowNum = 3;
                    foreach (System.Data.DataRow item in tabDate.Rows)
                    {
                        startRowNum = 3;

                        // Amounts are scaled by unit as in the other tables. A missing or empty
                        // value throws.
                        str = (Double.Parse(item["合计"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;



                        str = (Double.Parse(item["货物"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["工程"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["服务"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;


                        startColNum++;
                    }
                    //写入保存
                    if (!fs.CanWrite) fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    fs.SetLength(0);
                    // Truncated and rewritten only when rows were found. Otherwise sheet 3 keeps
                    // what the file already held.
                    workbook.Write(fs);
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
            finally
            {

                fs.Close();
            }

            // The value is always true here, since failure is reported only by the rethrown
            // exception.
            return result;
        }
        /// <summary>
        /// 报表04
        /// </summary>
        /// <param name="excelName"></param>
        /// <returns></returns>
        public bool ExpReport04(string excelName, StaStatisticsCodeModel staModel)
        {
            // Sheet index 4, for contracts. The four amount columns are scaled by unit; the four
            // "cs" columns are written as-is.
            bool result = true;

            FileStream fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

            HSSFWorkbook workbook = new HSSFWorkbook(fs);
           
            // Index 4 must be the 04 table in the workbook.
            ISheet sheet = workbook.GetSheetAt(4);
            try
            {
                //标题
                string str = _purchaseUnitModel.UnitName + "  [";
                str = str + _purchaseUnitModel.OrgCode + "]  ";
                str = str + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        str += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            str += staModel.ExecutesitPeriod;
                        else
                            str = str + "0" + staModel.ExecutesitPeriod;
                        str += "月";
                        str += "月报";
                        break;
                    case 1:
                        str += "第";
                        str = str + "0" + staModel.ExecutesitPeriod;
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
                // The same title pattern, ending in the 04 suffix.
                str += "   采购04表";
                SetCellRange(sheet, 1, 0, str);

                //金额单位
                int unit = 1;
                switch (SysParam.MoneyUnit)
                {
                    case SysEnum.MoneyUnitEnum.元:
                        str = "金额单位： 元";
                        break;
                    case SysEnum.MoneyUnitEnum.万元:
                        str = "金额单位： 万元";
                        unit = 10000;
                        break;
                    case SysEnum.MoneyUnitEnum.亿元:
                        str = "金额单位： 亿元";
                        unit = 100000000;
                        break;
                }
                SetCellRange(sheet, 2, 0, str);
               
                //采购合同信息
                StateInfoReportBll sp = new StateInfoReportBll();
                // Table code "04", sent to SelectGovPurContract. The result must contain the four
                // amount columns and their four cs counterparts.
                System.Data.DataTable tabDate = sp.SelectGovPurContract((Int32.Parse(role) + 1).ToString(), "04", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                if (tabDate == null || tabDate.Rows.Count == 0)
                {
                }
                else
                {
                    //增加按性质划分行
                    System.Data.DataRow row = tabDate.NewRow();
                    // Columns 2 to 5 hold amounts and columns 6 to 9 hold their cs counterparts.
                    // Both subtotal rows set all eight, which the loop reads back by name.
                    row[0] = "按性质划分";
                    row[1] = "合计";
                    row[2] = ReportMethod.ColumnSum1("按性质划分", tabDate, "合计");
                    row[3] = ReportMethod.ColumnSum1("按性质划分", tabDate, "货物");
                    row[4] = ReportMethod.ColumnSum1("按性质划分", tabDate, "工程");
                    row[5] = ReportMethod.ColumnSum1("按性质划分", tabDate, "服务");
                    row[6] = ReportMethod.ColumnSum1("按性质划分", tabDate, "合计cs");
                    row[7] = ReportMethod.ColumnSum1("按性质划分", tabDate, "货物cs");
                    row[8] = ReportMethod.ColumnSum1("按性质划分", tabDate, "工程cs");
                    row[9] = ReportMethod.ColumnSum1("按性质划分", tabDate, "服务cs");
                    // At index 0, the first subtotal comes ahead of the "按性质划分" rows.
                    tabDate.Rows.InsertAt(row, 0);

                    //增加按规模划分行
                    row = tabDate.NewRow();
                    row[0] = "按规模划分";
                    row[1] = "合计";
                    row[2] = ReportMethod.ColumnSum1("按规模划分", tabDate, "合计");
                    row[3] = ReportMethod.ColumnSum1("按规模划分", tabDate, "货物");
                    row[4] = ReportMethod.ColumnSum1("按规模划分", tabDate, "工程");
                    row[5] = ReportMethod.ColumnSum1("按规模划分", tabDate, "服务");
                    row[6] = ReportMethod.ColumnSum1("按规模划分", tabDate, "合计cs");
                    row[7] = ReportMethod.ColumnSum1("按规模划分", tabDate, "货物cs");
                    row[8] = ReportMethod.ColumnSum1("按规模划分", tabDate, "工程cs");
                    row[9] = ReportMethod.ColumnSum1("按规模划分", tabDate, "服务cs");
                    // Position 3 assumes two "按性质划分" rows follow the first subtotal.
                    tabDate.Rows.InsertAt(row, 3);

                    // With eight fields per row, startRowNum runs from 3 to 10. The first table
                    // row gets first argument 6, and each later row gets the next value.
                    int startColNum = 6;
                    int startRowNum = 3;
                    foreach (System.Data.DataRow item in tabDate.Rows)
                    {
                        startRowNum = 3;

                        // Only these first four fields are divided by unit.
                        str = (Double.Parse(item["合计"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;



                        str = (Double.Parse(item["货物"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["工程"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        str = (Double.Parse(item["服务"].ToString()) / unit).ToString();
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;

                        // The "cs" values are written unscaled as the raw text of the cell, so
                        // they are not affected by the money unit.
                        str = (item["合计cs"].ToString());
                        // A DBNull cs cell is written as an empty string instead of throwing,
                        // unlike the amounts above.
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;
                        str = (item["货物cs"].ToString());
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;
                        str = (item["工程cs"].ToString());
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;
                        str = (item["服务cs"].ToString());
                        SetCellRange(sheet, startColNum, startRowNum, str);
                        startRowNum++;


                        // One block per table row, eight fields each.
                        startColNum++;
                    }
                    //写入保存
                    if (!fs.CanWrite) fs = new FileStream(excelName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    fs.SetLength(0);
                    // Writes the whole workbook, so sheets 0 to 3 from the earlier steps are saved
                    // again together with sheet 4.
                    workbook.Write(fs);
                }
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {

                fs.Close();
            }

            // The value is true unless an exception was thrown. Execution continues with the next
            // writer in the calling chain.
            return result;
        }
    }
}
