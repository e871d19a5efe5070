/*
 * Fills three statistical report sheets of an existing Excel 97-2003 (.xls) workbook through
 * NPOI's HSSF model, with one public method per sheet. Each method opens the file at excelName,
 * loads the workbook and picks a sheet by zero-based index. It writes a title into row 1 and a
 * money-unit label into row 2, then queries a DataTable from a business-logic class, inserts
 * computed total rows and writes every row into fixed columns starting at column 3. Amounts are
 * divided by a divisor chosen from SysParam.MoneyUnit, and the workbook is saved back through the
 * same stream only when the query returned rows. Both SetCellRange overloads do every cell write
 * and need the target row to exist already.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using MoneyUnitEnum = ZENROVIA.Comm.SysEnum.MoneyUnitEnum;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
    public partial class CtrlReportInfo : UserControl
    {
        #region 采购组织形式执行情况汇总表--2017

        /// <summary>
        /// 生成采购组织形式执行情况汇总表
        /// </summary>
        public bool Exp2017Report02(string excelName, StaStatisticsCodeModel staModel)
        {

            // flag is never set to false, so the method returns true whenever it returns; any
            // failure reaches the caller as an exception.
            bool flag = true;
            // One stream serves both to read the template and, later, to write the filled workbook
            // back, so it stays open until finally closes it.
            FileStream files = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            // The constructor reads the whole workbook from the stream into memory, which is what
            // lets the same file be truncated and rewritten at the end.
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(files);
            // Index 2 is zero-based, so this is the third sheet of the workbook.
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(2);
            try
            {
                string s;
                //设置sheet名
                s = _purchaseUnitModel.UnitName+"  [";
                s = s + _purchaseUnitModel.OrgCode + "]  ";
                s = s + staModel.ExecutesitYear + "年 ";
                // The title is the unit name, the org code in brackets, the year, a period label
                // chosen by staModel.Type and the table number; for example Type 0 with
                // ExecutesitPeriod "3" adds "第03月月报", while a Type outside 0 to 3 adds no period
                // label at all.
                switch (staModel.Type)
                {
                    case 0: s = s + "第";
                        // Monthly periods are padded to two digits only when given as a single
                        // character: "3" becomes "03", "12" stays "12".
                        if (staModel.ExecutesitPeriod.Length > 1)
                            s = s + staModel.ExecutesitPeriod;
                        else
                            s = s + "0" + staModel.ExecutesitPeriod;
                        s = s + "月";
                        s = s + "月报"; break;
                    case 1: s = s + "第";
                        // Quarters always get a leading "0" with no length check, so period "2"
                        // gives "02".
                        s = s + "0" + staModel.ExecutesitPeriod;
                        s = s + "季度";
                        s = s + "季报"; break;
                    case 2:
                        // Half-year reports parse the period as an integer; "1" selects the
                        // first-half label and any other number the second-half label, while a
                        // non-numeric period throws FormatException.
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            s = s + "上半年报";
                        else
                            s = s + "下半年报";
                        break;
                    case 3:
                        s = s + "年报";
                        break;
                }
                s = s + "   采购02表";
                // Row 1, column 0 of the sheet receives the title.
                SetCellRange(sheet, 1, 0, s);
               //设置单位
                int dec22 = 1;
                // dec22 is the divisor for every amount written below: 1 for yuan, 10000 for
                // ten-thousand yuan, 100000000 for hundred-million yuan. If MoneyUnit matches none
                // of the cases, dec22 stays 1 and s still holds the title, which is then written
                // into row 2.
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan: s = "金额单位： 元"; break;
                    case MoneyUnitEnum.TenThousandYuan: s = "金额单位： 万元"; dec22 = 10000; break;
                    case MoneyUnitEnum.HundredMillionYuan: s = "金额单位： 亿元"; dec22 = 100000000; break;
                }
                SetCellRange(sheet, 2, 0, s);

                Bll.StateInfoReport.StateInfoReportBll bll = new Bll.StateInfoReport.StateInfoReportBll();
                //统计表数据查询
                DataTable dt = bll.SelectGovOrgFormInfo((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                // With no rows nothing is written and the workbook is not saved, so the file keeps
                // its previous content.
                if (dt == null || dt.Rows.Count == 0)
                {
                }
                else
                {
                    DataRow dr;
                    // Three subtotal rows are added, one per grouping; each numeric column holds
                    // what ReportMethod.ColumnSum returns for that group label and the named
                    // column.
                    dr = dt.NewRow();
                    dr[0] = "a";
                    dr[1] = "按组织形式划分";
                    dr[2] = "合计";
                    dr[3] = ReportMethod.ColumnSum("按组织形式划分", dt, "合计次数");
                    dr[4] = ReportMethod.ColumnSum("按组织形式划分", dt, "合计金额");
                    dr[5] = ReportMethod.ColumnSum("按组织形式划分", dt, "货物次数");
                    dr[6] = ReportMethod.ColumnSum("按组织形式划分", dt, "货物金额");
                    dr[7] = ReportMethod.ColumnSum("按组织形式划分", dt, "工程次数");
                    dr[8] = ReportMethod.ColumnSum("按组织形式划分", dt, "工程金额");
                    dr[9] = ReportMethod.ColumnSum("按组织形式划分", dt, "服务次数");
                    dr[10] = ReportMethod.ColumnSum("按组织形式划分", dt, "服务金额");
                    // Inserted at index 0 so it is the first row written, landing on sheet row 6.
                    dt.Rows.InsertAt(dr, 0);

                    DataRow dr1;
                    dr1 = dt.NewRow();
                    dr1[0] = "b";
                    dr1[1] = "按采购机构划分";
                    dr1[2] = "合计";
                    dr1[3] = ReportMethod.ColumnSum("按采购机构划分", dt, "合计次数");
                    dr1[4] = ReportMethod.ColumnSum("按采购机构划分", dt, "合计金额");
                    dr1[5] = ReportMethod.ColumnSum("按采购机构划分", dt, "货物次数");
                    dr1[6] = ReportMethod.ColumnSum("按采购机构划分", dt, "货物金额");
                    dr1[7] = ReportMethod.ColumnSum("按采购机构划分", dt, "工程次数");
                    dr1[8] = ReportMethod.ColumnSum("按采购机构划分", dt, "工程金额");
                    dr1[9] = ReportMethod.ColumnSum("按采购机构划分", dt, "服务次数");
                    dr1[10] = ReportMethod.ColumnSum("按采购机构划分", dt, "服务金额");
                    // Index 4 counts the row just inserted at 0, so this total follows the first
                    // three query rows.
                    dt.Rows.InsertAt(dr1, 4);

                    // The third total starts from the group sums and is then reduced by rows 15
                    // and 17 of the table as it stands after the two earlier insertions.
                    DataRow dr2;
                    dr2 = dt.NewRow();
                    dr2[0] = "cgfs";
                    dr2[1] = "按采购方式划分";
                    dr2[2] = "合计";
                    dr2[3] = ReportMethod.ColumnSum("按采购方式划分", dt, "合计次数");
                    dr2[4] = ReportMethod.ColumnSum("按采购方式划分", dt, "合计金额");
                    dr2[5] = ReportMethod.ColumnSum("按采购方式划分", dt, "货物次数");
                    dr2[6] = ReportMethod.ColumnSum("按采购方式划分", dt, "货物金额");
                    dr2[7] = ReportMethod.ColumnSum("按采购方式划分", dt, "工程次数");
                    dr2[8] = ReportMethod.ColumnSum("按采购方式划分", dt, "工程金额");
                    dr2[9] = ReportMethod.ColumnSum("按采购方式划分", dt, "服务次数");
                    dr2[10] = ReportMethod.ColumnSum("按采购方式划分", dt, "服务金额");

                    // i takes only the values 15 and 17, so the table must hold at least 18 rows
                    // here (16 query rows) or dt.Rows[17] throws. Example: a group sum of 100 with
                    // 20 at row 15 and 5 at row 17 leaves 75.
                    for (int i = 15; i < 18; i = i + 2)
                    {
                        dr2[3] = Convert.ToDouble(dr2[3]) - Convert.ToDouble(dt.Rows[i][3]);
                        dr2[4] = Convert.ToDouble(dr2[4]) - Convert.ToDouble(dt.Rows[i][4]);
                        dr2[5] = Convert.ToDouble(dr2[5]) - Convert.ToDouble(dt.Rows[i][5]);
                        dr2[6] = Convert.ToDouble(dr2[6]) - Convert.ToDouble(dt.Rows[i][6]);
                        dr2[7] = Convert.ToDouble(dr2[7]) - Convert.ToDouble(dt.Rows[i][7]);
                        dr2[8] = Convert.ToDouble(dr2[8]) - Convert.ToDouble(dt.Rows[i][8]);
                        dr2[9] = Convert.ToDouble(dr2[9]) - Convert.ToDouble(dt.Rows[i][9]);
                        dr2[10] =Convert.ToDouble(dr2[10]) - Convert.ToDouble(dt.Rows[i][10]);
                    }
                    // Inserted at index 9 only after the subtraction, so the subtracted rows move
                    // to indexes 16 and 18; reordering these steps would change which rows are
                    // subtracted.
                    dt.Rows.InsertAt(dr2, 9);


                    // h is the sheet row, starting at 6 and advancing by one per DataRow, so table
                    // order after the insertions is sheet order; v restarts at column 3 for each
                    // row.
                    int h = 6, v = 3;
                    foreach (DataRow d in dt.Rows)
                    {
                        v = 3;
                        // Columns 3 to 6 get the total, goods, works and services amounts scaled
                        // by dec22 and formatted with the current culture, e.g. 250000 under the
                        // ten-thousand-yuan unit is written as "25"; columns 7 to 10 get the
                        // matching counts unscaled.
                        s = (Convert.ToDouble(d["合计金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["货物金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["工程金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["服务金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = d["合计次数"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = d["货物次数"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = d["工程次数"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = d["服务次数"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        h++; 
                    }

                    //保存
                    if (!files.CanWrite)
                    {
                        files = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    // Truncating before writing removes the old file bytes, so a shorter workbook
                    // leaves no trailing data from the previous file.
                    files.SetLength(0);
                    workbook.Write(files);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes whichever stream files refers to, including one reopened just above.
                files.Close();
            }

            return flag;
        
        }
        #endregion

        #region 节能环保采购汇总表（一）--2017
        /// <summary>
        /// 节能环保采购汇总表（一）
        /// </summary>
        public bool Exp2017Report09(string excelName, StaStatisticsCodeModel staModel)
        {

            bool flag = true;
            FileStream files = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(files);
            // Index 9 is the tenth sheet; title and money-unit handling below follow the same
            // rules as the organization-form report.
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(9);
            try
            {
                string s;
                //设置sheet名
                s = _purchaseUnitModel.UnitName + "  [";
                s = s + _purchaseUnitModel.OrgCode + "]  ";
                s = s + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        s = s + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            s = s + staModel.ExecutesitPeriod;
                        else
                            s = s + "0" + staModel.ExecutesitPeriod;
                        s = s + "月";
                        s = s + "月报"; break;
                    case 1:
                        s = s + "第";
                        s = s + "0" + staModel.ExecutesitPeriod;
                        s = s + "季度";
                        s = s + "季报"; break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            s = s + "上半年报";
                        else
                            s = s + "下半年报";
                        break;
                    case 3:
                        s = s + "年报";
                        break;
                }
                s = s + "   采购09表";
                SetCellRange(sheet, 1, 0, s);
                //设置单位
                int dec22 = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan: s = "金额单位： 元"; break;
                    case MoneyUnitEnum.TenThousandYuan: s = "金额单位： 万元"; dec22 = 10000; break;
                    case MoneyUnitEnum.HundredMillionYuan: s = "金额单位： 亿元"; dec22 = 100000000; break;
                }
                SetCellRange(sheet, 2, 0, s);

                Bll.Report.GovernmentPurchaseSpecialCountBll bll = new Bll.Report.GovernmentPurchaseSpecialCountBll();
                //统计表数据查询

                DataTable dtT1 = bll.SelectAllGovernmentPurchaseSpecialCountSaveEnergyData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                // The query result is copied row by row into an empty clone with the same columns,
                // so the total row inserted below changes only dt and not dtT1.
                DataTable dt = dtT1.Clone();
                object[] itemArray = new object[dt.Columns.Count];
                for (int i = 0; i < dtT1.Rows.Count; i++)
                {
                    // itemArray is reused on every pass; Rows.Add copies its values into a new
                    // row, so overwriting the array next time leaves rows already added unchanged.
                    dtT1.Rows[i].ItemArray.CopyTo(itemArray, 0);
                    dt.Rows.Add(itemArray);
                }
                if (dt == null || dt.Rows.Count == 0)
                {
                }
                else
                {

                    DataRow dr;
                    dr = dt.NewRow();
                    dr[0] = "合计";
                    // Columns 1 to 4 of the total start from ReportMethod.ColumnSumAll over the
                    // named column of all query rows.
                    dr[1] = ReportMethod.ColumnSumAll(dt, "采购总数量");
                    dr[2] = ReportMethod.ColumnSumAll(dt, "采购总金额");
                    dr[3] = ReportMethod.ColumnSumAll(dt, "节能、节水产品采购数量");
                    dr[4] = ReportMethod.ColumnSumAll(dt, "节能、节水产品采购金额");

                    // Rows 1, 2, 3, 5, 6, 7, 17, 18, 20 and 21 are subtracted before the total is
                    // inserted, so these indexes refer to the query rows themselves; reading
                    // dt.Rows[21] needs at least 22 query rows.
                    for (int i = 1; i < 22; i++)
                    {
                        switch (i)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 5:
                            case 6:
                            case 7:
                            case 17:
                            case 18:
                            case 20:
                            case 21:
                                dr[1] = Convert.ToDouble(dr[1]) - Convert.ToDouble(dt.Rows[i][1]);
                                dr[2] = Convert.ToDouble(dr[2]) - Convert.ToDouble(dt.Rows[i][2]);
                                dr[3] = Convert.ToDouble(dr[3]) - Convert.ToDouble(dt.Rows[i][3]);
                                dr[4] = Convert.ToDouble(dr[4]) - Convert.ToDouble(dt.Rows[i][4]);
                                break;
                            default:
                                break;
                        }
                    }

                    // The amount share is column 4 over column 2 times 100, rounded to two places,
                    // e.g. 30 over 120 gives 25; a zero numerator writes 0 without dividing.
                    if (Convert.ToDouble(dr[4]) != 0)
                    {
                        dr[5] = Math.Round((Convert.ToDouble(dr[4]) / Convert.ToDouble(dr[2]) * 100), 2);
                    }
                    else
                    {
                        dr[5] = 0;
                    }

                    // The count share is built the same way from column 3 over column 1, again
                    // writing 0 when the numerator is zero.
                    if (Convert.ToDouble(dr[3]) != 0)
                    {
                        dr[6] = Math.Round((Convert.ToDouble(dr[3]) / Convert.ToDouble(dr[1])) * 100,2);
                    }
                    else
                    {
                        dr[6] = 0;
                    }
                    // The total becomes the first table row and so lands on sheet row 5, ahead of
                    // the query rows.
                    dt.Rows.InsertAt(dr, 0);

                    // Columns 3 to 8 receive total count, energy- and water-saving count, its
                    // share, total amount, energy- and water-saving amount and its share; only the
                    // two amounts are divided by dec22.
                    int h = 5, v = 3;
                    foreach (DataRow d in dt.Rows)
                    {
                        v = 3;
                        s = d["采购总数量"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = d["节能、节水产品采购数量"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        // Shares are turned into text and parsed back before rounding, so the
                        // share column must hold a value that parses as a double in the current
                        // culture.
                        s = Math.Round(double.Parse(d["节能、节水产品采购数量比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["采购总金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["节能、节水产品采购金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = Math.Round(double.Parse(d["节能、节水产品采购金额比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        h++; 
                    }

                    //保存
                    if (!files.CanWrite)
                    {
                        files = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    // As in the other reports, the file is truncated before writing so no bytes of
                    // the previous file remain past the new workbook.
                    files.SetLength(0);
                    workbook.Write(files);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the stream on every path, after a successful save or an exception.
                files.Close();
            }

            return flag;

        }

        #endregion

        #region 节能环保采购汇总表（二）--2017
        /// <summary>
        /// 节能环保采购汇总表（二）
        /// </summary>
        public bool Exp2017Report10(string excelName, StaStatisticsCodeModel staModel)
        {

            bool flag = true;
            FileStream files = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(files);
            // Index 10 is the eleventh sheet; title and money-unit handling follow the same rules
            // as the other two reports.
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(10);
            try
            {
                string s;
                //设置sheet名
                s = _purchaseUnitModel.UnitName + "  [";
                s = s + _purchaseUnitModel.OrgCode + "]  ";
                s = s + staModel.ExecutesitYear + "年 ";
                switch (staModel.Type)
                {
                    case 0:
                        s = s + "第";
                        if (staModel.ExecutesitPeriod.Length > 1)
                            s = s + staModel.ExecutesitPeriod;
                        else
                            s = s + "0" + staModel.ExecutesitPeriod;
                        s = s + "月";
                        s = s + "月报"; break;
                    case 1:
                        s = s + "第";
                        s = s + "0" + staModel.ExecutesitPeriod;
                        s = s + "季度";
                        s = s + "季报"; break;
                    case 2:
                        if (int.Parse(staModel.ExecutesitPeriod) == 1)
                            s = s + "上半年报";
                        else
                            s = s + "下半年报";
                        break;
                    case 3:
                        s = s + "年报";
                        break;
                }
                s = s + "   采购10表";
                SetCellRange(sheet, 1, 0, s);
                //设置单位
                int dec22 = 1;
                switch (SysParam.MoneyUnit)
                {
                    case MoneyUnitEnum.Yuan: s = "金额单位： 元"; break;
                    case MoneyUnitEnum.TenThousandYuan: s = "金额单位： 万元"; dec22 = 10000; break;
                    case MoneyUnitEnum.HundredMillionYuan: s = "金额单位： 亿元"; dec22 = 100000000; break;
                }
                SetCellRange(sheet, 2, 0, s);

                Bll.Report.GovernmentPurchaseSpecialCountBll bll = new Bll.Report.GovernmentPurchaseSpecialCountBll();
                //统计表数据查询

                DataTable dt = bll.SelectAllGovernmentPurchaseSpecialCountEnvironmentData((int.Parse(role) + 1).ToString(), "1", staModel.ExecutesitPeriod, staModel.ExecutesitYear.ToString(), staModel.Type, _purchaseUnitModel.OrgCode, role, execType);
                if (dt == null || dt.Rows.Count == 0)
                {
                }
                else
                {
                    // A total row is built only when the query returns more than eleven rows. With
                    // eleven rows or fewer, only the query rows are written, starting at sheet row
                    // 5.
                    if (dt.Rows.Count > 11)
                    {
                        // Columns 1 to 4 start from ColumnSumAll totals over every query row, as
                        // in the energy-saving report, but using the environmental product
                        // columns.
                        DataRow dr;
                        dr = dt.NewRow();
                        dr[0] = "合计";
                        dr[1] = ReportMethod.ColumnSumAll(dt, "采购总数量");
                        dr[2] = ReportMethod.ColumnSumAll(dt, "采购总金额");
                        dr[3] = ReportMethod.ColumnSumAll(dt, "环保产品采购数量");
                        dr[4] = ReportMethod.ColumnSumAll(dt, "环保产品采购金额");

                        // Rows 1, 2, 3, 5, 6, 7, 10 and 11 are subtracted; the row-count check
                        // above guarantees that dt.Rows[11] exists.
                        for (int i = 1; i < 12; i++)
                        {
                            switch (i)
                            {
                                case 1:
                                case 2:
                                case 3:
                                case 5:
                                case 6:
                                case 7:
                                case 10:
                                case 11:
                                    dr[1] = Convert.ToDouble(dr[1]) - Convert.ToDouble(dt.Rows[i][1]);
                                    dr[2] = Convert.ToDouble(dr[2]) - Convert.ToDouble(dt.Rows[i][2]);
                                    dr[3] = Convert.ToDouble(dr[3]) - Convert.ToDouble(dt.Rows[i][3]);
                                    dr[4] = Convert.ToDouble(dr[4]) - Convert.ToDouble(dt.Rows[i][4]);
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Shares are percentages rounded to two places, e.g. an environmental
                        // amount of 40 over a total of 160 gives 25; a zero numerator writes 0
                        // without dividing.
                        if (Convert.ToDouble(dr[4]) != 0)
                        {
                            dr[5] = Math.Round((Convert.ToDouble(dr[4]) / Convert.ToDouble(dr[2]) * 100), 2);
                        }
                        else
                        {
                            dr[5] = 0;
                        }

                        if (Convert.ToDouble(dr[3]) != 0)
                        {
                            dr[6] = Math.Round((Convert.ToDouble(dr[3]) / Convert.ToDouble(dr[1])) * 100, 2);
                        }
                        else
                        {
                            dr[6] = 0;
                        }


                        // Inserted first, so the total sits on sheet row 5 and the query rows
                        // follow it.
                        dt.Rows.InsertAt(dr, 0);
                    }
                

                    // Columns 3 to 8 receive total count, environmental product count, its share,
                    // total amount and environmental amount each divided by dec22, and the amount
                    // share.
                    int h = 5, v = 3;
                    foreach (DataRow d in dt.Rows)
                    {
                        v = 3;
                        s = d["采购总数量"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = d["环保产品采购数量"].ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = Math.Round(double.Parse(d["环保产品采购数量比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["采购总金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = (Convert.ToDouble(d["环保产品采购金额"]) / dec22).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        s = Math.Round(double.Parse(d["环保产品采购金额比重"].ToString()), 2).ToString();
                        SetCellRange(sheet, h, v, s);
                        v++;
                        h++;
                    }
                    //保存
                    if (!files.CanWrite)
                    {
                        files = new FileStream(excelName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    // Truncation before writing keeps leftover bytes of the old file from trailing
                    // the new workbook.
                    files.SetLength(0);
                    workbook.Write(files);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the stream whether the save ran, was skipped for an empty result or an
                // exception was thrown.
                files.Close();
            }

            return flag;

        }

        #endregion

        /// <summary>
        /// 设置单元格内容
        /// </summary>
        public void SetCellRange(NPOI.SS.UserModel.ISheet sheet, int rowStart, int colStart, object var)
        {
            // The row is fetched, never created, so the target row must already exist in the
            // sheet; only a missing cell is created. var is cast to string, so any other type
            // throws InvalidCastException, and numbers arrive as text cells.
            NPOI.SS.UserModel.IRow row = sheet.GetRow(rowStart);
            NPOI.SS.UserModel.ICell cell = row.GetCell(colStart);
            if (cell == null)
                cell = row.CreateCell(colStart);
            cell.SetCellValue((string)var);
        }

        /// <summary>
        /// 设置单元格内容及样式
        /// </summary>
        public void SetCellRange(NPOI.SS.UserModel.ISheet sheet, int rowStart, int colStart, object var, NPOI.SS.UserModel.ICellStyle style)
        {
            // Behaves like the overload above, then assigns the given style after the value,
            // replacing whatever style the cell had.
            NPOI.SS.UserModel.IRow row = sheet.GetRow(rowStart);
            NPOI.SS.UserModel.ICell cell = row.GetCell(colStart);
            if (cell == null)
                cell = row.CreateCell(colStart);
            cell.SetCellValue((string)var);
            cell.CellStyle = style;
        }
    }
}
