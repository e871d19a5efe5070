using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Forms.ProcurePlan.Approval
{
    partial class frmAudit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AuditInfoModel _auditInfoModel;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpcAudit = new DevExpress.XtraEditors.GroupControl();
            this.lblAuditTip2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).BeginInit();
            this.gpcAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcAudit
            // 
            this.gpcAudit.Controls.Add(this.lblAuditTip2);
            this.gpcAudit.Controls.Add(this.lblAuditTip1);
            this.gpcAudit.Controls.Add(this.labelControl1);
            this.gpcAudit.Controls.Add(this.btnSave);
            this.gpcAudit.Controls.Add(this.btnClose);
            this.gpcAudit.Controls.Add(this.labelControl2);
            this.gpcAudit.Controls.Add(this.memoAuditOpinion);
            this.gpcAudit.Controls.Add(this.imgcbolblIsPass);
            this.gpcAudit.Controls.Add(this.txtAuditDate);
            this.gpcAudit.Controls.Add(this.txtAuditor);
            this.gpcAudit.Controls.Add(this.lblAuditDate);
            this.gpcAudit.Controls.Add(this.lblAuditOpinion);
            this.gpcAudit.Controls.Add(this.lblIsPass);
            this.gpcAudit.Controls.Add(this.lblAuditor);
            this.gpcAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAudit.Location = new System.Drawing.Point(0, 0);
            this.gpcAudit.Name = "gpcAudit";
            this.gpcAudit.Size = new System.Drawing.Size(614, 235);
            this.gpcAudit.TabIndex = 150;
            this.gpcAudit.Text = "审核情况";
            // 
            // lblAuditTip2
            // 
            this.lblAuditTip2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip2.Appearance.Options.UseFont = true;
            this.lblAuditTip2.Appearance.Options.UseForeColor = true;
            this.lblAuditTip2.Appearance.Options.UseTextOptions = true;
            this.lblAuditTip2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAuditTip2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAuditTip2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAuditTip2.Location = new System.Drawing.Point(5, 185);
            this.lblAuditTip2.Name = "lblAuditTip2";
            this.lblAuditTip2.Size = new System.Drawing.Size(592, 41);
            this.lblAuditTip2.TabIndex = 17;
            this.lblAuditTip2.Tag = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Text = "2、政府采购总金额{0}，部门已审核通过的扶持中小企业金额数{1}，占政府采购总金额的{2}%。";
            this.lblAuditTip2.Visible = false;
            // 
            // lblAuditTip1
            // 
            this.lblAuditTip1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip1.Appearance.Options.UseFont = true;
            this.lblAuditTip1.Appearance.Options.UseForeColor = true;
            this.lblAuditTip1.Location = new System.Drawing.Point(5, 165);
            this.lblAuditTip1.Name = "lblAuditTip1";
            this.lblAuditTip1.Size = new System.Drawing.Size(299, 14);
            this.lblAuditTip1.TabIndex = 16;
            this.lblAuditTip1.Tag = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Text = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(581, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "*";
            this.labelControl1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(413, 185);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(503, 185);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "取消";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(581, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "*";
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(71, 92);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(507, 68);
            this.memoAuditOpinion.TabIndex = 9;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(455, 41);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(122, 21);
            this.imgcbolblIsPass.TabIndex = 5;
            this.imgcbolblIsPass.SelectedIndexChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedIndexChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Enabled = false;
            this.txtAuditDate.Location = new System.Drawing.Point(261, 41);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Size = new System.Drawing.Size(122, 21);
            this.txtAuditDate.TabIndex = 3;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Enabled = false;
            this.txtAuditor.Location = new System.Drawing.Point(71, 41);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Size = new System.Drawing.Size(122, 21);
            this.txtAuditor.TabIndex = 1;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(195, 44);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 2;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(5, 94);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 8;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(389, 44);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 4;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(17, 44);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 0;
            this.lblAuditor.Text = "审核人：";
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // frmAudit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(614, 235);
            this.Controls.Add(this.gpcAudit);
            this.MaximizeBox = false;
            this.Name = "frmAudit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量审核";
            this.Load += new System.EventHandler(this.frmAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcAudit)).EndInit();
            this.gpcAudit.ResumeLayout(false);
            this.gpcAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcAudit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblAuditor;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblAuditTip1;
        private DevExpress.XtraEditors.LabelControl lblAuditTip2;
    }
}
