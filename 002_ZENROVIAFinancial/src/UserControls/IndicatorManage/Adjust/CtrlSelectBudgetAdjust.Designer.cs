namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    partial class CtrlSelectBudgetAdjust
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcBuget = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BUDGET_ADJUST_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUNCTION_SUBJECT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_SOURDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FUND_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAY_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_BUDGET_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_PROJECT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_SERVICE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_REC_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_UPDATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcBuget);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(939, 484);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "选择预算调剂";
            // 
            // gcBuget
            // 
            this.gcBuget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBuget.EmbeddedNavigator.Name = "";
            this.gcBuget.Location = new System.Drawing.Point(2, 56);
            this.gcBuget.MainView = this.gridView1;
            this.gcBuget.Name = "gcBuget";
            this.gcBuget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcBuget.Size = new System.Drawing.Size(935, 426);
            this.gcBuget.TabIndex = 36;
            this.gcBuget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdvPurPlanList,
            this.BUDGET_ADJUST_ID,
            this.UNIT_NAME,
            this.PUR_PRO_NAME,
            this.FUNCTION_SUBJECT_NAME,
            this.BUDGET_SOURDE,
            this.FUND_TYPE,
            this.PAY_KIND,
            this.ADJUST_BUDGET_TOTAL_AMOUNT,
            this.ADJUST_GOODS_TYPE,
            this.ADJUST_PROJECT_TYPE,
            this.ADJUST_SERVICE_TYPE,
            this.ADJUST_REC_STATE,
            this.ADJUST_UPDATE_DATE});
            this.gridView1.GridControl = this.gcBuget;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.AppearanceHeader.Options.UseTextOptions = true;
            this.gdvPurPlanList.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdvPurPlanList.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsColumn.AllowSize = false;
            this.gdvPurPlanList.OptionsColumn.FixedWidth = true;
            this.gdvPurPlanList.OptionsColumn.ShowCaption = false;
            this.gdvPurPlanList.Visible = true;
            this.gdvPurPlanList.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // BUDGET_ADJUST_ID
            // 
            this.BUDGET_ADJUST_ID.Caption = "gridColumn1";
            this.BUDGET_ADJUST_ID.FieldName = "BUDGET_ADJUST_ID";
            this.BUDGET_ADJUST_ID.Name = "BUDGET_ADJUST_ID";
            this.BUDGET_ADJUST_ID.OptionsColumn.AllowFocus = false;
            this.BUDGET_ADJUST_ID.Width = 100;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.Caption = "单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 1;
            this.UNIT_NAME.Width = 100;
            // 
            // PUR_PRO_NAME
            // 
            this.PUR_PRO_NAME.Caption = "预算项目";
            this.PUR_PRO_NAME.FieldName = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.Name = "PUR_PRO_NAME";
            this.PUR_PRO_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_PRO_NAME.Visible = true;
            this.PUR_PRO_NAME.VisibleIndex = 2;
            this.PUR_PRO_NAME.Width = 100;
            // 
            // FUNCTION_SUBJECT_NAME
            // 
            this.FUNCTION_SUBJECT_NAME.Caption = "功能科目名称";
            this.FUNCTION_SUBJECT_NAME.FieldName = "FUNCTION_SUBJECT_NAME";
            this.FUNCTION_SUBJECT_NAME.Name = "FUNCTION_SUBJECT_NAME";
            this.FUNCTION_SUBJECT_NAME.OptionsColumn.AllowFocus = false;
            this.FUNCTION_SUBJECT_NAME.Visible = true;
            this.FUNCTION_SUBJECT_NAME.VisibleIndex = 3;
            this.FUNCTION_SUBJECT_NAME.Width = 100;
            // 
            // BUDGET_SOURDE
            // 
            this.BUDGET_SOURDE.Caption = "预算来源";
            this.BUDGET_SOURDE.FieldName = "BUDGET_SOURDE";
            this.BUDGET_SOURDE.Name = "BUDGET_SOURDE";
            this.BUDGET_SOURDE.OptionsColumn.AllowFocus = false;
            this.BUDGET_SOURDE.Visible = true;
            this.BUDGET_SOURDE.VisibleIndex = 4;
            this.BUDGET_SOURDE.Width = 100;
            // 
            // FUND_TYPE
            // 
            this.FUND_TYPE.Caption = "资金性质";
            this.FUND_TYPE.FieldName = "FUND_TYPE";
            this.FUND_TYPE.Name = "FUND_TYPE";
            this.FUND_TYPE.OptionsColumn.AllowFocus = false;
            this.FUND_TYPE.Visible = true;
            this.FUND_TYPE.VisibleIndex = 5;
            this.FUND_TYPE.Width = 100;
            // 
            // PAY_KIND
            // 
            this.PAY_KIND.Caption = "支出类型";
            this.PAY_KIND.FieldName = "PAY_KIND";
            this.PAY_KIND.Name = "PAY_KIND";
            this.PAY_KIND.OptionsColumn.AllowFocus = false;
            this.PAY_KIND.Visible = true;
            this.PAY_KIND.VisibleIndex = 6;
            this.PAY_KIND.Width = 100;
            // 
            // ADJUST_BUDGET_TOTAL_AMOUNT
            // 
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Caption = "调剂后总金额";
            this.ADJUST_BUDGET_TOTAL_AMOUNT.FieldName = "ADJUST_BUDGET_TOTAL_AMOUNT";
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Name = "ADJUST_BUDGET_TOTAL_AMOUNT";
            this.ADJUST_BUDGET_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Visible = true;
            this.ADJUST_BUDGET_TOTAL_AMOUNT.VisibleIndex = 7;
            this.ADJUST_BUDGET_TOTAL_AMOUNT.Width = 100;
            // 
            // ADJUST_GOODS_TYPE
            // 
            this.ADJUST_GOODS_TYPE.Caption = "调剂后货物金额";
            this.ADJUST_GOODS_TYPE.FieldName = "ADJUST_GOODS_TYPE";
            this.ADJUST_GOODS_TYPE.Name = "ADJUST_GOODS_TYPE";
            this.ADJUST_GOODS_TYPE.OptionsColumn.AllowFocus = false;
            this.ADJUST_GOODS_TYPE.Visible = true;
            this.ADJUST_GOODS_TYPE.VisibleIndex = 8;
            this.ADJUST_GOODS_TYPE.Width = 100;
            // 
            // ADJUST_PROJECT_TYPE
            // 
            this.ADJUST_PROJECT_TYPE.Caption = "调剂后工程金额";
            this.ADJUST_PROJECT_TYPE.FieldName = "ADJUST_PROJECT_TYPE";
            this.ADJUST_PROJECT_TYPE.Name = "ADJUST_PROJECT_TYPE";
            this.ADJUST_PROJECT_TYPE.OptionsColumn.AllowFocus = false;
            this.ADJUST_PROJECT_TYPE.Visible = true;
            this.ADJUST_PROJECT_TYPE.VisibleIndex = 9;
            this.ADJUST_PROJECT_TYPE.Width = 100;
            // 
            // ADJUST_SERVICE_TYPE
            // 
            this.ADJUST_SERVICE_TYPE.Caption = "调剂后服务金额";
            this.ADJUST_SERVICE_TYPE.FieldName = "ADJUST_SERVICE_TYPE";
            this.ADJUST_SERVICE_TYPE.Name = "ADJUST_SERVICE_TYPE";
            this.ADJUST_SERVICE_TYPE.OptionsColumn.AllowFocus = false;
            this.ADJUST_SERVICE_TYPE.Visible = true;
            this.ADJUST_SERVICE_TYPE.VisibleIndex = 10;
            this.ADJUST_SERVICE_TYPE.Width = 100;
            // 
            // ADJUST_REC_STATE
            // 
            this.ADJUST_REC_STATE.Caption = "当前状态";
            this.ADJUST_REC_STATE.FieldName = "ADJUST_REC_STATE";
            this.ADJUST_REC_STATE.Name="ADJUST_REC_STATE";
            this.ADJUST_REC_STATE.OptionsColumn.AllowFocus = false;
            this.ADJUST_REC_STATE.Visible = true;
            this.ADJUST_REC_STATE.VisibleIndex = 11;
            this.ADJUST_REC_STATE.Width = 100;
            // 
            // ADJUST_UPDATE_DATE
            // 
            this.ADJUST_UPDATE_DATE.Caption = "调整时间";
            this.ADJUST_UPDATE_DATE.FieldName = "ADJUST_UPDATE_DATE";
            this.ADJUST_UPDATE_DATE.Name = "ADJUST_UPDATE_DATE";
            this.ADJUST_UPDATE_DATE.OptionsColumn.AllowFocus = false;
            this.ADJUST_UPDATE_DATE.Visible = true;
            this.ADJUST_UPDATE_DATE.VisibleIndex = 12;
            this.ADJUST_UPDATE_DATE.Width = 100;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(935, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(5, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // CtrlSelectBudgetAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Name = "CtrlSelectBudgetAdjust";
            this.Size = new System.Drawing.Size(939, 484);
            this.Load += new System.EventHandler(this.CtrlSelectBudgetAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gcBuget;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gdvPurPlanList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_ADJUST_ID;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PRO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FUNCTION_SUBJECT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_SOURDE;
        private DevExpress.XtraGrid.Columns.GridColumn FUND_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PAY_KIND;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_BUDGET_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_PROJECT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_SERVICE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_REC_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_UPDATE_DATE;
    }
}
