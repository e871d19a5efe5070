namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    partial class CtrlApplyGroupEdit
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gpcImport = new DevExpress.XtraEditors.GroupControl();
            this.gpcPurForm = new DevExpress.XtraEditors.GroupControl();
            this.gpcGroupBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.chkImport = new DevExpress.XtraEditors.CheckEdit();
            this.imgcboSuggestPurForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSuggestPurForms = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupNameMustFill = new DevExpress.XtraEditors.LabelControl();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGroupBaseInfo)).BeginInit();
            this.gpcGroupBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gpcImport, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gpcPurForm, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpcGroupBaseInfo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(830, 450);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gpcImport
            // 
            this.gpcImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcImport.Location = new System.Drawing.Point(3, 352);
            this.gpcImport.LookAndFeel.UseWindowsXPTheme = true;
            this.gpcImport.Name = "gpcImport";
            this.gpcImport.Size = new System.Drawing.Size(824, 198);
            this.gpcImport.TabIndex = 2;
            this.gpcImport.Text = "进出口信息";
            // 
            // gpcPurForm
            // 
            this.gpcPurForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurForm.Location = new System.Drawing.Point(3, 108);
            this.gpcPurForm.Name = "gpcPurForm";
            this.gpcPurForm.Size = new System.Drawing.Size(824, 238);
            this.gpcPurForm.TabIndex = 1;
            this.gpcPurForm.Text = "邀请招标信息";
            // 
            // gpcGroupBaseInfo
            // 
            this.gpcGroupBaseInfo.Controls.Add(this.chkImport);
            this.gpcGroupBaseInfo.Controls.Add(this.imgcboSuggestPurForms);
            this.gpcGroupBaseInfo.Controls.Add(this.lblSuggestPurForms);
            this.gpcGroupBaseInfo.Controls.Add(this.lblGroupNameMustFill);
            this.gpcGroupBaseInfo.Controls.Add(this.txtGroupName);
            this.gpcGroupBaseInfo.Controls.Add(this.lblGroupName);
            this.gpcGroupBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcGroupBaseInfo.Location = new System.Drawing.Point(3, 3);
            this.gpcGroupBaseInfo.Name = "gpcGroupBaseInfo";
            this.gpcGroupBaseInfo.Size = new System.Drawing.Size(824, 99);
            this.gpcGroupBaseInfo.TabIndex = 0;
            this.gpcGroupBaseInfo.Text = "包组基本信息";
            // 
            // chkImport
            // 
            this.chkImport.Location = new System.Drawing.Point(304, 65);
            this.chkImport.Name = "chkImport";
            this.chkImport.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkImport.Properties.Appearance.Options.UseBackColor = true;
            this.chkImport.Properties.Caption = "进口";
            this.chkImport.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkImport.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkImport.Properties.ReadOnly = true;
            this.chkImport.Size = new System.Drawing.Size(75, 19);
            this.chkImport.TabIndex = 144;
            this.chkImport.CheckedChanged += new System.EventHandler(this.chkImport_CheckedChanged);
            // 
            // imgcboSuggestPurForms
            // 
            this.imgcboSuggestPurForms.Location = new System.Drawing.Point(75, 65);
            this.imgcboSuggestPurForms.Name = "imgcboSuggestPurForms";
            this.imgcboSuggestPurForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboSuggestPurForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公开招标", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("邀请招标", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("竞争性谈判", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("询价", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("单一来源", 4, -1)});
            this.imgcboSuggestPurForms.Properties.ReadOnly = true;
            this.imgcboSuggestPurForms.Size = new System.Drawing.Size(119, 21);
            this.imgcboSuggestPurForms.TabIndex = 143;
            this.imgcboSuggestPurForms.SelectedIndexChanged += new System.EventHandler(this.imgcboSuggestPurForms_SelectedIndexChanged);
            // 
            // lblSuggestPurForms
            // 
            this.lblSuggestPurForms.Appearance.Options.UseTextOptions = true;
            this.lblSuggestPurForms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSuggestPurForms.Location = new System.Drawing.Point(13, 68);
            this.lblSuggestPurForms.Name = "lblSuggestPurForms";
            this.lblSuggestPurForms.Size = new System.Drawing.Size(60, 14);
            this.lblSuggestPurForms.TabIndex = 142;
            this.lblSuggestPurForms.Text = "采购方式：";
            // 
            // lblGroupNameMustFill
            // 
            this.lblGroupNameMustFill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblGroupNameMustFill.Appearance.Options.UseForeColor = true;
            this.lblGroupNameMustFill.Location = new System.Drawing.Point(331, 37);
            this.lblGroupNameMustFill.Name = "lblGroupNameMustFill";
            this.lblGroupNameMustFill.Size = new System.Drawing.Size(303, 14);
            this.lblGroupNameMustFill.TabIndex = 141;
            this.lblGroupNameMustFill.Text = "*  注：包组名称必须规范、明确，尽量填写采购内容名称";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(75, 33);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGroupName.Properties.Appearance.Options.UseBackColor = true;
            this.txtGroupName.Properties.MaxLength = 25;
            this.txtGroupName.Size = new System.Drawing.Size(254, 21);
            this.txtGroupName.TabIndex = 140;
            // 
            // lblGroupName
            // 
            this.lblGroupName.Location = new System.Drawing.Point(25, 36);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(48, 14);
            this.lblGroupName.TabIndex = 139;
            this.lblGroupName.Text = "包名称：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 450);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(830, 39);
            this.panelControl1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(697, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(616, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlApplyGroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(830, 489);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.Name = "CtrlApplyGroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CtrlApplyGroupEdit_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcGroupBaseInfo)).EndInit();
            this.gpcGroupBaseInfo.ResumeLayout(false);
            this.gpcGroupBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gpcImport;
        private DevExpress.XtraEditors.GroupControl gpcPurForm;
        private DevExpress.XtraEditors.GroupControl gpcGroupBaseInfo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblGroupNameMustFill;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.CheckEdit chkImport;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboSuggestPurForms;
        private DevExpress.XtraEditors.LabelControl lblSuggestPurForms;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
    }
}
