namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlSysConfig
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
            this.gpcAgencySearch = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtYearS = new System.Windows.Forms.DateTimePicker();
            this.imgcboPurdateS = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgpIsOverBudget = new DevExpress.XtraEditors.RadioGroup();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblIsOverBudget = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAgencySearch)).BeginInit();
            this.gpcAgencySearch.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdateS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpIsOverBudget.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcAgencySearch
            // 
            this.gpcAgencySearch.Controls.Add(this.groupBox1);
            this.gpcAgencySearch.Controls.Add(this.radioGroup1);
            this.gpcAgencySearch.Controls.Add(this.labelControl1);
            this.gpcAgencySearch.Controls.Add(this.rgpIsOverBudget);
            this.gpcAgencySearch.Controls.Add(this.btnSave);
            this.gpcAgencySearch.Controls.Add(this.lblIsOverBudget);
            this.gpcAgencySearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAgencySearch.Location = new System.Drawing.Point(0, 0);
            this.gpcAgencySearch.Name = "gpcAgencySearch";
            this.gpcAgencySearch.Size = new System.Drawing.Size(800, 479);
            this.gpcAgencySearch.TabIndex = 16;
            this.gpcAgencySearch.Text = "系统配置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.dtYearS);
            this.groupBox1.Controls.Add(this.imgcboPurdateS);
            this.groupBox1.Controls.Add(this.simpleButton1);
            this.groupBox1.Location = new System.Drawing.Point(53, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(331, 140);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "执行情况封口期";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(98, 98);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(85, 14);
            this.labelControl4.TabIndex = 55;
            this.labelControl4.Text = "2016年4月15号";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 54;
            this.labelControl3.Text = "上报截止日期：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 51;
            this.labelControl2.Text = "信息统计季度：";
            // 
            // dtYearS
            // 
            this.dtYearS.CustomFormat = "yyyy";
            this.dtYearS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYearS.Location = new System.Drawing.Point(96, 62);
            this.dtYearS.MaxDate = new System.DateTime(2888, 12, 31, 0, 0, 0, 0);
            this.dtYearS.Name = "dtYearS";
            this.dtYearS.ShowUpDown = true;
            this.dtYearS.Size = new System.Drawing.Size(56, 21);
            this.dtYearS.TabIndex = 52;
            this.dtYearS.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dtYearS.ValueChanged += new System.EventHandler(this.imgcboPurdateS_TextChanged);
            // 
            // imgcboPurdateS
            // 
            this.imgcboPurdateS.EditValue = 0;
            this.imgcboPurdateS.Location = new System.Drawing.Point(152, 62);
            this.imgcboPurdateS.Name = "imgcboPurdateS";
            this.imgcboPurdateS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurdateS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", 3, -1)});
            this.imgcboPurdateS.Size = new System.Drawing.Size(94, 21);
            this.imgcboPurdateS.TabIndex = 53;
            this.imgcboPurdateS.TextChanged += new System.EventHandler(this.imgcboPurdateS_TextChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(6, 20);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(122, 28);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "导入封口期数据包";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "1";
            this.radioGroup1.Location = new System.Drawing.Point(227, 80);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是")});
            this.radioGroup1.Size = new System.Drawing.Size(157, 25);
            this.radioGroup1.TabIndex = 120;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(53, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(168, 14);
            this.labelControl1.TabIndex = 119;
            this.labelControl1.Text = "是否校验信息统计上报的数据：";
            // 
            // rgpIsOverBudget
            // 
            this.rgpIsOverBudget.EditValue = "qk";
            this.rgpIsOverBudget.Location = new System.Drawing.Point(227, 36);
            this.rgpIsOverBudget.Name = "rgpIsOverBudget";
            this.rgpIsOverBudget.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpIsOverBudget.Properties.Appearance.Options.UseBackColor = true;
            this.rgpIsOverBudget.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("qk", "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ts", "是")});
            this.rgpIsOverBudget.Size = new System.Drawing.Size(157, 25);
            this.rgpIsOverBudget.TabIndex = 118;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(692, 436);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 117;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblIsOverBudget
            // 
            this.lblIsOverBudget.Location = new System.Drawing.Point(53, 40);
            this.lblIsOverBudget.Name = "lblIsOverBudget";
            this.lblIsOverBudget.Size = new System.Drawing.Size(168, 14);
            this.lblIsOverBudget.TabIndex = 1;
            this.lblIsOverBudget.Text = "是否允许超预算编制采购申请：";
            // 
            // CtrlSysConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcAgencySearch);
            this.Name = "CtrlSysConfig";
            this.Size = new System.Drawing.Size(800, 479);
            this.Load += new System.EventHandler(this.CtrlSysConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcAgencySearch)).EndInit();
            this.gpcAgencySearch.ResumeLayout(false);
            this.gpcAgencySearch.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdateS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpIsOverBudget.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcAgencySearch;
        private DevExpress.XtraEditors.LabelControl lblIsOverBudget;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.RadioGroup rgpIsOverBudget;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.DateTimePicker dtYearS;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurdateS;
    }
}
