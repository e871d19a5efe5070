namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    partial class CtrlZenroviaMoneyWithUnit
    {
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
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMoney
            // 
            this.txtMoney.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoney.EditValue = "0.00";
            this.txtMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMoney.Location = new System.Drawing.Point(0, 0);
            this.txtMoney.Margin = new System.Windows.Forms.Padding(0);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMoney.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMoney.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMoney.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtMoney.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMoney.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtMoney.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtMoney.Properties.Mask.EditMask = "n2";
            this.txtMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMoney.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMoney.Properties.MaxLength = 15;
            this.txtMoney.Properties.EditValueChanged += new System.EventHandler(this.txtMoney_Properties_EditValueChanged);
            this.txtMoney.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtMoney_Properties_EditValueChanging);
            this.txtMoney.Size = new System.Drawing.Size(160, 21);
            this.txtMoney.TabIndex = 4;
            this.txtMoney.Validating += new System.ComponentModel.CancelEventHandler(this.txtMoney_Validating);
            this.txtMoney.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtMoney_EditValueChanging);
            this.txtMoney.Leave += new System.EventHandler(this.txtMoney_Leave);
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUnit.Appearance.Options.UseForeColor = true;
            this.lblUnit.Enabled = false;
            this.lblUnit.Location = new System.Drawing.Point(163, 3);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(24, 14);
            this.lblUnit.TabIndex = 3;
            this.lblUnit.Text = "万元";
            // 
            // CtrlZenroviaMoneyWithUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.lblUnit);
            this.Name = "CtrlZenroviaMoneyWithUnit";
            this.Size = new System.Drawing.Size(190, 21);
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtMoney;
        private DevExpress.XtraEditors.LabelControl lblUnit;
    }
}
