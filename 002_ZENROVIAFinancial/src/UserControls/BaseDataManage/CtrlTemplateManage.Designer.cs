namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlTemplateManage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gdcTemplateList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IS_AVAILABLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEMPLAT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APP_FLOW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOper = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.TEMPLAT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcTemplateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gdcTemplateList);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(851, 390);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "模板信息列表";
            // 
            // gdcTemplateList
            // 
            this.gdcTemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Name = "";
            this.gdcTemplateList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcTemplateList.Location = new System.Drawing.Point(2, 21);
            this.gdcTemplateList.MainView = this.gridView1;
            this.gdcTemplateList.Name = "gdcTemplateList";
            this.gdcTemplateList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnOper});
            this.gdcTemplateList.Size = new System.Drawing.Size(847, 367);
            this.gdcTemplateList.TabIndex = 0;
            this.gdcTemplateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gdcTemplateList.DoubleClick += new System.EventHandler(this.gdcTemplateList_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IS_AVAILABLE,
            this.TEMPLAT_TYPE,
            this.APP_FLOW,
            this.REMARK_INFO,
            this.gridColumn6,
            this.TEMPLAT_CODE});
            this.gridView1.GridControl = this.gdcTemplateList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // IS_AVAILABLE
            // 
            this.IS_AVAILABLE.AppearanceCell.Options.UseTextOptions = true;
            this.IS_AVAILABLE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IS_AVAILABLE.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_AVAILABLE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_AVAILABLE.Caption = "是否有效";
            this.IS_AVAILABLE.Name = "IS_AVAILABLE";
            this.IS_AVAILABLE.OptionsColumn.AllowEdit = false;
            this.IS_AVAILABLE.OptionsColumn.AllowFocus = false;
            this.IS_AVAILABLE.Visible = true;
            this.IS_AVAILABLE.VisibleIndex = 0;
            this.IS_AVAILABLE.Width = 137;
            // 
            // TEMPLAT_TYPE
            // 
            this.TEMPLAT_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.TEMPLAT_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TEMPLAT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.TEMPLAT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TEMPLAT_TYPE.Caption = "模板类别";
            this.TEMPLAT_TYPE.Name = "TEMPLAT_TYPE";
            this.TEMPLAT_TYPE.OptionsColumn.AllowEdit = false;
            this.TEMPLAT_TYPE.OptionsColumn.AllowFocus = false;
            this.TEMPLAT_TYPE.Visible = true;
            this.TEMPLAT_TYPE.VisibleIndex = 1;
            this.TEMPLAT_TYPE.Width = 137;
            // 
            // APP_FLOW
            // 
            this.APP_FLOW.AppearanceCell.Options.UseTextOptions = true;
            this.APP_FLOW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.APP_FLOW.AppearanceHeader.Options.UseTextOptions = true;
            this.APP_FLOW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APP_FLOW.Caption = "审批流程";
            this.APP_FLOW.Name = "APP_FLOW";
            this.APP_FLOW.OptionsColumn.AllowEdit = false;
            this.APP_FLOW.OptionsColumn.AllowFocus = false;
            this.APP_FLOW.Visible = true;
            this.APP_FLOW.VisibleIndex = 2;
            this.APP_FLOW.Width = 137;
            // 
            // REMARK_INFO
            // 
            this.REMARK_INFO.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK_INFO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK_INFO.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_INFO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_INFO.Caption = "备注";
            this.REMARK_INFO.Name = "REMARK_INFO";
            this.REMARK_INFO.OptionsColumn.AllowEdit = false;
            this.REMARK_INFO.OptionsColumn.AllowFocus = false;
            this.REMARK_INFO.Visible = true;
            this.REMARK_INFO.VisibleIndex = 3;
            this.REMARK_INFO.Width = 151;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "查看";
            this.gridColumn6.ColumnEdit = this.btnOper;
            this.gridColumn6.FieldName = "gridColumn6";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSize = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 50;
            // 
            // btnOper
            // 
            this.btnOper.Caption = "查看";
            this.btnOper.DisplayFormat.FormatString = "查看";
            this.btnOper.Name = "btnOper";
            this.btnOper.NullText = "查看";
            this.btnOper.Click += new System.EventHandler(this.btnOper_Click);
            // 
            // TEMPLAT_CODE
            // 
            this.TEMPLAT_CODE.Name = "TEMPLAT_CODE";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // CtrlTemplateManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlTemplateManage";
            this.Size = new System.Drawing.Size(851, 390);
            this.Load += new System.EventHandler(this.CtrlTemplateManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gdcTemplateList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn IS_AVAILABLE;
        private DevExpress.XtraGrid.Columns.GridColumn TEMPLAT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn APP_FLOW;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_INFO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnOper;
        private DevExpress.XtraGrid.Columns.GridColumn TEMPLAT_CODE;
    }
}
