/*
 * Exports procurement statistics into fixed sheets of an existing .xls workbook using NPOI, as
 * part of the CtrlReportInfo control. Each export method opens the file at excelName and loads the
 * whole workbook. It picks one sheet by index, writes a title and money-unit line, and fills cells
 * row by row from a DataTable returned by a business-layer query. It then truncates the file and
 * writes the whole workbook back. The methods share the control's _purchaseUnitModel, role and
 * execType fields and the global SysParam settings. Each method opens and closes the file itself,
 * so several can run one after another on the same path, and each keeps what the earlier ones
 * wrote.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using System.Data;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Common;
using FarPoint.Win.Spread;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using ZENROVIA.Financial.Bll.Report;
using ZENROVIA.Financial.Bll.StateInfoReport;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    /// <summary>
    /// 各级报表-报表表格
    /// </summary>
    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// Fills sheet index 9 with one total row followed by the detail rows of the query, written
        /// from sheet row 5, column 2, across five columns: two counts, two amounts scaled to the
        /// chosen money unit, and a percentage. Returns true whenever it returns; any failure
        /// reaches the caller as an exception.
        /// </summary>
        public bool ExpReport09(string excelName, StaStatisticsCodeModel staModel)
        {

            // Nothing in the method reassigns this flag, so the return value carries no success
            // information.
            bool isExi = true;
            #region NPOI相关
            // OpenOrCreate creates an empty file when none exists. The workbook constructor on the
            // next line then has no workbook to read, so the file must already hold an .xls
            // workbook with at least ten sheets.
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook(fileStream);
            // GetSheetAt is zero-based, so index 9 is the tenth sheet of the template.
            ISheet sheetDef = hssfWorkbook.GetSheetAt(9);
            #endregion
            try
            {

                #region 表头
                // The title has the form "unit name  [org code]  year年 ", followed by the period
                // text for the report type and the table label.
                string strHead = this._purchaseUnitModel.UnitName + "  [";
                strHead = strHead + this._purchaseUnitModel.OrgCode + "]  ";
                strHead = strHead + staModel.ExecutesitYear + "年 ";
                // Type selects the period wording: 0 gives a month, 1 a quarter, 2 a half year and
                // 3 a full year. Any other value adds no period text, and the table label follows
                // the year directly.
                switch (staModel.Type)
                {
                    case 0:
                        strHead = strHead + "第";
                        // Months are padded to two digits, so "3" becomes "第03月月报" and "11" stays
                        // "第11月月报".
                        if (staModel.ExecutesitPeriod.Length > 1)
                            strHead = strHead + staModel.ExecutesitPeriod;
                        else
                            strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "月";
                        strHead = strHead + "月报";
                        break;
                    case 1:
                        strHead = strHead + "第";
                        // The quarter number always gets a leading "0", so "2" becomes "第02季度季报".
                        strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "季度";
                        strHead = strHead + "季报";
                        break;
                    case 2:
                        // The period must be numeric text or Int32.Parse throws. "1" selects the
                        // first half; any other number selects the second half.
                        if (Int32.Parse(staModel.ExecutesitPeriod) == 1)
                            strHead = strHead + "上半年报";
                        else
                            strHead = strHead + "下半年报";
                        break;
                    case 3:
                        strHead = strHead + "年报";
                        break;
                }
                strHead = strHead + "   采购09表";
                // The finished title goes to sheet row 1, column 0. The unit label goes to row 2
                // below it.
                SetCellRange(sheetDef, 1, 0, strHead);


                // charge is the divisor applied to amount columns only. With TenThousandYuan, an
                // amount of 1234567 yuan is written as 123.4567.
                int charge = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan:
                        strHead = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.TenThousandYuan:
                        strHead = "金额单位： 万元";
                        charge = 10000;
                        break;
                    case MoneyUnitEnum.HundredMillionYuan:
                        strHead = "金额单位： 亿元";
                        charge = 100000000;
                        break;

                }
                SetCellRange(sheetDef, 2, 0, strHead);
                #endregion

                #region 绑定数据
                GovernmentPurchaseSpecialCountBll gpscBll = new GovernmentPurchaseSpecialCountBll();
                // The first argument is the numeric role string plus one. For example, role "2"
                // sends "3", with "09" selecting the table. The raw role and execType are passed
                // as well.
                DataTable dtExpData = gpscBll.SelectAllGovernmentPurchaseSpecialCountEnvironmentData((int.Parse(role)+1).ToString(), "09",
                     staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);
                // With no rows, nothing is written and the workbook is not saved, so the file
                // keeps its earlier content. The finally block still closes the stream, and the
                // method returns true.
                if (dtExpData == null || dtExpData.Rows.Count == 0)
                {
                }
                else
                {
                    // The total row is filled by column position. Positions 0 to 6 must therefore
                    // match the column order of the query result, while the write loop below reads
                    // the same columns by name.
                    DataRow row = dtExpData.NewRow();
                    row[0] = "合计";
                    row[1] = ReportMethod.ColumnSumAll(dtExpData, "采购总数量");
                    row[2] = ReportMethod.ColumnSumAll(dtExpData, "采购总金额");
                    row[3] = ReportMethod.ColumnSumAll(dtExpData, "环保产品采购数量");
                    row[4] = ReportMethod.ColumnSumAll(dtExpData, "环保产品采购金额");
                    // Environmental share of the total amount, as a percent rounded to 2 places.
                    // For example, 250 of 1000 gives 25. A total whose text is exactly "0" gives 0
                    // instead of dividing.
                    row[5] = (row[2].ToString() == "0" ? 0 : Math.Round(double.Parse(row[4].ToString()) /
                                double.Parse(row[2].ToString()) * 100, 2));
                    row[6] = "";
                    // Inserting at position 0 makes the total the first row written, at sheet row
                    // 5, with the detail rows on the rows below it.
                    dtExpData.Rows.InsertAt(row, 0);

                    // i is the sheet row and j the sheet column. j is reset to 2 for each data
                    // row, and i moves down one row per table row.
                    int i = 5;
                    int j = 2;
                    string value = "";
                    foreach (DataRow ro in dtExpData.Rows)
                    {
                        j = 2;
                        // Counts are written unscaled, while the two amount columns are divided by
                        // charge.
                        value = ro["采购总数量"].ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["采购总金额"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = ro["环保产品采购数量"].ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["环保产品采购金额"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        // The share column is only rounded to 2 places and is not divided by
                        // charge, because it is a percentage.
                        value = Math.Round(double.Parse(ro["环保产品采购比重"].ToString()), 2).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        i = i + 1;
                    }

                    // If the stream is no longer writable once the workbook has been read from it,
                    // a new read-write stream is opened on the same path before saving.
                    if (!fileStream.CanWrite)
                    {
                        fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    // Truncating first makes the written workbook replace the whole file. Without
                    // it, a shorter output would leave old bytes at the end of the file.
                    fileStream.SetLength(0);
                    hssfWorkbook.Write(fileStream);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after a save, after an empty result and after an exception alike, so the
                // path is free for the next export method to open.
                fileStream.Close();
            }
            return isExi;
        }

        /// <summary>
        /// Fills sheet index 10 from sheet row 6, column 2, with a total row followed by the
        /// query's detail rows. It writes eleven amount columns, each divided by the money-unit
        /// divisor.
        /// </summary>
        public bool ExpReport10(string excelName, StaStatisticsCodeModel staModel)
        {

            bool isExi = true;
            #region NPOI相关
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook(fileStream);
            // The workbook must contain at least eleven sheets for index 10 to exist.
            ISheet sheetDef = hssfWorkbook.GetSheetAt(10);
            #endregion
            try
            {

                #region 表头
                string strHead = this._purchaseUnitModel.UnitName + "  [";
                strHead = strHead + this._purchaseUnitModel.OrgCode + "]  ";
                strHead = strHead + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        strHead = strHead + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            strHead = strHead + staModel.ExecutesitPeriod;
                        else
                            strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "月";
                        strHead = strHead + "月报";
                        break;
                    case 1:
                        strHead = strHead + "第";
                        strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "季度";
                        strHead = strHead + "季报";
                        break;
                    case 2:
                        if (Int32.Parse(staModel.ExecutesitPeriod) == 1)
                            strHead = strHead + "上半年报";
                        else
                            strHead = strHead + "下半年报";
                        break;
                    case 3:
                        strHead = strHead + "年报";
                        break;
                }
                // The title format matches the other sheets; only the table label differs.
                strHead = strHead + "   采购10表";
                SetCellRange(sheetDef, 1, 0, strHead);

                int charge = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan:
                        strHead = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.TenThousandYuan:
                        strHead = "金额单位： 万元";
                        charge = 10000;
                        break;
                    case MoneyUnitEnum.HundredMillionYuan:
                        strHead = "金额单位： 亿元";
                        charge = 100000000;
                        break;

                }
                SetCellRange(sheetDef, 2, 0, strHead);

                
                #endregion

                #region 绑定数据
                GovernmentPurchaseSpecialCountBll gpscBll = new GovernmentPurchaseSpecialCountBll();
                // Same argument pattern as the sheet 9 export, with "10" as the table code and a
                // different query method.
                DataTable dtExpData = gpscBll.SelectAllGovernmentPurchaseSpecialCountOtherData((int.Parse(role) + 1).ToString(), "10",
                     staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);
                if (dtExpData == null || dtExpData.Rows.Count == 0)
                {
                }
                else
                {
                    // Totals are placed by position 1 to 11. Each ColumnSumAll result lands in the
                    // column at that index, so the query must return its columns in this order.
                    DataRow row = dtExpData.NewRow();
                    row[0] = "合计";
                    row[1] = ReportMethod.ColumnSumAll(dtExpData, "集中采购");
                    row[2] = ReportMethod.ColumnSumAll(dtExpData, "部门集中采购");
                    row[3] = ReportMethod.ColumnSumAll(dtExpData, "分散采购");
                    row[4] = ReportMethod.ColumnSumAll(dtExpData, "公开招标");
                    row[5] = ReportMethod.ColumnSumAll(dtExpData, "邀请招标");
                    row[6] = ReportMethod.ColumnSumAll(dtExpData, "竞争性谈判");
                    row[7] = ReportMethod.ColumnSumAll(dtExpData, "单一来源");
                    row[8] = ReportMethod.ColumnSumAll(dtExpData, "询价");
                    row[9] = ReportMethod.ColumnSumAll(dtExpData, "定点采购");
                    row[10] = ReportMethod.ColumnSumAll(dtExpData, "协议供货");
                    row[11] = ReportMethod.ColumnSumAll(dtExpData, "采购金额合计");
                    dtExpData.Rows.InsertAt(row, 0);

                    // This sheet's data starts one row lower than sheet 9, at row 6.
                    int i = 6;
                    int j = 2;
                    string value = "";
                    foreach (DataRow ro in dtExpData.Rows)
                    {
                        j = 2;
                        // The write order differs from the column order of the table. The grand
                        // total comes first, and "协议供货" is written before "定点采购". The cell layout
                        // follows these name lookups, not the table positions.
                        value = (double.Parse(ro["采购金额合计"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["集中采购"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["部门集中采购"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["分散采购"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["公开招标"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["邀请招标"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["竞争性谈判"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["单一来源"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["询价"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["协议供货"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["定点采购"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        i = i + 1;
                    }

                    // Same reopen, truncate and save sequence as the other export methods.
                    if (!fileStream.CanWrite)
                    {
                        fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    fileStream.SetLength(0);
                    hssfWorkbook.Write(fileStream);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fileStream.Close();
            }
            return isExi;
        }



        #region 2015年导出方法

        /// <summary>
        /// Fills the cover sheet, index 0, with the report name taken from the file name, the
        /// period text, the purchasing unit's details, the current operator and today's date. It
        /// runs no data query. Unlike the table exports, it always saves the file.
        /// </summary>
        public bool Exp2015Report00(string excelName, StaStatisticsCodeModel staModel)
        {
            bool isExi = true;
            #region NPOI相关
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook(fileStream);
            ISheet sheetDef = hssfWorkbook.GetSheetAt(0);
            #endregion
            try
            {
                #region 表头
                // Takes the file name after the last path separator and drops the extension, so
                // "C:\out\Report.xls" gives "Report". The name must contain a '.', or Substring
                // throws.
                string report = excelName.Substring(excelName.LastIndexOf(Path.DirectorySeparatorChar) + 1,
                        excelName.Length - excelName.LastIndexOf(Path.DirectorySeparatorChar) - 1);
                report = report.Substring(0, report.LastIndexOf('.'));
                // The report name goes to sheet row 2, column 0.
                SetCellRange(sheetDef, 2, 0, report);

                // Unlike the table titles, this period text has no unit name or org code in front,
                // because those have their own cells below.
                string strHead = staModel.ExecutesitYear + "年 ";

                switch (staModel.Type)
                {
                    case 0:

                        strHead = strHead + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            strHead = strHead + staModel.ExecutesitPeriod;
                        else
                            strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "月";
                        strHead = strHead + "月报";
                        break;
                    case 1:

                        strHead = strHead + "第";
                        strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "季度";
                        strHead = strHead + "季报";
                        break;
                    case 2:

                        if (Int32.Parse(staModel.ExecutesitPeriod) == 1)
                            strHead = strHead + "上半年报";
                        else
                            strHead = strHead + "下半年报";
                        break;
                    case 3:

                        strHead = strHead + "年报";
                        break;
                }

                // Period text goes to row 6, and rows 7 to 15 of column 2 take one value each, in
                // the order written here.
                SetCellRange(sheetDef, 6, 2, strHead);
                strHead = _purchaseUnitModel.UnitName;
                SetCellRange(sheetDef, 7, 2, strHead);
                strHead = _purchaseUnitModel.OrgCode;
                SetCellRange(sheetDef, 8, 2, strHead);
                strHead = _purchaseUnitModel.ResponsiblePerson;
                SetCellRange(sheetDef, 9, 2, strHead);

                // The operator name comes from the logged-in user in SysParam, not from the
                // purchasing unit model.
                strHead = SysParam.CurrentUser.OperatorName;
                SetCellRange(sheetDef, 10, 2, strHead);

                strHead = _purchaseUnitModel.LinkPersonTel;
                SetCellRange(sheetDef, 11, 2, strHead);

                strHead = _purchaseUnitModel.LinkPersonEmail;
                SetCellRange(sheetDef, 12, 2, strHead);
                strHead = _purchaseUnitModel.Address;
                SetCellRange(sheetDef, 13, 2, strHead);

                strHead = _purchaseUnitModel.Postcode;
                SetCellRange(sheetDef, 14, 2, strHead);

                // The fill date is today's local date as yyyy-MM-dd, for example 2015-01-31 style
                // text.
                strHead = DateTime.Now.ToString("yyyy-MM-dd");
                SetCellRange(sheetDef, 15, 2, strHead);
                #endregion
                // Saving happens unconditionally here, because there is no data set that could be
                // empty.
                if (!fileStream.CanWrite)
                {
                    fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }
                fileStream.SetLength(0);
                hssfWorkbook.Write(fileStream);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fileStream.Close();
            }
            return isExi;
        }

        /// <summary>
        /// Fills sheet index 1 with purchasing-fund figures from StateInfoReportBll, starting at
        /// sheet row 6, column 2. It writes eleven columns: amounts are divided by the money-unit
        /// divisor, and the savings rate is only rounded.
        /// </summary>
        public bool Exp2015Report01(string excelName, StaStatisticsCodeModel staModel)
        {

            bool isExi = true;
            #region NPOI相关
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook(fileStream);
            ISheet sheetDef = hssfWorkbook.GetSheetAt(1);
            #endregion
            try
            {

                #region 表头
                string strHead = this._purchaseUnitModel.UnitName + "  [";
                strHead = strHead + this._purchaseUnitModel.OrgCode + "]  ";
                strHead = strHead + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        strHead = strHead + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            strHead = strHead + staModel.ExecutesitPeriod;
                        else
                            strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "月";
                        strHead = strHead + "月报";
                        break;
                    case 1:
                        strHead = strHead + "第";
                        strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "季度";
                        strHead = strHead + "季报";
                        break;
                    case 2:
                        if (Int32.Parse(staModel.ExecutesitPeriod) == 1)
                            strHead = strHead + "上半年报";
                        else
                            strHead = strHead + "下半年报";
                        break;
                    case 3:
                        strHead = strHead + "年报";
                        break;
                }

                strHead = strHead + "   采购01表";
                SetCellRange(sheetDef, 1, 0, strHead);


                int charge = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan:
                        strHead = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.TenThousandYuan:
                        strHead = "金额单位： 万元";
                        charge = 10000;
                        break;
                    case MoneyUnitEnum.HundredMillionYuan:
                        strHead = "金额单位： 亿元";
                        charge = 100000000;
                        break;
                }
                SetCellRange(sheetDef, 2, 0, strHead);
                #endregion
                StateInfoReportBll bll = new StateInfoReportBll();
                // Passes "1" as the table code, with the same role, period, org-code and execType
                // arguments as the other exports.
                DataTable dtGovPurFunsInfo = bll.SelectGovPurFunsInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);
                if (dtGovPurFunsInfo == null || dtGovPurFunsInfo.Rows.Count == 0)
                {
                }
                else
                {
                    #region 填补合计：列的数据计算方法跟行数据不一样
                    // Sums are placed by position 1 to 11. Position 10 holds the savings rate,
                    // which is derived rather than summed.
                    DataRow row = dtGovPurFunsInfo.NewRow();
                    row[0] = "合计";
                    row[1] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "总计1");
                    row[2] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "财政性资金1");
                    row[3] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "其他1");
                    row[4] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "总计2");
                    row[5] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "财政性资金2");
                    row[6] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "其他2");
                    row[7] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "节约总计");
                    row[8] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "节约性财政资金");
                    row[9] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "节约性其他");
                    // The savings rate is computed from the two grand totals instead of summing
                    // per-row rates. For example, a first total of 1000 and a second total of 950
                    // give (1000 - 950) / 1000 * 100 = 5. A first total whose text is "0" gives 0.
                    row[10] = (row[1].ToString() == "0" ? 0 :
                                Math.Round((double.Parse(row[1].ToString()) - double.Parse(row[4].ToString())) / double.Parse(row[1].ToString()) * 100, 2));
                    row[11] = ReportMethod.ColumnSumAll(dtGovPurFunsInfo, "国库支付");
                    dtGovPurFunsInfo.Rows.InsertAt(row, 0);
                    #endregion
                    // Data rows start at sheet row 6, with the total row first because it was
                    // inserted at position 0.
                    int i = 6;
                    int j = 2;
                    string value = "";
                    foreach (DataRow ro in dtGovPurFunsInfo.Rows)
                    {
                        j = 2;
                        value = (double.Parse(ro["总计1"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["财政性资金1"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["其他1"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["总计2"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["财政性资金2"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["其他2"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["节约总计"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["节约性财政资金"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["节约性其他"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        // The per-row rate column "节约率1" is only rounded to 2 places and is not
                        // divided by charge.
                        value = Math.Round(double.Parse(ro["节约率1"].ToString()), 2).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["国库支付"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        i = i + 1;
                    }

                    // Saving happens only inside the non-empty branch. An empty result leaves the
                    // file as it was, apart from closing the stream.
                    if (!fileStream.CanWrite)
                    {
                        fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    fileStream.SetLength(0);
                    hssfWorkbook.Write(fileStream);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fileStream.Close();
            }
            return isExi;
        }

        /// <summary>
        /// Fills sheet index 2 with counts and amounts split into goods, works and services. It
        /// inserts three group subtotal rows into the query result at fixed positions, then writes
        /// only the four amount columns from sheet row 5, column 3.
        /// </summary>
        public bool Exp2015Report02(string excelName, StaStatisticsCodeModel staModel)
        {

            bool isExi = true;
            #region NPOI相关
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook(fileStream);
            ISheet sheetDef = hssfWorkbook.GetSheetAt(2);
            #endregion
            try
            {

                #region 表头
                string strHead = this._purchaseUnitModel.UnitName + "  [";
                strHead = strHead + this._purchaseUnitModel.OrgCode + "]  ";
                strHead = strHead + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        strHead = strHead + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            strHead = strHead + staModel.ExecutesitPeriod;
                        else
                            strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "月";
                        strHead = strHead + "月报";
                        break;
                    case 1:
                        strHead = strHead + "第";
                        strHead = strHead + "0" + staModel.ExecutesitPeriod;
                        strHead = strHead + "季度";
                        strHead = strHead + "季报";
                        break;
                    case 2:
                        if (Int32.Parse(staModel.ExecutesitPeriod) == 1)
                            strHead = strHead + "上半年报";
                        else
                            strHead = strHead + "下半年报";
                        break;
                    case 3:
                        strHead = strHead + "年报";
                        break;
                }
                strHead = strHead + "   采购02表";
                SetCellRange(sheetDef, 1, 0, strHead);

                int charge = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan:
                        strHead = "金额单位： 元";
                        break;
                    case MoneyUnitEnum.TenThousandYuan:
                        strHead = "金额单位： 万元";
                        charge = 10000;
                        break;
                    case MoneyUnitEnum.HundredMillionYuan:
                        strHead = "金额单位： 亿元";
                        charge = 100000000;
                        break;

                }
                SetCellRange(sheetDef, 2, 0, strHead);
                #endregion
                StateInfoReportBll bll = new StateInfoReportBll();
                // The result is expected to arrive in a fixed row layout. The insert positions and
                // row indexes below depend on that layout.
                DataTable dtGovPurFunsInfo = bll.SelectGovOrgFormInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod,
                    staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);
                if (dtGovPurFunsInfo == null || dtGovPurFunsInfo.Rows.Count == 0)
                {
                }
                else
                {
                    #region 填补合计：列的数据计算方法跟行数据不一样

                    // First group subtotal, labelled "a", computed by ReportMethod.ColumnSum for
                    // the group label "按组织形式划分". It is inserted at position 0, so every original
                    // row shifts down by one.
                    DataRow row = dtGovPurFunsInfo.NewRow();
                    row[0] = "a";
                    row[1] = "按组织形式划分";
                    row[2] = "合计";
                    row[3] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "合计次数");
                    row[4] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "合计金额");
                    row[5] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "货物次数");
                    row[6] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "货物金额");
                    row[7] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "工程次数");
                    row[8] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "工程金额");
                    row[9] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "服务次数");
                    row[10] = ReportMethod.ColumnSum("按组织形式划分", dtGovPurFunsInfo, "服务金额");
                    dtGovPurFunsInfo.Rows.InsertAt(row, 0);

                    // The second group subtotal is inserted at position 4 of the already shifted
                    // table, which places it after the first group's rows.
                    DataRow row1 = dtGovPurFunsInfo.NewRow();
                    row1[0] = "b";
                    row1[1] = "按采购机构划分";
                    row1[2] = "合计";
                    row1[3] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "合计次数");
                    row1[4] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "合计金额");
                    row1[5] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "货物次数");
                    row1[6] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "货物金额");
                    row1[7] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "工程次数");
                    row1[8] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "工程金额");
                    row1[9] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "服务次数");
                    row1[10] = ReportMethod.ColumnSum("按采购机构划分", dtGovPurFunsInfo, "服务金额");
                    dtGovPurFunsInfo.Rows.InsertAt(row1, 4);

                    // The third subtotal is built now but inserted only after the adjustment loop.
                    // The row indexes used in that loop therefore refer to the table after the
                    // first two inserts.
                    DataRow rowopen = dtGovPurFunsInfo.NewRow();
                    rowopen[0] = "cgfs";
                    rowopen[1] = "按采购方式划分";
                    rowopen[2] = "合计";
                    rowopen[3] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "合计次数");
                    rowopen[4] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "合计金额");
                    rowopen[5] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "货物次数");
                    rowopen[6] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "货物金额");
                    rowopen[7] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "工程次数");
                    rowopen[8] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "工程金额");
                    rowopen[9] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "服务次数");
                    rowopen[10] = ReportMethod.ColumnSum("按采购方式划分", dtGovPurFunsInfo, "服务金额");

                    // k takes the values 15 and 17 only. Those two rows are subtracted from every
                    // count and amount of the third subtotal, so the table must hold at least 18
                    // rows at this point, or the row indexer throws.
                    for (int k = 15; k < 18; k = k + 2)
                    {
                        // Values go through ToString and double.Parse. A cell holding DBNull gives
                        // empty text and makes Parse throw.
                        rowopen[3] = double.Parse(rowopen[3].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][3].ToString());
                        rowopen[4] = double.Parse(rowopen[4].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][4].ToString());
                        rowopen[5] = double.Parse(rowopen[5].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][5].ToString());
                        rowopen[6] = double.Parse(rowopen[6].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][6].ToString());
                        rowopen[7] = double.Parse(rowopen[7].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][7].ToString());
                        rowopen[8] = double.Parse(rowopen[8].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][8].ToString());
                        rowopen[9] = double.Parse(rowopen[9].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][9].ToString());
                        rowopen[10] = double.Parse(rowopen[10].ToString()) - double.Parse(dtGovPurFunsInfo.Rows[k][10].ToString());
                    }
                    // Inserting at position 9 places this subtotal ahead of the third group's
                    // rows, after the first two subtotals have already shifted the table.
                    dtGovPurFunsInfo.Rows.InsertAt(rowopen, 9);

                    #endregion

                    // Counts are computed in the subtotal rows but are not written. The sheet
                    // takes only the four amount columns, starting at column 3.
                    int i = 5;
                    int j = 3;
                    string value = "";
                    foreach (DataRow ro in dtGovPurFunsInfo.Rows)
                    {
                        j = 3;
                        // Each amount is divided by charge. For example, 50000 yuan with
                        // TenThousandYuan is written as 5.
                        value = (double.Parse(ro["合计金额"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["货物金额"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["工程金额"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        value = (double.Parse(ro["服务金额"].ToString()) / charge).ToString();
                        SetCellRange(sheetDef, i, j, value);
                        j = j + 1;
                        i = i + 1;
                    }

                    // As in the other exports, the stream is reopened if needed, truncated and
                    // then written with the whole workbook, so the changes to the other sheets are
                    // kept.
                    if (!fileStream.CanWrite)
                    {
                        fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    fileStream.SetLength(0);
                    hssfWorkbook.Write(fileStream);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fileStream.Close();
            }
            return isExi;
        }
        #endregion
    }
}
