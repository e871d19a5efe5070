namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    partial class CtrlAdjustBudgetBatchView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcBuget = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdvPurPlanList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BUNDLE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUNDLE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADJUST_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUNDLE_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARKS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.部委说明附件 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_ADJUST_BUNDLE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.detBegin);
            this.groupControl1.Controls.Add(this.detEnd);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1169, 71);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "预算调剂批次信息管理查询";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(758, 33);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 19;
            this.simpleButton1.Text = "查询";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(545, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "----";
            // 
            // detBegin
            // 
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(394, 35);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(145, 21);
            this.detBegin.TabIndex = 16;
            // 
            // detEnd
            // 
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(567, 35);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(146, 21);
            this.detEnd.TabIndex = 18;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(328, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "创建时间：";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(86, 35);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(210, 21);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "批次名称：";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcBuget);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 71);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1169, 475);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "预算调剂批次信息管理列表(金额单位：万元)";
            // 
            // gcBuget
            // 
            this.gcBuget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBuget.EmbeddedNavigator.Name = "";
            this.gcBuget.Location = new System.Drawing.Point(2, 57);
            this.gcBuget.MainView = this.gridView1;
            this.gcBuget.Name = "gcBuget";
            this.gcBuget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcBuget.Size = new System.Drawing.Size(1165, 416);
            this.gcBuget.TabIndex = 36;
            this.gcBuget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdvPurPlanList,
            this.BUNDLE_NAME,
            this.BUNDLE_TIME,
            this.ADJUST_COUNT,
            this.ADJUST_MONEY,
            this.UNIT_NAME,
            this.BUNDLE_STATE,
            this.REMARKS,
            this.部委说明附件,
            this.BUDGET_ADJUST_BUNDLE_ID});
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
            // BUNDLE_NAME
            // 
            this.BUNDLE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.BUNDLE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUNDLE_NAME.Caption = "汇总批次名称";
            this.BUNDLE_NAME.FieldName = "BUNDLE_NAME";
            this.BUNDLE_NAME.MinWidth = 100;
            this.BUNDLE_NAME.Name = "BUNDLE_NAME";
            this.BUNDLE_NAME.OptionsColumn.AllowEdit = false;
            this.BUNDLE_NAME.OptionsColumn.AllowFocus = false;
            this.BUNDLE_NAME.OptionsColumn.ReadOnly = true;
            this.BUNDLE_NAME.Visible = true;
            this.BUNDLE_NAME.VisibleIndex = 1;
            this.BUNDLE_NAME.Width = 132;
            // 
            // BUNDLE_TIME
            // 
            this.BUNDLE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.BUNDLE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUNDLE_TIME.Caption = "创建时间";
            this.BUNDLE_TIME.FieldName = "BUNDLE_TIME";
            this.BUNDLE_TIME.MinWidth = 100;
            this.BUNDLE_TIME.Name = "BUNDLE_TIME";
            this.BUNDLE_TIME.OptionsColumn.AllowEdit = false;
            this.BUNDLE_TIME.OptionsColumn.AllowFocus = false;
            this.BUNDLE_TIME.OptionsColumn.ReadOnly = true;
            this.BUNDLE_TIME.Visible = true;
            this.BUNDLE_TIME.VisibleIndex = 2;
            this.BUNDLE_TIME.Width = 100;
            // 
            // ADJUST_COUNT
            // 
            this.ADJUST_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.ADJUST_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADJUST_COUNT.Caption = "预算调剂数量";
            this.ADJUST_COUNT.FieldName = "ADJUST_COUNT";
            this.ADJUST_COUNT.MinWidth = 100;
            this.ADJUST_COUNT.Name = "ADJUST_COUNT";
            this.ADJUST_COUNT.OptionsColumn.AllowEdit = false;
            this.ADJUST_COUNT.OptionsColumn.AllowFocus = false;
            this.ADJUST_COUNT.OptionsColumn.ReadOnly = true;
            this.ADJUST_COUNT.Visible = true;
            this.ADJUST_COUNT.VisibleIndex = 3;
            this.ADJUST_COUNT.Width = 100;
            // 
            // ADJUST_MONEY
            // 
            this.ADJUST_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.ADJUST_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADJUST_MONEY.Caption = "预算调剂金额";
            this.ADJUST_MONEY.FieldName = "ADJUST_MONEY";
            this.ADJUST_MONEY.MinWidth = 100;
            this.ADJUST_MONEY.Name = "ADJUST_MONEY";
            this.ADJUST_MONEY.OptionsColumn.AllowEdit = false;
            this.ADJUST_MONEY.OptionsColumn.AllowFocus = false;
            this.ADJUST_MONEY.OptionsColumn.ReadOnly = true;
            this.ADJUST_MONEY.Visible = true;
            this.ADJUST_MONEY.VisibleIndex = 4;
            this.ADJUST_MONEY.Width = 100;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "汇总单位";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 100;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.OptionsColumn.ReadOnly = true;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 5;
            this.UNIT_NAME.Width = 100;
            // 
            // BUNDLE_STATE
            // 
            this.BUNDLE_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.BUNDLE_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BUNDLE_STATE.Caption = "状态";
            this.BUNDLE_STATE.FieldName = "BUNDLE_STATE";
            this.BUNDLE_STATE.MinWidth = 100;
            this.BUNDLE_STATE.Name = "BUNDLE_STATE";
            this.BUNDLE_STATE.OptionsColumn.AllowEdit = false;
            this.BUNDLE_STATE.OptionsColumn.AllowFocus = false;
            this.BUNDLE_STATE.OptionsColumn.ReadOnly = true;
            this.BUNDLE_STATE.Visible = true;
            this.BUNDLE_STATE.VisibleIndex = 6;
            this.BUNDLE_STATE.Width = 100;
            // 
            // REMARKS
            // 
            this.REMARKS.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARKS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARKS.Caption = "备注信息";
            this.REMARKS.FieldName = "REMARKS";
            this.REMARKS.MinWidth = 100;
            this.REMARKS.Name = "REMARKS";
            this.REMARKS.OptionsColumn.AllowEdit = false;
            this.REMARKS.OptionsColumn.AllowFocus = false;
            this.REMARKS.OptionsColumn.ReadOnly = true;
            this.REMARKS.Visible = true;
            this.REMARKS.VisibleIndex = 7;
            this.REMARKS.Width = 100;
            // 
            // 部委说明附件
            // 
            this.部委说明附件.AppearanceHeader.Options.UseTextOptions = true;
            this.部委说明附件.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.部委说明附件.Caption = "部委说明附件";
            this.部委说明附件.FieldName = "部委说明附件";
            this.部委说明附件.MinWidth = 100;
            this.部委说明附件.Name = "部委说明附件";
            this.部委说明附件.OptionsColumn.AllowEdit = false;
            this.部委说明附件.OptionsColumn.AllowFocus = false;
            this.部委说明附件.OptionsColumn.ReadOnly = true;
            this.部委说明附件.Visible = true;
            this.部委说明附件.VisibleIndex = 8;
            this.部委说明附件.Width = 100;
            // 
            // BUDGET_ADJUST_BUNDLE_ID
            // 
            this.BUDGET_ADJUST_BUNDLE_ID.Caption = "id";
            this.BUDGET_ADJUST_BUNDLE_ID.FieldName = "BUDGET_ADJUST_BUNDLE_ID";
            this.BUDGET_ADJUST_BUNDLE_ID.Name = "BUDGET_ADJUST_BUNDLE_ID";
            this.BUDGET_ADJUST_BUNDLE_ID.OptionsColumn.AllowEdit = false;
            this.BUDGET_ADJUST_BUNDLE_ID.OptionsColumn.AllowFocus = false;
            this.BUDGET_ADJUST_BUNDLE_ID.OptionsColumn.ReadOnly = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton6);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1165, 36);
            this.panelControl1.TabIndex = 37;
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(227, 5);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(75, 23);
            this.simpleButton6.TabIndex = 4;
            this.simpleButton6.Text = "删除";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(146, 5);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 3;
            this.simpleButton5.Text = "修改";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(463, 5);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(128, 23);
            this.simpleButton4.TabIndex = 2;
            this.simpleButton4.Text = "导出上报文件";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(308, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(149, 23);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "查看预算批次调剂详情";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(5, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(135, 23);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "添加预算调剂批次";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // CtrlAdjustBudgetBatchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlAdjustBudgetBatchView";
            this.Size = new System.Drawing.Size(1169, 546);
            this.Load += new System.EventHandler(this.CtrlAdjustBudgetBatchView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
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

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit detBegin;
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.GridControl gcBuget;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gdvPurPlanList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BUNDLE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BUNDLE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn ADJUST_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BUNDLE_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARKS;
        private DevExpress.XtraGrid.Columns.GridColumn 部委说明附件;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_ADJUST_BUNDLE_ID;

    }
}
