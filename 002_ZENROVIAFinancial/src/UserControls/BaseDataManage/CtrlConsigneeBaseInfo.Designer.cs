namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlConsigneeBaseInfo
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblLinkmanName = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkmanName = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkmanTel = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkmanTel = new DevExpress.XtraEditors.TextEdit();
            this.lblMobilePhone = new DevExpress.XtraEditors.LabelControl();
            this.txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.lblConsigneeUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtConsigneeUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblLinkmanPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkmanPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblConsigneeAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtConsigneeAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblBillUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtBillUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblPostcode = new DevExpress.XtraEditors.LabelControl();
            this.txtPostcode = new DevExpress.XtraEditors.TextEdit();
            this.lblArea = new DevExpress.XtraEditors.LabelControl();
            this.pceArea = new DevExpress.XtraEditors.PopupContainerEdit();
            this.chkIsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.popArea = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctrlAreaTree = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popArea)).BeginInit();
            this.popArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(20, 23);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(84, 14);
            this.lblUnitName.TabIndex = 100;
            this.lblUnitName.Text = "*采购单位：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(110, 20);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtUnitName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUnitName_ButtonClick);
            this.txtUnitName.Size = new System.Drawing.Size(220, 21);
            this.txtUnitName.TabIndex = 0;
            // 
            // lblLinkmanName
            // 
            this.lblLinkmanName.Location = new System.Drawing.Point(350, 23);
            this.lblLinkmanName.Name = "lblLinkmanName";
            this.lblLinkmanName.Size = new System.Drawing.Size(84, 14);
            this.lblLinkmanName.TabIndex = 101;
            this.lblLinkmanName.Text = "*收货人姓名：";
            // 
            // txtLinkmanName
            // 
            this.txtLinkmanName.Location = new System.Drawing.Point(440, 20);
            this.txtLinkmanName.Name = "txtLinkmanName";
            this.txtLinkmanName.Properties.MaxLength = 100;
            this.txtLinkmanName.Size = new System.Drawing.Size(220, 21);
            this.txtLinkmanName.TabIndex = 1;
            // 
            // lblLinkmanTel
            // 
            this.lblLinkmanTel.Location = new System.Drawing.Point(20, 55);
            this.lblLinkmanTel.Name = "lblLinkmanTel";
            this.lblLinkmanTel.Size = new System.Drawing.Size(84, 14);
            this.lblLinkmanTel.TabIndex = 102;
            this.lblLinkmanTel.Text = "*联系人电话：";
            // 
            // txtLinkmanTel
            // 
            this.txtLinkmanTel.Location = new System.Drawing.Point(110, 52);
            this.txtLinkmanTel.Name = "txtLinkmanTel";
            this.txtLinkmanTel.Properties.MaxLength = 100;
            this.txtLinkmanTel.Size = new System.Drawing.Size(220, 21);
            this.txtLinkmanTel.TabIndex = 2;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.Location = new System.Drawing.Point(350, 55);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(84, 14);
            this.lblMobilePhone.TabIndex = 103;
            this.lblMobilePhone.Text = "收货人手机：";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(440, 52);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Properties.MaxLength = 100;
            this.txtMobilePhone.Size = new System.Drawing.Size(220, 21);
            this.txtMobilePhone.TabIndex = 3;
            // 
            // lblConsigneeUnitName
            // 
            this.lblConsigneeUnitName.Location = new System.Drawing.Point(20, 87);
            this.lblConsigneeUnitName.Name = "lblConsigneeUnitName";
            this.lblConsigneeUnitName.Size = new System.Drawing.Size(84, 14);
            this.lblConsigneeUnitName.TabIndex = 104;
            this.lblConsigneeUnitName.Text = "*收货单位：";
            // 
            // txtConsigneeUnitName
            // 
            this.txtConsigneeUnitName.Location = new System.Drawing.Point(110, 84);
            this.txtConsigneeUnitName.Name = "txtConsigneeUnitName";
            this.txtConsigneeUnitName.Properties.MaxLength = 100;
            this.txtConsigneeUnitName.Size = new System.Drawing.Size(220, 21);
            this.txtConsigneeUnitName.TabIndex = 4;
            // 
            // lblLinkmanPhone
            // 
            this.lblLinkmanPhone.Location = new System.Drawing.Point(350, 87);
            this.lblLinkmanPhone.Name = "lblLinkmanPhone";
            this.lblLinkmanPhone.Size = new System.Drawing.Size(84, 14);
            this.lblLinkmanPhone.TabIndex = 105;
            this.lblLinkmanPhone.Text = "*单位电话：";
            // 
            // txtLinkmanPhone
            // 
            this.txtLinkmanPhone.Location = new System.Drawing.Point(440, 84);
            this.txtLinkmanPhone.Name = "txtLinkmanPhone";
            this.txtLinkmanPhone.Properties.MaxLength = 100;
            this.txtLinkmanPhone.Size = new System.Drawing.Size(220, 21);
            this.txtLinkmanPhone.TabIndex = 5;
            // 
            // lblConsigneeAddress
            // 
            this.lblConsigneeAddress.Location = new System.Drawing.Point(20, 119);
            this.lblConsigneeAddress.Name = "lblConsigneeAddress";
            this.lblConsigneeAddress.Size = new System.Drawing.Size(84, 14);
            this.lblConsigneeAddress.TabIndex = 106;
            this.lblConsigneeAddress.Text = "*收货地址：";
            // 
            // txtConsigneeAddress
            // 
            this.txtConsigneeAddress.Location = new System.Drawing.Point(110, 116);
            this.txtConsigneeAddress.Name = "txtConsigneeAddress";
            this.txtConsigneeAddress.Properties.MaxLength = 100;
            this.txtConsigneeAddress.Size = new System.Drawing.Size(220, 21);
            this.txtConsigneeAddress.TabIndex = 6;
            // 
            // lblBillUnit
            // 
            this.lblBillUnit.Location = new System.Drawing.Point(350, 119);
            this.lblBillUnit.Name = "lblBillUnit";
            this.lblBillUnit.Size = new System.Drawing.Size(84, 14);
            this.lblBillUnit.TabIndex = 107;
            this.lblBillUnit.Text = "*发票单位：";
            // 
            // txtBillUnit
            // 
            this.txtBillUnit.Location = new System.Drawing.Point(440, 116);
            this.txtBillUnit.Name = "txtBillUnit";
            this.txtBillUnit.Properties.MaxLength = 100;
            this.txtBillUnit.Size = new System.Drawing.Size(220, 21);
            this.txtBillUnit.TabIndex = 7;
            // 
            // lblPostcode
            // 
            this.lblPostcode.Location = new System.Drawing.Point(20, 151);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(84, 14);
            this.lblPostcode.TabIndex = 108;
            this.lblPostcode.Text = "*邮编：";
            // 
            // txtPostcode
            // 
            this.txtPostcode.Location = new System.Drawing.Point(110, 148);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Properties.MaxLength = 100;
            this.txtPostcode.Size = new System.Drawing.Size(220, 21);
            this.txtPostcode.TabIndex = 8;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(350, 151);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(84, 14);
            this.lblArea.TabIndex = 109;
            this.lblArea.Text = "*所在区域：";
            // 
            // pceArea
            // 
            this.pceArea.Location = new System.Drawing.Point(440, 148);
            this.pceArea.Name = "pceArea";
            this.pceArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceArea.Properties.PopupControl = this.popArea;
            this.pceArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceArea.Size = new System.Drawing.Size(220, 21);
            this.pceArea.TabIndex = 9;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Location = new System.Drawing.Point(108, 180);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Properties.Caption = "默认收货人";
            this.chkIsDefault.Size = new System.Drawing.Size(120, 19);
            this.chkIsDefault.TabIndex = 10;
            // 
            // popArea
            // 
            this.popArea.Controls.Add(this.ctrlAreaTree);
            this.popArea.Location = new System.Drawing.Point(440, 180);
            this.popArea.Name = "popArea";
            this.popArea.Size = new System.Drawing.Size(220, 240);
            this.popArea.TabIndex = 20;
            // 
            // ctrlAreaTree
            // 
            this.ctrlAreaTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAreaTree.Location = new System.Drawing.Point(0, 0);
            this.ctrlAreaTree.MinimumSize = new System.Drawing.Size(120, 160);
            this.ctrlAreaTree.Name = "ctrlAreaTree";
            this.ctrlAreaTree.SelectAreaCode = null;
            this.ctrlAreaTree.Size = new System.Drawing.Size(220, 240);
            this.ctrlAreaTree.TabIndex = 0;
            this.ctrlAreaTree.FocusedNodeChanged += new System.Action<ZENROVIA.Financial.Model.MbAreaModel>(this.ctrlAreaTree_FocusedNodeChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(470, 216);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(555, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlConsigneeBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popArea);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.lblUnitName);
            this.Controls.Add(this.txtLinkmanName);
            this.Controls.Add(this.lblLinkmanName);
            this.Controls.Add(this.txtLinkmanTel);
            this.Controls.Add(this.lblLinkmanTel);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.txtConsigneeUnitName);
            this.Controls.Add(this.lblConsigneeUnitName);
            this.Controls.Add(this.txtLinkmanPhone);
            this.Controls.Add(this.lblLinkmanPhone);
            this.Controls.Add(this.txtConsigneeAddress);
            this.Controls.Add(this.lblConsigneeAddress);
            this.Controls.Add(this.txtBillUnit);
            this.Controls.Add(this.lblBillUnit);
            this.Controls.Add(this.txtPostcode);
            this.Controls.Add(this.lblPostcode);
            this.Controls.Add(this.pceArea);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.chkIsDefault);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "CtrlConsigneeBaseInfo";
            this.Size = new System.Drawing.Size(680, 260);
            this.Load += new System.EventHandler(this.CtrlConsigneeBaseInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsigneeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popArea)).EndInit();
            this.popArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.ButtonEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl lblLinkmanName;
        private DevExpress.XtraEditors.TextEdit txtLinkmanName;
        private DevExpress.XtraEditors.LabelControl lblLinkmanTel;
        private DevExpress.XtraEditors.TextEdit txtLinkmanTel;
        private DevExpress.XtraEditors.LabelControl lblMobilePhone;
        private DevExpress.XtraEditors.TextEdit txtMobilePhone;
        private DevExpress.XtraEditors.LabelControl lblConsigneeUnitName;
        private DevExpress.XtraEditors.TextEdit txtConsigneeUnitName;
        private DevExpress.XtraEditors.LabelControl lblLinkmanPhone;
        private DevExpress.XtraEditors.TextEdit txtLinkmanPhone;
        private DevExpress.XtraEditors.LabelControl lblConsigneeAddress;
        private DevExpress.XtraEditors.TextEdit txtConsigneeAddress;
        private DevExpress.XtraEditors.LabelControl lblBillUnit;
        private DevExpress.XtraEditors.TextEdit txtBillUnit;
        private DevExpress.XtraEditors.LabelControl lblPostcode;
        private DevExpress.XtraEditors.TextEdit txtPostcode;
        private DevExpress.XtraEditors.LabelControl lblArea;
        private DevExpress.XtraEditors.PopupContainerEdit pceArea;
        private DevExpress.XtraEditors.CheckEdit chkIsDefault;
        private DevExpress.XtraEditors.PopupContainerControl popArea;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlAreaTree ctrlAreaTree;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
    }
}
