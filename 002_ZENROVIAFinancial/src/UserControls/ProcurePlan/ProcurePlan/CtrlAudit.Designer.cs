namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlAudit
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.memoAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.imgcbolblIsPass = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAuditDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditOpinion = new DevExpress.XtraEditors.LabelControl();
            this.lblIsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditor = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblAuditTip2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAuditTip1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbMemo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoAuditOpinion
            // 
            this.memoAuditOpinion.EditValue = "";
            this.memoAuditOpinion.Location = new System.Drawing.Point(113, 82);
            this.memoAuditOpinion.Name = "memoAuditOpinion";
            this.memoAuditOpinion.Properties.MaxLength = 500;
            this.memoAuditOpinion.Size = new System.Drawing.Size(504, 85);
            this.memoAuditOpinion.TabIndex = 10;
            // 
            // imgcbolblIsPass
            // 
            this.imgcbolblIsPass.Location = new System.Drawing.Point(497, 52);
            this.imgcbolblIsPass.Name = "imgcbolblIsPass";
            this.imgcbolblIsPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcbolblIsPass.Size = new System.Drawing.Size(120, 21);
            this.imgcbolblIsPass.TabIndex = 7;
            this.imgcbolblIsPass.SelectedValueChanged += new System.EventHandler(this.imgcbolblIsPass_SelectedValueChanged);
            // 
            // txtAuditDate
            // 
            this.txtAuditDate.EditValue = "";
            this.txtAuditDate.Location = new System.Drawing.Point(305, 52);
            this.txtAuditDate.Name = "txtAuditDate";
            this.txtAuditDate.Properties.ReadOnly = true;
            this.txtAuditDate.Size = new System.Drawing.Size(120, 21);
            this.txtAuditDate.TabIndex = 5;
            // 
            // txtAuditor
            // 
            this.txtAuditor.EditValue = "";
            this.txtAuditor.Location = new System.Drawing.Point(113, 52);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(120, 21);
            this.txtAuditor.TabIndex = 3;
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.Location = new System.Drawing.Point(239, 55);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(60, 14);
            this.lblAuditDate.TabIndex = 4;
            this.lblAuditDate.Text = "审核时间：";
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.Location = new System.Drawing.Point(44, 85);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(60, 14);
            this.lblAuditOpinion.TabIndex = 9;
            this.lblAuditOpinion.Text = "审核意见：";
            // 
            // lblIsPass
            // 
            this.lblIsPass.Location = new System.Drawing.Point(431, 55);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(60, 14);
            this.lblIsPass.TabIndex = 6;
            this.lblIsPass.Text = "是否通过：";
            // 
            // lblAuditor
            // 
            this.lblAuditor.Location = new System.Drawing.Point(57, 55);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(48, 14);
            this.lblAuditor.TabIndex = 2;
            this.lblAuditor.Text = "审核人：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(453, 185);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "审核";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(543, 185);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblAuditTip2
            // 
            this.lblAuditTip2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAuditTip2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAuditTip2.Appearance.Options.UseFont = true;
            this.lblAuditTip2.Appearance.Options.UseForeColor = true;
            this.lblAuditTip2.Appearance.Options.UseTextOptions = true;
            this.lblAuditTip2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAuditTip2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAuditTip2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAuditTip2.Location = new System.Drawing.Point(17, 278);
            this.lblAuditTip2.Name = "lblAuditTip2";
            this.lblAuditTip2.Size = new System.Drawing.Size(667, 41);
            this.lblAuditTip2.TabIndex = 1;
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
            this.lblAuditTip1.Location = new System.Drawing.Point(17, 189);
            this.lblAuditTip1.Name = "lblAuditTip1";
            this.lblAuditTip1.Size = new System.Drawing.Size(299, 14);
            this.lblAuditTip1.TabIndex = 0;
            this.lblAuditTip1.Tag = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Text = "1、政府采购总金额{0}，政府采购已使用金额{1}。";
            this.lblAuditTip1.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(623, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "*";
            // 
            // lbMemo
            // 
            this.lbMemo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMemo.Appearance.Options.UseForeColor = true;
            this.lbMemo.Location = new System.Drawing.Point(623, 85);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(7, 14);
            this.lbMemo.TabIndex = 13;
            this.lbMemo.Text = "*";
            this.lbMemo.Visible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(194, 185);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(231, 23);
            this.simpleButton3.TabIndex = 18;
            this.simpleButton3.Text = "已审核批量走协议采购申请";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // CtrlAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.lbMemo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblAuditTip2);
            this.Controls.Add(this.lblAuditTip1);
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
            this.Name = "CtrlAudit";
            this.Size = new System.Drawing.Size(698, 230);
            ((System.ComponentModel.ISupportInitialize)(this.memoAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcbolblIsPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
        private DevExpress.XtraEditors.LabelControl lblAuditTip2;
        private DevExpress.XtraEditors.LabelControl lblAuditTip1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbMemo;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
    }
}
