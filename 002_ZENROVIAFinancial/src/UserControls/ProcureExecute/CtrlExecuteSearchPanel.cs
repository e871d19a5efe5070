/*
 * Collects purchase-execution search criteria from a DevExpress group box and passes control to
 * the host through the Search event. Each text getter trims its editor's text and turns blank
 * input into null. Each date getter yields null for an empty editor, or else the picked day with
 * the time of day dropped. The search button raises Search only after ValidatePurDate accepts the
 * date range, and the reset button calls Reset to clear every field.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Forms.Common;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 查询面板控件。
    /// </summary>
    public partial class CtrlExecuteSearchPanel : UserControl
    {
        /// <summary>
        /// 标题。
        /// </summary>
        public override string Text 
        {
            // The title is kept on the inner group control's caption, so setting Text changes the
            // group box header shown around the fields.
            get { return this.groupControl.Text; }
            set { this.groupControl.Text = value; }
        }

        /// <summary>
        /// 采购单位名称。
        /// </summary>
        public string PurUnitName
        {
            get
            {
                string strPurUnitName = this.btnPurUnitName.Text.Trim();
                // Whitespace-only input such as "  " trims to length 0 and reads as null, so a
                // null here means the field was left blank; the other text getters follow the same
                // rule.
                if (strPurUnitName.Length == 0) return null;
                return strPurUnitName;
            }
        }

        /// <summary>
        /// 合同编号。
        /// </summary>
        public string ContractCode
        {
            get
            {
                string contractCode = this.txtContractCode.Text.Trim();
                if (contractCode.Length == 0) return null;
                return contractCode;
            }
        }

        /// <summary>
        /// 合同名称。
        /// </summary>
        public string ContractName
        {
            get
            {
                string strContractName = this.txtContractName.Text.Trim();
                if (strContractName.Length == 0) return null;
                return strContractName;
            }
        }
        
        /// <summary>
        /// 采购开始日期。
        /// </summary>
        public DateTime? PurStartDate
        {
            get
            {
                // An empty Text means no date was picked, which is also the state Reset leaves;
                // otherwise only the Date part is returned, so any time of day is dropped.
                if (this.detStartPurDate.Text.Length == 0)
                    return null;
                return this.detStartPurDate.DateTime.Date;
            }
        }

        /// <summary>
        /// 采购结束日期。
        /// </summary>
        public DateTime? PurEndDate
        {
            get
            {
                if (this.detEndPurDate.Text.Length == 0)
                    return null;
                return this.detEndPurDate.DateTime.Date;
            }
        }

        /// <summary>
        /// 查询事件。
        /// </summary>
        public event EventHandler Search;

        public CtrlExecuteSearchPanel()
        {
            InitializeComponent();
            // Both date editors get the year-month-day format from SysFormat, which needs
            // InitializeComponent to have created them first.
            SysFormat.SetFormatYearMonthDay(detStartPurDate);
            SysFormat.SetFormatYearMonthDay(detEndPurDate);
        }

        /// <summary>
        /// 验证采购日期。
        /// </summary>
        protected virtual bool ValidatePurDate()
        {
            // Rejects only when both dates are filled and the start day falls after the end day; a
            // missing side or equal days pass. On rejection it shows the SYS_DATEINFO message and
            // moves focus to the end date.
            if (!string.IsNullOrEmpty(this.detStartPurDate.Text) 
                && !string.IsNullOrEmpty(this.detEndPurDate.Text)
                && this.detStartPurDate.DateTime.Date > this.detEndPurDate.DateTime.Date)
            {
                SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                this.detEndPurDate.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// 触发查询。
        /// </summary>
        protected virtual void OnSearch()
        {
            // The event carries no data, so a handler has to read the criteria from this panel's
            // properties.
            if (Search != null) Search(this, EventArgs.Empty);
        }

        /// <summary>
        /// 重置查询。
        /// </summary>
        public virtual void Reset()
        {
            // Setting Text to null empties each editor, after which every getter returns null
            // again; the status panel's override calls this first and then resets its own combo.
            this.detStartPurDate.Text = null;
            this.detEndPurDate.Text = null;
            this.btnPurUnitName.Text = null;
            this.txtContractCode.Text = null;
            this.txtContractName.Text = null;
        }

        private void btnPurUnitName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the unit tree dialog modally; only on OK is the chosen unit's UnitName copied
            // into the box, so cancelling keeps the current text.
            FrmPurUnitTree frmPurUnitTree = new FrmPurUnitTree();
            DialogResult dialogResult = frmPurUnitTree.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                this.btnPurUnitName.Text = frmPurUnitTree.PurUnitModel.UnitName;
            }
        }

        private void btnPurUnitName_Leave(object sender, EventArgs e)
        {
            // Writing the trimmed text back makes the editor show exactly what the matching getter
            // will return.
            this.btnPurUnitName.Text = this.btnPurUnitName.Text.Trim();
        }

        private void txtContractCode_Leave(object sender, EventArgs e)
        {
            this.txtContractCode.Text = this.txtContractCode.Text.Trim();
        }

        private void txtContractName_Leave(object sender, EventArgs e)
        {
            this.txtContractName.Text = this.txtContractName.Text.Trim();
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A failed check stops here, so Search never fires with a start date after the end
            // date.
            if (ValidatePurDate())
            {
                OnSearch();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            Reset();
        }
    }
}
