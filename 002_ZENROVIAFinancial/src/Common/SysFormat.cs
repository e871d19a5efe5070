/*
 * Turns stored codes into display labels and sets up DevExpress editors and grid columns for
 * dates, money and numbers. A SysFormat instance holds a code-to-label dictionary, filled directly
 * or from a business-layer lookup picked by name. It is both IFormatProvider and ICustomFormatter,
 * so a DevExpress FormatInfo can route values through Format. The static money helpers attach
 * EditValueChanging, Enter and Validated handlers that divide the value by the global
 * SysParam.MoneyUnit when an editor is entered and multiply it back when it is left.
 * SysFormatExtension re-exposes several statics as extension methods, and DevGridHeaderCheck
 * floats a CheckEdit over a grid column header to tick that column for every row and read the
 * ticked rows back.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System;
using System.Data;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 功能：格式化对象
    /// </summary>
    internal class SysFormat : IFormatProvider, ICustomFormatter
    {
        //需转化的值与显示值的关系字典
        private Dictionary<string, string> _data = null;

        #region 构造函数
        /// <summary>
        /// Uses the caller's dictionary as-is, so later AddFormat and SetFormat calls change that
        /// same dictionary object.
        /// </summary>
        public SysFormat(Dictionary<string, string> pData)
        {
            _data = pData;
        }

        /// <summary>
        /// Picks the lookup source by name. Names in the enum group share one BaseEnumDataBll query
        /// keyed by the name itself, and any name not listed is treated as a base data type id for
        /// BaseDataBll.
        /// </summary>
        public SysFormat(string pMbName)
        {
            switch (pMbName)
            {
                case "MB_AREA":
                    MbAreaBll areabll = new MbAreaBll();
                    _data = areabll.SelectAllData();
                    break;
                case "MB_PARTY_DEPT":
                    MbPartyDeptBll mbdeptbll = new MbPartyDeptBll();
                    _data = mbdeptbll.SelectAllData();
                    break;
                case "COURSE_INFO":
                    CourseInfoBll coursebll = new CourseInfoBll();
                    _data = coursebll.SelectAllData();
                    break;
                case "base_data_control_type":
                    BaseDataTypeBll basedatatypebll = new BaseDataTypeBll();
                    _data = basedatatypebll.SelectAllControlPointDic();
                    break;
                // Built in memory with no query: "1" and "-1" both map to the yes label, and "0"
                // and "" map to the no label.
                case "YESNO":
                    _data = new Dictionary<string, string>();
                    _data.Add("1", "是");
                    _data.Add("0", "否");
                    _data.Add("", "否");
                    _data.Add("-1", "是");
                    break;
                // Fixed six-step status list keyed "1" to "6", built in memory like YESNO.
                case "YSTJPCZT":
                    _data = new Dictionary<string, string>();
                    _data.Add("1", "新建");
                    _data.Add("2", "待上传附件");
                    _data.Add("3", "已上传附件");
                    _data.Add("4", "已提交");
                    _data.Add("5", "已生成导出文件");
                    _data.Add("6", "已备案");
                    break;
                // These case labels fall through to one branch, so adding another enum-backed name
                // only needs a new case label here.
                case "SJLY":
                case "CGSPZZ":
                case "CGQRZZ":
                case "CGJHLX":
                case "CGJHZT":
                case "ZXQKZT":
                case "PurOdrStat":
                case "SPSQLX":
                case "BASE_DATA_STATE":
                    BaseEnumDataBll bll = new BaseEnumDataBll();
                    _data = bll.SelectAllData(pMbName);
                    break;
                default:
                    BaseDataBll basedatabll = new BaseDataBll();
                    _data = basedatabll.SelectByBaseDataTypeIdDic(pMbName);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns this object for every requested type, so the same instance serves as its own
        /// ICustomFormatter.
        /// </summary>
        public object GetFormat(Type type)
        {
            return this;
        }

        /// <summary>
        /// Ignores the format string and provider and only does a dictionary lookup on the
        /// argument's text. With no dictionary or empty text it returns ""; a known key gives its
        /// label ("" if the label is empty); an unknown key passes through unchanged. Example with
        /// YSTJPCZT: 4 gives the label for "4", and 7 gives "7".
        /// </summary>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (_data == null)
                return "";

            string varg = arg.ToString();
            if (string.IsNullOrEmpty(varg))
                return "";

            //判断是否存在键                 
            if (_data.ContainsKey(varg))
            {
                if (string.IsNullOrEmpty(_data[varg]))
                    return "";
                else
                    return _data[varg].ToString();
            }
            else
            {
                return varg;
            }
        }

        /// <summary>
        /// 增加格式化
        /// </summary>
        /// <param name="key">需要格式化的关键字</param>
        /// <param name="value">格式化后的显示值</param>
        public void AddFormat(string key, string value)
        {
            // Insert-or-replace: an existing key gets the new label and a new key is added. It
            // does nothing when there is no dictionary or when the key is null or empty.
            if (_data == null)
                return;

            if (string.IsNullOrEmpty(key))
                return;

            //如果已经存在则替换
            if (_data.ContainsKey(key))
            {
                _data[key] = value;
            }
            else
            {
                _data.Add(key, value);
            }
        }

        /// <summary>
        /// 重新赋值格式化
        /// </summary>
        /// <param name="key">需要格式化的关键字</param>
        /// <param name="value">格式化后的显示值</param>
        public void SetFormat(string key, string value)
        {
            // Unlike AddFormat, this only overwrites keys that already exist; unknown keys are
            // silently ignored.
            if (_data == null)
                return;

            if (string.IsNullOrEmpty(key))
                return;

            //如果存在则替换
            if (_data.ContainsKey(key))
            {
                _data[key] = value;
            }
        }

        #region 日历编辑格式化方法
        /// <summary>
        /// Sets display, edit and mask to the same year-month pattern. UseMaskAsDisplayFormat makes
        /// the unfocused text match what is typed.
        /// </summary>
        public static void SetFormatYearMonth(DateEdit pDateEdit)
        {
            pDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM";
            pDateEdit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            pDateEdit.Properties.EditFormat.FormatString = "yyyy-MM";
            pDateEdit.Properties.EditFormat.FormatType = FormatType.DateTime;
            pDateEdit.Properties.Mask.EditMask = "yyyy-MM";
            pDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            pDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Same setup as SetFormatYearMonth but with a full date pattern.
        /// </summary>
        public static void SetFormatYearMonthDay(DateEdit pDateEdit)
        {
            pDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            pDateEdit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            pDateEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            pDateEdit.Properties.EditFormat.FormatType = FormatType.DateTime;
            pDateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            pDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            pDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        #endregion

        #region 日历表头格式化方法
        /// <summary>
        /// Only changes how the column's cells are displayed; the editor used in the column keeps
        /// its own format.
        /// </summary>
        public static void SetFormatYearMonthDay(GridColumn pGridColumn)
        {
            pGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
            pGridColumn.DisplayFormat.FormatString = "yyyy-MM-dd";
        }
        #endregion


        #region 批复文件打开连接
        /// <summary>
        /// 2014年9月1日增加查看批复文件的链接
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable SetAppFileTitleDataTable(DataTable dt)
        {
            // Adds a new text column to the passed table, so the table must not already contain
            // APP_FILE_LINKVIEW (DataColumnCollection.Add throws DuplicateNameException on a
            // repeated name). It must also contain APP_FILE_NAME.
            dt.Columns.Add("APP_FILE_LINKVIEW");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A DBNull or empty file name turns into "" through ToString, so those rows keep
                // an empty link column. The table is changed in place and the same instance is
                // returned.
                if (!string.IsNullOrEmpty(dt.Rows[i]["APP_FILE_NAME"].ToString()))
                {
                    dt.Rows[i]["APP_FILE_LINKVIEW"] = "查看批复函";
                }
            }
            return dt;
        } 
        #endregion


        #region

        /// <summary>
        /// 设置yyyy-MM格式
        /// </summary>
        /// <param name="pGridColumn"></param>
        public static void SetFormatYearMonth(GridColumn pGridColumn)
        {
            //Plover表添加出表头和行记录显示yyyy-MM格式
            pGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
            // Display-only year-month pattern for a grid column, the grid counterpart of the
            // DateEdit overload.
            pGridColumn.DisplayFormat.FormatString = "yyyy-MM";
        }
        /// <summary>
        /// 设置yyyy格式
        /// </summary>
        /// <param name="pDateEdit"></param>
        public static void SetFormatYear(RepositoryItemDateEdit pDateEdit)
        {
            // Year-only pattern for an in-grid repository date editor, set the same way as the
            // DateEdit helpers.
            pDateEdit.DisplayFormat.FormatString = "yyyy";
            pDateEdit.DisplayFormat.FormatType = FormatType.DateTime;
            pDateEdit.EditFormat.FormatString = "yyyy";
            pDateEdit.EditFormat.FormatType = FormatType.DateTime;
            pDateEdit.Mask.EditMask = "yyyy";
            pDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            pDateEdit.Mask.UseMaskAsDisplayFormat = true;
        }
        /// <summary>
        /// 设置yyyy-MM格式
        /// </summary>
        /// <param name="pDateEdit"></param>
        public static void SetFormatYearMonth(RepositoryItemDateEdit pDateEdit)
        {
            // Repository-item version of SetFormatYearMonth(DateEdit), for editors embedded in
            // grid cells.
            pDateEdit.DisplayFormat.FormatString = "yyyy-MM";
            pDateEdit.DisplayFormat.FormatType = FormatType.DateTime;
            pDateEdit.EditFormat.FormatString = "yyyy-MM";
            pDateEdit.EditFormat.FormatType = FormatType.DateTime;
            pDateEdit.Mask.EditMask = "yyyy-MM";
            pDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            pDateEdit.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// 设置yyyy-mm-dd格式
        /// </summary>
        /// <param name="pDateEdit"></param>
        public static void SetFormatYearMonthDay(RepositoryItemDateEdit pDateEdit)
        {
            // Repository-item version of SetFormatYearMonthDay(DateEdit).
            pDateEdit.DisplayFormat.FormatString = "yyyy-MM-dd";
            pDateEdit.DisplayFormat.FormatType = FormatType.DateTime;
            pDateEdit.EditFormat.FormatString = "yyyy-MM-dd";
            pDateEdit.EditFormat.FormatType = FormatType.DateTime;
            pDateEdit.Mask.EditMask = "yyyy-MM-dd";
            pDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            pDateEdit.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// 设置货币格式
        /// </summary>
        /// <param name="pGridColumn"></param>
        public static void SetFormatMoney(GridColumn pGridColumn)
        {
            // The display formatter is replaced on every call. The editor wiring below is skipped
            // when the column has no ColumnEdit or already carries a MoneyFormatterEdit, so
            // calling this twice on one column does not attach the handlers twice.
            pGridColumn.DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            if (pGridColumn.ColumnEdit == null || pGridColumn.ColumnEdit.EditFormat.Format is MoneyFormatterEdit)
            {
                return;
            }
            RepositoryItemTextEdit repositoryItemTextEdit = pGridColumn.ColumnEdit as RepositoryItemTextEdit;

            // Input length depends on the current money unit: 21 characters for the base unit, 15
            // for WAN and 11 for YI.
            repositoryItemTextEdit.MaxLength = 21;
            if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WAN)
            {
                repositoryItemTextEdit.MaxLength = 15;
            }
            else if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YI)
            {
                repositoryItemTextEdit.MaxLength = 11;
            }

            if (repositoryItemTextEdit != null)
            {
                MoneyFormatterEdit m = new MoneyFormatterEdit(SysParam.MoneyUnit);
                // This overload always rejects negative input; EditValueChanging reads this flag
                // from the editor's formatter.
                m.SupportNegative = false;
                repositoryItemTextEdit.EditFormat.Format = m;
                // The mask is cleared so that character checks come only from
                // editMoney_EditValueChanging.
                repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                repositoryItemTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(editMoney_EditValueChanging);
                repositoryItemTextEdit.Enter += new EventHandler(editMoney_Enter);
            }
        }

        /// <summary>
        /// 设置货币格式
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <param name="supportNegative"></param>
        public static void SetFormatMoney(GridColumn gridColumn, bool supportNegative)
        {
            // Same as the one-argument overload except that negatives follow supportNegative. It
            // also right-aligns the editor, keeps the existing mask and does not change MaxLength.
            gridColumn.DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            if (gridColumn.ColumnEdit == null || gridColumn.ColumnEdit.EditFormat.Format is MoneyFormatterEdit)
            {
                return;
            }
            RepositoryItemTextEdit repositoryItemTextEdit = gridColumn.ColumnEdit as RepositoryItemTextEdit;
            if (repositoryItemTextEdit != null)
            {
                // The flag is passed to the constructor and set again on the property, so
                // SupportNegative ends up equal to supportNegative.
                MoneyFormatterEdit m = new MoneyFormatterEdit(SysParam.MoneyUnit, supportNegative);//是否支持负数
                m.SupportNegative = supportNegative;
                repositoryItemTextEdit.EditFormat.Format = m;
                repositoryItemTextEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                repositoryItemTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(editMoney_EditValueChanging);
                repositoryItemTextEdit.Enter += new EventHandler(editMoney_Enter);
            }
        }

        /// <summary>
        /// 货币格式下的验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void editMoney_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Null or DBNull new values are always let through, which lets the user clear the
            // cell.
            if (ObjectExtra.IsNullOrDBNull(e.NewValue) == true)
            {
                return;
            }
            double d;
            string value = e.NewValue.ToString();
            // A lone "-" is accepted so a negative number can be typed one character at a time.
            // Any other text that double.TryParse rejects cancels the change, for example "12a".
            if (value != "-" && double.TryParse(value, out d) == false)
            {
                e.Cancel = true;
            }

            // When the editor's formatter disallows negatives, any text starting with "-" or "+"
            // is cancelled, including the lone "-" let through above. Example: "-5" and "+5" are
            // refused, "5" is kept.
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit != null)
            {
                MoneyFormatterEdit formatter = edit.Properties.EditFormat.Format as MoneyFormatterEdit;
                if (formatter.SupportNegative == false)
                {
                    if (value.StartsWith("-") || value.StartsWith("+"))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// 货币编辑格式enter事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void editMoney_Enter(object sender, EventArgs e)
        {
            // Entering the editor turns the stored base amount into the display unit so the user
            // edits the scaled figure. Example with WAN: 1,250,000 becomes 125.
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            // ConvertToDouble is applied first, so whatever it returns for empty input is what
            // gets scaled and written back.
            double value1 = ObjectExtra.ConvertToDouble(edit.EditValue);
            if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WAN)
            {
                edit.EditValue = value1 / 10000;
            }
            else if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YI)
            {
                edit.EditValue = value1 / 100000000;
            }
            //验证事件
            edit.Validated -= new EventHandler(editMoney_Validated);
            // The handler is removed before it is added so each editor keeps exactly one Validated
            // subscription, even though Enter fires every time focus arrives.
            edit.Validated += new EventHandler(editMoney_Validated);
        }

        /// <summary>
        /// 货币编辑格式validate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void editMoney_Validated(object sender, EventArgs e)
        {
            // Inverse of editMoney_Enter: the edited figure is multiplied back to the base amount,
            // so the stored value never stays in the display unit. Example with WAN: 125 becomes
            // 1,250,000.
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
            {
                return;
            }
            // In the base unit both branches are skipped and the value is left as ConvertToDouble
            // produced it.
            double value1 = ObjectExtra.ConvertToDouble(edit.EditValue);
            if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WAN)
            {
                edit.EditValue = value1 * 10000;
            }
            else if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YI)
            {
                edit.EditValue = value1 * 100000000;
            }
        }

        /// <summary>
        /// TextEdit控件金额格式化
        /// </summary>
        /// <param name="pRepositoryItemTextEdit">需格式化的文本框控件</param>
        /// <param name="pAllowNavigate">是否允许Navigation导航，如允许，则将自动验证，不允许输入非法字符</param>
        public static void SetRepositoryItemTextEditMoneyMask(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit pRepositoryItemTextEdit, bool pAllowNavigate)
        {
            // Right-aligns the text and, when navigation is allowed, adds ValidNavEditInput on
            // Validating, which rejects empty and negative values.
            pRepositoryItemTextEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (pAllowNavigate)
            {
                pRepositoryItemTextEdit.Validating += new CancelEventHandler(ValidNavEditInput);
            }

            //输入掩码
            if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WAN)
            {
                pRepositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                pRepositoryItemTextEdit.Mask.EditMask = "##,###,###,##0.######";
            }
            else if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YI)
            {
                pRepositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                pRepositoryItemTextEdit.Mask.EditMask = "##,###,##0.##########";
            }
            else
            {
                pRepositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                pRepositoryItemTextEdit.Mask.EditMask = "##,###,###,###,##0.##";
            }
        }

        /// <summary>
        /// TextEdit控件数字格式化
        /// </summary>
        /// <param name="pTextEdit">需格式化的文本框控件</param>
        /// <param name="pPrecision">精确度</param>
        public static void SetTextEditNumberMask(DevExpress.XtraEditors.TextEdit pTextEdit, int pPrecision)
        {
            // Precision 0 to 3 choose the matching mask. Any other value, including negatives and
            // numbers above 3, falls back to the one-decimal mask.
            pTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            if (pPrecision == 0)
            {
                pTextEdit.Properties.Mask.EditMask = "##,###,##0";
            }
            else if (pPrecision == 1)
            {
                pTextEdit.Properties.Mask.EditMask = "##,###,##0.0";
            }
            else if (pPrecision == 2)
            {
                // "0.0#" always shows one decimal and at most two, so precision 2 displays 3.5 as
                // 3.5 rather than 3.50.
                pTextEdit.Properties.Mask.EditMask = "##,###,##0.0#";
            }
            else if (pPrecision == 3)
            {
                pTextEdit.Properties.Mask.EditMask = "##,###,##0.0##";
            }
            else
            {
                pTextEdit.Properties.Mask.EditMask = "##,###,##0.0";
            }
        }

        /// <summary>
        /// 验证输入内容是否可以为空白
        /// </summary>
        /// <param name="sender">编辑控件</param>
        /// <param name="e">事件</param>
        private static void ValidNavEditInput(object sender, CancelEventArgs e)
        {
            // Validation passes only for a non-empty value whose parsed number is zero or more.
            // Anything else sets e.Cancel, which keeps focus in the editor. Example: "0" passes,
            // "-3" and "" are cancelled.
            DevExpress.XtraEditors.TextEdit EditVal = sender as DevExpress.XtraEditors.TextEdit;
            if (!ObjectExtra.IsNullOrDBNull(EditVal.EditValue))
            {
                if (EditVal.EditValue.ToString() != string.Empty && double.Parse(EditVal.EditValue.ToString()) >= 0)
                {
                    return;
                }
            }
            e.Cancel = true;
        }

        /// <summary>
        /// 转化查询值
        /// </summary>
        /// <param name="pCondition"></param>
        /// <returns></returns>
        public static string ConvertSearchCondition(string pCondition)
        {
            // Returns "" for null input, so callers can concatenate the result without a null
            // check.
            string Condition = string.Empty;
            if (pCondition != null)
            {
                // Doubles single quotes for a quoted string literal and wraps "(", ")" and "%" in
                // brackets so that LIKE-style patterns read them as literal characters. Example:
                // 50%(a)'s becomes 50[%][(]a[)]''s.
                Condition = pCondition.Replace("'", "''").Replace("(", "[(]").Replace(")", "[)]").Replace("%", "[%]");
            }
            return Condition;
        }

        /// <summary>
        /// 将全角数字转化为半角数字
        /// </summary>
        /// <param name="pCondition"></param>
        /// <returns></returns>
        public static string ConvertNumber(string pCondition)
        {
            // Only the ten full-width digits are replaced; all other characters, including
            // full-width punctuation, are left as they are. Null input gives "".
            string Condition = string.Empty;
            if (pCondition != null)
            {
                Condition = pCondition.Replace("１", "1").Replace("２", "2").Replace("３", "3").Replace("４", "4").Replace("５", "5").Replace("６", "6").Replace("７", "7").Replace("８", "8").Replace("９", "9").Replace("０", "0");
            }
            return Condition;
        }

        /// <summary>
        /// 带单位的金额显示（对数值U8格式化）
        /// </summary>
        /// <param name="pMoney">金额（原币）</param>
        /// <returns>金额带单位标识字符串</returns>
        public static string FormatMoneyWithUnit(double pMoney)
        {
            // The amount is scaled by the global unit and given the matching unit suffix.
            // "0.0#####" keeps one to six decimals. Example with WAN: 1,234,567 becomes 123.4567
            // with the WAN suffix; in the base unit 5 becomes "5.0" with the base suffix.
            string money = string.Empty;

            if (!ObjectExtra.IsNullOrDBNull(pMoney))
            {
                if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WAN)
                {
                    money = string.Format("{0}万元", (pMoney / 10000).ToString("0.0#####"));
                }
                else if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YI)
                {
                    money = string.Format("{0}亿元", (pMoney / 100000000).ToString("0.0#####"));
                }
                else
                {
                    money = string.Format("{0}元", pMoney.ToString("0.0#####"));
                }
            }
            return money;
        }

        /// <summary>
        /// 换算单位，对数值U8格式化
        /// </summary>
        /// <param name="pSource"></param>
        /// <returns>换算后的数值</returns>
        public static double ConvertUnit(double pSource)
        {
            // Zero short-circuits to 0. Otherwise the value is divided by 10,000 for WAN or
            // 100,000,000 for YI, and in the base unit it is returned unchanged. Example:
            // 300,000,000 in YI gives 3.
            if (ObjectExtra.IsNullOrDBNull(pSource) || pSource == 0)
                return 0;

            if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.WAN)
            {
                return pSource / 10000;
            }
            else if (SysParam.MoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.YI)
            {
                return pSource / 100000000;
            }
            else
            {
                return pSource;
            }
        }
    }
    #endregion

    /// <summary>
    /// SysFormat 的扩展方法写法（列、日期控件、查询值、金额换算）
    /// </summary>
    internal static class SysFormatExtension
    {
        /// <summary>
        /// Extension wrappers that forward straight to the SysFormat statics, so each behaves
        /// exactly like the static it calls.
        /// </summary>
        public static void SetFormatMoney(this GridColumn pGridColumn) { SysFormat.SetFormatMoney(pGridColumn); }
        public static void SetFormatMoney(this GridColumn pGridColumn, bool supportNegative) { SysFormat.SetFormatMoney(pGridColumn, supportNegative); }
        public static void SetFormatYearMonthDay(this GridColumn pGridColumn) { SysFormat.SetFormatYearMonthDay(pGridColumn); }
        public static void SetFormatYearMonthDay(this DateEdit pDateEdit) { SysFormat.SetFormatYearMonthDay(pDateEdit); }
        public static void SetFormatYearMonth(this DateEdit pDateEdit) { SysFormat.SetFormatYearMonth(pDateEdit); }
        public static string ConvertSearchCondition(this string pCondition) { return SysFormat.ConvertSearchCondition(pCondition); }
        public static double ConvertUnit(this double pSource) { return SysFormat.ConvertUnit(pSource); }
    }

    #region GridView列头全选的复选框
    /// <summary>
    /// 生成GridView的表头的复选框(表头行居中)
    /// <remark>GridView记得启用OptionsSelection.MultiSelect和OptionsSelection.ResetSelectionClickOutsideCheckboxSelector属性</remark>
    /// </summary>
    public class DevGridHeaderCheck
    {
        //使用MultiSelect模式时,GridView的SelectedRowsCount不保存跨页的选中行数,可手动更新

        #region 相关属性
        /// <summary>
        /// 生成的复选框列索引
        /// </summary>
        private int _colIndex;
        /// <summary>
        /// 复选框
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit _chk;
        /// <summary>
        /// 表头位置(X,Y,横向长度,纵向长度)
        /// </summary>
        private Rectangle _header;
        /// <summary>
        /// GridControl在窗体位置(X,Y)
        /// </summary>
        private Point _chkLocation;
        /// <summary>
        /// GridView对象
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        /// <summary>
        /// 复选框的Visible属性
        /// </summary>
        public bool ChkEditVisible
        {
            // Reads and writes the floating CheckEdit directly; the Layout and
            // CustomDrawColumnHeader handlers can override this visibility later.
            get { return _chk.Visible; }
            set { _chk.Visible = value; }
        }

        /// <summary>
        /// 是否选中(默认选中需先设置ChkEditVisible为true)
        /// </summary>
        public bool Checked
        {
            // Setting this raises CheckedChanged when the value changes, which writes the value
            // into every row and then raises Click.
            get { return _chk.Checked; }
            set { _chk.Checked = value; }
        } 
        #endregion

        /// <summary>
        /// 自定义复选框改变事件
        /// </summary> 
        public EventHandler Click = null;

        #region 构造函数
        /// <summary>
        /// 构造函数1：复选框栏位
        /// </summary>
        /// <param name="pGridControl">GridControl控件</param>
        public DevGridHeaderCheck(DevExpress.XtraGrid.GridControl pGridControl)
        {
            // Uses column 0 and shows the checkbox.
            Init(0, pGridControl, true);
        }

        /// <summary>
        /// 构造函数2：复选框栏位
        /// </summary>
        /// <param name="pColIndex">栏位序号</param>
        /// <param name="pGridControl">GridControl控件</param>        
        public DevGridHeaderCheck(int pColIndex, DevExpress.XtraGrid.GridControl pGridControl)
        {
            // Puts the checkbox on the column at pColIndex and shows it.
            Init(pColIndex, pGridControl, true);
        }

        /// <summary>
        /// 构造函数3：复选框栏
        /// </summary>
        /// <param name="pGridControl">GridControl控件</param>
        /// <param name="pSelectAll">复选框是否默认显示</param>
        public DevGridHeaderCheck(DevExpress.XtraGrid.GridControl pGridControl, bool pSelectAll)
        {
            // Uses column 0 but lets the caller hide the checkbox at the start.
            Init(0, pGridControl, pSelectAll);
        }

        #endregion

        #region 构造函数的初始化(只调用一次,重定义多个构造函数)
        /// <summary>
        /// 构造函数的初始化
        /// </summary>
        /// <param name="pIndex">复选框的栏位</param>
        /// <param name="pGridControl">GridControl控件</param>
        /// <param name="pSelectAll">复选框是否默认显示</param>
        private void Init(int pIndex, DevExpress.XtraGrid.GridControl pGridControl, bool pSelectAll)
        {
            this._colIndex = pIndex;
            // Only the first view of the grid control is wired, and the column at pIndex must
            // already exist in it.
            this.gridView = pGridControl.Views[0] as DevExpress.XtraGrid.Views.Grid.GridView;

            // 复选框列不允许排序,不显示标题
            this.gridView.Columns[this._colIndex].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.Columns[this._colIndex].OptionsColumn.ShowCaption = false;

            // 加入新的Check控件
            this._chk = new DevExpress.XtraEditors.CheckEdit();
            this._chk.Visible = pSelectAll;
            this._chk.CheckedChanged += new EventHandler(Chk_CheckedChanged);
            this._chk.Size = new System.Drawing.Size(18, 18);
            this._chk.Text = ""; // 不显示内容
            this._chk.BackColor = System.Drawing.Color.Transparent; // 让其背景透明
            // The checkbox is a sibling of the grid on the grid's parent, not a child of the grid,
            // so its coordinates are in the parent's space. BringToFront keeps it drawn above the
            // grid.
            pGridControl.Parent.Controls.Add(this._chk);
            this._chk.BringToFront();

            // GridView在窗体中的位置
            _chkLocation = pGridControl.Location;

            // 自绘GridView表头
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(GridView_CustomDrawColumnHeader);
            // Layout keeps visibility in step with the column, and header drawing moves the box.
            // DataSourceChanged and RowCountChanged clear the tick when the data under it changes.
            this.gridView.Layout += new EventHandler(gridView_Layout);
            this.gridView.DataSourceChanged += new EventHandler(gridView_DataSourceChanged);
            this.gridView.RowCountChanged += new EventHandler(gridView_RowCountChanged);
        }
        #endregion

        #region GridView改变页面布局后的处理
        /// <summary>
        /// GridView改变页面布局后的处理
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">表头要改变的参数</param>
        private void gridView_Layout(object sender, EventArgs e)
        {
            // Matches checkbox visibility to the column's Visible flag, changing it only when the
            // two differ.
            if (!this.gridView.Columns[this._colIndex].Visible && this._chk.Visible)
            {
                this._chk.Visible = false;
            }
            else if (this.gridView.Columns[this._colIndex].Visible && !this._chk.Visible)
            {
                this._chk.Visible = true;
            }
        }
        #endregion

        #region GridView表头自绘
        /// <summary>
        /// GridView表头自绘事件处理
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">表头要改变的参数</param>
        private void GridView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // 表头改变处理
            if (e.Column != null && e.Column.AbsoluteIndex == this._colIndex)
            {
                // 当栏位位于表头desgin设计区才隐藏此栏位,查询后仍然显示
                if (e.Column.VisibleIndex < 0)
                {
                    // A column with VisibleIndex below 0 is not on screen, so the box is hidden.
                    // Otherwise the box is centred on the header bounds and offset by the grid's
                    // position. Example: grid at (10,20), header X=100 width 40, Y=0 height 24,
                    // box 18x18 gives X = 10-1+100+(41-18)/2 = 120 and Y = 20+(24-18)/2 = 23.
                    if (this._chk.Visible)
                    {
                        this._chk.Visible = false;
                    }
                }
                else
                {
                    // 见MSDN的CustomDrawEventArgs.Bounds属性
                    this._header = e.Bounds;
                    // 重定义checkbox的坐标(当纵坐标过多时，调整-1，如0或1)
                    this._chk.Location = new System.Drawing.Point(_chkLocation.X - 1 + this._header.Location.X + (this._header.Width + 1 - this._chk.Width) / 2, this._chkLocation.Y + (_header.Location.Y + (_header.Height - this._chk.Height) / 2));
                }
            }
        }
        #endregion

        #region 复选框事件
        /// <summary>
        /// 复选框事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">Checked变更参数</param>
        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the tick state into the check column for every row index up to RowCount.
            // Click fires afterwards, including when the state was changed in code by the
            // data-change handlers.
            for (int i = 0; i < this.gridView.RowCount; i++)
            {
                this.gridView.SetRowCellValue(i, this.gridView.Columns[this._colIndex], this._chk.Checked);
            }
            if (Click != null)
            {
                Click(sender, e);
            }
        }
        #endregion

        #region gridView.DataSourceChanged事件
        /// <summary>
        /// 如果GridView作了新的表头筛选,复选框执行反选操作(避免产生漂移)
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">改变参数</param>
        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            // 如果复选框为选中状态,则取消选中操作
            if (this._chk.Visible && this._chk.Checked)
            {
                // Unchecking here runs Chk_CheckedChanged, so every row of the new data is set to
                // false and Click is raised.
                this._chk.Checked = false;
            }
        }
        #endregion

        #region gridView.RowCountChanged事件
        //用作删除记录后取消复选框的选中状态
        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            // 将筛选后无结果的行为筛选状态的操作视为保存或删除行为
            // 作用:避免在保存后再变更记录后GridView仍然处于空结果集的筛选状态,保存或删除执行时会产生漂移
            if (this.gridView.RowCount <= 0 && string.IsNullOrEmpty(this.gridView.RowFilter) && this._chk.Visible && this._chk.Checked)
            {
                // Clears the tick only when the view has no rows and no row filter is active, so
                // an empty result from a filter keeps the tick.
                this._chk.Checked = false;
            }
        }

        #endregion

        #region 获取gridView里被选中的行数据
        /// <summary>
        /// 获取GridView里的选中行(不能用SelectedRows)
        /// </summary>
        /// <returns>表头全选的复选框</returns>
        public List<DataRow> GetGridViewSelectedData()
        {
            // 记录选中行列表
            List<DataRow> Rows = new List<DataRow>();
            // GridView表头列对象
            DevExpress.XtraGrid.Columns.GridColumn chkColumn = this.gridView.Columns[this._colIndex];
            // 读取GridView里的选中行(跨页数据也能读取)
            for (int i = 0; i < this.gridView.RowCount; i++)
            {
                // 判断是否选中
                string strIsSelect = this.gridView.GetRowCellValue(i, chkColumn).ToString().ToUpper();
                // The cell value is compared as upper-case text, so a bool true ("True") and the
                // number 1 both count as ticked. The matching DataRow is taken from the view's row
                // handle.
                if (strIsSelect == "TRUE" || strIsSelect == "1")
                {
                    Rows.Add(this.gridView.GetDataRow(i));
                }
            }
            return Rows;
        }

        /// <summary>
        /// 获取GridView里的选中行(不能用SelectedRows)
        /// </summary>
        /// <param name="pGridView">GridView控件</param>
        /// <param name="pColIndex">复选框列序号</param>
        /// <returns>表头全选的复选框</returns>
        public static List<DataRow> GetGridViewSelectedData(DevExpress.XtraGrid.Views.Grid.GridView pGridView, int pColIndex)
        {
            // 记录选中行列表
            List<DataRow> Rows = new List<DataRow>();
            // GridView表头列对象
            DevExpress.XtraGrid.Columns.GridColumn chkColumn = pGridView.Columns[pColIndex];
            // 读取GridView里的选中行(跨页数据也能读取)
            for (int i = 0; i < pGridView.RowCount; i++)
            {
                // 判断是否选中
                string strIsSelect = pGridView.GetRowCellValue(i, chkColumn).ToString().ToUpper();
                // Static form of the instance method above, for a grid and column index that
                // DevGridHeaderCheck did not set up. It uses the same "TRUE" or "1" check.
                if (strIsSelect == "TRUE" || strIsSelect == "1")
                {
                    Rows.Add(pGridView.GetDataRow(i));
                }
            }
            // Rows come back in view order and can be empty; the list holds the DataRow objects
            // themselves, so changes to them reach the source table.
            return Rows;
        }
        #endregion
        #endregion
    }
}
