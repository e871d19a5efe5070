/*
 * A money input that shows an amount in a chosen unit (元, 万元 or 亿元) and exchanges it with callers
 * as a plain yuan string through MoneyText, which multiplies on read and divides on write. On
 * load, Init settles the unit: if none was chosen, it falls back to SysParam.MoneyUnit. It then
 * picks the edit mask from the unit and MaxLength and sets the label text. Editor events are
 * passed on through the control's own events. Two EditValueChanging handlers refuse negative or
 * non-numeric input, and mouse-wheel input is blocked both in WndProc and in a MouseWheel handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Comm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Financial.Common;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    public partial class CtrlZenroviaMoneyWithUnit : UserControl
    {
        /// <summary>
        /// The unit stays noMoney here, so Init later takes it from the system setting. The wheel
        /// handler is attached here because InitializeComponent does not wire it.
        /// </summary>
        public CtrlZenroviaMoneyWithUnit()
        {
            InitializeComponent();
            this.txtMoney.MouseWheel += txtMoney_MouseWheel;
        }

        /// <summary>
        /// Storing a unit other than noMoney here stops Init from replacing it with the system
        /// setting on load.
        /// </summary>
        public CtrlZenroviaMoneyWithUnit(ZENROVIA.Comm.SysEnum.MoneyUnitEnum pMoneyUnitEnum, bool pAllowNegative)
        {
            InitializeComponent();
            this.txtMoney.MouseWheel += txtMoney_MouseWheel;
            _enumMoneyUnit = pMoneyUnitEnum;
            this.AllowNegative = pAllowNegative;
        }

        #region 成员变量

        /// <summary>
        /// Only stored and returned by MaxValue; no logic in this control compares entered amounts
        /// against it.
        /// </summary>
        private Nullable<double> _maxValue = null;
        /// <summary>
        /// Read only in Init, so changing it after the control has loaded does not show or hide the
        /// label.
        /// </summary>
        private bool _showUnit = true;

       
        /// <summary>
        /// 最大值
        /// </summary>
        public Nullable<double> MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        [DefaultValue(true), Browsable(true), Category("ZENROVIA")]
        public bool ShowUnit
        {
            get
            { return _showUnit; }
            set { _showUnit = value; }
        }

        /// <summary>
        /// Raised from the editor's Properties.EditValueChanged, with the editor as sender.
        /// </summary>
        [Browsable(true), Category("ZENROVIA")]
        public new event System.EventHandler EditValueChanged;

        [Browsable(true), Category("ZENROVIA")]
        public new event System.ComponentModel.CancelEventHandler EditValidating;

        [Category("ZENROVIA"), Browsable(true)]
        public new event System.EventHandler EditerLeave;

        /// <summary>
        /// noMoney means no unit was chosen; Init replaces it with SysParam.MoneyUnit the first
        /// time the control loads.
        /// </summary>
        private ZENROVIA.Comm.SysEnum.MoneyUnitEnum _enumMoneyUnit = ZENROVIA.Comm.SysEnum.MoneyUnitEnum.noMoney;
        [Browsable(true), Category("ZENROVIA"), DefaultValue(ZENROVIA.Comm.SysEnum.MoneyUnitEnum.noMoney)]
        public ZENROVIA.Comm.SysEnum.MoneyUnitEnum EnumMoneyUnit
        {
            get
            {
                return _enumMoneyUnit;
            }
            set { _enumMoneyUnit = value; }
        }

        [DefaultValue(false), Category("ZENROVIA"), Browsable(true)]
        public bool ReadOnly
        {
            get { return this.txtMoney.Properties.ReadOnly; }
            set { this.txtMoney.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Checked by both EditValueChanging handlers, so a value below zero is refused while this
        /// is false.
        /// </summary>
        private bool _allowNegative = false;
        [DefaultValue(false), Category("ZENROVIA"), Browsable(true)]
        public bool AllowNegative
        {
            get { return _allowNegative; }
            set
            {
                _allowNegative = value;
            }
        }

        [Category("ZENROVIA")]
        public string MoneyText
        {
            get
            {
                // For 万 the shown value is multiplied by 10000, so 1.5 reads as "15000"; for 亿 it
                // is multiplied by 100000000. For 元, or for empty or unparsable text, the editor
                // value is returned as it stands.
                if (this.txtMoney.Text.Trim().Length > 0)
                {
                    double dTemp;
                    if (double.TryParse(this.txtMoney.EditValue.ToString().Trim(), out dTemp))
                    {
                        if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.w)
                        {
                            dTemp = dTemp * 10000d;
                            return dTemp.ToString();
                        }
                        else if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yi)
                        {
                            dTemp = dTemp * 100000000d;
                            return dTemp.ToString();
                        }
                    }
                }
                return Convert.ToString(this.txtMoney.EditValue);
            }
            set
            {
                // Null, empty, "0" and non-numeric strings all store 0d. For 万, "25000" is stored
                // as 2.5; for 亿, "300000000" is stored as 3. Any other unit stores the number
                // unchanged.
                string strValue = value == null ? string.Empty : value.ToString().Trim();
                if ((!string.IsNullOrEmpty(strValue))
                    && strValue != "0")
                {
                    double myCurrentDoubleValue;
                    if (double.TryParse(value.ToString().Trim(), out myCurrentDoubleValue))
                    {
                        if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.w)
                        {
                            myCurrentDoubleValue = myCurrentDoubleValue / 10000d;
                            this.txtMoney.EditValue = myCurrentDoubleValue;
                        }
                        else if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yi)
                        {
                            myCurrentDoubleValue = myCurrentDoubleValue / 100000000d;
                            this.txtMoney.EditValue = myCurrentDoubleValue;
                        }
                        else
                        {
                            this.txtMoney.EditValue = myCurrentDoubleValue;
                        }
                    }
                    else
                    {
                        this.txtMoney.EditValue = 0d;
                    }
                }
                else
                {
                    this.txtMoney.EditValue = 0d;
                }
            }
        }

        private int _maxLength = 15;
        [Category("ZENROVIA"), Browsable(true), DefaultValue(15)]
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                // Only 17 is kept, and any other value becomes 15. The editor's own MaxLength is
                // not changed; this value only chooses between the narrower and wider masks in
                // Init.
                int iTemp = value;
                if (iTemp == 17)
                {
                    iTemp = 17;
                }
                else
                {
                    iTemp = 15;
                }
                _maxLength = iTemp;
            }
        }

        public TextEdit TextEdit
        {
            get { return this.txtMoney; }
        }
        #endregion

        /// <summary>
        /// Init runs here, so properties set by the designer or caller (ShowUnit, EnumMoneyUnit,
        /// MaxLength) are already in place. Init also clears the editor, so a value written through
        /// MoneyText before load is lost and should be set afterwards.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Init();
        }

        private void Init()
        {
            this.txtMoney.EditValue = "";
            this.txtMoney.ImeMode = ImeMode.Disable;

            // In the designer the "n2" mask and 万元 label from InitializeComponent are left as they
            // are.
            if (!this.DesignMode)
            {
                if (_showUnit)
                {
                    lblUnit.Visible = true;
                }
                else
                {
                    lblUnit.Visible = false;
                }

                this.txtMoney.Text = string.Empty;
                // This writes back into _enumMoneyUnit, so EnumMoneyUnit reports the system unit
                // afterwards. It must run before the mask and label choice below.
                if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.noMoney) //如果用户没有设置
                {
                    _enumMoneyUnit = ZENROVIA.Financial.Common.SysParam.MoneyUnit; //取用户系统设置
                }
                // The number of decimals scales with the unit so every mask resolves to 0.01 yuan:
                // six for 万 (10000 × 0.000001), ten for 亿 (100000000 × 0.0000000001) and two for
                // 元.
                if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.w)
                {
                    this.txtMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    if (MaxLength == 15)
                    {
                        this.txtMoney.Properties.Mask.EditMask = "###,###,##0.######";
                    }
                    else
                    {
                        this.txtMoney.Properties.Mask.EditMask = "##,###,###,##0.######";
                    }

                    if (lblUnit.Visible) lblUnit.Text = "万元";
                }
                else if (_enumMoneyUnit == ZENROVIA.Comm.SysEnum.MoneyUnitEnum.yi)
                {
                    this.txtMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    if (MaxLength == 15)
                    {
                        this.txtMoney.Properties.Mask.EditMask = "##,##0.##########";
                    }
                    else
                    {
                        this.txtMoney.Properties.Mask.EditMask = "#,###,##0.##########";
                    }
                    if (lblUnit.Visible) lblUnit.Text = "亿元";
                }
                else
                {
                    this.txtMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    if (MaxLength == 15)
                    {
                        this.txtMoney.Properties.Mask.EditMask = "#,###,###,###,##0.##";
                    }
                    else
                    {
                        this.txtMoney.Properties.Mask.EditMask = "###,###,###,###,##0.##";
                    }

                    if (lblUnit.Visible) lblUnit.Text = "元";
                }
            }
        }

        private void txtMoney_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(sender, e);
            }
        }

        private void txtMoney_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Values that pass the IsNullOrDBNull check are let through unchecked. A string
            // starting with "-" is refused when negatives are off, and any value that does not
            // parse as a double is refused.
            if (e.NewValue.IsNullOrDBNull()) return;
            double dblPage;
            string strValue = e.NewValue.ConvertToString();
            if (!_allowNegative && strValue != null &&
                strValue.StartsWith("-"))
            {
                e.Cancel = true;
            }

            if (double.TryParse(strValue, out dblPage))
            {
            }
            else
            {
                e.Cancel = true;
            }
        }

        #region 方法定义
        /// <summary>
        /// Unlike the other SetError overload, this one enables the editor before attaching the
        /// message to it.
        /// </summary>
        public void SetError(DXErrorProvider pDXErrorProvider, string pErrorMsg)
        {
            this.txtMoney.Enabled = true;
            pDXErrorProvider.SetError(this.txtMoney, pErrorMsg);
        }

        /// <summary>
        /// Focus is requested only when the editor does not already have it.
        /// </summary>
        public void SetFocus()
        {
            if (!this.txtMoney.Focused) this.txtMoney.Focus();
        }
        #endregion

        /// <summary>
        /// Passed on with the editor as sender, not this control.
        /// </summary>
        private void txtMoney_Leave(object sender, EventArgs e)
        {
            if (this.EditerLeave != null)
            {
                this.EditerLeave(sender, e);
            }
        }

        /// <summary>
        /// Handlers can set e.Cancel, which cancels the editor's own validation.
        /// </summary>
        private void txtMoney_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (EditValidating != null)
            {
                this.EditValidating(sender, e);
            }
        }

        /// <summary>
        /// 屏蔽发给文本框的鼠标滚轮消息
        /// </summary>
        /// <param name="m">传入的Windows消息结构，传入该参数时，必须是以引用的形式传入</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 0x20A is WM_MOUSEWHEEL. Wheel messages whose handle is the editor's are dropped here
            // without reaching base handling. This works alongside txtMoney_MouseWheel, which
            // marks DevExpress wheel events as handled.
            int WM_MOUSEWHEEL = 0x20A;
            if (m.Msg == WM_MOUSEWHEEL && m.HWnd == txtMoney.Handle)
            {
                return;
            }
            base.WndProc(ref m);
        }

        private void txtMoney_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // This is a second negative guard, on the Properties event. A non-empty value that
            // parses below zero is cancelled, which overlaps the leading-minus check in
            // txtMoney_EditValueChanging.
            if (!_allowNegative)
            {
                if (!e.NewValue.IsNullOrDBNull() && e.NewValue.ToString() != string.Empty && double.Parse(e.NewValue.ToString()) < 0)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This overload only attaches the message and leaves the editor's Enabled state unchanged.
        /// </summary>
        public void SetError(string pErrorTxt,DXErrorProvider pDXErrorProvider)
        {
            pDXErrorProvider.SetError(this.txtMoney, pErrorTxt);
        }

        private void txtMoney_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the DevExpress mouse arguments as handled stops the editor's own wheel
            // handling for this event.
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
    }
}
