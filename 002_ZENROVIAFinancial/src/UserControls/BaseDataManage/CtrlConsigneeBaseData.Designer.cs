namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlConsigneeBaseData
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtPostcode = new DevExpress.XtraEditors.TextEdit();
            this.txtConsigneeAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtConsigneeUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtLinkmanTel = new DevExpress.XtraEditors.TextEdit();
            this.txtLinkmanName = new DevExpress.XtraEditors.TextEdit();
            this.lblPostcode = new DevExpress.XtraEditors.LabelControl();
            this.lblConsigneeAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblConsigneeUnitName = new DevExpress.XtraEditors.LabelControl();
            this.lblLinkmanTel = new DevExpress.XtraEditors.LabelControl();
            this.lblLinkmanName = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.gpcConsigneeList = new DevExpress.XtraEditors.GroupControl();
            this.gdcConsigneeList = new DevExpress.XtraGrid.GridControl();
            this.gdvConsigneeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONSIGNEE_UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONSIGNEE_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINKMAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POSTCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_DEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MOBILE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitTel = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillUnit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcConsigneeList)).BeginInit();
            this.gpcConsigneeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcConsigneeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvConsigneeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(639, 85);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 238;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(559, 85);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 237;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtPostcode
            // 
            this.txtPostcode.Location = new System.Drawing.Point(94, 87);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Properties.Mask.EditMask = "\\d{0,6}";
            this.txtPostcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPostcode.Properties.MaxLength = 30;
            this.txtPostcode.Size = new System.Drawing.Size(218, 21);
            this.txtPostcode.TabIndex = 236;
            this.txtPostcode.Leave += new System.EventHandler(this.txtPostcode_Leave);
            // 
            // txtConsigneeAddress
            // 
            this.txtConsigneeAddress.Location = new System.Drawing.Point(393, 32);
            this.txtConsigneeAddress.Name = "txtConsigneeAddress";
            this.txtConsigneeAddress.Properties.MaxLength = 100;
            this.txtConsigneeAddress.Size = new System.Drawing.Size(321, 21);
            this.txtConsigneeAddress.TabIndex = 235;
            this.txtConsigneeAddress.Leave += new System.EventHandler(this.txtConsigneeAddress_Leave);
            // 
            // txtConsigneeUnitName
            // 
            this.txtConsigneeUnitName.Location = new System.Drawing.Point(94, 32);
            this.txtConsigneeUnitName.Name = "txtConsigneeUnitName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.txtConsigneeUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.txtConsigneeUnitName.Properties.MaxLength = 50;
            this.txtConsigneeUnitName.Size = new System.Drawing.Size(218, 21);
            this.txtConsigneeUnitName.TabIndex = 232;
            this.txtConsigneeUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtConsigneeUnitName_ButtonClick);
            this.txtConsigneeUnitName.Leave += new System.EventHandler(this.txtConsigneeUnitName_Leave);
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(393, 87);
            this.txtUnitName.Name = "txtUnitName";
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.txtUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.txtUnitName.Size = new System.Drawing.Size(136, 21);
            this.txtUnitName.TabIndex = 231;
            this.txtUnitName.Visible = false;
            this.txtUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUnitName_ButtonClick);
            this.txtUnitName.Leave += new System.EventHandler(this.txtUnitName_Leave);
            // 
            // txtLinkmanTel
            // 
            this.txtLinkmanTel.Location = new System.Drawing.Point(393, 5);
            this.txtLinkmanTel.Name = "txtLinkmanTel";
            this.txtLinkmanTel.Properties.Mask.EditMask = "\\d{0,15}";
            this.txtLinkmanTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLinkmanTel.Properties.MaxLength = 30;
            this.txtLinkmanTel.Size = new System.Drawing.Size(321, 21);
            this.txtLinkmanTel.TabIndex = 234;
            this.txtLinkmanTel.Leave += new System.EventHandler(this.txtLinkmanTel_Leave);
            // 
            // txtLinkmanName
            // 
            this.txtLinkmanName.Location = new System.Drawing.Point(94, 5);
            this.txtLinkmanName.Name = "txtLinkmanName";
            this.txtLinkmanName.Properties.MaxLength = 15;
            this.txtLinkmanName.Size = new System.Drawing.Size(218, 21);
            this.txtLinkmanName.TabIndex = 233;
            this.txtLinkmanName.Leave += new System.EventHandler(this.txtLinkmanName_Leave);
            // 
            // lblPostcode
            // 
            this.lblPostcode.Location = new System.Drawing.Point(60, 90);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(28, 14);
            this.lblPostcode.TabIndex = 230;
            this.lblPostcode.Text = "邮编:";
            // 
            // lblConsigneeAddress
            // 
            this.lblConsigneeAddress.Location = new System.Drawing.Point(335, 35);
            this.lblConsigneeAddress.Name = "lblConsigneeAddress";
            this.lblConsigneeAddress.Size = new System.Drawing.Size(52, 14);
            this.lblConsigneeAddress.TabIndex = 229;
            this.lblConsigneeAddress.Text = "收货地址:";
            // 
            // lblConsigneeUnitName
            // 
            this.lblConsigneeUnitName.Location = new System.Drawing.Point(36, 35);
            this.lblConsigneeUnitName.Name = "lblConsigneeUnitName";
            this.lblConsigneeUnitName.Size = new System.Drawing.Size(52, 14);
            this.lblConsigneeUnitName.TabIndex = 228;
            this.lblConsigneeUnitName.Text = "收货单位:";
            // 
            // lblLinkmanTel
            // 
            this.lblLinkmanTel.Location = new System.Drawing.Point(323, 8);
            this.lblLinkmanTel.Name = "lblLinkmanTel";
            this.lblLinkmanTel.Size = new System.Drawing.Size(64, 14);
            this.lblLinkmanTel.TabIndex = 227;
            this.lblLinkmanTel.Text = "联系人电话:";
            // 
            // lblLinkmanName
            // 
            this.lblLinkmanName.Location = new System.Drawing.Point(24, 8);
            this.lblLinkmanName.Name = "lblLinkmanName";
            this.lblLinkmanName.Size = new System.Drawing.Size(64, 14);
            this.lblLinkmanName.TabIndex = 226;
            this.lblLinkmanName.Text = "联系人姓名:";
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(311, 90);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(76, 14);
            this.lblUnitName.TabIndex = 225;
            this.lblUnitName.Text = "采购单位名称:";
            this.lblUnitName.Visible = false;
            // 
            // gpcConsigneeList
            // 
            this.gpcConsigneeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcConsigneeList.Controls.Add(this.gdcConsigneeList);
            this.gpcConsigneeList.Controls.Add(this.flowLayoutPanel1);
            this.gpcConsigneeList.Location = new System.Drawing.Point(0, 114);
            this.gpcConsigneeList.Name = "gpcConsigneeList";
            this.gpcConsigneeList.Size = new System.Drawing.Size(776, 350);
            this.gpcConsigneeList.TabIndex = 240;
            this.gpcConsigneeList.Text = "收货人信息列表 ";
            // 
            // gdcConsigneeList
            // 
            this.gdcConsigneeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcConsigneeList.EmbeddedNavigator.Name = "";
            this.gdcConsigneeList.Location = new System.Drawing.Point(2, 50);
            this.gdcConsigneeList.MainView = this.gdvConsigneeList;
            this.gdcConsigneeList.Name = "gdcConsigneeList";
            this.gdcConsigneeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CheckBox});
            this.gdcConsigneeList.Size = new System.Drawing.Size(772, 298);
            this.gdcConsigneeList.TabIndex = 114;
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
            this.CONSIGNEE_UNIT_NAME,
            this.CONSIGNEE_ADDRESS,
            this.LINKMAN_PHONE,
            this.BILL_UNIT,
            this.POSTCODE,
            this.IS_DEFAULT,
            this.AREA_CODE,
            this.AREA_NAME,
            this.MOBILE_PHONE});
            this.gdvConsigneeList.GridControl = this.gdcConsigneeList;
            this.gdvConsigneeList.Name = "gdvConsigneeList";
            this.gdvConsigneeList.OptionsBehavior.Editable = false;
            this.gdvConsigneeList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvConsigneeList.OptionsCustomization.AllowFilter = false;
            this.gdvConsigneeList.OptionsCustomization.AllowGroup = false;
            this.gdvConsigneeList.OptionsCustomization.AllowRowSizing = true;
            this.gdvConsigneeList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvConsigneeList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvConsigneeList.OptionsPrint.AutoWidth = false;
            this.gdvConsigneeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvConsigneeList.OptionsView.ColumnAutoWidth = false;
            this.gdvConsigneeList.OptionsView.ShowGroupPanel = false;
            this.gdvConsigneeList.OptionsView.ShowIndicator = false;
            this.gdvConsigneeList.DoubleClick += new System.EventHandler(this.gdvConsigneeList_DoubleClick);
            // 
            // gdcCheckBox
            // 
            this.gdcCheckBox.AppearanceCell.Options.UseTextOptions = true;
            this.gdcCheckBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcCheckBox.Caption = "选择";
            this.gdcCheckBox.ColumnEdit = this.CheckBox;
            this.gdcCheckBox.MinWidth = 40;
            this.gdcCheckBox.Name = "gdcCheckBox";
            this.gdcCheckBox.Width = 60;
            // 
            // CheckBox
            // 
            this.CheckBox.Appearance.Options.UseTextOptions = true;
            this.CheckBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckBox.AutoHeight = false;
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 75;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Width = 118;
            // 
            // LINKMAN_NAME
            // 
            this.LINKMAN_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.LINKMAN_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LINKMAN_NAME.Caption = "联系人姓名";
            this.LINKMAN_NAME.FieldName = "LINKMAN_NAME";
            this.LINKMAN_NAME.MinWidth = 75;
            this.LINKMAN_NAME.Name = "LINKMAN_NAME";
            this.LINKMAN_NAME.OptionsColumn.AllowEdit = false;
            this.LINKMAN_NAME.OptionsColumn.AllowFocus = false;
            this.LINKMAN_NAME.Visible = true;
            this.LINKMAN_NAME.VisibleIndex = 0;
            this.LINKMAN_NAME.Width = 104;
            // 
            // LINKMAN_TEL
            // 
            this.LINKMAN_TEL.AppearanceHeader.Options.UseTextOptions = true;
            this.LINKMAN_TEL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LINKMAN_TEL.Caption = "联系人电话";
            this.LINKMAN_TEL.FieldName = "LINKMAN_TEL";
            this.LINKMAN_TEL.MinWidth = 75;
            this.LINKMAN_TEL.Name = "LINKMAN_TEL";
            this.LINKMAN_TEL.OptionsColumn.AllowEdit = false;
            this.LINKMAN_TEL.OptionsColumn.AllowFocus = false;
            this.LINKMAN_TEL.Visible = true;
            this.LINKMAN_TEL.VisibleIndex = 1;
            this.LINKMAN_TEL.Width = 115;
            // 
            // CONSIGNEE_UNIT_NAME
            // 
            this.CONSIGNEE_UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CONSIGNEE_UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONSIGNEE_UNIT_NAME.Caption = "收货单位";
            this.CONSIGNEE_UNIT_NAME.FieldName = "CONSIGNEE_UNIT_NAME";
            this.CONSIGNEE_UNIT_NAME.MinWidth = 75;
            this.CONSIGNEE_UNIT_NAME.Name = "CONSIGNEE_UNIT_NAME";
            this.CONSIGNEE_UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.CONSIGNEE_UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.CONSIGNEE_UNIT_NAME.Visible = true;
            this.CONSIGNEE_UNIT_NAME.VisibleIndex = 2;
            this.CONSIGNEE_UNIT_NAME.Width = 132;
            // 
            // CONSIGNEE_ADDRESS
            // 
            this.CONSIGNEE_ADDRESS.AppearanceHeader.Options.UseTextOptions = true;
            this.CONSIGNEE_ADDRESS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONSIGNEE_ADDRESS.Caption = "收货地址";
            this.CONSIGNEE_ADDRESS.FieldName = "CONSIGNEE_ADDRESS";
            this.CONSIGNEE_ADDRESS.MinWidth = 75;
            this.CONSIGNEE_ADDRESS.Name = "CONSIGNEE_ADDRESS";
            this.CONSIGNEE_ADDRESS.OptionsColumn.AllowEdit = false;
            this.CONSIGNEE_ADDRESS.OptionsColumn.AllowFocus = false;
            this.CONSIGNEE_ADDRESS.Visible = true;
            this.CONSIGNEE_ADDRESS.VisibleIndex = 3;
            this.CONSIGNEE_ADDRESS.Width = 113;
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
            this.LINKMAN_PHONE.VisibleIndex = 6;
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
            this.BILL_UNIT.VisibleIndex = 7;
            // 
            // POSTCODE
            // 
            this.POSTCODE.AppearanceHeader.Options.UseTextOptions = true;
            this.POSTCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.POSTCODE.Caption = "邮编";
            this.POSTCODE.FieldName = "POSTCODE";
            this.POSTCODE.MinWidth = 75;
            this.POSTCODE.Name = "POSTCODE";
            this.POSTCODE.OptionsColumn.AllowEdit = false;
            this.POSTCODE.OptionsColumn.AllowFocus = false;
            this.POSTCODE.Visible = true;
            this.POSTCODE.VisibleIndex = 4;
            this.POSTCODE.Width = 106;
            // 
            // IS_DEFAULT
            // 
            this.IS_DEFAULT.Caption = "默认收货人";
            this.IS_DEFAULT.FieldName = "IS_DEFAULT";
            this.IS_DEFAULT.Name = "IS_DEFAULT";
            this.IS_DEFAULT.Visible = true;
            this.IS_DEFAULT.VisibleIndex = 5;
            // 
            // AREA_CODE
            // 
            this.AREA_CODE.Caption = "收货地区编码";
            this.AREA_CODE.FieldName = "AREA_CODE";
            this.AREA_CODE.Name = "AREA_CODE";
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "收货地区";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.OptionsColumn.AllowEdit = false;
            this.AREA_NAME.OptionsColumn.AllowFocus = false;
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 8;
            // 
            // MOBILE_PHONE
            // 
            this.MOBILE_PHONE.Caption = "收货人电话";
            this.MOBILE_PHONE.FieldName = "MOBILE_PHONE";
            this.MOBILE_PHONE.Name = "MOBILE_PHONE";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(772, 29);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(84, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 33;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(165, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 34;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(246, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 35;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 241;
            this.labelControl1.Text = "单位电话:";
            // 
            // txtUnitTel
            // 
            this.txtUnitTel.Location = new System.Drawing.Point(94, 59);
            this.txtUnitTel.Name = "txtUnitTel";
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject3.Options.UseForeColor = true;
            this.txtUnitTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3)});
            this.txtUnitTel.Properties.MaxLength = 50;
            this.txtUnitTel.Size = new System.Drawing.Size(218, 21);
            this.txtUnitTel.TabIndex = 242;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(311, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 14);
            this.labelControl2.TabIndex = 243;
            this.labelControl2.Text = "发票单位名称:";
            // 
            // txtBillUnit
            // 
            this.txtBillUnit.Location = new System.Drawing.Point(393, 58);
            this.txtBillUnit.Name = "txtBillUnit";
            this.txtBillUnit.Properties.MaxLength = 100;
            this.txtBillUnit.Size = new System.Drawing.Size(321, 21);
            this.txtBillUnit.TabIndex = 244;
            // 
            // CtrlConsigneeBaseData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(720, 0);
            this.Controls.Add(this.txtBillUnit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtUnitTel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gpcConsigneeList);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtPostcode);
            this.Controls.Add(this.txtConsigneeAddress);
            this.Controls.Add(this.txtConsigneeUnitName);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.txtLinkmanTel);
            this.Controls.Add(this.txtLinkmanName);
            this.Controls.Add(this.lblPostcode);
            this.Controls.Add(this.lblConsigneeAddress);
            this.Controls.Add(this.lblConsigneeUnitName);
            this.Controls.Add(this.lblLinkmanTel);
            this.Controls.Add(this.lblLinkmanName);
            this.Controls.Add(this.lblUnitName);
            this.Name = "CtrlConsigneeBaseData";
            this.Size = new System.Drawing.Size(776, 467);
            this.Load += new System.EventHandler(this.CtrlConsigneeBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcConsigneeList)).EndInit();
            this.gpcConsigneeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcConsigneeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvConsigneeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillUnit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtPostcode;
        private DevExpress.XtraEditors.TextEdit txtConsigneeAddress;
        private DevExpress.XtraEditors.ButtonEdit txtConsigneeUnitName;
        private DevExpress.XtraEditors.ButtonEdit txtUnitName;
        private DevExpress.XtraEditors.TextEdit txtLinkmanTel;
        private DevExpress.XtraEditors.TextEdit txtLinkmanName;
        private DevExpress.XtraEditors.LabelControl lblPostcode;
        private DevExpress.XtraEditors.LabelControl lblConsigneeAddress;
        private DevExpress.XtraEditors.LabelControl lblConsigneeUnitName;
        private DevExpress.XtraEditors.LabelControl lblLinkmanTel;
        private DevExpress.XtraEditors.LabelControl lblLinkmanName;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.GroupControl gpcConsigneeList;
        private DevExpress.XtraGrid.GridControl gdcConsigneeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvConsigneeList;
        private DevExpress.XtraGrid.Columns.GridColumn gdcCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_TEL;
        private DevExpress.XtraGrid.Columns.GridColumn CONSIGNEE_UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CONSIGNEE_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn POSTCODE;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn IS_DEFAULT;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtUnitTel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtBillUnit;
        private DevExpress.XtraGrid.Columns.GridColumn LINKMAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE_PHONE;


    }
}
