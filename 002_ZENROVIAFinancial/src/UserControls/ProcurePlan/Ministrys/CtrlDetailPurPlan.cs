/*
 * Shows the detail purchase applications linked to one summary purchase plan row and lets the user
 * link more or unlink some. The constructor stores the row and its GAT_PUR_PLAN_ID, and in select
 * mode it hides the add, delete and checkbox controls. Load sets the column display formats and
 * fills the grid through GatPurPlanBll.GetDetailPurPlan. Add and delete call GatPurPlanBll with
 * that same id. Both the return button and EnsureExit refuse to leave while the grid has no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.ProcurePlan.Ministrys;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    [ToolboxItem(false)]
    public class CtrlDetailPurPlan : DevExpress.XtraEditors.XtraUserControl, IExit
    {
        private DevExpress.XtraEditors.GroupControl gpcDetailPurPlan;
        private DevExpress.XtraEditors.PanelControl pnlAction;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkView;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblJEDW;

        /// <summary>
        /// The row is passed on to the selection dialog, and the id from its GAT_PUR_PLAN_ID column
        /// is the key for every GatPurPlanBll call.
        /// </summary>
        private System.Data.DataRow m_GatPurPlanRow;
        private string m_GatPurPlanId = string.Empty;

        private System.ComponentModel.IContainer components = null;

        //构造函数。
        public CtrlDetailPurPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs a non-null row with a GAT_PUR_PLAN_ID column, or the DataRow indexer throws before
        /// the id is set.
        /// </summary>
        public CtrlDetailPurPlan(OperEnum pOperEnum,DataRow gatPurPlanInfo)
        {
            InitializeComponent();
            // Select mode turns the control into a read-only view, so the user can only return.
            if (pOperEnum == OperEnum.select)
            {
                btnAdd.Visible = false;
                btnDelete.Visible = false;
                PurPlanListCheckBox.Visible = false;
            }
            m_GatPurPlanRow = gatPurPlanInfo;
            m_GatPurPlanId =gatPurPlanInfo["GAT_PUR_PLAN_ID"].ToString();
        }

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpcDetailPurPlan = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PurPlanListCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnlinkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pnlAction = new DevExpress.XtraEditors.PanelControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetailPurPlan)).BeginInit();
            this.gpcDetailPurPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcDetailPurPlan
            // 
            this.gpcDetailPurPlan.Controls.Add(this.gdcPurPlanList);
            this.gpcDetailPurPlan.Controls.Add(this.pnlAction);
            this.gpcDetailPurPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcDetailPurPlan.Location = new System.Drawing.Point(0, 0);
            this.gpcDetailPurPlan.Name = "gpcDetailPurPlan";
            this.gpcDetailPurPlan.Size = new System.Drawing.Size(800, 600);
            this.gpcDetailPurPlan.TabIndex = 0;
            this.gpcDetailPurPlan.Text = "明细采购申请列表";
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 57);
            this.gdcPurPlanList.MainView = this.gdvPurPlanList;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnlinkView});
            this.gdcPurPlanList.Size = new System.Drawing.Size(796, 541);
            this.gdcPurPlanList.TabIndex = 2;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurPlanList});
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PurPlanListCheckBox,
            this.UNIT_NAME,
            this.PURCHASE_PLAN_CODE,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.ORG_FORM,
            this.PUR_FORM,
            this.PUR_MET,
            this.REPORT_TIME});
            this.gdvPurPlanList.GridControl = this.gdcPurPlanList;
            this.gdvPurPlanList.IndicatorWidth = 30;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gdvPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gdvPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanList.OptionsView.ShowIndicator = false;
            // 
            // PurPlanListCheckBox
            // 
            this.PurPlanListCheckBox.AppearanceCell.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.Caption = "选择";
            this.PurPlanListCheckBox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PurPlanListCheckBox.Name = "PurPlanListCheckBox";
            this.PurPlanListCheckBox.Visible = true;
            this.PurPlanListCheckBox.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 1;
            this.UNIT_NAME.Width = 100;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 2;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "采购品目";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 3;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 4;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 5;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 6;
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_FORM.Caption = "采购实施形式";
            this.PUR_FORM.FieldName = "PUR_FORM";
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            this.PUR_FORM.Visible = true;
            this.PUR_FORM.VisibleIndex = 7;
            this.PUR_FORM.Width = 101;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 8;
            // 
            // REPORT_TIME
            // 
            this.REPORT_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.REPORT_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REPORT_TIME.Caption = "上报日期";
            this.REPORT_TIME.FieldName = "REPORT_TIME";
            this.REPORT_TIME.Name = "REPORT_TIME";
            this.REPORT_TIME.OptionsColumn.AllowEdit = false;
            this.REPORT_TIME.Visible = true;
            this.REPORT_TIME.VisibleIndex = 9;
            // 
            // btnlinkView
            // 
            this.btnlinkView.AutoHeight = false;
            this.btnlinkView.Name = "btnlinkView";
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.lblJEDW);
            this.pnlAction.Controls.Add(this.flowLayoutPanel1);
            this.pnlAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAction.Location = new System.Drawing.Point(2, 21);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(796, 36);
            this.pnlAction.TabIndex = 0;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(688, 11);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 217;
            this.lblJEDW.Text = "金额单位：";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnReturn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(792, 34);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "补充";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(84, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(165, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // CtrlDetailPurPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcDetailPurPlan);
            this.Name = "CtrlDetailPurPlan";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.CtrlDetailPurPlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcDetailPurPlan)).EndInit();
            this.gpcDetailPurPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region 自定义函数

        /// <summary>
        /// A null or empty result clears DataSource, which the return button and EnsureExit then
        /// treat as having no details.
        /// </summary>
        private void SearchDetailPurPlan()
        {
            GatPurPlanBll purPlanBll = new GatPurPlanBll();
            DataTable dtDetailPurPlans = purPlanBll.GetDetailPurPlan( m_GatPurPlanId);

            if (dtDetailPurPlans != null && dtDetailPurPlans.Rows.Count > 0 )
            {
                GridViewHelper.SetColFildName(gdvPurPlanList, dtDetailPurPlans);
                gdcPurPlanList.DataSource = dtDetailPurPlans;
                // Setting the best-fit row limit to the full row count makes BestFitColumns
                // measure every row, so 50 rows means all 50 are sized.
                gdvPurPlanList.BestFitMaxRowCount = dtDetailPurPlans.Rows.Count;
                gdvPurPlanList.BestFitColumns();
            }
            else
            {
                gdcPurPlanList.DataSource = null;
            }
        }


        #endregion
        #region 按钮事件
        private void CtrlDetailPurPlan_Load(object sender, EventArgs e)
        {
            // Formats and the unit caption are applied only at runtime, but the query runs in both
            // cases.
            if (!this.DesignMode)
            {
                string strJEDW;
                strJEDW = SysEnum.JEDWMethod(SysParam.MoneyUnit);
                // Appends the unit text to the label's designer caption rather than replacing it.
                lblJEDW.Text += strJEDW;
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                SysFormat.SetFormatYearMonth(REPORT_TIME);
            }
            SearchDetailPurPlan();
        }

        //补充申请。
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // SelPurchasePlanIds is read only when the dialog closes with OK.
            FrmSelPurPlan frmSel = new FrmSelPurPlan(m_GatPurPlanRow);
            DialogResult dr = frmSel.ShowDialog();
            if (DialogResult.OK == dr) {
                GatPurPlanBll detailPurPlanBll = new GatPurPlanBll();
                // A false result leaves the grid as it was, with no requery.
                bool result = detailPurPlanBll.AddGatPurPlanRelation(m_GatPurPlanId, frmSel.SelPurchasePlanIds);
                if (result)
                {
                    SearchDetailPurPlan();
                }
            }
        }

        //删除选中的行。
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<DataRow> seList = GridFillDataHelper.GetGridViewSelectedData(gdvPurPlanList);
            // An empty selection stops here before the confirmation prompt.
            if (seList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, "请选择要删除的行。");
                return;
            }
            DialogResult dr = SysMessageBox.ShowQuestion(this, "确认要删除选择的明细数据吗？");
            if (dr != DialogResult.Yes)
            {
                return;
            }
            // Builds a parenthesized, single-quoted id list with embedded quotes doubled, so ids
            // A1 and B'2 become ('A1','B''2').
            StringBuilder selDetailIds = new StringBuilder();
            foreach (DataRow detailRow in seList)
            {
                string purchasePlanId = detailRow["PURCHASE_PLAN_ID"].ToString().Replace("'", "''");
                if (selDetailIds.Length > 0)
                {
                    selDetailIds.Append(",'" + purchasePlanId + "'");
                }
                else
                {
                    selDetailIds.Append("('" + purchasePlanId + "'");
                }
            }
            // Closes the list opened by the first id, and the list is never empty here because of
            // the earlier count check.
            selDetailIds.Append(")");
           GatPurPlanBll gatPurPlanBll = new GatPurPlanBll();
            bool deleteBool = gatPurPlanBll.DeleteGatPurPlanRelation(m_GatPurPlanId, selDetailIds.ToString());
            if (deleteBool)
            {
                // Rows are removed locally only after the Bll reports success, marking them
                // deleted in the bound table instead of requerying the database.
                foreach (DataRow detailRow in seList)
                {
                    detailRow.Delete();
                }
                gdvPurPlanList.RefreshData();
            }
        }

        

        //返回按钮。
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Leaving an empty summary is refused, and Dispose removes the control from its host.
            if (gdcPurPlanList.DataSource == null || gdvPurPlanList.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "汇总采购申请不能没有明细，请添加明细信息。");
                return;
            }
            this.Dispose();
        }

        #endregion




        #region IExit 成员

        /// <summary>
        /// Applies the same empty-grid rule as the return button, where No tells the caller to
        /// cancel the exit.
        /// </summary>
        public DialogResult EnsureExit()
        {
            if (gdcPurPlanList.DataSource == null || gdvPurPlanList.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "汇总采购申请不能没有明细，请添加明细信息后再退出。");
                return DialogResult.No;
            }
            return DialogResult.Yes;
        }

        #endregion
    }
}
