namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlSelConfigType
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
            this.rgpDeptConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.lblDeptConfigType = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgpDeptConfigType
            // 
            this.rgpDeptConfigType.EditValue = "1";
            this.rgpDeptConfigType.Location = new System.Drawing.Point(100, 53);
            this.rgpDeptConfigType.Margin = new System.Windows.Forms.Padding(0);
            this.rgpDeptConfigType.Name = "rgpDeptConfigType";
            this.rgpDeptConfigType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpDeptConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgpDeptConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "部门普通配置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "部门专用配置")});
            this.rgpDeptConfigType.Size = new System.Drawing.Size(210, 24);
            this.rgpDeptConfigType.TabIndex = 202;
            // 
            // lblDeptConfigType
            // 
            this.lblDeptConfigType.Location = new System.Drawing.Point(23, 20);
            this.lblDeptConfigType.Name = "lblDeptConfigType";
            this.lblDeptConfigType.Size = new System.Drawing.Size(96, 14);
            this.lblDeptConfigType.TabIndex = 203;
            this.lblDeptConfigType.Text = "请选择配置分类：";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(235, 93);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 204;
            this.btnOK.Text = "下一步";
            // 
            // CtrlSelConfigType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rgpDeptConfigType);
            this.Controls.Add(this.lblDeptConfigType);
            this.Name = "CtrlSelConfigType";
            this.Size = new System.Drawing.Size(372, 137);
            this.Load += new System.EventHandler(this.CtrlSelConfigType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.RadioGroup rgpDeptConfigType;
        private DevExpress.XtraEditors.LabelControl lblDeptConfigType;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
