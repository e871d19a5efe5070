/*
 * Shows a dialog where the user filters purchase plans, views the matches in a grid and picks one.
 * On Load it sets the column formats, fills the two code combos and runs a first query.
 * SearchPurPlan turns the filter controls into a PurchasePlanModel and extra arguments, calls
 * PurchasePlanBll.GetModeChangePurchasePlans, and binds the returned table to the grid. The OK
 * button or a double-click on the grid stores the focused row in SelDataRow and sets
 * DialogResult.OK, so callers should read SelDataRow only after OK. The supplement button sets
 * DialogResult.Retry instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    /// <summary>
    /// 选择采购申请窗体
    /// </summary>
    public partial class FrmSelPlanListToModeChage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until btnOK_Click runs, and is overwritten on every OK attempt, so it can be
        /// null again after an attempt with no focused row.
        /// </summary>
        private DataRow m_SelDataRow;

        /// <summary>
        /// 选择的数据行
        /// </summary>
        public DataRow SelDataRow
        {
            get { return m_SelDataRow; }
        }

        /// <summary>
        /// Nothing shown changes this from 1, so the switch in SearchPurPlan takes case 1 and
        /// leaves IsImpResEqu as set from _isStuOrReg.
        /// </summary>
        private int planType = 1;
        /// <summary>
        /// Sent to the query as IsImpResEqu: "1" when true, "0" when false.
        /// </summary>
        private bool _isStuOrReg = false;
        public FrmSelPlanListToModeChage()
        {
            InitializeComponent();
        }

        public FrmSelPlanListToModeChage(bool isStuOrReg)
        {
            InitializeComponent();
            _isStuOrReg = isStuOrReg;
        }

        private void SearchPurPlan()
        {
            PurchasePlanModel queryMod = new PurchasePlanModel();
            queryMod.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            // The order is checked only when both dates are filled. On a reversed range the method
            // returns before the grid is touched, so the previous results stay on screen.
            if (!string.IsNullOrEmpty(detBegin.Text.Trim()) && !string.IsNullOrEmpty(detEnd.Text.Trim()))
            {
                if (detBegin.DateTime.Date > detEnd.DateTime.Date)
                {
                    SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DATEINFO);
                    detEnd.Focus();
                    return;
                }
            }
            if (!string.IsNullOrEmpty(txtPurchasePlanCode.Text.Trim()))
            {
                queryMod.PurchasePlanCode = txtPurchasePlanCode.Text.Trim();
            }
            // The item name is passed as a separate argument to the query, not on the model, and
            // stays empty when the box is blank.
            string strPurItem = string.Empty;
            if (!string.IsNullOrEmpty(this.btnPurItemO.Text.Trim()))
            {
                strPurItem = this.btnPurItemO.Text.Trim();
            }

            queryMod.PurMet = (this.imgcboPurMet.EditValue).ToString();
            queryMod.OrgForm = (this.imgcboOrgForm.EditValue).ToString();
            queryMod.IsImpResEqu = _isStuOrReg ? "1" : "0";
            if (!string.IsNullOrEmpty(this.detPlanPurchaseTimeO.Text.Trim()))
            {
                queryMod.PlanPurchaseTime = this.detPlanPurchaseTimeO.DateTime.Date;
            }

            DateTime? modfeiBegin = null;
            DateTime? modfeiEnd = null;

            // Gives a half-open range: a begin day D becomes midnight of D, and an end day E
            // becomes midnight of E+1, so rows on the whole end day are included. For example,
            // begin and end on the same day D cover D 00:00 up to D+1 00:00.
            if (!string.IsNullOrEmpty(this.detBegin.Text))
            {
                modfeiBegin = DateTime.Parse(this.detBegin.DateTime.Date.ToString());
            }
            if (!string.IsNullOrEmpty(this.detEnd.Text))
            {

                modfeiEnd = DateTime.Parse(this.detEnd.DateTime.Date.AddDays(1).ToString());
            }
            // GetHashCode on an int returns the int itself, so this is the enum's numeric value
            // written as a string.
            queryMod.PurPlanType = ((int)SysEnum.PurPlanTypeEnum.物资与实施).GetHashCode().ToString();
            PurchasePlanBll purPlanMgr = new PurchasePlanBll();
            switch (planType)
            {
                case 1:
                    break;
                case 2:
                    queryMod.IsImpResEqu = "1";
                    break;
                default:
                    break;
            }
            DataTable dtPurPlans = purPlanMgr.GetModeChangePurchasePlans(queryMod, strPurItem, modfeiBegin, modfeiEnd);
            // Cleared before rebinding so that an empty or null result leaves the grid blank
            // instead of showing the previous results.
            this.gdcPurPlanList.DataSource = null;
            if (dtPurPlans != null && dtPurPlans.Rows.Count > 0)
            {
                GridViewHelper.SetColFildName(this.gdvPurPlanList, dtPurPlans);
                this.gdcPurPlanList.DataSource = dtPurPlans;
                // Lets BestFitColumns measure every returned row when it sizes the columns.
                this.gdvPurPlanList.BestFitMaxRowCount = dtPurPlans.Rows.Count;
                this.gdvPurPlanList.BestFitColumns();
            }
        }

        private void FrmSelPlanListToModeChage_Load(object sender, EventArgs e)
        {
            // Formatting and binding are skipped in the designer, but the default query below
            // still runs.
            if (!this.DesignMode)
            {
                string jedwStr = string.Empty; //金额单位
                jedwStr = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the money-unit text to the caption set in the designer, once per Load.
                lblJEDW.Text = lblJEDW.Text + jedwStr;
                //设置每列的格式化信息
                this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                this.PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                this.PUR_MET.DisplayFormat.Format = new SysFormat("009");
                this.IS_REPAY.DisplayFormat.Format = new SysFormat("YESNO");
                SysFormat.SetFormatMoney(this.PURCHASE_TOTAL_AMOUNT);
                SysFormat.SetFormatYearMonth(this.PLAN_PURCHASE_TIME);
                SysFormat.SetFormatYearMonthDay(this.COMPILE_TIME);
                //构造下拉框
                ImageComboBoxEditHelper.BindData(this.imgcboOrgForm, "007", 0);
                ImageComboBoxEditHelper.BindData(this.imgcboPurMet, "009", 0);
                SysFormat.SetFormatYearMonth(this.detPlanPurchaseTimeO);

                SysFormat.SetFormatYearMonthDay(this.detBegin);
                SysFormat.SetFormatYearMonthDay(this.detEnd);
                // Cleared so the first query has no fill-date limit.
                detBegin.EditValue = null;
                detEnd.EditValue = null;
            }
            this.SearchPurPlan();  //默认查询

        }

        /// <summary>
        /// 失去焦点时去前后两端空格
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        /// </summary>
        private void txtPurchasePlanCode_Leave(object sender, EventArgs e)
        {
            this.txtPurchasePlanCode.Text = this.txtPurchasePlanCode.Text.Trim();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.SearchPurPlan();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the filters; the list refreshes when Query is pressed.
            this.txtPurchasePlanCode.Text = string.Empty;
            this.btnPurItemO.Text = string.Empty;
            this.detPlanPurchaseTimeO.Text = null;
            this.detBegin.Text = null;
            this.detEnd.Text = null;
            this.imgcboPurMet.SelectedIndex = 0;
            this.imgcboOrgForm.SelectedIndex = 0;
        }


        /// <summary>
        /// 确定(取选择的采购计划数据行)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Takes the focused grid row, not rows ticked in the check-box column.
            this.m_SelDataRow = gdvPurPlanList.GetFocusedDataRow();
            if (this.m_SelDataRow == null)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// 补报采购申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplement_Click(object sender, EventArgs e)
        {
            // Returns to the caller without setting SelDataRow. The button is hidden in the
            // designer.
            this.DialogResult = DialogResult.Retry;
        }
    }
}
