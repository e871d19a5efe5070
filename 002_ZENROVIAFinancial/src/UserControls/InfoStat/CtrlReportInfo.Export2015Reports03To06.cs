/*
 * Fills four statistics sheets (indices 3, 4, 5 and 7) of an existing .xls workbook for the
 * current purchasing unit and reporting period, then saves the whole workbook back to the same
 * path. Each method opens the file, loads it with NPOI's HSSFWorkbook, writes a title line and a
 * money-unit line, and queries a BLL method with the role, execType and _purchaseUnitModel fields
 * plus the period from staModel. It then adds subtotal or total rows to the returned DataTable and
 * writes one sheet row per table row through SetCellRange. Amount columns are divided by a divisor
 * taken from SysParam.MoneyUnit, while count-like columns are written unchanged. Each method
 * reloads the file and rewrites it completely, so calling them one after another on the same path
 * keeps the sheets filled by earlier calls.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Bll.StateInfoReport;
using DevExpress.XtraTreeList.Nodes;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FarPoint.Win;
using ZENROVIA.Financial.Bll.Report;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors.Repository;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        /// <summary>
        /// 导出政府采购统计表（类先03表）
        /// </summary>
        /// <param name="excelName">Excel文件路径</param>
        /// <param name="staModel">统计期间信息</param>
        /// <returns>false 代表有错误</returns>
        public Boolean Exp2015Report03(string excelName,StaStatisticsCodeModel staModel)
        {
            // The flag is only ever set to true, so every normal return reports success; failures
            // reach the caller as exceptions instead.
            Boolean success = true;
            // OpenOrCreate with ReadWrite lets one stream load the workbook and later receive it
            // back. The file must already hold an .xls workbook with at least four sheets, because
            // the workbook is read from this stream and sheet index 3 is fetched.
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // Sheet index 3 takes the 03 table; the other methods use indices 4, 5 and 7.
            NPOI.SS.UserModel.ISheet sheet = hssfworkbook.GetSheetAt(3);
            try
            {

                #region 单位名称，表报类型，单位等信息
                // The title joins the unit name, the org code in brackets, the year with "年", a
                // period phrase and the table label; for example, a monthly period "3" contributes
                // "第03月月报".
                string tempInfo = _purchaseUnitModel.UnitName + "  [";
                tempInfo += _purchaseUnitModel.OrgCode + "]  ";
                tempInfo += staModel.ExecutesitYear + "年 ";
                // staModel.Type selects the period wording: 0 monthly, 1 quarterly, 2 half-year, 3
                // annual; any other value adds no period text.
                switch (staModel.Type)
                {
                    case 0:
                        tempInfo += "第";
                        // Monthly periods are padded to two characters: "3" becomes "03", while
                        // "11" is kept as it is.
                        if (staModel.ExecutesitPeriod.Length > 1)
                            tempInfo += staModel.ExecutesitPeriod;
                        else
                            tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "月";
                        tempInfo += "月报";
                        break;
                    case 1:
                        tempInfo += "第";
                        // Quarter numbers always get a leading "0", so "2" gives "第02季度季报".
                        tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "季度";
                        tempInfo += "季报";
                        break;
                    case 2:
                        // The half-year period must parse as an integer: 1 means the first half,
                        // and any other number means the second half. Non-numeric text throws
                        // FormatException.
                        if (int.Parse(staModel.ExecutesitPeriod) == 1) tempInfo += "上半年报";
                        else tempInfo += "下半年报";
                        break;
                    case 3:
                        tempInfo += "年报";
                        break;
                }
                tempInfo += "   采购03表";
                // Row 1, column 0 receives the title, and row 2, column 0 receives the money-unit
                // label below; all four methods share this header layout.
                this.SetCellRange(sheet, 1, 0, tempInfo);
                // line is the divisor for every amount written below; it stays 1 for yuan, so
                // amounts are written unchanged.
                int line = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Yuan:
                        tempInfo = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.TenThousandYuan:
                        // With ten-thousand-yuan units, an amount of 1234567.8 is written as
                        // 123.45678; with hundred-million units, the divisor is 100000000.
                        tempInfo = "金额单位： 万元"; line = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.BillionsYuan:
                        tempInfo = "金额单位： 亿元"; line = 100000000; break;
                }
                this.SetCellRange(sheet, 2, 0, tempInfo);

                StateInfoReportBll paramInfoBll = new StateInfoReportBll();

                // The first argument is the numeric role plus one (role "2" sends "3"), so role
                // must parse as an integer. The period, year, type, org code, role and execType
                // are passed through unchanged.
                DataTable dt = paramInfoBll.SelectGovMainInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);

                // With no data, the method returns before the file is truncated or written, so the
                // file keeps its previous content. The title cells set above live only in the
                // in-memory workbook, and finally still closes the stream.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return success;
                }

                // The unit-nature subtotal is filled from ReportMethod.ColumnSum1 for each amount
                // column. It is placed first, ahead of the rows that follow it.
                DataRow dr = dt.NewRow();
                dr[0] = "按单位性质划分";
                dr[1] = "合计";
                dr[2] = ReportMethod.ColumnSum1("按单位性质划分", dt, "合计");
                dr[3] = ReportMethod.ColumnSum1("按单位性质划分", dt, "货物");
                dr[4] = ReportMethod.ColumnSum1("按单位性质划分", dt, "工程");
                dr[5] = ReportMethod.ColumnSum1("按单位性质划分", dt, "服务");
                dt.Rows.InsertAt(dr, 0);
                dr = dt.NewRow();
                dr[0] = "按政府级次划分";
                dr[1] = "合计";
                dr[2] = ReportMethod.ColumnSum1("按政府级次划分", dt, "合计");
                dr[3] = ReportMethod.ColumnSum1("按政府级次划分", dt, "货物");
                dr[4] = ReportMethod.ColumnSum1("按政府级次划分", dt, "工程");
                dr[5] = ReportMethod.ColumnSum1("按政府级次划分", dt, "服务");
                // Index 4 is counted after the first insert, so the government-level subtotal
                // follows the first subtotal and three further rows; the sheet template depends on
                // this fixed position.
                dt.Rows.InsertAt(dr, 4);


                //Excel对应行、列
                int l = 5;
                // Writing starts at sheet row 5, column 3. Each table row, including both subtotal
                // rows, fills columns 3 to 6 of its own sheet row.
                int c = 3;
                foreach (DataRow temp in dt.Rows)
                {
                    c = 3;
                    // Each amount is turned back into text and parsed. A DBNull cell yields an
                    // empty string, which double.Parse rejects with FormatException.
                    tempInfo = (double.Parse(temp["合计"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["货物"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["工程"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["服务"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    l++;
                }

                // If the stream is no longer writable after the workbook was loaded, the same path
                // is opened again. The new stream replaces fs, and fs is what finally closes.
                if (!fs.CanWrite)
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

                // Truncating first makes the new workbook bytes replace the old file completely,
                // instead of overwriting in place and leaving a stale tail when the new content is
                // shorter.
                fs.SetLength(0);
                hssfworkbook.Write(fs);

                #endregion
            }
            catch (Exception ee)
            {
                // The exception goes back to the caller; finally closes the stream before it
                // propagates.
                throw ee;
            }
            finally
            {
                // Runs on every exit, including the early return for empty data.
                fs.Close();
            }

            return success;

        }

        /// <summary>
        /// 导出政府采购统计表（类先04表）
        /// </summary>
        /// <param name="excelName">Excel文件路径</param>
        /// <param name="staModel">统计期间信息</param>
        /// <returns>false 代表有错误</returns>
        public Boolean Exp2015Report04(string excelName, StaStatisticsCodeModel staModel)
        {
            // Follows the same open, title, query, write and save sequence as Exp2015Report03, but
            // for the contract table with amount and "cs" columns.
            Boolean success = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // Sheet index 4 takes the 04 table.
            NPOI.SS.UserModel.ISheet sheet = hssfworkbook.GetSheetAt(4);
            try
            {

                #region 单位名称，表报类型，单位等信息
                string tempInfo = _purchaseUnitModel.UnitName + "  [";
                tempInfo += _purchaseUnitModel.OrgCode + "]  ";
                tempInfo += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        tempInfo += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            tempInfo += staModel.ExecutesitPeriod;
                        else
                            tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "月";
                        tempInfo += "月报";
                        break;
                    case 1:
                        tempInfo += "第";
                        tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "季度";
                        tempInfo += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1) tempInfo += "上半年报";
                        else tempInfo += "下半年报";
                        break;
                    case 3:
                        tempInfo += "年报";
                        break;
                }
                tempInfo += "   采购04表";
                this.SetCellRange(sheet, 1, 0, tempInfo);
                int line = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Yuan:
                        tempInfo = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.TenThousandYuan:
                        tempInfo = "金额单位： 万元"; line = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.BillionsYuan:
                        tempInfo = "金额单位： 亿元"; line = 100000000; break;
                }
                this.SetCellRange(sheet, 2, 0, tempInfo);

                StateInfoReportBll paramInfoBll = new StateInfoReportBll();

                // Contract data is fetched with the same argument layout as the 03 query. The
                // table must contain the four amount columns and the matching columns suffixed
                // "cs".
                DataTable dt = paramInfoBll.SelectGovPurContract((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);

                if (dt == null || dt.Rows.Count == 0)
                {
                    return success;
                }

                // The nature subtotal fills positions 2 to 9: four amount sums followed by the
                // four "cs" sums from ColumnSum1.
                DataRow dr = dt.NewRow();
                dr[0] = "按性质划分";
                dr[1] = "合计";
                dr[2] = ReportMethod.ColumnSum1("按性质划分", dt, "合计");
                dr[3] = ReportMethod.ColumnSum1("按性质划分", dt, "货物");
                dr[4] = ReportMethod.ColumnSum1("按性质划分", dt, "工程");
                dr[5] = ReportMethod.ColumnSum1("按性质划分", dt, "服务");

                dr[6] = ReportMethod.ColumnSum1("按性质划分", dt, "合计cs");
                dr[7] = ReportMethod.ColumnSum1("按性质划分", dt, "货物cs");
                dr[8] = ReportMethod.ColumnSum1("按性质划分", dt, "工程cs");
                dr[9] = ReportMethod.ColumnSum1("按性质划分", dt, "服务cs");
                dt.Rows.InsertAt(dr, 0);



                dr = dt.NewRow();
                dr[0] = "按规模划分";
                dr[1] = "合计";
                dr[2] = ReportMethod.ColumnSum1("按规模划分", dt, "合计");
                dr[3] = ReportMethod.ColumnSum1("按规模划分", dt, "货物");
                dr[4] = ReportMethod.ColumnSum1("按规模划分", dt, "工程");
                dr[5] = ReportMethod.ColumnSum1("按规模划分", dt, "服务");

                dr[6] = ReportMethod.ColumnSum1("按规模划分", dt, "合计cs");
                dr[7] = ReportMethod.ColumnSum1("按规模划分", dt, "货物cs");
                dr[8] = ReportMethod.ColumnSum1("按规模划分", dt, "工程cs");
                dr[9] = ReportMethod.ColumnSum1("按规模划分", dt, "服务cs");


                // Inserted at index 3, the scale subtotal follows the nature subtotal and two
                // further rows. The correction loop below addresses it by this position.
                dt.Rows.InsertAt(dr, 3);


                //***********用公开招标数量补去10w以下的数量
                for (int i1 = 2; i1 < 10; i1++)
                {
                    // For columns 2 to 9, the value in row 5 is subtracted from row 3 (the scale
                    // subtotal); a subtotal of 500 and a row-5 value of 120 leave 380. This must
                    // run after both inserts, because the indices refer to the final layout. The
                    // table needs at least six rows at this point, or reading row 5 throws.
                    dt.Rows[3][i1] = double.Parse(dt.Rows[3][i1].ToString()) - double.Parse(dt.Rows[5][i1].ToString());
                }
                //第多行
                int l = 6;
                //第多列
                int c = 3;

                // Starting at sheet row 6, each row fills columns 3 to 10: four amounts divided by
                // line, then the four "cs" values as raw text, which the money unit does not
                // affect.
                foreach (DataRow temp in dt.Rows)
                {
                    c = 3;
                    tempInfo = (double.Parse(temp["合计"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["货物"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["工程"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["服务"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["合计cs"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["货物cs"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["工程cs"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["服务cs"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    l++;
                }

                // Same reopen-if-not-writable step as in the 03 export, so the later SetLength and
                // Write always target a writable stream.
                if (!fs.CanWrite)
                {
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }

                fs.SetLength(0);
                hssfworkbook.Write(fs);

                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                fs.Close();
            }

            return success;

        }

        /// <summary>
        /// 导出政府采购统计表（类先05表）
        /// </summary>
        /// <param name="excelName">Excel文件路径</param>
        /// <param name="staModel">统计期间信息</param>
        /// <returns>false 代表有错误</returns>
        public Boolean Exp2015Report05(string excelName, StaStatisticsCodeModel staModel)
        {
            // Follows the same open, title, query and save sequence, but first copies the
            // important-item rows into a table with fixed column names.
            Boolean success = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // Sheet index 5 takes the 05 table.
            NPOI.SS.UserModel.ISheet sheet = hssfworkbook.GetSheetAt(5);
            try
            {

                #region 单位名称，表报类型，单位等信息
                string tempInfo = _purchaseUnitModel.UnitName + "  [";
                tempInfo += _purchaseUnitModel.OrgCode + "]  ";
                tempInfo += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        tempInfo += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            tempInfo += staModel.ExecutesitPeriod;
                        else
                            tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "月";
                        tempInfo += "月报";
                        break;
                    case 1:
                        tempInfo += "第";
                        tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "季度";
                        tempInfo += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1) tempInfo += "上半年报";
                        else tempInfo += "下半年报";
                        break;
                    case 3:
                        tempInfo += "年报";
                        break;
                }
                tempInfo += "   采购05表";
                this.SetCellRange(sheet, 1, 0, tempInfo);
                int line = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Yuan:
                        tempInfo = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.TenThousandYuan:
                        tempInfo = "金额单位： 万元"; line = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.BillionsYuan:
                        tempInfo = "金额单位： 亿元"; line = 100000000; break;
                }
                this.SetCellRange(sheet, 2, 0, tempInfo);

                StateInfoReportBll paramInfoBll = new StateInfoReportBll();

                // Important-item data is fetched with the same argument layout as the other
                // queries.
                DataTable dt = paramInfoBll.SelectAllGovernmentPurchaseImportantItemsData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);

                if (dt == null || dt.Rows.Count == 0)
                {
                    return success;
                }

                // dt1 takes each column's data type from the source table. If the source lacks any
                // listed column, dt.Columns[...] returns null and reading DataType throws.
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("Item1", dt.Columns["PUR_ITEM_NAME"].DataType);
                dt1.Columns.Add("Line1", typeof(int));
                dt1.Columns.Add("Unit1", dt.Columns["MEASURE_UNIT"].DataType);
                dt1.Columns.Add("cgsl1", dt.Columns["cgsl"].DataType);
                dt1.Columns.Add("cgje1", dt.Columns["cgje"].DataType);

                dt1.Columns.Add("集中采购", dt.Columns["集中采购"].DataType);
                dt1.Columns.Add("部门集中采购", dt.Columns["部门集中采购"].DataType);
                dt1.Columns.Add("分散采购", dt.Columns["分散采购"].DataType);
                dt1.Columns.Add("公开招标", dt.Columns["公开招标"].DataType);
                dt1.Columns.Add("邀请招标", dt.Columns["邀请招标"].DataType);
                dt1.Columns.Add("竞争性谈判", dt.Columns["竞争性谈判"].DataType);
                dt1.Columns.Add("竞争性磋商", dt.Columns["竞争性磋商"].DataType);
                dt1.Columns.Add("询价", dt.Columns["询价"].DataType);
                dt1.Columns.Add("单一来源采购", dt.Columns["单一来源采购"].DataType);
                dt1.Columns.Add("协议供货", dt.Columns["协议供货"].DataType);
                dt1.Columns.Add("定点采购", dt.Columns["定点采购"].DataType);
                dt1.Columns.Add("国内", dt.Columns["国内"].DataType);
                dt1.Columns.Add("进口", dt.Columns["进口"].DataType);



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Object item = dt.Rows[i]["PUR_ITEM_NAME"];
                    Object unit = dt.Rows[i]["MEASURE_UNIT"];
                    Object cgsl = dt.Rows[i]["cgsl"];
                    Object cgje = dt.Rows[i]["cgje"];
                    DataRow dr1 = dt1.NewRow();
                    // string.Format turns a DBNull item name into empty text instead of copying
                    // DBNull.
                    dr1["Item1"] = string.Format("{0}", item);
                    dr1["Unit1"] = unit;
                    // Items are numbered from 1 in the order the query returned them.
                    dr1["Line1"] = i + 1;
                    dr1["cgsl1"] = cgsl;
                    dr1["cgje1"] = cgje;
                    dr1["集中采购"] = dt.Rows[i]["集中采购"];
                    dr1["部门集中采购"] = dt.Rows[i]["部门集中采购"];
                    dr1["分散采购"] = dt.Rows[i]["分散采购"];
                    dr1["公开招标"] = dt.Rows[i]["公开招标"];
                    dr1["邀请招标"] = dt.Rows[i]["邀请招标"];
                    dr1["竞争性谈判"] = dt.Rows[i]["竞争性谈判"];
                    dr1["竞争性磋商"] = dt.Rows[i]["竞争性磋商"];
                    dr1["询价"] = dt.Rows[i]["询价"];
                    dr1["单一来源采购"] = dt.Rows[i]["单一来源采购"];
                    dr1["协议供货"] = dt.Rows[i]["协议供货"];
                    dr1["定点采购"] = dt.Rows[i]["定点采购"];
                    dr1["国内"] = dt.Rows[i]["国内"];
                    dr1["进口"] = dt.Rows[i]["进口"];
                    dt1.Rows.Add(dr1);
                }
                //第多行
                int l = 6;
                //第多列
                int c = 3;

                // From sheet row 6, sixteen values per row go into columns 3 to 18: the unit and
                // cgsl as text, then cgje and thirteen further amounts divided by line.
                foreach (DataRow temp in dt1.Rows)
                {
                    c = 3;
                    tempInfo = temp["Unit1"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["cgsl1"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["cgje1"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["集中采购"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["部门集中采购"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["分散采购"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["公开招标"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["邀请招标"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["竞争性谈判"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["竞争性磋商"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    // The sheet puts 单一来源采购 before 询价, the reverse of dt1's column order; the
                    // sheet layout follows this write order, not the column order.
                    tempInfo = (double.Parse(temp["单一来源采购"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["询价"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["协议供货"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["定点采购"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["国内"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["进口"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    l++;
                }

                if (!fs.CanWrite)
                {
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }

                fs.SetLength(0);
                hssfworkbook.Write(fs);

                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                fs.Close();
            }

            return success;

        }


        /// <summary>
        /// 导出政府采购统计表（类先07表）
        /// </summary>
        /// <param name="excelName">Excel文件路径</param>
        /// <param name="staModel">统计期间信息</param>
        /// <returns>false 代表有错误</returns>
        public Boolean Exp2015Report06(string excelName, StaStatisticsCodeModel staModel)
        {
            // Follows the same open, title, query and save sequence for computer counts by brand,
            // adding a total row and line numbers before writing.
            Boolean success = true;
            FileStream fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fs);
            // Sheet index 7 takes the 07 table written by this method.
            NPOI.SS.UserModel.ISheet sheet = hssfworkbook.GetSheetAt(7);
            try
            {

                #region 单位名称，表报类型，单位等信息
                string tempInfo = _purchaseUnitModel.UnitName + "  [";
                tempInfo += _purchaseUnitModel.OrgCode + "]  ";
                tempInfo += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        tempInfo += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            tempInfo += staModel.ExecutesitPeriod;
                        else
                            tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "月";
                        tempInfo += "月报";
                        break;
                    case 1:
                        tempInfo += "第";
                        tempInfo += "0" + staModel.ExecutesitPeriod;
                        tempInfo += "季度";
                        tempInfo += "季报";
                        break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1) tempInfo += "上半年报";
                        else tempInfo += "下半年报";
                        break;
                    case 3:
                        tempInfo += "年报";
                        break;
                }
                tempInfo += "   采购07表";
                this.SetCellRange(sheet, 1, 0, tempInfo);
                int line = 1;
                switch (SysParam.MoneyUnit)
                {
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.Yuan:
                        tempInfo = "金额单位： 元"; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.TenThousandYuan:
                        tempInfo = "金额单位： 万元"; line = 10000; break;
                    case ZENROVIA.Comm.SysEnum.MoneyUnitEnum.BillionsYuan:
                        tempInfo = "金额单位： 亿元"; line = 100000000; break;
                }
                this.SetCellRange(sheet, 2, 0, tempInfo);

                GovernmentPurchaseSpecialCountBll paramInfoBll = new GovernmentPurchaseSpecialCountBll();

                // Computer purchase counts come from GovernmentPurchaseSpecialCountBll, called
                // with the same argument layout as the other queries.
                DataTable dt = paramInfoBll.SelectAllGovernmentPurchaseSpecialCountComputerData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);

                if (dt == null || dt.Rows.Count == 0)
                {
                    return success;
                }

                // The total row is built from ReportMethod.ColumnSumAll over each quantity and
                // amount column. It is inserted first, with "合计" in its first column.
                DataRow dr = dt.NewRow();
                dr[0] = "合计";
                dr[1] = ReportMethod.ColumnSumAll(dt, "台式数量");
                dr[2] = ReportMethod.ColumnSumAll(dt, "台式金额");
                dr[3] = ReportMethod.ColumnSumAll(dt, "便携式数量");
                dr[4] = ReportMethod.ColumnSumAll(dt, "便携式金额");
                dr[5] = ReportMethod.ColumnSumAll(dt, "服务器数量");
                dr[6] = ReportMethod.ColumnSumAll(dt, "服务器金额");
                dr[7] = ReportMethod.ColumnSumAll(dt, "小型机数量");
                dr[8] = ReportMethod.ColumnSumAll(dt, "小型机金额");
                dr[9] = ReportMethod.ColumnSumAll(dt, "合计数量");
                dr[10] = ReportMethod.ColumnSumAll(dt, "合计金额");
                dt.Rows.InsertAt(dr, 0);

                // A DataColumn created with only a name has string type, so the line numbers below
                // are stored as text.
                DataColumn dc = new DataColumn("Line");
                dt.Columns.Add(dc);
                //设置行号
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Numbering includes the total row, so the total row gets 1 and the data rows
                    // start at 2.
                    dt.Rows[i]["Line"] = i + 1;
                }


                //第多行
                int l = 6;
                //第多列
                int c = 0;

                // From sheet row 6, each row fills columns 0 to 9: brand, line number, total
                // quantity and amount, then quantity and amount pairs for 台式, 便携式 and 服务器.
                // Quantities stay raw, and amounts are divided by line.
                foreach (DataRow temp in dt.Rows)
                {
                    c = 0;
                    tempInfo = temp["品牌"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["Line"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["合计数量"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["合计金额"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["台式数量"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["台式金额"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["便携式数量"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["便携式金额"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = temp["服务器数量"].ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    tempInfo = (double.Parse(temp["服务器金额"].ToString()) / line).ToString();
                    SetCellRange(sheet, l, c, tempInfo);
                    c++;
                    l++;
                }

                // Reopens the path when the stream is no longer writable, as in the other exports,
                // before the workbook is truncated and saved.
                if (!fs.CanWrite)
                    fs = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

                fs.SetLength(0);
                hssfworkbook.Write(fs);

                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                fs.Close();
            }

            return success;

        }
    }

}
