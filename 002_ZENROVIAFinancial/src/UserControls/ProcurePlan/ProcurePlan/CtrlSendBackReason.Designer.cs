namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlSendBackReason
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
            this.lblTransactUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtTransactUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditPerson = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditPerson = new DevExpress.XtraEditors.TextEdit();
            this.lblAuditTime = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditTime = new DevExpress.XtraEditors.TextEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.memReason = new DevExpress.XtraEditors.MemoEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTransactUnit
            // 
            this.lblTransactUnit.Location = new System.Drawing.Point(20, 23);
            this.lblTransactUnit.Name = "lblTransactUnit";
            this.lblTransactUnit.Size = new System.Drawing.Size(60, 14);
            this.lblTransactUnit.Text = "退回单位：";
            // 
            // txtTransactUnit
            // 
            this.txtTransactUnit.Location = new System.Drawing.Point(86, 20);
            this.txtTransactUnit.Name = "txtTransactUnit";
            this.txtTransactUnit.Properties.ReadOnly = true;
            this.txtTransactUnit.Size = new System.Drawing.Size(340, 21);
            this.txtTransactUnit.TabIndex = 0;
            // 
            // lblAuditPerson
            // 
            this.lblAuditPerson.Location = new System.Drawing.Point(32, 53);
            this.lblAuditPerson.Name = "lblAuditPerson";
            this.lblAuditPerson.Size = new System.Drawing.Size(48, 14);
            this.lblAuditPerson.Text = "退回人：";
            // 
            // txtAuditPerson
            // 
            this.txtAuditPerson.Location = new System.Drawing.Point(86, 50);
            this.txtAuditPerson.Name = "txtAuditPerson";
            this.txtAuditPerson.Properties.ReadOnly = true;
            this.txtAuditPerson.Size = new System.Drawing.Size(130, 21);
            this.txtAuditPerson.TabIndex = 1;
            // 
            // lblAuditTime
            // 
            this.lblAuditTime.Location = new System.Drawing.Point(230, 53);
            this.lblAuditTime.Name = "lblAuditTime";
            this.lblAuditTime.Size = new System.Drawing.Size(60, 14);
            this.lblAuditTime.Text = "退回时间：";
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.Location = new System.Drawing.Point(296, 50);
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Properties.ReadOnly = true;
            this.txtAuditTime.Size = new System.Drawing.Size(130, 21);
            this.txtAuditTime.TabIndex = 2;
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(20, 83);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(60, 14);
            this.lblReason.Text = "退回原因：";
            // 
            // memReason
            // 
            this.memReason.Location = new System.Drawing.Point(86, 80);
            this.memReason.Name = "memReason";
            this.memReason.Properties.ReadOnly = true;
            this.memReason.Size = new System.Drawing.Size(340, 120);
            this.memReason.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(351, 212);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CtrlSendBackReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.memReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtAuditTime);
            this.Controls.Add(this.lblAuditTime);
            this.Controls.Add(this.txtAuditPerson);
            this.Controls.Add(this.lblAuditPerson);
            this.Controls.Add(this.txtTransactUnit);
            this.Controls.Add(this.lblTransactUnit);
            this.Name = "CtrlSendBackReason";
            this.Size = new System.Drawing.Size(450, 250);
            this.Load += new System.EventHandler(this.CtrlSendBackReason_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTransactUnit;
        private DevExpress.XtraEditors.TextEdit txtTransactUnit;
        private DevExpress.XtraEditors.LabelControl lblAuditPerson;
        private DevExpress.XtraEditors.TextEdit txtAuditPerson;
        private DevExpress.XtraEditors.LabelControl lblAuditTime;
        private DevExpress.XtraEditors.TextEdit txtAuditTime;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.MemoEdit memReason;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
