namespace ZENROVIA.Financial.Forms.ProcurePlan
{
    partial class FrmChoosePurchasing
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdgPlanType = new DevExpress.XtraEditors.RadioGroup();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.rdgUnitType = new DevExpress.XtraEditors.RadioGroup();
            this.rdgBluk = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurUnitName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rdgIsSupplement = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rdgGov = new DevExpress.XtraEditors.RadioGroup();
            this.rdgIsTreeYearServ = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rdgThreeYearType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rdgIsStuOrReg = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPlanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgUnitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgBluk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsSupplement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgGov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsTreeYearServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgThreeYearType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsStuOrReg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdgPlanType
            // 
            this.rdgPlanType.EditValue = "0";
            this.rdgPlanType.Location = new System.Drawing.Point(35, 97);
            this.rdgPlanType.Name = "rdgPlanType";
            this.rdgPlanType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgPlanType.Properties.Appearance.Options.UseBackColor = true;
            this.rdgPlanType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgPlanType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "按品目采购"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "按项目采购")});
            this.rdgPlanType.Size = new System.Drawing.Size(290, 27);
            this.rdgPlanType.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNext.Location = new System.Drawing.Point(142, 203);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一步";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(259, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // rdgUnitType
            // 
            this.rdgUnitType.EditValue = "0";
            this.rdgUnitType.Location = new System.Drawing.Point(35, 30);
            this.rdgUnitType.Name = "rdgUnitType";
            this.rdgUnitType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgUnitType.Properties.Appearance.Options.UseBackColor = true;
            this.rdgUnitType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgUnitType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "本单位采购申请"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "下级单位采购申请")});
            this.rdgUnitType.Size = new System.Drawing.Size(290, 27);
            this.rdgUnitType.TabIndex = 1;
            this.rdgUnitType.SelectedIndexChanged += new System.EventHandler(this.rdgUnitType_SelectedIndexChanged);
            // 
            // rdgBluk
            // 
            this.rdgBluk.EditValue = false;
            this.rdgBluk.Location = new System.Drawing.Point(176, 64);
            this.rdgBluk.Name = "rdgBluk";
            this.rdgBluk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgBluk.Properties.Appearance.Options.UseBackColor = true;
            this.rdgBluk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgBluk.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rdgBluk.Size = new System.Drawing.Size(120, 27);
            this.rdgBluk.TabIndex = 1;
            this.rdgBluk.SelectedIndexChanged += new System.EventHandler(this.rdgBluk_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(132, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "是否批量集中采购申请：";
            // 
            // txtPurUnitName
            // 
            this.txtPurUnitName.Location = new System.Drawing.Point(331, 33);
            this.txtPurUnitName.Name = "txtPurUnitName";
            this.txtPurUnitName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.txtPurUnitName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtPurUnitName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPurUnitName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPurUnitName.Properties.ReadOnly = true;
            this.txtPurUnitName.Properties.DoubleClick += new System.EventHandler(this.txtPurUnitName_Properties_DoubleClick);
            this.txtPurUnitName.Size = new System.Drawing.Size(174, 21);
            this.txtPurUnitName.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 307);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "是否补报申请：";
            this.labelControl2.Visible = false;
            // 
            // rdgIsSupplement
            // 
            this.rdgIsSupplement.EditValue = false;
            this.rdgIsSupplement.Location = new System.Drawing.Point(153, 294);
            this.rdgIsSupplement.Name = "rdgIsSupplement";
            this.rdgIsSupplement.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgIsSupplement.Properties.Appearance.Options.UseBackColor = true;
            this.rdgIsSupplement.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgIsSupplement.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rdgIsSupplement.Size = new System.Drawing.Size(120, 27);
            this.rdgIsSupplement.TabIndex = 6;
            this.rdgIsSupplement.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 330);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(132, 14);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "是否政府购买服务试点：";
            // 
            // rdgGov
            // 
            this.rdgGov.EditValue = false;
            this.rdgGov.Location = new System.Drawing.Point(153, 327);
            this.rdgGov.Name = "rdgGov";
            this.rdgGov.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgGov.Properties.Appearance.Options.UseBackColor = true;
            this.rdgGov.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgGov.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rdgGov.Size = new System.Drawing.Size(120, 27);
            this.rdgGov.TabIndex = 9;
            // 
            // rdgIsTreeYearServ
            // 
            this.rdgIsTreeYearServ.EditValue = false;
            this.rdgIsTreeYearServ.Location = new System.Drawing.Point(176, 134);
            this.rdgIsTreeYearServ.Name = "rdgIsTreeYearServ";
            this.rdgIsTreeYearServ.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgIsTreeYearServ.Properties.Appearance.Options.UseBackColor = true;
            this.rdgIsTreeYearServ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgIsTreeYearServ.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rdgIsTreeYearServ.Size = new System.Drawing.Size(120, 27);
            this.rdgIsTreeYearServ.TabIndex = 11;
            this.rdgIsTreeYearServ.SelectedIndexChanged += new System.EventHandler(this.rdgIsTreeYearServ_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(35, 139);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(142, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "是否\"服务一签三年\"项目：";
            // 
            // rdgThreeYearType
            // 
            this.rdgThreeYearType.EditValue = false;
            this.rdgThreeYearType.Enabled = false;
            this.rdgThreeYearType.Location = new System.Drawing.Point(176, 170);
            this.rdgThreeYearType.Name = "rdgThreeYearType";
            this.rdgThreeYearType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgThreeYearType.Properties.Appearance.Options.UseBackColor = true;
            this.rdgThreeYearType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgThreeYearType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "全新申请"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "往年申报")});
            this.rdgThreeYearType.Size = new System.Drawing.Size(192, 27);
            this.rdgThreeYearType.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(35, 175);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(142, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "\"服务一签三年\"填报类型：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Location = new System.Drawing.Point(12, 360);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(161, 28);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "是否采购\"中央高校、科研院所\r\n采购进口科研仪器设备\"：";
            // 
            // rdgIsStuOrReg
            // 
            this.rdgIsStuOrReg.EditValue = false;
            this.rdgIsStuOrReg.Location = new System.Drawing.Point(190, 361);
            this.rdgIsStuOrReg.Name = "rdgIsStuOrReg";
            this.rdgIsStuOrReg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgIsStuOrReg.Properties.Appearance.Options.UseBackColor = true;
            this.rdgIsStuOrReg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgIsStuOrReg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "否")});
            this.rdgIsStuOrReg.Properties.ReadOnly = true;
            this.rdgIsStuOrReg.Size = new System.Drawing.Size(120, 27);
            this.rdgIsStuOrReg.TabIndex = 15;
            // 
            // FrmChoosePurchasing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 254);
            this.Controls.Add(this.rdgIsStuOrReg);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.rdgThreeYearType);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.rdgIsTreeYearServ);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.rdgGov);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.rdgIsSupplement);
            this.Controls.Add(this.txtPurUnitName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.rdgBluk);
            this.Controls.Add(this.rdgUnitType);
            this.Controls.Add(this.rdgPlanType);
            this.Name = "FrmChoosePurchasing";
            this.Text = "采购申请填报";
            ((System.ComponentModel.ISupportInitialize)(this.rdgPlanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgUnitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgBluk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsSupplement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgGov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsTreeYearServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgThreeYearType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIsStuOrReg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rdgPlanType;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.RadioGroup rdgUnitType;
        private DevExpress.XtraEditors.RadioGroup rdgBluk;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPurUnitName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rdgIsSupplement;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rdgGov;
        private DevExpress.XtraEditors.RadioGroup rdgIsTreeYearServ;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rdgThreeYearType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rdgIsStuOrReg;
    }
}
