namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    partial class CtrlTemplateExplain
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.rdgSelect = new DevExpress.XtraEditors.RadioGroup();
            this.lblExplain = new DevExpress.XtraEditors.LabelControl();
            this.memExplain = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memExplain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblName.Location = new System.Drawing.Point(3, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(190, 14);
            this.lblName.TabIndex = 0;
            // 
            // rdgSelect
            // 
            this.rdgSelect.Location = new System.Drawing.Point(199, 3);
            this.rdgSelect.Name = "rdgSelect";
            this.rdgSelect.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgSelect.Properties.Appearance.Options.UseBackColor = true;
            this.rdgSelect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgSelect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.rdgSelect.Size = new System.Drawing.Size(120, 24);
            this.rdgSelect.TabIndex = 1;
            this.rdgSelect.SelectedIndexChanged += new System.EventHandler(this.rdgSelect_SelectedIndexChanged);
            // 
            // lblExplain
            // 
            this.lblExplain.Location = new System.Drawing.Point(335, 8);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Size = new System.Drawing.Size(36, 14);
            this.lblExplain.TabIndex = 2;
            this.lblExplain.Text = "说明：";
            // 
            // memExplain
            // 
            this.memExplain.Location = new System.Drawing.Point(377, 3);
            this.memExplain.Name = "memExplain";
            this.memExplain.Properties.MaxLength = 500;
            this.memExplain.Size = new System.Drawing.Size(380, 44);
            this.memExplain.TabIndex = 3;
            // 
            // CtrlTemplateExplain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memExplain);
            this.Controls.Add(this.lblExplain);
            this.Controls.Add(this.rdgSelect);
            this.Controls.Add(this.lblName);
            this.Name = "CtrlTemplateExplain";
            this.Size = new System.Drawing.Size(770, 52);
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memExplain.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.RadioGroup rdgSelect;
        private DevExpress.XtraEditors.LabelControl lblExplain;
        private DevExpress.XtraEditors.MemoEdit memExplain;
    }
}
