/*
 * Fills procurement statistics sheets inside an existing .xls workbook. Each export method opens
 * the file named by excelName, loads it with NPOI's HSSFWorkbook and writes into one sheet chosen
 * by its zero-based index. The data methods build a heading from the unit's name and code plus the
 * year and period in staModel, and pick a divisor from SysParam.MoneyUnit. They then fetch a
 * DataTable from a business-layer query, prepend computed 合计 rows and write each row's amounts
 * downward from a fixed start row. Unless a query returns no rows, each method truncates the same
 * file and writes the whole workbook back. Every method returns true on every path, and failures
 * reach the caller only as exceptions.
 */
using System;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using System.Data;
using System.Windows.Forms;
using System.IO;
using FarPoint.Win.Spread;
using System.Collections.Generic;

using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

using MoneyUnitEnum = ZENROVIA.Comm.SysEnum.MoneyUnitEnum;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        #region 2015
        /// <summary>
        /// 【2015版】采购10表--按采购方式分组（二）
        /// </summary>
        /// <param name="excelName"></param>
        /// <param name="staModel"></param>
        /// <returns></returns>
        public bool Exp2015Report10(string excelName, StaStatisticsCodeModel staModel)
        {
            // IsSuccess is never set to false, so every return yields true; a failed export shows
            // up only as an exception thrown to the caller.
            bool IsSuccess = true;
            // The stream is opened for reading and writing because it first feeds the template
            // into HSSFWorkbook and later receives the filled workbook. With OpenOrCreate, a
            // missing path yields an empty file, and an empty file does not parse as an .xls
            // workbook.
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            //初始化workBook
            HSSFWorkbook workBook = new HSSFWorkbook(fileStream);
            //得到sheet
            ISheet sheet = workBook.GetSheetAt(10);


            // The template must already contain a sheet at zero-based index 10. Everything below
            // runs inside try, so the finally block closes the stream on every exit, including the
            // early return for empty data.
            try
            {
                // The heading takes this form, for example: "UnitName  [OrgCode]  2015年 第03月月报
                // 采购10表".
                string timeStr = this._purchaseUnitModel.UnitName + "  [";
                timeStr += this._purchaseUnitModel.OrgCode + "]  ";
                timeStr += staModel.ExecutesitYear + "年 ";
                // staModel.Type selects the period wording: 0 is a month, 1 a quarter, 2 a
                // half-year and 3 a year. Any other value adds no period text, and the table
                // suffix follows the year directly.
                switch (staModel.Type)
                {
                    case 0:
                        {
                            #region
                            timeStr += "第";
                            // Monthly periods are padded to two characters. "3" becomes "03",
                            // while "11" is kept as it is.
                            if (staModel.ExecutesitPeriod.Length > 1)
                            {
                                timeStr += staModel.ExecutesitPeriod;
                            }
                            else
                            {
                                timeStr += "0" + staModel.ExecutesitPeriod;
                            }
                            timeStr += "月";
                            timeStr += "月报";
                            #endregion

                            break;
                        }
                    case 1:
                        {
                            #region
                            timeStr += "第";
                            // A quarterly period always gets a leading "0", so period "2" gives
                            // "第02季度".
                            timeStr += "0" + staModel.ExecutesitPeriod;
                            timeStr += "季度";
                            timeStr += "季报";
                            #endregion
                            break;
                        }
                    case 2:
                        {
                            #region
                            // int.Parse throws FormatException if the period is not numeric. A
                            // value of 1 selects the first half; any other number selects the
                            // second half.
                            if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            {
                                timeStr += "上半年报";
                            }
                            else
                            {
                                timeStr += "下半年报";
                            }
                            #endregion
                            break;
                        }
                    case 3:
                        {
                            #region
                            timeStr += "年报";
                            #endregion
                            break;
                        }
                }
                timeStr += "   采购10表";

                // The heading is written to sheet row 1, column 0.
                this.SetCellRange(sheet, 1, 0, timeStr);

                // per divides every amount written below. 元 keeps 1, 万元 uses 10000 and 亿元 uses
                // 100000000; any other unit leaves per at 1. Example: 1234567 with 万元 is written
                // as 123.4567.
                int per = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.元:
                        {
                            timeStr = "金额单位： 元";
                            break;
                        }
                    case MoneyUnitEnum.取整:
                        {
                            timeStr = "金额单位： 万元";
                            per = 10000;
                            break;
                        }
                    case MoneyUnitEnum.去尾:
                        {
                            timeStr = "金额单位： 亿元";
                            per = 100000000;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // The money-unit line is written to row 2, column 0.
                this.SetCellRange(sheet, 2, 0, timeStr);


                ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll govPurSpeBll = new ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll();
                // The first argument is role plus one, as text: role "1" sends "2". int.Parse
                // throws if role is not numeric.
                DataTable dataTable = govPurSpeBll.SelectAllGovernmentPurchaseSpecialCountOtherData(
                    (int.Parse(this.role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);

                // With no rows, the method returns true before anything is saved. The title cells
                // were set only in memory, so the file on disk keeps its previous content; the
                // finally block still closes the stream.
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    return IsSuccess;
                }


                // The total row is filled by position, but the writing loop reads by column name.
                // Indices 1 to 11 must therefore match the query's column order, or the sums
                // appear under different headings.
                DataRow totalRow = dataTable.NewRow();

                totalRow[0] = "合计";
                totalRow[1] = ReportMethod.ColumnSumAll(dataTable, "集中采购");
                totalRow[2] = ReportMethod.ColumnSumAll(dataTable, "部门集中采购");
                totalRow[3] = ReportMethod.ColumnSumAll(dataTable, "分散采购");
                totalRow[4] = ReportMethod.ColumnSumAll(dataTable, "公开招标");
                totalRow[5] = ReportMethod.ColumnSumAll(dataTable, "邀请招标");
                totalRow[6] = ReportMethod.ColumnSumAll(dataTable, "竞争性谈判");
                totalRow[7] = ReportMethod.ColumnSumAll(dataTable, "单一来源");
                totalRow[8] = ReportMethod.ColumnSumAll(dataTable, "询价");
                totalRow[9] = ReportMethod.ColumnSumAll(dataTable, "定点采购");
                totalRow[10] = ReportMethod.ColumnSumAll(dataTable, "协议供货");
                totalRow[11] = ReportMethod.ColumnSumAll(dataTable, "采购金额合计");


                // Inserting at index 0 makes the total the first line written, at sheet row 6,
                // above the detail rows.
                dataTable.Rows.InsertAt(totalRow, 0);

                // Writing starts at sheet row 6, column 2. Columns 0 and 1 are never written here,
                // so they keep whatever the template holds.
                int row = 6;
                int column = 2;

                foreach (DataRow dr in dataTable.Rows)
                {
                    column = 2;
                    // Each amount is parsed from its text, divided by per and written back as
                    // text. A DBNull cell yields an empty string, which makes double.Parse throw
                    // and aborts the export. The sheet order differs from the total row: 采购金额合计
                    // comes first, and 协议供货 precedes 定点采购.
                    timeStr = (double.Parse(dr["采购金额合计"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["集中采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["部门集中采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["分散采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;


                    timeStr = (double.Parse(dr["公开招标"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["邀请招标"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["竞争性谈判"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["单一来源"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["询价"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["协议供货"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["定点采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    row++;
                }


                // If the stream can no longer be written, a fresh one is opened on the same path
                // before saving.
                if (!fileStream.CanWrite)
                {
                    fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }

                // Truncating to zero before Write makes the saved workbook replace the old bytes
                // completely, so a shorter result leaves no stale tail in the file.
                fileStream.SetLength(0);
                workBook.Write(fileStream);
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller after the finally block closes the
                // stream.
                throw ex;
            }
            finally
            {
                //进行进行释放
                fileStream.Close();
            }

            return IsSuccess;
        }


        /// <summary>
        /// 【2015版】采购11表--按支出功能分类分组（政府购买服务）
        /// </summary>
        /// <returns></returns>
        public bool Exp2015Report11(string excelName, StaStatisticsCodeModel staModel)
        {
            // Follows the same open, heading, unit, query and save sequence as Exp2015Report10. It
            // uses template sheet index 6 and groups the rows by 类别 before writing them.
            bool IsSuccess = true;
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            //初始化workBook
            HSSFWorkbook workBook = new HSSFWorkbook(fileStream);
            //得到sheet
            ISheet sheet = workBook.GetSheetAt(6);


            try
            {
                string timeStr = this._purchaseUnitModel.UnitName + "  [";
                timeStr += this._purchaseUnitModel.OrgCode + "]  ";
                timeStr += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        {
                            #region
                            timeStr += "第";
                            // This uses the same zero-padding rule for the month as
                            // Exp2015Report10.
                            if (staModel.ExecutesitPeriod.Length > 1)
                            {
                                timeStr += staModel.ExecutesitPeriod;
                            }
                            else
                            {
                                timeStr += "0" + staModel.ExecutesitPeriod;
                            }
                            timeStr += "月";
                            timeStr += "月报";
                            #endregion

                            break;
                        }
                    case 1:
                        {
                            #region
                            timeStr += "第";
                            timeStr += "0" + staModel.ExecutesitPeriod;
                            timeStr += "季度";
                            timeStr += "季报";
                            #endregion
                            break;
                        }
                    case 2:
                        {
                            #region
                            if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            {
                                timeStr += "上半年报";
                            }
                            else
                            {
                                timeStr += "下半年报";
                            }
                            #endregion
                            break;
                        }
                    case 3:
                        {
                            #region
                            timeStr += "年报";
                            #endregion
                            break;
                        }
                }
                // The heading here ends with the 采购06表 suffix.
                timeStr += "   采购06表";

                this.SetCellRange(sheet, 1, 0, timeStr);

                int per = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.元:
                        {
                            timeStr = "金额单位： 元";
                            break;
                        }
                    case MoneyUnitEnum.取整:
                        {
                            timeStr = "金额单位： 万元";
                            per = 10000;
                            break;
                        }
                    case MoneyUnitEnum.去尾:
                        {
                            timeStr = "金额单位： 亿元";
                            per = 100000000;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                this.SetCellRange(sheet, 2, 0, timeStr);


                ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll govPurSpeBll = new ZENROVIA.Financial.Bll.Report.GovernmentPurchaseSpecialCountBll();
                // The service-item query takes the same arguments as the query in Exp2015Report10,
                // including role plus one as its first argument.
                DataTable totalDataTable = govPurSpeBll.SelectAllGovernmentPurchaseSpecialCountServiceItemData(
                    (int.Parse(this.role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);

                // An empty result returns true without saving, as in Exp2015Report10.
                if (totalDataTable == null || totalDataTable.Rows.Count == 0)
                {
                    return IsSuccess;
                }
                // The query leads with its sort key lb; the rows below are built by position from
                // 品目 on.
                totalDataTable.Columns.Remove("lb");

                // All four tables are clones, so they share totalDataTable's columns (without lb)
                // but start with no rows.
                DataTable resultTable = totalDataTable.Clone();
                DataTable first = totalDataTable.Clone();
                DataTable second = totalDataTable.Clone();
                DataTable third = totalDataTable.Clone();
                // A single args buffer is reused for every copy. Rows.Add(object[]) builds a new
                // row from the values, so later copies do not alter rows already added.
                object[] args = new object[totalDataTable.Columns.Count];

                foreach (DataRow dr in totalDataTable.Rows)
                {
                    // A row whose 类别 matches none of the three listed values joins no group and is
                    // left out of the sheet.
                    switch (dr["类别"].ToString())
                    {
                        case "保障政府自身运转":
                            {
                                dr.ItemArray.CopyTo(args, 0);
                                first.Rows.Add(args);
                            }
                            break;
                        case "政府履行职能服务":
                            {
                                dr.ItemArray.CopyTo(args, 0);
                                second.Rows.Add(args);
                            }
                            break;
                        case "向社会提供公共服务":
                            {
                                dr.ItemArray.CopyTo(args, 0);
                                third.Rows.Add(args);
                            }
                            break;
                    }
                }

                // Each group gets its own total row. Index 0 holds "合计", index 1 the group name,
                // and indices 2 to 12 hold sums fetched by name but stored by position, so the
                // query's column order must match. The total row is added even when a group has no
                // detail rows.
                DataRow totalRow = first.NewRow();
                totalRow[0] = "合计";
                totalRow[1] = "保障政府自身运转";
                totalRow[2] = ReportMethod.ColumnSumAll(first, "集中采购");
                totalRow[3] = ReportMethod.ColumnSumAll(first, "部门集中采购");
                totalRow[4] = ReportMethod.ColumnSumAll(first, "分散采购");
                totalRow[5] = ReportMethod.ColumnSumAll(first, "公开招标");
                totalRow[6] = ReportMethod.ColumnSumAll(first, "邀请招标");
                totalRow[7] = ReportMethod.ColumnSumAll(first, "竞争性谈判");
                totalRow[8] = ReportMethod.ColumnSumAll(first, "竞争性磋商");
                totalRow[9] = ReportMethod.ColumnSumAll(first, "单一来源");
                totalRow[10] = ReportMethod.ColumnSumAll(first, "其他");
                totalRow[11] = ReportMethod.ColumnSumAll(first, "合同金额");
                totalRow[12] = ReportMethod.ColumnSumAll(first, "预算金额");


                // Inserting at 0 puts each group's total above that group's detail rows.
                first.Rows.InsertAt(totalRow, 0);

                totalRow = second.NewRow();
                totalRow[0] = "合计";
                totalRow[1] = "政府履行职能服务";
                totalRow[2] = ReportMethod.ColumnSumAll(second, "集中采购");
                totalRow[3] = ReportMethod.ColumnSumAll(second, "部门集中采购");
                totalRow[4] = ReportMethod.ColumnSumAll(second, "分散采购");
                totalRow[5] = ReportMethod.ColumnSumAll(second, "公开招标");
                totalRow[6] = ReportMethod.ColumnSumAll(second, "邀请招标");
                totalRow[7] = ReportMethod.ColumnSumAll(second, "竞争性谈判");
                totalRow[8] = ReportMethod.ColumnSumAll(second, "竞争性磋商");
                totalRow[9] = ReportMethod.ColumnSumAll(second, "单一来源");
                totalRow[10] = ReportMethod.ColumnSumAll(second, "其他");
                totalRow[11] = ReportMethod.ColumnSumAll(second, "合同金额");
                totalRow[12] = ReportMethod.ColumnSumAll(second, "预算金额");
                second.Rows.InsertAt(totalRow, 0);

                totalRow = third.NewRow();
                totalRow[0] = "合计";
                totalRow[1] = "向社会提供公共服务";
                totalRow[2] = ReportMethod.ColumnSumAll(third, "集中采购");
                totalRow[3] = ReportMethod.ColumnSumAll(third, "部门集中采购");
                totalRow[4] = ReportMethod.ColumnSumAll(third, "分散采购");
                totalRow[5] = ReportMethod.ColumnSumAll(third, "公开招标");
                totalRow[6] = ReportMethod.ColumnSumAll(third, "邀请招标");
                totalRow[7] = ReportMethod.ColumnSumAll(third, "竞争性谈判");
                totalRow[8] = ReportMethod.ColumnSumAll(third, "竞争性磋商");
                totalRow[9] = ReportMethod.ColumnSumAll(third, "单一来源");
                totalRow[10] = ReportMethod.ColumnSumAll(third, "其他");
                totalRow[11] = ReportMethod.ColumnSumAll(third, "合同金额");
                totalRow[12] = ReportMethod.ColumnSumAll(third, "预算金额");
                third.Rows.InsertAt(totalRow, 0);

                // The groups are concatenated in fixed order. Example: first has 2 rows, second
                // has none and third has 1. resultTable then holds total1, two rows, total2,
                // total3 and one row, written to sheet rows 6 to 11.
                for (int i = 0; i < first.Rows.Count; i++)
                {
                    first.Rows[i].ItemArray.CopyTo(args, 0);
                    resultTable.Rows.Add(args);
                }
                for (int i = 0; i < second.Rows.Count; i++)
                {
                    second.Rows[i].ItemArray.CopyTo(args, 0);
                    resultTable.Rows.Add(args);
                }
                for (int i = 0; i < third.Rows.Count; i++)
                {
                    third.Rows[i].ItemArray.CopyTo(args, 0);
                    resultTable.Rows.Add(args);
                }


                // Per row, column 0 gets 品目, column 1 is skipped and column 2 gets 类别. The amounts
                // start at column 3 with 预算金额 and 合同金额, and 集中采购, 部门集中采购 and 分散采购 come last.
                int row = 6;
                int column = 0;
                foreach (DataRow dr in resultTable.Rows)
                {
                    column = 0;
                    timeStr = dr["品目"].ToString();
                    this.SetCellRange(sheet, row, column, timeStr);

                    column = 2;
                    timeStr = dr["类别"].ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    // Amounts are parsed, divided by per and written as text. A DBNull cell makes
                    // double.Parse throw.
                    timeStr = (double.Parse(dr["预算金额"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["合同金额"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["公开招标"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["邀请招标"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["竞争性谈判"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["竞争性磋商"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["单一来源"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["其他"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["集中采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["部门集中采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["分散采购"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    row++;
                }


                // As before, a stream that is no longer writable is reopened on the same path.
                if (!fileStream.CanWrite)
                {
                    fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }

                // Truncating first means the file ends up holding exactly the newly written
                // workbook.
                fileStream.SetLength(0);
                workBook.Write(fileStream);
            }
            catch (Exception ex)
            {
                // The exception goes to the caller once finally has closed the stream.
                throw ex;
            }
            finally
            {
                //进行进行释放
                fileStream.Close();
            }

            return IsSuccess;
        }

        #endregion


        #region 2016

        /// <summary>
        /// 【2016版】采购00表--政府采购基本情况
        /// </summary>
        /// <returns></returns>
        public bool Exp2016Report00(string excelName, StaStatisticsCodeModel staModel)
        {
            // Fills the cover sheet at index 0. It runs no query and applies no money unit; it
            // writes only the title, the period, the unit contact fields and the fill date.
            bool IsSuccess = true;
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            //.xls  hssfworkbook;
            //.xlsx xssfworkbook;
            HSSFWorkbook workBook = new HSSFWorkbook(fileStream);

            ISheet sheet = workBook.GetSheetAt(0);

            #region

            #region 第几表
            // The title is the file name without its directory or extension: "D:\out\Report00.xls"
            // gives "Report00". With no separator, LastIndexOf returns -1 and the whole name is
            // kept. With no '.', the second Substring gets length -1 and throws
            // ArgumentOutOfRangeException.
            string timeStr = excelName.Substring(excelName.LastIndexOf(Path.DirectorySeparatorChar) + 1, excelName.Length - excelName.LastIndexOf(Path.DirectorySeparatorChar) - 1);
            timeStr = timeStr.Substring(0, timeStr.LastIndexOf('.'));

            // The title is written to row 2, column 0.
            this.SetCellRange(sheet, 2, 0, timeStr);
            #endregion

            // The period text follows the same Type rules as the data reports, but it has no unit
            // name or code before it and no table suffix after it.
            timeStr = staModel.ExecutesitYear + "年 ";
            switch (staModel.Type)
            {
                case 0:
                    {
                        #region
                        timeStr += "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                        {
                            timeStr += staModel.ExecutesitPeriod;
                        }
                        else
                        {
                            timeStr += "0" + staModel.ExecutesitPeriod;
                        }
                        timeStr += "月";
                        timeStr += "月报";
                        #endregion

                        break;
                    }
                case 1:
                    {
                        #region
                        timeStr += "第";
                        timeStr += "0" + staModel.ExecutesitPeriod;
                        timeStr += "季度";
                        timeStr += "季报";
                        #endregion
                        break;
                    }
                case 2:
                    {
                        #region
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                        {
                            timeStr += "上半年报";
                        }
                        else
                        {
                            timeStr += "下半年报";
                        }
                        #endregion
                        break;
                    }
                case 3:
                    {
                        #region
                        timeStr += "年报";
                        #endregion
                        break;
                    }
            }
            // The period goes to row 6, column 2. The fields below follow one per row in column 2,
            // down to row 15.
            this.SetCellRange(sheet, 6, 2, timeStr);

            //单位名称
            timeStr = this._purchaseUnitModel.UnitName;
            this.SetCellRange(sheet, 7, 2, timeStr);

            //预算单位代码
            timeStr = this._purchaseUnitModel.OrgCode;
            this.SetCellRange(sheet, 8, 2, timeStr);

            //单位负责人
            timeStr = this._purchaseUnitModel.ResponsiblePerson;
            this.SetCellRange(sheet, 9, 2, timeStr);

            //联络人
            timeStr = SysParam.CurrentUser.OperatorName;
            // The contact name comes from the logged-in operator in SysParam.CurrentUser, not from
            // the unit record.
            this.SetCellRange(sheet, 10, 2, timeStr);

            //联系电话
            timeStr = this._purchaseUnitModel.LinkPersonTel;
            this.SetCellRange(sheet, 11, 2, timeStr);

            //电子邮箱
            timeStr = this._purchaseUnitModel.LinkPersonEmail;
            this.SetCellRange(sheet, 12, 2, timeStr);

            //单位地址
            timeStr = this._purchaseUnitModel.Address;
            this.SetCellRange(sheet, 13, 2, timeStr);

            //邮政编码
            timeStr = this._purchaseUnitModel.Postcode;
            this.SetCellRange(sheet, 14, 2, timeStr);

            //填报日期
            timeStr = DateTime.Now.ToString("yyyy-MM-dd");
            // The fill date is the current local date as a four-digit year, month and day joined
            // by hyphens.
            this.SetCellRange(sheet, 15, 2, timeStr);

            #endregion



            // This method has no early exit, so once the cells are set the workbook is always
            // saved back.
            if (!fileStream.CanWrite)
            {
                fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
            fileStream.SetLength(0);
            workBook.Write(fileStream);
            // The stream is closed here directly, because this method has no finally block.
            fileStream.Close();
            return IsSuccess;
        }

        /// <summary>
        /// 【2016版】采购01表--政府采购资金情况
        /// </summary>
        /// <returns></returns>
        public bool Exp2016Report01(string excelName, StaStatisticsCodeModel staModel)
        {
            // Same flow as Exp2015Report10, but on sheet index 1 with the suffix 采购01表, and detail
            // lines start at sheet row 7.
            bool IsSuccess = true;
            FileStream fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            //初始化workBook
            HSSFWorkbook workBook = new HSSFWorkbook(fileStream);
            //得到sheet
            ISheet sheet = workBook.GetSheetAt(1);


            try
            {
                string timeStr = this._purchaseUnitModel.UnitName + "  [";
                timeStr += this._purchaseUnitModel.OrgCode + "]  ";
                timeStr += staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        {
                            #region
                            timeStr += "第";
                            if (staModel.ExecutesitPeriod.Length > 1)
                            {
                                timeStr += staModel.ExecutesitPeriod;
                            }
                            else
                            {
                                timeStr += "0" + staModel.ExecutesitPeriod;
                            }
                            timeStr += "月";
                            timeStr += "月报";
                            #endregion

                            break;
                        }
                    case 1:
                        {
                            #region
                            timeStr += "第";
                            timeStr += "0" + staModel.ExecutesitPeriod;
                            timeStr += "季度";
                            timeStr += "季报";
                            #endregion
                            break;
                        }
                    case 2:
                        {
                            #region
                            if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            {
                                timeStr += "上半年报";
                            }
                            else
                            {
                                timeStr += "下半年报";
                            }
                            #endregion
                            break;
                        }
                    case 3:
                        {
                            #region
                            timeStr += "年报";
                            #endregion
                            break;
                        }
                }
                timeStr += "   采购01表";

                this.SetCellRange(sheet, 1, 0, timeStr);

                int per = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.元:
                        {
                            timeStr = "金额单位： 元";
                            break;
                        }
                    case MoneyUnitEnum.取整:
                        {
                            timeStr = "金额单位： 万元";
                            per = 10000;
                            break;
                        }
                    case MoneyUnitEnum.去尾:
                        {
                            timeStr = "金额单位： 亿元";
                            per = 100000000;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                this.SetCellRange(sheet, 2, 0, timeStr);

                ZENROVIA.Financial.Bll.StateInfoReport.StateInfoReportBll2016 staInfoReportBll = new ZENROVIA.Financial.Bll.StateInfoReport.StateInfoReportBll2016();
                // The fund-information query comes from the 2016 business class and takes the same
                // argument list as the 2015 queries.
                DataTable dataTable = staInfoReportBll.SelectGovPurFunsInfo(
                    (int.Parse(this.role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, this._purchaseUnitModel.OrgCode, this.role, this.execType);

                // With no rows, the method returns true without saving and the finally block
                // closes the stream.
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    return IsSuccess;
                }


                // Indices 1 to 15 are filled by position and later read back by name, so they must
                // follow the query's column order.
                DataRow totalRow = dataTable.NewRow();

                totalRow[0] = "合计";
                totalRow[1] = ReportMethod.ColumnSumAll(dataTable, "总计1");
                totalRow[2] = ReportMethod.ColumnSumAll(dataTable, "合计1");
                totalRow[3] = ReportMethod.ColumnSumAll(dataTable, "一般公共预算1");
                totalRow[4] = ReportMethod.ColumnSumAll(dataTable, "政府性基金预算1");
                totalRow[5] = ReportMethod.ColumnSumAll(dataTable, "其他资金1");
                totalRow[6] = ReportMethod.ColumnSumAll(dataTable, "非财政性资金1");
                totalRow[7] = ReportMethod.ColumnSumAll(dataTable, "总计2");
                totalRow[8] = ReportMethod.ColumnSumAll(dataTable, "合计2");
                totalRow[9] = ReportMethod.ColumnSumAll(dataTable, "一般公共预算2");
                totalRow[10] = ReportMethod.ColumnSumAll(dataTable, "政府性基金预算2");
                totalRow[11] = ReportMethod.ColumnSumAll(dataTable, "其他资金2");
                totalRow[12] = ReportMethod.ColumnSumAll(dataTable, "非财政性资金2");
                totalRow[13] = ReportMethod.ColumnSumAll(dataTable, "节约总计");
                // The savings rate of the total row is recomputed from the summed totals rather
                // than summed itself. If the 总计1 sum's text is "0" the rate is 0; otherwise it is
                // (总计1 − 总计2) / 总计1 × 100, rounded to 2 places. Example: 200 and 150 give 25. As a
                // ratio, it does not depend on per.
                totalRow[14] = totalRow[1].ToString() == "0" ? 0 : Math.Round((double.Parse(totalRow[1].ToString()) - double.Parse(totalRow[7].ToString())) / double.Parse(totalRow[1].ToString()) * 100, 2);
                totalRow[15] = ReportMethod.ColumnSumAll(dataTable, "国库支付");


                dataTable.Rows.InsertAt(totalRow, 0);

                // Writing starts at sheet row 7, column 2. Each row fills fifteen cells, columns 2
                // through 16.
                int row = 7;
                int column = 2;

                foreach (DataRow dr in dataTable.Rows)
                {
                    column = 2;
                    // Amounts are divided by per and written as text. A DBNull value makes
                    // double.Parse throw.
                    timeStr = (double.Parse(dr["总计1"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["合计1"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["一般公共预算1"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["政府性基金预算1"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["其他资金1"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["非财政性资金1"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["总计2"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["合计2"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["一般公共预算2"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["政府性基金预算2"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["其他资金2"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["非财政性资金2"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["节约总计"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    // 节约率 is a percentage, so it is only rounded to two places and not divided by
                    // per.
                    timeStr = Math.Round(double.Parse(dr["节约率"].ToString()), 2).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    timeStr = (double.Parse(dr["国库支付"].ToString()) / per).ToString();
                    this.SetCellRange(sheet, row, column, timeStr);
                    column++;

                    row++;
                }


                // A stream that is no longer writable is reopened on the same path before saving.
                if (!fileStream.CanWrite)
                {
                    fileStream = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                }

                // Truncating first means the saved workbook fully replaces the template bytes.
                fileStream.SetLength(0);
                workBook.Write(fileStream);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller after the finally block closes the stream.
                throw ex;
            }
            finally
            {
                //进行进行释放
                fileStream.Close();
            }

            return IsSuccess;
        }
        #endregion
    }
}
