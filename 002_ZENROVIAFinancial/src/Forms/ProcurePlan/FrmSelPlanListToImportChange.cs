/*
 * Lets the user pick one purchase request belonging to the current purchase unit and hands it back
 * to the form that opened this dialog. OnLoad sets the grid formats, fills the two filter combos
 * and runs the first search. The Query button reruns SearchPurPlan, which reads the filter
 * controls into a PurchasePlanModel and passes it, with the item name and the fill-date texts, to
 * PurchasePlanBll. Reset only clears the filters. OK stores the focused grid row in SelDataRow and
 * sets DialogResult to OK, so the caller should read SelDataRow only after that result.
 */
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

using System;
using System.Data;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    /// <summary>
    /// 历史采购申请
    /// </summary>
    public partial class FrmSelPlanListToImportChange : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only btnOK_Click sets this, and it is non-null only when the dialog ends with OK.
        /// </summary>
        public DataRow SelDataRow 
        {
            get;
            private set;
        }

        public FrmSelPlanListToImportChange()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped at design time so the designer does not run system-parameter lookups or the
            // database search.
            if (this.DesignMode == false)
            {
                string JEDW;
                
                JEDW = ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);

                // The label's designer text ends with a colon, so the money-unit name is appended
                // after it.
                this.lblJEDW.Text = this.lblJEDW.Text + JEDW;
                // Code tables "007" and "009" also fill the organisation-form and purchase-method
                // combos below, so the grid text and the filter choices come from the same tables.
                this.ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                this.PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                this.PUR_MET.DisplayFormat.Format = new SysFormat("009");
                
                SysFormat.SetFormatMoney(this.PURCHASE_TOTAL_AMOUNT);
                SysFormat.SetFormatYearMonth(this.PLAN_PURCHASE_TIME);
                SysFormat.SetFormatYearMonthDay(this.COMPILE_TIME);

                // These combos must be bound before the first search, because SearchPurPlan calls
                // ToString on their EditValue.
                ImageComboBoxEditHelper.BindData(this.imgcboOrgForm, "007", 0); //绑定组织形式
                ImageComboBoxEditHelper.BindData(this.imgcboPurMet, "009", 0); //绑定采购方式
                SysFormat.SetFormatYearMonth(detPlanPurchaseTimeO);
                SysFormat.SetFormatYearMonthDay(this.detBegin);
                SysFormat.SetFormatYearMonthDay(this.detEnd);

                this.SearchPurPlan();//查询采购申请数据
            }
        }

        /// <summary>
        /// 查询采购申请数据
        /// </summary>
        private void SearchPurPlan()
        {
            //组织查询实体
            PurchasePlanModel searchModel = new PurchasePlanModel();

            // Results are always limited to the purchase unit held in SysParam.
            searchModel.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;//采购单位ID
            // The range check applies only when both dates are filled. If the start is later than
            // the end, a message is shown and the method returns without querying, so the grid
            // keeps its previous rows.
            if (!string.IsNullOrEmpty(this.detBegin.Text.Trim())
                && !string.IsNullOrEmpty(this.detEnd.Text.Trim())
                && this.detBegin.DateTime.Date > this.detEnd.DateTime.Date)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_DATEINFO);
                this.detEnd.Focus();
                return;
            }
            if (!string.IsNullOrEmpty(this.txtPurchasePlanCode.Text.Trim()))
            {
                searchModel.PurchasePlanCode = this.txtPurchasePlanCode.Text.Trim();//采购申请编码
            }
            string PurItemName = string.Empty;
            if (!string.IsNullOrEmpty(this.btnPurItemO.Text.Trim()))
            {
                PurItemName = btnPurItemO.Text.Trim();//品目名称
            }
            // Both values are passed as strings taken straight from the combos; Reset puts both
            // combos back to index 0.
            searchModel.PurMet = this.imgcboPurMet.EditValue.ToString(); //采购方式
            searchModel.OrgForm = this.imgcboOrgForm.EditValue.ToString();  //组织形式
            if (!string.IsNullOrEmpty(this.detPlanPurchaseTimeO.Text.Trim()))
            {
                // This picker runs in YearMonth mode and shows yyyy-MM.
                searchModel.PlanPurchaseTime = this.detPlanPurchaseTimeO.DateTime.Date;//计划采购时间
            }
            //组织过滤条件
            DateTime? beginTime = null;
            DateTime? endTime = null;
            if (!string.IsNullOrEmpty(this.detBegin.Text))
            {
                beginTime = DateTime.Parse(this.detBegin.DateTime.Date.ToString());
            }
            if (!string.IsNullOrEmpty(this.detEnd.Text))
            {
                endTime = DateTime.Parse(this.detEnd.DateTime.Date.ToString());
            }
            //调用BLL查询
            PurchasePlanBll bll = new PurchasePlanBll();
            // The item name is passed as its own argument rather than on the model. The fill-date
            // bounds are passed as the date editors' text, which is empty when unset.
            DataTable dt = bll.GetImportChangePurchasePlans(searchModel, PurItemName, this.detBegin.Text, this.detEnd.Text);

            //绑定数据
            this.gdcPurPlanList.DataSource = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                //替换实际字段名
                GridViewHelper.SetColFildName(this.gdvPurPlanList, dt);
                this.gdcPurPlanList.DataSource = dt;
                // Best-fit measures every returned row, so wide values further down the list are
                // not clipped.
                this.gdvPurPlanList.BestFitMaxRowCount = dt.Rows.Count;//设置最佳行数。
                this.gdvPurPlanList.BestFitColumns();//自适应列宽。 
            }
        }

        /// <summary>
        /// 采购申请编码
        /// </summary>
        private void txtPurchasePlanCode_Leave(object sender, EventArgs e)
        {
            // Trimming on leave keeps the shown code equal to the trimmed value the search uses.
            this.txtPurchasePlanCode.Text = this.txtPurchasePlanCode.Text.Trim();
        }

        /// <summary>
        /// 点击重置按钮
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the filters without searching; the grid changes only on the next Query.
            this.txtPurchasePlanCode.Text = string.Empty;//采购申请编码
            this.btnPurItemO.Text = string.Empty;  //品目名称
            this.detPlanPurchaseTimeO.Text = null;//计划采购时间
            this.detBegin.Text = null;//填报开始时间
            this.detEnd.Text = null;//填报结束时间
            this.imgcboPurMet.SelectedIndex = 0; //采购方式
            this.imgcboOrgForm.SelectedIndex = 0;  //组织形式
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 选择按钮
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The selection is the grid's focused row.
            this.SelDataRow = this.gdvPurPlanList.GetFocusedDataRow();

            // With no focused row, for example after an empty result, the dialog stays open.
            if (this.SelDataRow == null)
            {
                SysMessageBox.ShowInformation(this,Properties.Resources.LIST_NO_SELECT);
                return;
            }
            // Setting DialogResult closes a modally shown form and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.SearchPurPlan();
        }
    }
}
