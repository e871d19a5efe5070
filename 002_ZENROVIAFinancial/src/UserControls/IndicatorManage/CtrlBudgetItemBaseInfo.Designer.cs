namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlBudgetItemBaseInfo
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
            this.components = new System.ComponentModel.Container();
            this.gpcBudgetItemBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtOrder = new DevExpress.XtraEditors.TextEdit();
            this.lblOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtProItemCode = new DevExpress.XtraEditors.TextEdit();
            this.lblProItemCode = new DevExpress.XtraEditors.LabelControl();
            this.lblProItemCodVerification = new DevExpress.XtraEditors.LabelControl();
            this.lblPayVerfication = new DevExpress.XtraEditors.LabelControl();
            this.imgCboPay = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcItemCategories = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtBudgetItemName = new DevExpress.XtraEditors.TextEdit();
            this.lblPay = new DevExpress.XtraEditors.LabelControl();
            this.lblBudgetItemName = new DevExpress.XtraEditors.LabelControl();
            this.lblItemCategories = new DevExpress.XtraEditors.LabelControl();
            this.lblBudgetItemNameVerification = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblItemCategoriesVerification = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.dxeErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetItemBaseInfo)).BeginInit();
            this.gpcBudgetItemBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcItemCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcBudgetItemBaseInfo
            // 
            this.gpcBudgetItemBaseInfo.Controls.Add(this.txtOrder);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblOrder);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.txtProItemCode);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblProItemCode);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblProItemCodVerification);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblPayVerfication);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.imgCboPay);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.imgcItemCategories);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.txtBudgetItemName);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblPay);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblBudgetItemName);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblItemCategories);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblBudgetItemNameVerification);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.btnReset);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblItemCategoriesVerification);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.btnCancel);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.btnSave);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.memoRemarks);
            this.gpcBudgetItemBaseInfo.Controls.Add(this.lblRemarks);
            this.gpcBudgetItemBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcBudgetItemBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcBudgetItemBaseInfo.Name = "gpcBudgetItemBaseInfo";
            this.gpcBudgetItemBaseInfo.Size = new System.Drawing.Size(799, 385);
            this.gpcBudgetItemBaseInfo.TabIndex = 0;
            this.gpcBudgetItemBaseInfo.Text = "增加预算项目";
            // 
            // txtOrder
            // 
            this.txtOrder.EditValue = 0;
            this.txtOrder.Location = new System.Drawing.Point(511, 55);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(240, 21);
            this.txtOrder.TabIndex = 2;
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(421, 58);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(60, 14);
            this.lblOrder.TabIndex = 183;
            this.lblOrder.Text = "显示顺序：";
            // 
            // txtProItemCode
            // 
            this.txtProItemCode.Location = new System.Drawing.Point(111, 55);
            this.txtProItemCode.Name = "txtProItemCode";
            this.txtProItemCode.Properties.MaxLength = 64;
            this.txtProItemCode.Size = new System.Drawing.Size(240, 21);
            this.txtProItemCode.TabIndex = 1;
            // 
            // lblProItemCode
            // 
            this.lblProItemCode.Location = new System.Drawing.Point(21, 58);
            this.lblProItemCode.Name = "lblProItemCode";
            this.lblProItemCode.Size = new System.Drawing.Size(84, 14);
            this.lblProItemCode.TabIndex = 180;
            this.lblProItemCode.Text = "预算项目编码：";
            // 
            // lblProItemCodVerification
            // 
            this.lblProItemCodVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProItemCodVerification.Appearance.Options.UseForeColor = true;
            this.lblProItemCodVerification.Location = new System.Drawing.Point(357, 58);
            this.lblProItemCodVerification.Name = "lblProItemCodVerification";
            this.lblProItemCodVerification.Size = new System.Drawing.Size(7, 14);
            this.lblProItemCodVerification.TabIndex = 181;
            this.lblProItemCodVerification.Text = "*";
            // 
            // lblPayVerfication
            // 
            this.lblPayVerfication.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPayVerfication.Appearance.Options.UseForeColor = true;
            this.lblPayVerfication.Location = new System.Drawing.Point(757, 85);
            this.lblPayVerfication.Name = "lblPayVerfication";
            this.lblPayVerfication.Size = new System.Drawing.Size(7, 14);
            this.lblPayVerfication.TabIndex = 178;
            this.lblPayVerfication.Text = "*";
            // 
            // imgCboPay
            // 
            this.imgCboPay.Location = new System.Drawing.Point(511, 82);
            this.imgCboPay.Name = "imgCboPay";
            this.imgCboPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCboPay.Size = new System.Drawing.Size(240, 21);
            this.imgCboPay.TabIndex = 4;
            // 
            // imgcItemCategories
            // 
            this.imgcItemCategories.Location = new System.Drawing.Point(111, 82);
            this.imgcItemCategories.Name = "imgcItemCategories";
            this.imgcItemCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcItemCategories.Size = new System.Drawing.Size(240, 21);
            this.imgcItemCategories.TabIndex = 3;
            // 
            // txtBudgetItemName
            // 
            this.txtBudgetItemName.Location = new System.Drawing.Point(111, 28);
            this.txtBudgetItemName.Name = "txtBudgetItemName";
            this.txtBudgetItemName.Properties.MaxLength = 128;
            this.txtBudgetItemName.Size = new System.Drawing.Size(640, 21);
            this.txtBudgetItemName.TabIndex = 0;
            // 
            // lblPay
            // 
            this.lblPay.Location = new System.Drawing.Point(421, 85);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(84, 14);
            this.lblPay.TabIndex = 163;
            this.lblPay.Text = "是否直接支付：";
            // 
            // lblBudgetItemName
            // 
            this.lblBudgetItemName.Location = new System.Drawing.Point(21, 31);
            this.lblBudgetItemName.Name = "lblBudgetItemName";
            this.lblBudgetItemName.Size = new System.Drawing.Size(84, 14);
            this.lblBudgetItemName.TabIndex = 164;
            this.lblBudgetItemName.Text = "预算项目名称：";
            // 
            // lblItemCategories
            // 
            this.lblItemCategories.Location = new System.Drawing.Point(45, 85);
            this.lblItemCategories.Name = "lblItemCategories";
            this.lblItemCategories.Size = new System.Drawing.Size(60, 14);
            this.lblItemCategories.TabIndex = 161;
            this.lblItemCategories.Text = "项目密级：";
            // 
            // lblBudgetItemNameVerification
            // 
            this.lblBudgetItemNameVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBudgetItemNameVerification.Appearance.Options.UseForeColor = true;
            this.lblBudgetItemNameVerification.Location = new System.Drawing.Point(757, 31);
            this.lblBudgetItemNameVerification.Name = "lblBudgetItemNameVerification";
            this.lblBudgetItemNameVerification.Size = new System.Drawing.Size(7, 14);
            this.lblBudgetItemNameVerification.TabIndex = 174;
            this.lblBudgetItemNameVerification.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(595, 190);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 172;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblItemCategoriesVerification
            // 
            this.lblItemCategoriesVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblItemCategoriesVerification.Appearance.Options.UseForeColor = true;
            this.lblItemCategoriesVerification.Location = new System.Drawing.Point(357, 85);
            this.lblItemCategoriesVerification.Name = "lblItemCategoriesVerification";
            this.lblItemCategoriesVerification.Size = new System.Drawing.Size(7, 14);
            this.lblItemCategoriesVerification.TabIndex = 176;
            this.lblItemCategoriesVerification.Text = "*";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(676, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 171;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(514, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 170;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(111, 109);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Properties.MaxLength = 500;
            this.memoRemarks.Size = new System.Drawing.Size(640, 66);
            this.memoRemarks.TabIndex = 5;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(69, 112);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(36, 14);
            this.lblRemarks.TabIndex = 168;
            this.lblRemarks.Text = "备注：";
            // 
            // dxeErrorCheck
            // 
            this.dxeErrorCheck.ContainerControl = this;
            // 
            // CtrlBudgetItemBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcBudgetItemBaseInfo);
            this.Name = "CtrlBudgetItemBaseInfo";
            this.Size = new System.Drawing.Size(799, 385);
            this.Load += new System.EventHandler(this.CtrlBudgetItemBaseInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetItemBaseInfo)).EndInit();
            this.gpcBudgetItemBaseInfo.ResumeLayout(false);
            this.gpcBudgetItemBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCboPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcItemCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxeErrorCheck)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gpcBudgetItemBaseInfo;
        private DevExpress.XtraEditors.LabelControl lblPayVerfication;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboPay;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcItemCategories;
        private DevExpress.XtraEditors.TextEdit txtBudgetItemName;
        private DevExpress.XtraEditors.LabelControl lblPay;
        private DevExpress.XtraEditors.LabelControl lblBudgetItemName;
        private DevExpress.XtraEditors.LabelControl lblItemCategories;
        private DevExpress.XtraEditors.LabelControl lblBudgetItemNameVerification;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl lblItemCategoriesVerification;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxeErrorCheck;
        private DevExpress.XtraEditors.TextEdit txtOrder;
        private DevExpress.XtraEditors.LabelControl lblOrder;
        private DevExpress.XtraEditors.TextEdit txtProItemCode;
        private DevExpress.XtraEditors.LabelControl lblProItemCode;
        private DevExpress.XtraEditors.LabelControl lblProItemCodVerification;
    }
}
