namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlPurAttributeItem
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
            this.gdcPolicyProperty = new DevExpress.XtraGrid.GridControl();
            this.gvPolicyProperty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ATTR_ITME_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPolicyProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolicyProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Name = "";
            this.gdcPolicyProperty.EmbeddedNavigator.TextStringFormat = "当前记录 ：{0} 总记录： {1}";
            this.gdcPolicyProperty.Location = new System.Drawing.Point(0, 0);
            this.gdcPolicyProperty.MainView = this.gvPolicyProperty;
            this.gdcPolicyProperty.Name = "gdcPolicyProperty";
            this.gdcPolicyProperty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gdcPolicyProperty.Size = new System.Drawing.Size(573, 401);
            this.gdcPolicyProperty.TabIndex = 1;
            this.gdcPolicyProperty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolicyProperty});
            this.gdcPolicyProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvPolicyProperty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPolicyProperty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ATTR_ITME_NAME,
            this.REMARK_INFO});
            this.gvPolicyProperty.GridControl = this.gdcPolicyProperty;
            this.gvPolicyProperty.Name = "gvPolicyProperty";
            this.gvPolicyProperty.OptionsCustomization.AllowColumnMoving = false;
            this.gvPolicyProperty.OptionsCustomization.AllowColumnResizing = false;
            this.gvPolicyProperty.OptionsCustomization.AllowFilter = false;
            this.gvPolicyProperty.OptionsCustomization.AllowSort = false;
            this.gvPolicyProperty.OptionsMenu.EnableColumnMenu = false;
            this.gvPolicyProperty.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPolicyProperty.OptionsView.ShowGroupPanel = false;
            this.gvPolicyProperty.OptionsView.ShowIndicator = false;
            this.ATTR_ITME_NAME.Caption = "属性项名称";
            this.ATTR_ITME_NAME.FieldName = "ATTR_ITME_NAME";
            this.ATTR_ITME_NAME.Name = "ATTR_ITME_NAME";
            this.ATTR_ITME_NAME.OptionsColumn.AllowEdit = false;
            this.ATTR_ITME_NAME.Visible = true;
            this.ATTR_ITME_NAME.VisibleIndex = 0;
            this.REMARK_INFO.Caption = "备注";
            this.REMARK_INFO.FieldName = "REMARK_INFO";
            this.REMARK_INFO.Name = "REMARK_INFO";
            this.REMARK_INFO.OptionsColumn.AllowEdit = false;
            this.REMARK_INFO.Visible = true;
            this.REMARK_INFO.VisibleIndex = 1;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 401);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(573, 26);
            this.flowLayoutPanel1.TabIndex = 2;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(495, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gdcPolicyProperty);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlPurAttributeItem";
            this.Size = new System.Drawing.Size(573, 427);
            this.Load += new System.EventHandler(this.gdcPolicyProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPolicyProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolicyProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gdcPolicyProperty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPolicyProperty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ATTR_ITME_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_INFO;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
