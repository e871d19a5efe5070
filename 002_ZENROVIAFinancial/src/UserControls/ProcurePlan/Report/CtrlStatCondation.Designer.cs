namespace ZENROVIA.Financial.UserControls.ProcurePlan.Report
{
    partial class CtrlStatCondation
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
            this.gpcOperatePeriod = new DevExpress.XtraEditors.GroupControl();
            this.imgcboQuarter = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.timeYears = new DevExpress.XtraEditors.TimeEdit();
            this.timeMonths = new DevExpress.XtraEditors.TimeEdit();
            this.btnOperateDateOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.rdgTime = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gpcOperatePeriod)).BeginInit();
            this.gpcOperatePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcOperatePeriod
            // 
            this.gpcOperatePeriod.Controls.Add(this.imgcboQuarter);
            this.gpcOperatePeriod.Controls.Add(this.timeYears);
            this.gpcOperatePeriod.Controls.Add(this.timeMonths);
            this.gpcOperatePeriod.Controls.Add(this.btnOperateDateOk);
            this.gpcOperatePeriod.Controls.Add(this.lblMonth);
            this.gpcOperatePeriod.Controls.Add(this.lblYear);
            this.gpcOperatePeriod.Controls.Add(this.rdgTime);
            this.gpcOperatePeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcOperatePeriod.Location = new System.Drawing.Point(0, 0);
            this.gpcOperatePeriod.Name = "gpcOperatePeriod";
            this.gpcOperatePeriod.Size = new System.Drawing.Size(499, 155);
            this.gpcOperatePeriod.TabIndex = 1;
            this.gpcOperatePeriod.Text = "数据操作期间选择";
            // 
            // imgcboQuarter
            // 
            this.imgcboQuarter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgcboQuarter.EditValue = 0;
            this.imgcboQuarter.Location = new System.Drawing.Point(228, 96);
            this.imgcboQuarter.Name = "imgcboQuarter";
            this.imgcboQuarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboQuarter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", 3, -1)});
            this.imgcboQuarter.Size = new System.Drawing.Size(75, 21);
            this.imgcboQuarter.TabIndex = 28;
            // 
            // timeYears
            // 
            this.timeYears.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.timeYears.EditValue = null;
            this.timeYears.Location = new System.Drawing.Point(228, 69);
            this.timeYears.Name = "timeYears";
            this.timeYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8)});
            this.timeYears.Properties.Mask.EditMask = "yyyy年";
            this.timeYears.Size = new System.Drawing.Size(75, 21);
            this.timeYears.TabIndex = 27;
            // 
            // timeMonths
            // 
            this.timeMonths.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.timeMonths.EditValue = null;
            this.timeMonths.Location = new System.Drawing.Point(228, 96);
            this.timeMonths.Name = "timeMonths";
            this.timeMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8)});
            this.timeMonths.Properties.Mask.EditMask = "MM月";
            this.timeMonths.Size = new System.Drawing.Size(75, 21);
            this.timeMonths.TabIndex = 27;
            // 
            // btnOperateDateOk
            // 
            this.btnOperateDateOk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOperateDateOk.Location = new System.Drawing.Point(220, 123);
            this.btnOperateDateOk.Name = "btnOperateDateOk";
            this.btnOperateDateOk.Size = new System.Drawing.Size(59, 23);
            this.btnOperateDateOk.TabIndex = 25;
            this.btnOperateDateOk.Text = "确定";
            this.btnOperateDateOk.Click += new System.EventHandler(this.btnOperateDateOk_Click);
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMonth.Location = new System.Drawing.Point(186, 99);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(36, 14);
            this.lblMonth.TabIndex = 2;
            this.lblMonth.Text = "月度：";
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblYear.Location = new System.Drawing.Point(186, 72);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(36, 14);
            this.lblYear.TabIndex = 2;
            this.lblYear.Text = "年度：";
            // 
            // rdgTime
            // 
            this.rdgTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdgTime.EditValue = 0;
            this.rdgTime.Location = new System.Drawing.Point(177, 29);
            this.rdgTime.Name = "rdgTime";
            this.rdgTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "月报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "季报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "年报")});
            this.rdgTime.Size = new System.Drawing.Size(147, 34);
            this.rdgTime.TabIndex = 0;
            this.rdgTime.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_Click);
            // 
            // CtrlStatCondation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcOperatePeriod);
            this.Name = "CtrlStatCondation";
            this.Size = new System.Drawing.Size(499, 150);
            ((System.ComponentModel.ISupportInitialize)(this.gpcOperatePeriod)).EndInit();
            this.gpcOperatePeriod.ResumeLayout(false);
            this.gpcOperatePeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        private DevExpress.XtraEditors.GroupControl gpcOperatePeriod;
        private DevExpress.XtraEditors.TimeEdit timeYears;
        private DevExpress.XtraEditors.TimeEdit timeMonths;
        private DevExpress.XtraEditors.SimpleButton btnOperateDateOk;
        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.RadioGroup rdgTime;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboQuarter;

        #endregion
    }
}
