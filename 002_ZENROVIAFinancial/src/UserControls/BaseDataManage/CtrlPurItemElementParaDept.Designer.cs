namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlPurItemElementParaDept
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbParentName = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectElement = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbItemName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgpDeptConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.lblDeptConfigType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.rgpConfigState = new DevExpress.XtraEditors.RadioGroup();
            this.lblConfigState = new DevExpress.XtraEditors.LabelControl();
            this.txtConfigName = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectElement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpConfigState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lbParentName);
            this.groupControl1.Controls.Add(this.btnSelectElement);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lbItemName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.rgpDeptConfigType);
            this.groupControl1.Controls.Add(this.lblDeptConfigType);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.rgpConfigState);
            this.groupControl1.Controls.Add(this.lblConfigState);
            this.groupControl1.Controls.Add(this.txtConfigName);
            this.groupControl1.Controls.Add(this.lblConfigName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(538, 144);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "参数基本信息";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(204, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 209;
            this.labelControl2.Text = "*";
            // 
            // lbParentName
            // 
            this.lbParentName.Location = new System.Drawing.Point(217, 64);
            this.lbParentName.Name = "lbParentName";
            this.lbParentName.Size = new System.Drawing.Size(48, 14);
            this.lbParentName.TabIndex = 208;
            this.lbParentName.Text = "要素名称";
            // 
            // btnSelectElement
            // 
            this.btnSelectElement.Location = new System.Drawing.Point(79, 59);
            this.btnSelectElement.Name = "btnSelectElement";
            this.btnSelectElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectElement.Properties.ReadOnly = true;
            this.btnSelectElement.Size = new System.Drawing.Size(119, 21);
            this.btnSelectElement.TabIndex = 205;
            this.btnSelectElement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSelectElement_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(338, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 14);
            this.labelControl6.TabIndex = 204;
            this.labelControl6.Text = "状态:";
            // 
            // lbItemName
            // 
            this.lbItemName.Location = new System.Drawing.Point(427, 30);
            this.lbItemName.Name = "lbItemName";
            this.lbItemName.Size = new System.Drawing.Size(36, 14);
            this.lbItemName.TabIndex = 203;
            this.lbItemName.Text = "台式机";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(369, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 202;
            this.labelControl1.Text = "所属品目:";
            // 
            // rgpDeptConfigType
            // 
            this.rgpDeptConfigType.EditValue = "9";
            this.rgpDeptConfigType.Location = new System.Drawing.Point(79, 93);
            this.rgpDeptConfigType.Margin = new System.Windows.Forms.Padding(0);
            this.rgpDeptConfigType.Name = "rgpDeptConfigType";
            this.rgpDeptConfigType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpDeptConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgpDeptConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "部门普通配置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "部门专用配置")});
            this.rgpDeptConfigType.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
            this.rgpDeptConfigType.Size = new System.Drawing.Size(446, 24);
            this.rgpDeptConfigType.TabIndex = 200;
            // 
            // lblDeptConfigType
            // 
            this.lblDeptConfigType.Location = new System.Drawing.Point(21, 98);
            this.lblDeptConfigType.Name = "lblDeptConfigType";
            this.lblDeptConfigType.Size = new System.Drawing.Size(60, 14);
            this.lblDeptConfigType.TabIndex = 201;
            this.lblDeptConfigType.Text = "配置类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(356, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 198;
            this.labelControl5.Text = "*";
            // 
            // rgpConfigState
            // 
            this.rgpConfigState.EditValue = "9";
            this.rgpConfigState.Location = new System.Drawing.Point(369, 56);
            this.rgpConfigState.Margin = new System.Windows.Forms.Padding(0);
            this.rgpConfigState.Name = "rgpConfigState";
            this.rgpConfigState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpConfigState.Properties.Appearance.Options.UseBackColor = true;
            this.rgpConfigState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "草稿"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "启用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "停用")});
            this.rgpConfigState.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
            this.rgpConfigState.Size = new System.Drawing.Size(156, 24);
            this.rgpConfigState.TabIndex = 1;
            // 
            // lblConfigState
            // 
            this.lblConfigState.Location = new System.Drawing.Point(21, 64);
            this.lblConfigState.Name = "lblConfigState";
            this.lblConfigState.Size = new System.Drawing.Size(60, 14);
            this.lblConfigState.TabIndex = 193;
            this.lblConfigState.Text = "要素编码：";
            // 
            // txtConfigName
            // 
            this.txtConfigName.Location = new System.Drawing.Point(79, 27);
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.Properties.MaxLength = 100;
            this.txtConfigName.Size = new System.Drawing.Size(271, 21);
            this.txtConfigName.TabIndex = 0;
            // 
            // lblConfigName
            // 
            this.lblConfigName.Location = new System.Drawing.Point(21, 32);
            this.lblConfigName.Name = "lblConfigName";
            this.lblConfigName.Size = new System.Drawing.Size(52, 14);
            this.lblConfigName.TabIndex = 189;
            this.lblConfigName.Text = "参数名称:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 144);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(538, 41);
            this.panelControl2.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(365, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(446, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlPurItemElementParaDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "CtrlPurItemElementParaDept";
            this.Size = new System.Drawing.Size(538, 185);
            this.Load += new System.EventHandler(this.CtrlPurItemElementParaDept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectElement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpConfigState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup rgpConfigState;
        private DevExpress.XtraEditors.LabelControl lblConfigState;
        private DevExpress.XtraEditors.TextEdit txtConfigName;
        private DevExpress.XtraEditors.LabelControl lblConfigName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.RadioGroup rgpDeptConfigType;
        private DevExpress.XtraEditors.LabelControl lblDeptConfigType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbItemName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit btnSelectElement;
        private DevExpress.XtraEditors.LabelControl lbParentName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
