namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class ReportsImportAndExport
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkGovAndSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpertAndInfo = new DevExpress.XtraEditors.CheckEdit();
            this.chkPurPersonBaseInfo = new DevExpress.XtraEditors.CheckEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.chkEntrSpare = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGovAndSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpertAndInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurPersonBaseInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEntrSpare.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.flowLayoutPanel1);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnImport);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "向中小企业预留份额情况表导出";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(207, 161);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(252, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "向中小企业预留份额情况表";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.chkGovAndSupplier);
            this.flowLayoutPanel1.Controls.Add(this.chkExpertAndInfo);
            this.flowLayoutPanel1.Controls.Add(this.chkPurPersonBaseInfo);
            this.flowLayoutPanel1.Controls.Add(this.chkEntrSpare);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(596, 134);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // chkGovAndSupplier
            // 
            this.chkGovAndSupplier.Location = new System.Drawing.Point(23, 23);
            this.chkGovAndSupplier.Name = "chkGovAndSupplier";
            this.chkGovAndSupplier.Properties.Caption = "政府采购供应商投诉情况统计表";
            this.chkGovAndSupplier.Size = new System.Drawing.Size(201, 19);
            this.chkGovAndSupplier.TabIndex = 0;
            this.chkGovAndSupplier.Visible = false;
            // 
            // chkExpertAndInfo
            // 
            this.chkExpertAndInfo.Location = new System.Drawing.Point(23, 48);
            this.chkExpertAndInfo.Name = "chkExpertAndInfo";
            this.chkExpertAndInfo.Properties.Caption = "政府采购专家库及信息发布统计表";
            this.chkExpertAndInfo.Size = new System.Drawing.Size(206, 19);
            this.chkExpertAndInfo.TabIndex = 1;
            this.chkExpertAndInfo.Visible = false;
            // 
            // chkPurPersonBaseInfo
            // 
            this.chkPurPersonBaseInfo.Location = new System.Drawing.Point(23, 73);
            this.chkPurPersonBaseInfo.Name = "chkPurPersonBaseInfo";
            this.chkPurPersonBaseInfo.Properties.Caption = "政府采购当事人基本情况统计表";
            this.chkPurPersonBaseInfo.Size = new System.Drawing.Size(211, 19);
            this.chkPurPersonBaseInfo.TabIndex = 2;
            this.chkPurPersonBaseInfo.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(108, 161);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(27, 161);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // chkEntrSpare
            // 
            this.chkEntrSpare.Location = new System.Drawing.Point(23, 98);
            this.chkEntrSpare.Name = "chkEntrSpare";
            this.chkEntrSpare.Properties.Caption = "向中小企业预留份额情况表";
            this.chkEntrSpare.Size = new System.Drawing.Size(206, 19);
            this.chkEntrSpare.TabIndex = 3;
            // 
            // ReportsImportAndExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ReportsImportAndExport";
            this.Size = new System.Drawing.Size(600, 200);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGovAndSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpertAndInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurPersonBaseInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEntrSpare.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkPurPersonBaseInfo;
        private DevExpress.XtraEditors.CheckEdit chkExpertAndInfo;
        private DevExpress.XtraEditors.CheckEdit chkGovAndSupplier;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit chkEntrSpare;
    }
}
