namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlAdjustAudit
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
            this.lbMemo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbMemo
            // 
            this.lbMemo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMemo.Appearance.Options.UseForeColor = true;
            this.lbMemo.Location = new System.Drawing.Point(606, 71);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(7, 14);
            this.lbMemo.TabIndex = 25;
            this.lbMemo.Text = "*";
            this.lbMemo.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(606, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "*";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(436, 171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "审核";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(526, 171);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(96, 68);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(504, 85);
            this.memoAuditOpinion.TabIndex = 22;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(480, 38);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(120, 21);
            this.imgcbolblIsPass.TabIndex = 19;
            this.imgcbolblIsPass.SelectedIndexChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedIndexChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(288, 38);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(120, 21);
            this.txtAuditDate.TabIndex = 17;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(96, 38);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(120, 21);
            this.txtAuditor.TabIndex = 15;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(222, 41);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 16;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(27, 71);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 21;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(414, 41);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 18;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(40, 41);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 14;
            this.lblAuditor.Text = "审核人：";
            // 
            // CtrlBudgetAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbMemo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.memoAuditOpinion);
            this.Controls.Add(this.imgcbolblIsPass);
            this.Controls.Add(this.txtAuditDate);
            this.Controls.Add(this.txtAuditor);
            this.Controls.Add(this.lblAuditDate);
            this.Controls.Add(this.lblAuditOpinion);
            this.Controls.Add(this.lblIsPass);
            this.Controls.Add(this.lblAuditor);
            this.Name = "CtrlBudgetAudit";
            this.Size = new System.Drawing.Size(641, 232);
            this.Load += new System.EventHandler(this.CtrlAdjustAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbMemo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblAuditor;

    }
}
