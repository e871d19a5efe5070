namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlAgencyEdit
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcAgencySearch = new DevExpress.XtraEditors.GroupControl();
            this.txtPostCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.rgpState = new DevExpress.XtraEditors.RadioGroup();
            this.imgcboType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtOperTime = new DevExpress.XtraEditors.TextEdit();
            this.lblOperTime = new DevExpress.XtraEditors.LabelControl();
            this.txtOper = new DevExpress.XtraEditors.TextEdit();
            this.lblOper = new DevExpress.XtraEditors.LabelControl();
            this.txtComm = new DevExpress.XtraEditors.TextEdit();
            this.lblComm = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblPostCode = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFaxNo = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkPersion = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkPersion = new DevExpress.XtraEditors.LabelControl();
            this.txtLegalPerson = new DevExpress.XtraEditors.TextEdit();
            this.lblLegalPerson = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOkLic = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboAuditLic = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOkLic = new DevExpress.XtraEditors.LabelControl();
            this.txtAgencyName = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblAgencyName = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblAuditLic = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlType = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAgencySearch)).BeginInit();
            this.gpcAgencySearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegalPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOkLic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAuditLic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.pnlType.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcAgencySearch
            // 
            this.gpcAgencySearch.Controls.Add(this.pnlType);
            this.gpcAgencySearch.Controls.Add(this.txtPostCode);
            this.gpcAgencySearch.Controls.Add(this.txtPhone);
            this.gpcAgencySearch.Controls.Add(this.rgpState);
            this.gpcAgencySearch.Controls.Add(this.lblState);
            this.gpcAgencySearch.Controls.Add(this.btnAdd);
            this.gpcAgencySearch.Controls.Add(this.labelControl2);
            this.gpcAgencySearch.Controls.Add(this.labelControl1);
            this.gpcAgencySearch.Controls.Add(this.labelControl37);
            this.gpcAgencySearch.Controls.Add(this.txtOperTime);
            this.gpcAgencySearch.Controls.Add(this.lblOperTime);
            this.gpcAgencySearch.Controls.Add(this.txtOper);
            this.gpcAgencySearch.Controls.Add(this.lblOper);
            this.gpcAgencySearch.Controls.Add(this.txtComm);
            this.gpcAgencySearch.Controls.Add(this.lblComm);
            this.gpcAgencySearch.Controls.Add(this.txtAddress);
            this.gpcAgencySearch.Controls.Add(this.lblAddress);
            this.gpcAgencySearch.Controls.Add(this.lblPostCode);
            this.gpcAgencySearch.Controls.Add(this.txtEmail);
            this.gpcAgencySearch.Controls.Add(this.lblEmail);
            this.gpcAgencySearch.Controls.Add(this.txtUrl);
            this.gpcAgencySearch.Controls.Add(this.lblUrl);
            this.gpcAgencySearch.Controls.Add(this.txtFaxNo);
            this.gpcAgencySearch.Controls.Add(this.lblFaxNo);
            this.gpcAgencySearch.Controls.Add(this.lblPhone);
            this.gpcAgencySearch.Controls.Add(this.txtTel);
            this.gpcAgencySearch.Controls.Add(this.lblTel);
            this.gpcAgencySearch.Controls.Add(this.txtLinkPersion);
            this.gpcAgencySearch.Controls.Add(this.lblLinkPersion);
            this.gpcAgencySearch.Controls.Add(this.txtLegalPerson);
            this.gpcAgencySearch.Controls.Add(this.lblLegalPerson);
            this.gpcAgencySearch.Controls.Add(this.imgcboOkLic);
            this.gpcAgencySearch.Controls.Add(this.imgcboAuditLic);
            this.gpcAgencySearch.Controls.Add(this.lblOkLic);
            this.gpcAgencySearch.Controls.Add(this.txtAgencyName);
            this.gpcAgencySearch.Controls.Add(this.btnCancel);
            this.gpcAgencySearch.Controls.Add(this.lblAgencyName);
            this.gpcAgencySearch.Controls.Add(this.btnSave);
            this.gpcAgencySearch.Controls.Add(this.lblAuditLic);
            this.gpcAgencySearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAgencySearch.Location = new System.Drawing.Point(0, 0);
            this.gpcAgencySearch.Name = "gpcAgencySearch";
            this.gpcAgencySearch.Size = new System.Drawing.Size(681, 457);
            this.gpcAgencySearch.TabIndex = 14;
            this.gpcAgencySearch.Text = "代理机构维护";
            // 
            // txtPostCode
            // 
            this.txtPostCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPostCode.Location = new System.Drawing.Point(449, 223);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Properties.Mask.EditMask = "\\d{0,6}";
            this.txtPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPostCode.Properties.MaxLength = 30;
            this.txtPostCode.Size = new System.Drawing.Size(176, 21);
            this.txtPostCode.TabIndex = 10;
            // 
            // txtPhone
            // 
            this.txtPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPhone.Location = new System.Drawing.Point(449, 149);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Mask.EditMask = "\\d{0,15}";
            this.txtPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhone.Properties.MaxLength = 30;
            this.txtPhone.Size = new System.Drawing.Size(176, 21);
            this.txtPhone.TabIndex = 6;
            // 
            // rgpState
            // 
            this.rgpState.EditValue = "9";
            this.rgpState.Location = new System.Drawing.Point(128, 331);
            this.rgpState.Margin = new System.Windows.Forms.Padding(0);
            this.rgpState.Name = "rgpState";
            this.rgpState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpState.Properties.Appearance.Options.UseBackColor = true;
            this.rgpState.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.rgpState.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.rgpState.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.rgpState.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.rgpState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "草稿"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "启用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "停用")});
            this.rgpState.Size = new System.Drawing.Size(176, 24);
            this.rgpState.TabIndex = 13;
            this.rgpState.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpState_EditValueChanging);
            // 
            // imgcboType
            // 
            this.imgcboType.Location = new System.Drawing.Point(73, 4);
            this.imgcboType.Name = "imgcboType";
            this.imgcboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboType.Size = new System.Drawing.Size(176, 21);
            this.imgcboType.TabIndex = 144;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(83, 337);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(36, 14);
            this.lblState.TabIndex = 143;
            this.lblState.Text = "状态：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(383, 412);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "新增";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(631, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 141;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(631, 115);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 140;
            this.labelControl1.Text = "*";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(631, 41);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(7, 14);
            this.labelControl37.TabIndex = 139;
            this.labelControl37.Text = "*";
            // 
            // txtOperTime
            // 
            this.txtOperTime.Location = new System.Drawing.Point(449, 368);
            this.txtOperTime.Name = "txtOperTime";
            this.txtOperTime.Properties.MaxLength = 200;
            this.txtOperTime.Properties.ReadOnly = true;
            this.txtOperTime.Size = new System.Drawing.Size(176, 21);
            this.txtOperTime.TabIndex = 15;
            // 
            // lblOperTime
            // 
            this.lblOperTime.Location = new System.Drawing.Point(383, 371);
            this.lblOperTime.Name = "lblOperTime";
            this.lblOperTime.Size = new System.Drawing.Size(60, 14);
            this.lblOperTime.TabIndex = 137;
            this.lblOperTime.Text = "操作时间：";
            // 
            // txtOper
            // 
            this.txtOper.Location = new System.Drawing.Point(128, 368);
            this.txtOper.Name = "txtOper";
            this.txtOper.Properties.MaxLength = 200;
            this.txtOper.Properties.ReadOnly = true;
            this.txtOper.Size = new System.Drawing.Size(176, 21);
            this.txtOper.TabIndex = 14;
            // 
            // lblOper
            // 
            this.lblOper.Location = new System.Drawing.Point(71, 371);
            this.lblOper.Name = "lblOper";
            this.lblOper.Size = new System.Drawing.Size(48, 14);
            this.lblOper.TabIndex = 135;
            this.lblOper.Text = "操作员：";
            // 
            // txtComm
            // 
            this.txtComm.Location = new System.Drawing.Point(128, 297);
            this.txtComm.Name = "txtComm";
            this.txtComm.Properties.MaxLength = 200;
            this.txtComm.Size = new System.Drawing.Size(497, 21);
            this.txtComm.TabIndex = 12;
            // 
            // lblComm
            // 
            this.lblComm.Location = new System.Drawing.Point(83, 300);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(36, 14);
            this.lblComm.TabIndex = 133;
            this.lblComm.Text = "备注：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(128, 260);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.MaxLength = 100;
            this.txtAddress.Size = new System.Drawing.Size(497, 21);
            this.txtAddress.TabIndex = 11;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(83, 263);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 131;
            this.lblAddress.Text = "地址：";
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(407, 226);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(36, 14);
            this.lblPostCode.TabIndex = 129;
            this.lblPostCode.Text = "邮编：";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(128, 223);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 30;
            this.txtEmail.Size = new System.Drawing.Size(176, 21);
            this.txtEmail.TabIndex = 9;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(35, 226);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(84, 14);
            this.lblEmail.TabIndex = 127;
            this.lblEmail.Text = "电子邮件地址：";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(449, 186);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Properties.MaxLength = 100;
            this.txtUrl.Size = new System.Drawing.Size(176, 21);
            this.txtUrl.TabIndex = 8;
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(407, 189);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(36, 14);
            this.lblUrl.TabIndex = 125;
            this.lblUrl.Text = "网址：";
            // 
            // txtFaxNo
            // 
            this.txtFaxNo.Location = new System.Drawing.Point(128, 186);
            this.txtFaxNo.Name = "txtFaxNo";
            this.txtFaxNo.Properties.Mask.EditMask = "\\d{3,4}-\\d{7,8}";
            this.txtFaxNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFaxNo.Properties.MaxLength = 30;
            this.txtFaxNo.Size = new System.Drawing.Size(176, 21);
            this.txtFaxNo.TabIndex = 7;
            // 
            // lblFaxNo
            // 
            this.lblFaxNo.Location = new System.Drawing.Point(59, 189);
            this.lblFaxNo.Name = "lblFaxNo";
            this.lblFaxNo.Size = new System.Drawing.Size(60, 14);
            this.lblFaxNo.TabIndex = 123;
            this.lblFaxNo.Text = "传真号码：";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(383, 152);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(60, 14);
            this.lblPhone.TabIndex = 121;
            this.lblPhone.Text = "手机号码：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(128, 149);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Mask.EditMask = "\\d{3,4}-\\d{7,8}";
            this.txtTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTel.Properties.MaxLength = 30;
            this.txtTel.Size = new System.Drawing.Size(176, 21);
            this.txtTel.TabIndex = 5;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(59, 152);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(60, 14);
            this.lblTel.TabIndex = 119;
            this.lblTel.Text = "联系电话：";
            // 
            // txtLinkPersion
            // 
            this.txtLinkPersion.Location = new System.Drawing.Point(449, 112);
            this.txtLinkPersion.Name = "txtLinkPersion";
            this.txtLinkPersion.Properties.MaxLength = 30;
            this.txtLinkPersion.Size = new System.Drawing.Size(176, 21);
            this.txtLinkPersion.TabIndex = 4;
            // 
            // lblLinkPersion
            // 
            this.lblLinkPersion.Location = new System.Drawing.Point(395, 115);
            this.lblLinkPersion.Name = "lblLinkPersion";
            this.lblLinkPersion.Size = new System.Drawing.Size(48, 14);
            this.lblLinkPersion.TabIndex = 117;
            this.lblLinkPersion.Text = "联系人：";
            // 
            // txtLegalPerson
            // 
            this.txtLegalPerson.Location = new System.Drawing.Point(128, 112);
            this.txtLegalPerson.Name = "txtLegalPerson";
            this.txtLegalPerson.Properties.MaxLength = 30;
            this.txtLegalPerson.Size = new System.Drawing.Size(176, 21);
            this.txtLegalPerson.TabIndex = 3;
            // 
            // lblLegalPerson
            // 
            this.lblLegalPerson.Location = new System.Drawing.Point(59, 115);
            this.lblLegalPerson.Name = "lblLegalPerson";
            this.lblLegalPerson.Size = new System.Drawing.Size(60, 14);
            this.lblLegalPerson.TabIndex = 115;
            this.lblLegalPerson.Text = "单位法人：";
            // 
            // imgcboOkLic
            // 
            this.imgcboOkLic.Location = new System.Drawing.Point(128, 75);
            this.imgcboOkLic.Name = "imgcboOkLic";
            this.imgcboOkLic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOkLic.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已上报", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未上报", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退回", 3, -1)});
            this.imgcboOkLic.Size = new System.Drawing.Size(176, 21);
            this.imgcboOkLic.TabIndex = 1;
            // 
            // imgcboAuditLic
            // 
            this.imgcboAuditLic.Location = new System.Drawing.Point(449, 75);
            this.imgcboAuditLic.Name = "imgcboAuditLic";
            this.imgcboAuditLic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboAuditLic.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已上报", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未上报", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退回", 3, -1)});
            this.imgcboAuditLic.Size = new System.Drawing.Size(176, 21);
            this.imgcboAuditLic.TabIndex = 2;
            // 
            // lblOkLic
            // 
            this.lblOkLic.Location = new System.Drawing.Point(35, 78);
            this.lblOkLic.Name = "lblOkLic";
            this.lblOkLic.Size = new System.Drawing.Size(84, 14);
            this.lblOkLic.TabIndex = 36;
            this.lblOkLic.Text = "采购确认资质：";
            // 
            // txtAgencyName
            // 
            this.txtAgencyName.Location = new System.Drawing.Point(128, 38);
            this.txtAgencyName.Name = "txtAgencyName";
            this.txtAgencyName.Properties.MaxLength = 200;
            this.txtAgencyName.Size = new System.Drawing.Size(497, 21);
            this.txtAgencyName.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(547, 412);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAgencyName
            // 
            this.lblAgencyName.Location = new System.Drawing.Point(35, 41);
            this.lblAgencyName.Name = "lblAgencyName";
            this.lblAgencyName.Size = new System.Drawing.Size(84, 14);
            this.lblAgencyName.TabIndex = 28;
            this.lblAgencyName.Text = "代理机构名称：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(466, 412);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblAuditLic
            // 
            this.lblAuditLic.Location = new System.Drawing.Point(359, 78);
            this.lblAuditLic.Name = "lblAuditLic";
            this.lblAuditLic.Size = new System.Drawing.Size(84, 14);
            this.lblAuditLic.TabIndex = 1;
            this.lblAuditLic.Text = "采购审批资质：";
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 145;
            this.labelControl3.Text = "机构类型：";
            // 
            // pnlType
            // 
            this.pnlType.Controls.Add(this.imgcboType);
            this.pnlType.Controls.Add(this.labelControl3);
            this.pnlType.Location = new System.Drawing.Point(376, 331);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(249, 31);
            this.pnlType.TabIndex = 146;
            // 
            // CtrlAgencyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcAgencySearch);
            this.Name = "CtrlAgencyEdit";
            this.Size = new System.Drawing.Size(681, 457);
            this.Load += new System.EventHandler(this.CtrlAgencyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcAgencySearch)).EndInit();
            this.gpcAgencySearch.ResumeLayout(false);
            this.gpcAgencySearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkPersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegalPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOkLic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboAuditLic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgencyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.pnlType.ResumeLayout(false);
            this.pnlType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcAgencySearch;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblPostCode;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.TextEdit txtFaxNo;
        private DevExpress.XtraEditors.LabelControl lblFaxNo;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraEditors.TextEdit txtLinkPersion;
        private DevExpress.XtraEditors.LabelControl lblLinkPersion;
        private DevExpress.XtraEditors.TextEdit txtLegalPerson;
        private DevExpress.XtraEditors.LabelControl lblLegalPerson;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOkLic;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboAuditLic;
        private DevExpress.XtraEditors.LabelControl lblOkLic;
        private DevExpress.XtraEditors.TextEdit txtAgencyName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblAgencyName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblAuditLic;
        private DevExpress.XtraEditors.TextEdit txtOperTime;
        private DevExpress.XtraEditors.LabelControl lblOperTime;
        private DevExpress.XtraEditors.TextEdit txtOper;
        private DevExpress.XtraEditors.LabelControl lblOper;
        private DevExpress.XtraEditors.TextEdit txtComm;
        private DevExpress.XtraEditors.LabelControl lblComm;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboType;
        private DevExpress.XtraEditors.RadioGroup rgpState;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtPostCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel pnlType;
    }
}
