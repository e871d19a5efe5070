/*
 * Text editor for money amounts that shows them in a chosen unit while MoneyText exchanges them in
 * yuan. For ten-thousands and hundred-millions, MoneyText divides on the way in and multiplies on
 * the way out, leaving the underlying Text in display units. The unit and the negative-sign option
 * are fixed into a regular-expression input mask when the editor loads, so they must be set before
 * then.
 */
using System;
using DevExpress.XtraEditors;
using static ZENROVIA.Comm.SysEnum;
using System.ComponentModel;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors.Mask;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    public class CtrlZenroviaMoney : TextEdit
    {
        private MoneyUnitEnum _enumMoneyUnit;
        private bool _allowNegative;
        [Category("ZENROVIA")]//次项表示属性出现在Non-Alphabetic的ICSS类别下
        [Browsable(true)]
        [DefaultValue(MoneyUnitEnum.元)]
        public MoneyUnitEnum EnumMoneyUnit
        {
            get { return _enumMoneyUnit; }
            set { _enumMoneyUnit = value; }
        }
        [Browsable(true)]
        [DefaultValue(false)]//写了DefaultValue的项目才能在设计器属性窗口显示红色
        [Category("ZENROVIA")]//次项表示属性出现在Non-Alphabetic的ICSS类别下
        public bool AllowNegative
        {
            get { return _allowNegative; }
            set { _allowNegative = value; }
        }


        #region Pubic Property Zone
        /// <summary>
        /// 向控件缓存中存储的金额text
        /// </summary>
        [Category("ZENROVIA")]//次项表示属性出现在Non-Alphabetic的ICSS类别下
        public string MoneyText 
        {
            // Reading the value converts the display back to yuan and leaves Text as shown, e.g.
            // 1.5 in ten-thousands reads as 15000 each time.
            get
            {
                // Empty text and "0" are returned unchanged; text that is no number, such as a
                // lone "-" or "." the mask accepts, reads as empty.
                if (!string.IsNullOrEmpty(base.Text.Trim()) && base.Text.Trim() != "0")
                {
                    double _dblText;
                    if (!double.TryParse(base.Text.Trim(), out _dblText)) return string.Empty;
                    if (_enumMoneyUnit == MoneyUnitEnum.万元)
                    {
                        _dblText = _dblText * 10000;
                        return _dblText.ToString();
                    }
                    else if (_enumMoneyUnit == MoneyUnitEnum.亿元)
                    {
                        _dblText = _dblText * 100000000;
                        return _dblText.ToString();
                    }
                }
                return base.Text;
            }
            set 
            {
                // A null, empty or "0" value goes to Text unchanged; any other value must parse as
                // a double or double.Parse throws. The formats have no leading zero, so 5000 in
                // ten-thousands shows as ".5", a form the mask also accepts.
                string val = value == null ? string.Empty : value.ToString().Trim();
                if (!string.IsNullOrEmpty(val) && val != "0")
                {
                    double _dblText = double.Parse(val);
                    if (_enumMoneyUnit == MoneyUnitEnum.万元)
                    {
                        _dblText = _dblText / 10000;

                        // Six decimals of ten-thousands keep 0.01 yuan, so 12345.67 becomes
                        // 1.234567.
                        base.Text = _dblText.ToString("#############.######");

                    }
                    else if (_enumMoneyUnit == MoneyUnitEnum.亿元)
                    {
                        _dblText = _dblText / 100000000;
                        // Ten decimals of hundred-millions likewise keep 0.01 yuan, so 150000000
                        // becomes 1.5.
                        base.Text = _dblText.ToString("###########.##########");
                    }
                    else
                    {
                        // Yuan and any other unit keep two decimals, rounding further digits.
                        base.Text = _dblText.ToString("##################.##");
                    }
                }
                else
                {
                    base.Text = value;
                }
            }
        }
        #endregion

        #region Protected && Private Zone
        /// <summary>
        /// 默认使用系统金额单位
        /// </summary>
        public CtrlZenroviaMoney()
        {
            // Outside design mode, the system unit from SysParam is used, so SysParam.MoneyUnit
            // should be set before the editor is constructed; the designer gets yuan.
            if (!base.DesignMode)
            {
                this._enumMoneyUnit = ZENROVIA.Financial.Common.SysParam.MoneyUnit;
            }
            else
            {
                this._enumMoneyUnit = MoneyUnitEnum.元;
            }
           
            this.AllowNegative = false;
        }

        /// <summary>
        /// 指定金额单位和是否允许负数
        /// </summary>
        public CtrlZenroviaMoney(MoneyUnitEnum pMoneyUnitEnum,bool pAllowNegative)
        {
            // This constructor takes the unit as given, with no fallback to the system unit.
            _enumMoneyUnit = pMoneyUnitEnum;
            this.AllowNegative = pAllowNegative;
        }

        protected override void OnLoaded()
        {
            // The mask is set only here, from the unit and AllowNegative as they stand at load;
            // changing them later does not alter it in this class. Each pattern allows an optional
            // sign when negatives are allowed, and an integer part that cannot start with 0. Its
            // decimal count matches MoneyText's formats.
            if (this.AllowNegative)
            {
                if (_enumMoneyUnit == MoneyUnitEnum.万元)
                {
                    this.Properties.Mask.MaskType = MaskType.RegEx;
                    // Up to 15 integer digits and 6 decimals in ten-thousands; the
                    // hundred-millions and yuan patterns below allow 11 integer digits with 10
                    // decimals, and 19 with 2.
                    this.Properties.Mask.EditMask = @"[+-]?([1-9][0-9]{0,14})?(\.([0-9]{0,6}))?";
                }
                else if (_enumMoneyUnit == MoneyUnitEnum.亿元)
                {
                    this.Properties.Mask.MaskType = MaskType.RegEx;
                    this.Properties.Mask.EditMask = @"[+-]?([1-9][0-9]{0,10})?(\.([0-9]{0,10}))?";
                }
                else
                {
                    this.Properties.Mask.MaskType = MaskType.RegEx;
                    this.Properties.Mask.EditMask = @"[+-]?([1-9][0-9]{0,18})?(\.([0-9]{0,2}))?";
                }
            }
            else
            {
                if (_enumMoneyUnit == MoneyUnitEnum.万元)
                {
                    this.Properties.Mask.MaskType = MaskType.RegEx;
                    this.Properties.Mask.EditMask = @"([1-9][0-9]{0,14})?(\.([0-9]{0,6}))?";
                }
                else if (_enumMoneyUnit == MoneyUnitEnum.亿元)
                {
                    this.Properties.Mask.MaskType = MaskType.RegEx;
                    this.Properties.Mask.EditMask = @"([1-9][0-9]{0,10})?(\.([0-9]{0,10}))?";
                }
                else
                {
                    this.Properties.Mask.MaskType = MaskType.RegEx;
                    this.Properties.Mask.EditMask = @"([1-9][0-9]{0,18})?(\.([0-9]{0,2}))?";
                }
            }
        }
        #endregion

        /// <summary>
        /// Adds nothing to TextEdit's painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
    }

}
