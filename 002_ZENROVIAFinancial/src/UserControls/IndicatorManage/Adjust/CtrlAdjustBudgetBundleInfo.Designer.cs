namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    partial class CtrlAdjustBudgetBundleInfo
    {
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnUploadFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBundleName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUploadFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnUploadFile);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtBundleName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(820, 172);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "添加预算调剂批次信息管理";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(87, 61);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(707, 96);
            this.txtRemark.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "备注信息：";
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Location = new System.Drawing.Point(491, 33);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "上传附件", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::ZENROVIA.Financial.Properties.Resources.Import)});
            this.btnUploadFile.Properties.ReadOnly = true;
            this.btnUploadFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnUploadFile.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUploadFile_Properties_ButtonClick);
            this.btnUploadFile.Size = new System.Drawing.Size(303, 22);
            this.btnUploadFile.TabIndex = 3;
            this.btnUploadFile.DoubleClick += new System.EventHandler(this.btnUploadFile_DoubleClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(401, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "批次说明附件：";
            // 
            // txtBundleName
            // 
            this.txtBundleName.Location = new System.Drawing.Point(87, 33);
            this.txtBundleName.Name = "txtBundleName";
            this.txtBundleName.Size = new System.Drawing.Size(276, 21);
            this.txtBundleName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "批次名称：";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcBuget);
            this.groupControl2.Controls.Add(this.panelControl2);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 172);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(820, 352);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "预算调剂信息列表";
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
            this.gcBuget.Size = new System.Drawing.Size(816, 259);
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
            this.ADJUST_REC_STATE.Name = "ADJUST_REC_STATE";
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnBack);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 315);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(816, 35);
            this.panelControl2.TabIndex = 1;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(444, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "取消";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(286, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDel);
            this.panelControl1.Controls.Add(this.btnInsert);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(816, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(82, 5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 0;
            this.btnInsert.Text = "添加";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // CtrlAdjustBudgetBundleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlAdjustBudgetBundleInfo";
            this.Size = new System.Drawing.Size(820, 524);
            this.Load += new System.EventHandler(this.CtrlAdjustBudgetBundleInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUploadFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBundleName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit btnUploadFile;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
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
        private ZENROVIA.Financial.Common.DevGridHeaderCheck _devGridHeaderCheck;
    }
}
