/*
 * Shows a filterable list of purchase plans and returns the one the user picks. On Load the form
 * sets the column display formats, fills the purchase-method and organisation-form combos, then
 * calls SearchPurPlan. SearchPurPlan builds the query from the filter fields and rebinds the grid.
 * Query runs it again; Reset only clears the fields. OK stores the focused grid row in
 * m_SelDataRow and closes the dialog with OK, and the caller then reads that row through
 * SelDataRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Financial.UserControls.ProcurePlan;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.Forms.ProcurePlan.ProcPlanAddition
{
    public partial class FrmSelPlanList : XtraForm
    {
        #region 变量声明
        /// <summary>
        /// Passed to the plan query as "2" when true and "1" when false.
        /// </summary>
        private bool _isManager = false;
        private PurchasePlanModel m_PurchasePlanModel = null;
        ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelPlanList(bool isManager)
        {
            InitializeComponent();
            _isManager = isManager;
        }
        #endregion			

        #region Private Method
        /// <summary>
        /// 查询采购申请单
        /// </summary>
        private void SearchPurPlan()
        {
            PurchasePlanModel purchasePlanModel = new PurchasePlanModel();

            //判断填报日期是否正确
            if (!string.IsNullOrEmpty(detBegin.Text.Trim()) && !string.IsNullOrEmpty(detEnd.Text.Trim()))
            {
                // If both filing dates are filled and the start is a day later than the end, the
                // user gets a message, focus moves to the end box, and no query runs.
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DATEINFO);
                    detEnd.Focus();
                    return;
                }
            }
            //采购申请编码
            if (!string.IsNullOrEmpty(txtPurchasePlanCode.Text.Trim()))
            {
                purchasePlanModel.PurchasePlanCode = txtPurchasePlanCode.Text.Trim();
            }
            //品目名称
            string strPurItemCode = string.Empty;
            if (!string.IsNullOrEmpty(btnPurItemO.Text.Trim()))
            {
                strPurItemCode = btnPurItemO.Text.Trim();
                purchasePlanModel.PurItemName = strPurItemCode;
            }
            //采购方式编码
            purchasePlanModel.PurMet = imgcboPurMet.EditValue.ToString();
            //组织形式编码
            purchasePlanModel.OrgForm = imgcboOrgForm.EditValue.ToString();
            //计划采购日期
            DateTime? detpBegin = null;
            DateTime? detpEnd = null;
            // One planned-purchase month becomes a range: the start is the picked value and the
            // end is one month later, so later rows for that month are also covered.
            if (!string.IsNullOrEmpty(detPlanPurchaseTimeO.Text.Trim()))
            {
                detpBegin = detPlanPurchaseTimeO.DateTime;
                detpEnd = detPlanPurchaseTimeO.DateTime.AddMonths(1);
            }
            //公开可见
            purchasePlanModel.PurPlanState = ((int)(ProcurePlanStateEnum.YXHPMS_GKKJ)).GetHashCode().ToString();
            //填报日期
            DateTime? afficheBegin = null;
            DateTime? afficheEnd = null;
            if (!string.IsNullOrEmpty(detBegin.Text))
            {
                afficheBegin = detBegin.DateTime.Date;
            }
            if (!string.IsNullOrEmpty(detEnd.Text))
            {
                // Adds one day to make the upper bound exclusive. An end date of day D gives
                // midnight of D+1, so rows filed at any time on D still match.
                afficheEnd = detEnd.DateTime.Date.AddDays(1);
            }

            PurchasePlanBll purchasePlanBll = new PurchasePlanBll();

            // Restricts the query to unsummarised plans of the CG plan type, whatever the filter
            // fields hold.
            purchasePlanModel.IsSummarize = "0";
            purchasePlanModel.PurPlanType = ((int)(SysEnum.PurPlanTypeEnum.CG)).GetHashCode().ToString();
            //查询采购申请单
            string costType = "";//虚拟经费
            DataTable dtPurPlan = purchasePlanBll.GetAllPurchasePlanByCondition(purchasePlanModel, detpBegin, detpEnd, _isManager ? "2" : "1", SysParam.CurrentPurchaseUnit, afficheBegin, afficheEnd, costType, "");
            // Clears the grid first, so a null or empty result leaves it blank instead of showing
            // the previous rows.
            gdcPurPlanList.DataSource = null;
            if (dtPurPlan != null && dtPurPlan.Rows.Count > 0)
            {
                GridViewHelper.SetColFildName(gdvPurPlanList, dtPurPlan);
                gdcPurPlanList.DataSource = dtPurPlan;
                // Lets BestFitColumns measure every returned row, not just a sample, when it sizes
                // the columns.
                gdvPurPlanList.BestFitMaxRowCount = dtPurPlan.Rows.Count;
                gdvPurPlanList.BestFitColumns();
            }
        }
        #endregion

        #region 页面事件

        /// <summary>
        /// 加载页面
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmSelPlanList_Load(object sender, EventArgs e)
        {
            // The formatting and combo binding are skipped in the designer. The search below runs
            // in both cases.
            if (!DesignMode)
            {
                string strJEDW;
                strJEDW = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the money-unit text to the label's designer caption, so the label shows
                // the unit after the prefix.
                lblJEDW.Text += strJEDW;

                //绑定格式
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);
                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
                //绑定ComboBox
                ImageComboBoxEditHelper.BindData(imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(imgcboPurMet, "009", 0);
                //增加日期格式

                SysFormat.SetFormatYearMonth(detPlanPurchaseTimeO);
                SysFormat.SetFormatYearMonthDay(detBegin);
                SysFormat.SetFormatYearMonthDay(detEnd);
            }
            SearchPurPlan();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            SearchPurPlan();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the fields. The grid keeps its rows until Query is clicked, and the two
            // combos go back to their first item.
            txtPurchasePlanCode.Text = string.Empty;
            btnPurItemO.Text = string.Empty;
            detPlanPurchaseTimeO.Text = null;
            // Also clears the hidden planned-time combo, which the search never reads.
            imgcboPlanPurchaseTime.SelectedIndex = -1;
            detBegin.Text = null;
            detEnd.Text = null;
            imgcboPurMet.SelectedIndex = 0;
            imgcboOrgForm.SelectedIndex = 0;
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The choice is the focused row, not the rows ticked in the check-box column. The
            // result is null when the grid is empty.
            m_SelDataRow = gdvPurPlanList.GetFocusedDataRow();
            if (m_SelDataRow == null)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }
            else
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion
        /// <summary>
        /// 输入框离开
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtPurchasePlanCode_Leave(object sender, EventArgs e)
        {
            // Trims the code when focus leaves the box, so the user sees the exact value the
            // search will use.
            txtPurchasePlanCode.Text = txtPurchasePlanCode.Text.Trim();
        }

        /// <summary>
        /// Stays null until OK succeeds with a focused row, so callers should check DialogResult
        /// before reading it.
        /// </summary>
        public DataRow SelDataRow
        {
            get
            {
                return m_SelDataRow;
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private void gdvPurPlanList_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so the first data row is numbered 1. Negative handles are
            // not data rows and keep their default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            { 
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
