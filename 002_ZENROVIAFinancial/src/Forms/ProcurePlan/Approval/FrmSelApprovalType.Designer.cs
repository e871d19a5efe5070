namespace ZENROVIA.Financial.Forms.ProcurePlan.Approval
{
    partial class FrmSelApprovalType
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

        private void InitializeComponent()
        {
            this.gpcApprovalType = new DevExpress.XtraEditors.GroupControl();
            this.rgpApprovalType = new DevExpress.XtraEditors.RadioGroup();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gpcApprovalType.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcApprovalType
            // 
            this.gpcApprovalType.Controls.Add(this.rgpApprovalType);
            this.gpcApprovalType.Location = new System.Drawing.Point(12, 12);
            this.gpcApprovalType.Name = "gpcApprovalType";
            this.gpcApprovalType.Size = new System.Drawing.Size(360, 220);
            this.gpcApprovalType.TabIndex = 0;
            this.gpcApprovalType.Text = "审批申请类型";
            // 
            // rgpApprovalType
            // 
            this.rgpApprovalType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgpApprovalType.Name = "rgpApprovalType";
            this.rgpApprovalType.Properties.Columns = 2;
            this.rgpApprovalType.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 244);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // FrmSelApprovalType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 279);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpcApprovalType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelApprovalType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择审批申请类型";
            this.Load += new System.EventHandler(this.FrmSelApprovalType_Load);
            this.gpcApprovalType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcApprovalType;
        private DevExpress.XtraEditors.RadioGroup rgpApprovalType;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
