namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlConsigneeList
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

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gdcConsigneeList = new DevExpress.XtraGrid.GridControl();
            this.gdvConsigneeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POSTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MOBILE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcConsigneeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvConsigneeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(774, 32);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 120;
            this.btnNew.Text = "增加";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(84, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 118;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(165, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 119;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gdcConsigneeList
            // 
            this.gdcConsigneeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcConsigneeList.EmbeddedNavigator.Name = "";
            this.gdcConsigneeList.Location = new System.Drawing.Point(0, 32);
            this.gdcConsigneeList.MainView = this.gdvConsigneeList;
            this.gdcConsigneeList.Name = "gdcConsigneeList";
            this.gdcConsigneeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CheckBox});
            this.gdcConsigneeList.Size = new System.Drawing.Size(774, 286);
            this.gdcConsigneeList.TabIndex = 1;
            this.gdcConsigneeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvConsigneeList});
            // 
            // gdvConsigneeList
            // 
            this.gdvConsigneeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcCheckBox,
            this.UNIT_NAME,
            this.LINKMAN_NAME,
            this.LINKMAN_TEL,
            this.ACCEPT_UNIT_NAME,
            this.ACCEPT_ADDRESS,
            this.POSTCODE,
            this.LINKMAN_PHONE,
            this.BILL_UNIT,
            this.AREA_CODE,
            this.AREA_NAME,
            this.MOBILE_PHONE});
            this.gdvConsigneeList.GridControl = this.gdcConsigneeList;
            this.gdvConsigneeList.Name = "gdvConsigneeList";
            this.gdvConsigneeList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvConsigneeList.OptionsCustomization.AllowFilter = false;
            this.gdvConsigneeList.OptionsCustomization.AllowGroup = false;
            this.gdvConsigneeList.OptionsCustomization.AllowRowSizing = true;
            this.gdvConsigneeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvConsigneeList.OptionsView.ShowGroupPanel = false;
            this.gdvConsigneeList.OptionsView.ShowIndicator = false;
            // 
            // gdcCheckBox
            // 
            this.gdcCheckBox.AppearanceCell.Options.UseTextOptions = true;
            this.gdcCheckBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcCheckBox.Caption = "选择";
            this.gdcCheckBox.ColumnEdit = this.CheckBox;
            this.gdcCheckBox.Name = "gdcCheckBox";
            this.gdcCheckBox.Width = 67;
            // 
            // CheckBox
            // 
            this.CheckBox.Appearance.Options.UseTextOptions = true;
            this.CheckBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckBox.AutoHeight = false;
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Width = 109;
            // 
            // LINKMAN_NAME
            // 
            this.LINKMAN_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.LINKMAN_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LINKMAN_NAME.Caption = "联系人姓名";
            this.LINKMAN_NAME.FieldName = "LINKMAN_NAME";
            this.LINKMAN_NAME.Name = "LINKMAN_NAME";
            this.LINKMAN_NAME.OptionsColumn.AllowFocus = false;
            this.LINKMAN_NAME.Visible = true;
            this.LINKMAN_NAME.VisibleIndex = 0;
            this.LINKMAN_NAME.Width = 109;
            // 
            // LINKMAN_TEL
            // 
            this.LINKMAN_TEL.AppearanceHeader.Options.UseTextOptions = true;
            this.LINKMAN_TEL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LINKMAN_TEL.Caption = "联系人电话";
            this.LINKMAN_TEL.FieldName = "LINKMAN_TEL";
            this.LINKMAN_TEL.Name = "LINKMAN_TEL";
            this.LINKMAN_TEL.OptionsColumn.AllowFocus = false;
            this.LINKMAN_TEL.Visible = true;
            this.LINKMAN_TEL.VisibleIndex = 1;
            this.LINKMAN_TEL.Width = 109;
            // 
            // ACCEPT_UNIT_NAME
            // 
            this.ACCEPT_UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_UNIT_NAME.Caption = "收货单位";
            this.ACCEPT_UNIT_NAME.FieldName = "ACCEPT_UNIT_NAME";
            this.ACCEPT_UNIT_NAME.Name = "ACCEPT_UNIT_NAME";
            this.ACCEPT_UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.ACCEPT_UNIT_NAME.Visible = true;
            this.ACCEPT_UNIT_NAME.VisibleIndex = 2;
            this.ACCEPT_UNIT_NAME.Width = 120;
            // 
            // ACCEPT_ADDRESS
            // 
            this.ACCEPT_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPT_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPT_ADDRESS.Caption = "收货地址";
            this.ACCEPT_ADDRESS.FieldName = "ACCEPT_ADDRESS";
            this.ACCEPT_ADDRESS.Name = "ACCEPT_ADDRESS";
            this.ACCEPT_ADDRESS.OptionsColumn.AllowFocus = false;
            this.ACCEPT_ADDRESS.Visible = true;
            this.ACCEPT_ADDRESS.VisibleIndex = 3;
            this.ACCEPT_ADDRESS.Width = 113;
            // 
            // POSTCODE
            // 
            this.POSTCODE.AppearanceHeader.Options.UseTextOptions = true;
            this.POSTCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.POSTCODE.Caption = "邮编";
            this.POSTCODE.FieldName = "POSTCODE";
            this.POSTCODE.Name = "POSTCODE";
            this.POSTCODE.OptionsColumn.AllowFocus = false;
            this.POSTCODE.Visible = true;
            this.POSTCODE.VisibleIndex = 4;
            this.POSTCODE.Width = 95;
            // 
            // LINKMAN_PHONE
            // 
            this.LINKMAN_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.LINKMAN_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LINKMAN_PHONE.Caption = "单位电话";
            this.LINKMAN_PHONE.FieldName = "LINKMAN_PHONE";
            this.LINKMAN_PHONE.Name = "LINKMAN_PHONE";
            this.LINKMAN_PHONE.OptionsColumn.AllowEdit = false;
            this.LINKMAN_PHONE.OptionsColumn.AllowFocus = false;
            this.LINKMAN_PHONE.Visible = true;
            this.LINKMAN_PHONE.VisibleIndex = 5;
            // 
            // BILL_UNIT
            // 
            this.BILL_UNIT.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_UNIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_UNIT.Caption = "发票单位";
            this.BILL_UNIT.FieldName = "BILL_UNIT";
            this.BILL_UNIT.Name = "BILL_UNIT";
            this.BILL_UNIT.OptionsColumn.AllowEdit = false;
            this.BILL_UNIT.OptionsColumn.AllowFocus = false;
            this.BILL_UNIT.Visible = true;
            this.BILL_UNIT.VisibleIndex = 6;
            // 
            // AREA_CODE
            // 
            this.AREA_CODE.Caption = "收货区域编码";
            this.AREA_CODE.FieldName = "AREA_CODE";
            this.AREA_CODE.Name = "AREA_CODE";
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "收货区域";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.OptionsColumn.AllowEdit = false;
            this.AREA_NAME.OptionsColumn.AllowFocus = false;
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 7;
            // 
            // MOBILE_PHONE
            // 
            this.MOBILE_PHONE.Caption = "收货人手机";
            this.MOBILE_PHONE.FieldName = "MOBILE_PHONE";
            this.MOBILE_PHONE.Name = "MOBILE_PHONE";
            // 
            // CtrlConsigneeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gdcConsigneeList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlConsigneeList";
            this.Size = new System.Drawing.Size(774, 318);
            this.Load += new System.EventHandler(this.CtrlConsigneeList_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcConsigneeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvConsigneeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gdcConsigneeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvConsigneeList;
        private DevExpress.XtraGrid.Columns.GridColumn gdcCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_TEL;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn POSTCODE;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE_PHONE;
    }
}
