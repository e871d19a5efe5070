/*
 * Shows the base fields of one summary purchase plan above a docked detail-plan control, lets the
 * user change a few of them and save. Both constructors end in Init, which stores the mode and the
 * list row and, only when a row exists, builds the detail control into pnlDetail. The Load handler
 * binds the combo boxes, then reloads the model by the row's GAT_PUR_PLAN_ID and fills the fields;
 * any mode other than Edit locks the group and hides Save. Save reloads the model again,
 * overwrites only the editable fields and writes it back, while Return and EnsureExit let the
 * detail control decide whether leaving is allowed.
 */
namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    #region 命名空间

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Financial.Properties;
    using ZENROVIA.Plover.Forms.MessageBox;

    #endregion

    /// <summary>
    ///   控件。汇总采购申请基本信息（编辑或查看），下方为其明细采购申请
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlCollectPlanBaseInfo : DevExpress.XtraEditors.XtraUserControl, IExit
    {
        #region 字段

        /// <summary>
        /// The source row: its GAT_PUR_PLAN_ID keys every reload, and PUR_ITEM_NAME is read from it
        /// rather than from the model.
        /// </summary>
        private DataRow m_GatPurPlanRow = null;
        /// <summary>
        /// Defaults to Edit; any other value makes the form read-only on load.
        /// </summary>
        private SysEnum.OperEnum m_OperEnum = SysEnum.OperEnum.Edit;
        /// <summary>
        /// Stays null when no row was found, in which case EnsureExit allows leaving without
        /// asking.
        /// </summary>
        private CtrlDetailPurPlan m_CtrlDetailPurPlan = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves the row null, so the Load handler returns early and nothing is bound or queried.
        /// </summary>
        public CtrlCollectPlanBaseInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        ///   构造函数：编辑
        /// </summary>
        /// <param name="gatPurPlanRow">汇总采购申请列表中的行</param>
        public CtrlCollectPlanBaseInfo(DataRow gatPurPlanRow)
        {
            this.InitializeComponent();
            this.Init(SysEnum.OperEnum.Edit, gatPurPlanRow);
        }

        /// <summary>
        ///   构造函数
        /// </summary>
        /// <param name="pOperEnum">操作类型：Edit 编辑，View 查看</param>
        /// <param name="gatPurPlanId">汇总采购申请ID</param>
        public CtrlCollectPlanBaseInfo(SysEnum.OperEnum pOperEnum, string gatPurPlanId)
        {
            this.InitializeComponent();
            DataTable dt = new GatPurPlanBll().GetGatPurPlanInfo(gatPurPlanId);
            // When the id matches no row (null or empty table), Init receives null and the control
            // stays blank, with no detail control.
            this.Init(pOperEnum, dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null);
        }

        /// <summary>
        /// Must run after InitializeComponent, because it adds the detail control to pnlDetail.
        /// </summary>
        private void Init(SysEnum.OperEnum pOperEnum, DataRow gatPurPlanRow)
        {
            this.m_OperEnum = pOperEnum;
            this.m_GatPurPlanRow = gatPurPlanRow;
            if (gatPurPlanRow == null)
                return;
            // 查看时明细只能浏览
            this.m_CtrlDetailPurPlan = new CtrlDetailPurPlan(pOperEnum == SysEnum.OperEnum.Edit ? SysEnum.OperEnum.Edit : SysEnum.OperEnum.select, gatPurPlanRow);
            this.m_CtrlDetailPurPlan.Dock = DockStyle.Fill;
            this.pnlDetail.Controls.Add(this.m_CtrlDetailPurPlan);
        }

        #endregion

        #region 事件

        private void CtrlCollectPlanBaseInfo_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps the designer from calling the business layer; a null row
            // means there is nothing to show.
            if (this.DesignMode || this.m_GatPurPlanRow == null)
                return;

            // The lists are bound before the EditValue assignments below, so stored codes can
            // match existing items.
            ImageComboBoxEditHelper.BindData(this.imgcboOrgForm, "007", -1);
            ImageComboBoxEditHelper.BindData(this.imgcboPurForm, "008", -1);
            ImageComboBoxEditHelper.BindData(this.imgcboPurMet, "009", -1);
            ImageComboBoxEditHelper.BindData(this.imgcboIsImport, "YESNO", -1);
            ImageComboBoxEditHelper.BindData(this.imgcboIsLocal, "YESNO", -1);
            SysFormat.SetFormatYearMonth(this.detPlanPurchaseTime);
            // Uses += on the label text, so the money unit suffix is appended each time this
            // handler runs.
            this.lblJEDW.Text += SysEnum.JEDWMethod(SysParam.MoneyUnit);

            // Reloads the model from storage instead of reading every field from the list row.
            GatPurPlanModel model = new GatPurPlanBll().SelectOneByPrimary(this.m_GatPurPlanRow["GAT_PUR_PLAN_ID"].ToString());
            if (model == null)
                return;
            this.txtGatPurPlanCode.Text = model.GatPurPlanCode;
            this.txtUnitName.Text = model.UnitName;
            this.txtPurItemName.Text = this.m_GatPurPlanRow["PUR_ITEM_NAME"].ToString();
            this.txtGatAmount.Text = model.GatAmount.HasValue ? model.GatAmount.Value.ToString() : string.Empty;
            // The budget amount goes through SysFormat.ConvertUnit so it matches the unit appended
            // to lblJEDW.
            this.txtGatBgtAmt.Text = model.GatBgtAmt.HasValue ? SysFormat.ConvertUnit(model.GatBgtAmt.Value).ToString() : string.Empty;
            this.txtGatTime.Text = model.GatTime.HasValue ? model.GatTime.Value.ToString("yyyy-MM-dd") : string.Empty;
            // With no stored planned time the date editor keeps its default value.
            if (model.PlanPurchaseTime.HasValue)
                this.detPlanPurchaseTime.DateTime = model.PlanPurchaseTime.Value;
            this.imgcboOrgForm.EditValue = model.OrgForm;
            this.imgcboPurForm.EditValue = model.PurForm;
            this.imgcboPurMet.EditValue = model.PurMet;
            this.imgcboIsImport.EditValue = model.IsImport;
            this.imgcboIsLocal.EditValue = model.IsLocal;

            // Only Edit mode can reach btnSave_Click, because every other mode disables the group
            // and hides the button.
            if (this.m_OperEnum != SysEnum.OperEnum.Edit)
            {
                ResetFormControls.SetControlEnabledOrVisible(this.gpcBaseInfo, false, true);
                this.btnSave.Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Planned date, organisation form and purchase method are required; purchase form,
            // import and local may be empty and are saved as null.
            if (string.IsNullOrEmpty(this.detPlanPurchaseTime.Text) || this.imgcboOrgForm.EditValue == null || this.imgcboPurMet.EditValue == null)
            {
                SysMessageBox.ShowInformation(this, "请填写计划采购日期、组织形式和采购方式。");
                return;
            }
            GatPurPlanBll bll = new GatPurPlanBll();
            // Reloading here means fields not shown on this form keep their stored values; only
            // the six below are overwritten.
            GatPurPlanModel model = bll.SelectOneByPrimary(this.m_GatPurPlanRow["GAT_PUR_PLAN_ID"].ToString());
            // .Date drops the time part, so only the day is stored.
            model.PlanPurchaseTime = this.detPlanPurchaseTime.DateTime.Date;
            model.OrgForm = this.imgcboOrgForm.EditValue.ToString();
            model.PurForm = this.imgcboPurForm.EditValue == null ? null : this.imgcboPurForm.EditValue.ToString();
            model.PurMet = this.imgcboPurMet.EditValue.ToString();
            model.IsImport = this.imgcboIsImport.EditValue == null ? null : this.imgcboIsImport.EditValue.ToString();
            model.IsLocal = this.imgcboIsLocal.EditValue == null ? null : this.imgcboIsLocal.EditValue.ToString();
            if (bll.UpdateGatPurPlan(model))
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (this.EnsureExit() == DialogResult.Yes)
            {
                // Disposed only after the exit check returns Yes.
                this.Dispose();
            }
        }

        #endregion

        #region IExit 成员

        /// <summary>
        /// With no detail control the answer is always Yes.
        /// </summary>
        public DialogResult EnsureExit()
        {
            // 汇总采购申请不能没有明细
            return this.m_CtrlDetailPurPlan == null ? DialogResult.Yes : this.m_CtrlDetailPurPlan.EnsureExit();
        }

        #endregion
    }
}
