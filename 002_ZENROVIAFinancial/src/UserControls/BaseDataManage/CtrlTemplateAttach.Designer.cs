namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlTemplateAttach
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ofdAttach = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtAttach = new DevExpress.XtraEditors.TextEdit();
            this.lblAttachName = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblMustFillSign = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.ctrlFileList = new CtrlFileList();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttach.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdAttach
            // 
            this.ofdAttach.FileName = "请选择文件";
            this.ofdAttach.Filter = "文档(*.jpg，*.png,*.gif,*.doc,*.docx,*.xls,*.xlsx)|*.jpg;*.png;*.gif;*.doc;*.docx;*.xls;*.xlsx";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAttachName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMustFillSign, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(811, 87);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSelectFile);
            this.panel1.Controls.Add(this.txtAttach);
            this.panel1.Location = new System.Drawing.Point(303, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 31);
            this.panel1.TabIndex = 0;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(437, 5);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(46, 23);
            this.btnSelectFile.TabIndex = 11;
            this.btnSelectFile.Text = "浏览";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtAttach
            // 
            this.txtAttach.Location = new System.Drawing.Point(3, 5);
            this.txtAttach.Name = "txtAttach";
            this.txtAttach.Properties.ReadOnly = true;
            this.txtAttach.Size = new System.Drawing.Size(428, 21);
            this.txtAttach.TabIndex = 10;
            // 
            // lblAttachName
            // 
            this.lblAttachName.Appearance.Options.UseTextOptions = true;
            this.lblAttachName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttachName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAttachName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttachName.Location = new System.Drawing.Point(3, 3);
            this.lblAttachName.Name = "lblAttachName";
            this.tableLayoutPanel1.SetRowSpan(this.lblAttachName, 2);
            this.lblAttachName.Size = new System.Drawing.Size(294, 81);
            this.lblAttachName.TabIndex = 10;
            this.lblAttachName.Text = "附件名称：";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl1.Controls.Add(this.ctrlFileList);
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(303, 3);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(483, 44);
            this.xtraScrollableControl1.TabIndex = 11;
            // 
            // lblMustFillSign
            // 
            this.lblMustFillSign.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMustFillSign.Appearance.Options.UseForeColor = true;
            this.lblMustFillSign.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMustFillSign.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMustFillSign.Location = new System.Drawing.Point(794, 3);
            this.lblMustFillSign.Name = "lblMustFillSign";
            this.lblMustFillSign.Size = new System.Drawing.Size(7, 44);
            this.lblMustFillSign.TabIndex = 125;
            this.lblMustFillSign.Text = "*";
            this.lblMustFillSign.Visible = false;
            // 
            // ctrlFileList
            // 
            this.ctrlFileList.AutoSize = true;
            this.ctrlFileList.Location = new System.Drawing.Point(0, -3);
            this.ctrlFileList.Name = "ctrlFileList";
            this.ctrlFileList.Size = new System.Drawing.Size(465, 1000);
            this.ctrlFileList.TabIndex = 2;
            // 
            // CtrlTemplateAttach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CtrlTemplateAttach";
            this.Size = new System.Drawing.Size(811, 87);
            this.Load += new System.EventHandler(this.CtrlTemplateAttach_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAttach.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdAttach;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.TextEdit txtAttach;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.SimpleButton btnSelectFile;
        public DevExpress.XtraEditors.LabelControl lblAttachName;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CtrlFileList ctrlFileList;
        private DevExpress.XtraEditors.LabelControl lblMustFillSign;
    }
}
