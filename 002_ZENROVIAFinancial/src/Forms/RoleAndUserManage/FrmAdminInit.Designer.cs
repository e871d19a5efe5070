namespace ZENROVIA.Financial.Forms.RoleAndUserManage
{
    partial class FrmAdminInit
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblPurUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtPurUnitId = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblOrgGrade = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgGrade = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblRole = new DevExpress.XtraEditors.LabelControl();
            this.imgcboRole = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOperatorName = new DevExpress.XtraEditors.LabelControl();
            this.txtOperatorName = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperatorName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblPurUnit);
            this.groupControl1.Controls.Add(this.txtPurUnitId);
            this.groupControl1.Controls.Add(this.lblUnitName);
            this.groupControl1.Controls.Add(this.txtUnitName);
            this.groupControl1.Controls.Add(this.lblOrgGrade);
            this.groupControl1.Controls.Add(this.imgcboOrgGrade);
            this.groupControl1.Controls.Add(this.lblRole);
            this.groupControl1.Controls.Add(this.imgcboRole);
            this.groupControl1.Controls.Add(this.lblOperatorName);
            this.groupControl1.Controls.Add(this.txtOperatorName);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(350, 220);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "管理员初始化信息";
            // 
            // lblPurUnit
            // 
            this.lblPurUnit.Location = new System.Drawing.Point(20, 43);
            this.lblPurUnit.Name = "lblPurUnit";
            this.lblPurUnit.Size = new System.Drawing.Size(84, 14);
            this.lblPurUnit.TabIndex = 0;
            this.lblPurUnit.Text = "所属单位编码：";
            // 
            // txtPurUnitId
            // 
            this.txtPurUnitId.Location = new System.Drawing.Point(110, 40);
            this.txtPurUnitId.Name = "txtPurUnitId";
            this.txtPurUnitId.Properties.MaxLength = 50;
            this.txtPurUnitId.Leave += new System.EventHandler(this.txtPurUnitId_Leave);
            this.txtPurUnitId.Size = new System.Drawing.Size(220, 21);
            this.txtPurUnitId.TabIndex = 1;
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(20, 78);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(84, 14);
            this.lblUnitName.TabIndex = 2;
            this.lblUnitName.Text = "所属单位名称：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(110, 75);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.MaxLength = 100;
            this.txtUnitName.Size = new System.Drawing.Size(220, 21);
            this.txtUnitName.TabIndex = 3;
            // 
            // lblOrgGrade
            // 
            this.lblOrgGrade.Location = new System.Drawing.Point(20, 113);
            this.lblOrgGrade.Name = "lblOrgGrade";
            this.lblOrgGrade.Size = new System.Drawing.Size(84, 14);
            this.lblOrgGrade.TabIndex = 4;
            this.lblOrgGrade.Text = "单位级次：";
            // 
            // imgcboOrgGrade
            // 
            this.imgcboOrgGrade.Location = new System.Drawing.Point(110, 110);
            this.imgcboOrgGrade.Name = "imgcboOrgGrade";
            this.imgcboOrgGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgGrade.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一级预算单位", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("二级预算单位", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("本级采购单位", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("一级基层采购单位", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("二级基层预算单位", "5", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("兼一级预算一级基层", "6", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("兼二级预算二级基层", "7", -1)});
            this.imgcboOrgGrade.Size = new System.Drawing.Size(220, 21);
            this.imgcboOrgGrade.TabIndex = 5;
            // 
            // lblRole
            // 
            this.lblRole.Location = new System.Drawing.Point(20, 148);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(84, 14);
            this.lblRole.TabIndex = 6;
            this.lblRole.Text = "岗位角色：";
            // 
            // imgcboRole
            // 
            this.imgcboRole.Location = new System.Drawing.Point(110, 145);
            this.imgcboRole.Name = "imgcboRole";
            this.imgcboRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboRole.Size = new System.Drawing.Size(220, 21);
            this.imgcboRole.TabIndex = 7;
            // 
            // lblOperatorName
            // 
            this.lblOperatorName.Location = new System.Drawing.Point(20, 183);
            this.lblOperatorName.Name = "lblOperatorName";
            this.lblOperatorName.Size = new System.Drawing.Size(84, 14);
            this.lblOperatorName.TabIndex = 8;
            this.lblOperatorName.Text = "操作员姓名：";
            // 
            // txtOperatorName
            // 
            this.txtOperatorName.Location = new System.Drawing.Point(110, 180);
            this.txtOperatorName.Name = "txtOperatorName";
            this.txtOperatorName.Properties.MaxLength = 50;
            this.txtOperatorName.Size = new System.Drawing.Size(220, 21);
            this.txtOperatorName.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(206, 244);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(287, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAdminInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 279);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdminInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统初始化";
            this.Load += new System.EventHandler(this.FrmAdminInit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperatorName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblPurUnit;
        private DevExpress.XtraEditors.TextEdit txtPurUnitId;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl lblOrgGrade;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgGrade;
        private DevExpress.XtraEditors.LabelControl lblRole;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboRole;
        private DevExpress.XtraEditors.LabelControl lblOperatorName;
        private DevExpress.XtraEditors.TextEdit txtOperatorName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
