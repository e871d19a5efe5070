namespace ZENROVIA.Financial.UserControls.ProcurePlan.Ministrys
{
    partial class CtrlCollectPlanBaseInfo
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
            this.gpcBaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblGatPurPlanCode = new DevExpress.XtraEditors.LabelControl();
            this.txtGatPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.lblGatTime = new DevExpress.XtraEditors.LabelControl();
            this.txtGatTime = new DevExpress.XtraEditors.TextEdit();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.txtPurItemName = new DevExpress.XtraEditors.TextEdit();
            this.lblGatAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtGatAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblGatBgtAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtGatBgtAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblPlanPurchaseTime = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurchaseTime = new DevExpress.XtraEditors.DateEdit();
            this.lblOrgForm = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurForm = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurMet = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurMet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblIsImport = new DevExpress.XtraEditors.LabelControl();
            this.imgcboIsImport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblIsLocal = new DevExpress.XtraEditors.LabelControl();
            this.imgcboIsLocal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.pnlAction = new DevExpress.XtraEditors.PanelControl();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDetail = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBaseInfo)).BeginInit();
            this.gpcBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatBgtAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).BeginInit();
            this.pnlAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcBaseInfo
            // 
            this.gpcBaseInfo.Controls.Add(this.lblJEDW);
            this.gpcBaseInfo.Controls.Add(this.imgcboIsLocal);
            this.gpcBaseInfo.Controls.Add(this.lblIsLocal);
            this.gpcBaseInfo.Controls.Add(this.imgcboIsImport);
            this.gpcBaseInfo.Controls.Add(this.lblIsImport);
            this.gpcBaseInfo.Controls.Add(this.imgcboPurMet);
            this.gpcBaseInfo.Controls.Add(this.lblPurMet);
            this.gpcBaseInfo.Controls.Add(this.imgcboPurForm);
            this.gpcBaseInfo.Controls.Add(this.lblPurForm);
            this.gpcBaseInfo.Controls.Add(this.imgcboOrgForm);
            this.gpcBaseInfo.Controls.Add(this.lblOrgForm);
            this.gpcBaseInfo.Controls.Add(this.detPlanPurchaseTime);
            this.gpcBaseInfo.Controls.Add(this.lblPlanPurchaseTime);
            this.gpcBaseInfo.Controls.Add(this.txtGatBgtAmt);
            this.gpcBaseInfo.Controls.Add(this.lblGatBgtAmt);
            this.gpcBaseInfo.Controls.Add(this.txtGatAmount);
            this.gpcBaseInfo.Controls.Add(this.lblGatAmount);
            this.gpcBaseInfo.Controls.Add(this.txtPurItemName);
            this.gpcBaseInfo.Controls.Add(this.lblPurItemName);
            this.gpcBaseInfo.Controls.Add(this.txtGatTime);
            this.gpcBaseInfo.Controls.Add(this.lblGatTime);
            this.gpcBaseInfo.Controls.Add(this.txtUnitName);
            this.gpcBaseInfo.Controls.Add(this.lblUnitName);
            this.gpcBaseInfo.Controls.Add(this.txtGatPurPlanCode);
            this.gpcBaseInfo.Controls.Add(this.lblGatPurPlanCode);
            this.gpcBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcBaseInfo.Name = "gpcBaseInfo";
            this.gpcBaseInfo.Size = new System.Drawing.Size(920, 150);
            this.gpcBaseInfo.TabIndex = 0;
            this.gpcBaseInfo.Text = "汇总采购申请基本信息";
            // 
            // lblGatPurPlanCode
            // 
            this.lblGatPurPlanCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGatPurPlanCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGatPurPlanCode.Location = new System.Drawing.Point(10, 35);
            this.lblGatPurPlanCode.Name = "lblGatPurPlanCode";
            this.lblGatPurPlanCode.Size = new System.Drawing.Size(110, 14);
            this.lblGatPurPlanCode.Text = "汇总采购申请编码：";
            // 
            // txtGatPurPlanCode
            // 
            this.txtGatPurPlanCode.Location = new System.Drawing.Point(125, 32);
            this.txtGatPurPlanCode.Name = "txtGatPurPlanCode";
            this.txtGatPurPlanCode.Properties.ReadOnly = true;
            this.txtGatPurPlanCode.Size = new System.Drawing.Size(170, 21);
            this.txtGatPurPlanCode.TabIndex = 0;
            // 
            // lblUnitName
            // 
            this.lblUnitName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUnitName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUnitName.Location = new System.Drawing.Point(310, 35);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(110, 14);
            this.lblUnitName.Text = "汇总单位：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(425, 32);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.ReadOnly = true;
            this.txtUnitName.Size = new System.Drawing.Size(170, 21);
            this.txtUnitName.TabIndex = 1;
            // 
            // lblGatTime
            // 
            this.lblGatTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGatTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGatTime.Location = new System.Drawing.Point(610, 35);
            this.lblGatTime.Name = "lblGatTime";
            this.lblGatTime.Size = new System.Drawing.Size(110, 14);
            this.lblGatTime.Text = "汇总日期：";
            // 
            // txtGatTime
            // 
            this.txtGatTime.Location = new System.Drawing.Point(725, 32);
            this.txtGatTime.Name = "txtGatTime";
            this.txtGatTime.Properties.ReadOnly = true;
            this.txtGatTime.Size = new System.Drawing.Size(170, 21);
            this.txtGatTime.TabIndex = 2;
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPurItemName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurItemName.Location = new System.Drawing.Point(10, 63);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(110, 14);
            this.lblPurItemName.Text = "品目名称：";
            // 
            // txtPurItemName
            // 
            this.txtPurItemName.Location = new System.Drawing.Point(125, 60);
            this.txtPurItemName.Name = "txtPurItemName";
            this.txtPurItemName.Properties.ReadOnly = true;
            this.txtPurItemName.Size = new System.Drawing.Size(170, 21);
            this.txtPurItemName.TabIndex = 3;
            // 
            // lblGatAmount
            // 
            this.lblGatAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGatAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGatAmount.Location = new System.Drawing.Point(310, 63);
            this.lblGatAmount.Name = "lblGatAmount";
            this.lblGatAmount.Size = new System.Drawing.Size(110, 14);
            this.lblGatAmount.Text = "采购数量：";
            // 
            // txtGatAmount
            // 
            this.txtGatAmount.Location = new System.Drawing.Point(425, 60);
            this.txtGatAmount.Name = "txtGatAmount";
            this.txtGatAmount.Properties.ReadOnly = true;
            this.txtGatAmount.Size = new System.Drawing.Size(170, 21);
            this.txtGatAmount.TabIndex = 4;
            // 
            // lblGatBgtAmt
            // 
            this.lblGatBgtAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGatBgtAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGatBgtAmt.Location = new System.Drawing.Point(610, 63);
            this.lblGatBgtAmt.Name = "lblGatBgtAmt";
            this.lblGatBgtAmt.Size = new System.Drawing.Size(110, 14);
            this.lblGatBgtAmt.Text = "预算金额：";
            // 
            // txtGatBgtAmt
            // 
            this.txtGatBgtAmt.Location = new System.Drawing.Point(725, 60);
            this.txtGatBgtAmt.Name = "txtGatBgtAmt";
            this.txtGatBgtAmt.Properties.ReadOnly = true;
            this.txtGatBgtAmt.Size = new System.Drawing.Size(170, 21);
            this.txtGatBgtAmt.TabIndex = 5;
            // 
            // lblPlanPurchaseTime
            // 
            this.lblPlanPurchaseTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPlanPurchaseTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPlanPurchaseTime.Location = new System.Drawing.Point(10, 91);
            this.lblPlanPurchaseTime.Name = "lblPlanPurchaseTime";
            this.lblPlanPurchaseTime.Size = new System.Drawing.Size(110, 14);
            this.lblPlanPurchaseTime.Text = "计划采购日期：";
            // 
            // detPlanPurchaseTime
            // 
            this.detPlanPurchaseTime.Location = new System.Drawing.Point(125, 88);
            this.detPlanPurchaseTime.Name = "detPlanPurchaseTime";
            this.detPlanPurchaseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurchaseTime.Size = new System.Drawing.Size(170, 21);
            this.detPlanPurchaseTime.TabIndex = 6;
            // 
            // lblOrgForm
            // 
            this.lblOrgForm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOrgForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOrgForm.Location = new System.Drawing.Point(310, 91);
            this.lblOrgForm.Name = "lblOrgForm";
            this.lblOrgForm.Size = new System.Drawing.Size(110, 14);
            this.lblOrgForm.Text = "组织形式：";
            // 
            // imgcboOrgForm
            // 
            this.imgcboOrgForm.Location = new System.Drawing.Point(425, 88);
            this.imgcboOrgForm.Name = "imgcboOrgForm";
            this.imgcboOrgForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForm.Size = new System.Drawing.Size(170, 21);
            this.imgcboOrgForm.TabIndex = 7;
            // 
            // lblPurForm
            // 
            this.lblPurForm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPurForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurForm.Location = new System.Drawing.Point(610, 91);
            this.lblPurForm.Name = "lblPurForm";
            this.lblPurForm.Size = new System.Drawing.Size(110, 14);
            this.lblPurForm.Text = "实施形式：";
            // 
            // imgcboPurForm
            // 
            this.imgcboPurForm.Location = new System.Drawing.Point(725, 88);
            this.imgcboPurForm.Name = "imgcboPurForm";
            this.imgcboPurForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurForm.Size = new System.Drawing.Size(170, 21);
            this.imgcboPurForm.TabIndex = 8;
            // 
            // lblPurMet
            // 
            this.lblPurMet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPurMet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurMet.Location = new System.Drawing.Point(10, 119);
            this.lblPurMet.Name = "lblPurMet";
            this.lblPurMet.Size = new System.Drawing.Size(110, 14);
            this.lblPurMet.Text = "采购方式：";
            // 
            // imgcboPurMet
            // 
            this.imgcboPurMet.Location = new System.Drawing.Point(125, 116);
            this.imgcboPurMet.Name = "imgcboPurMet";
            this.imgcboPurMet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurMet.Size = new System.Drawing.Size(170, 21);
            this.imgcboPurMet.TabIndex = 9;
            // 
            // lblIsImport
            // 
            this.lblIsImport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIsImport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIsImport.Location = new System.Drawing.Point(310, 119);
            this.lblIsImport.Name = "lblIsImport";
            this.lblIsImport.Size = new System.Drawing.Size(110, 14);
            this.lblIsImport.Text = "是否进口：";
            // 
            // imgcboIsImport
            // 
            this.imgcboIsImport.Location = new System.Drawing.Point(425, 116);
            this.imgcboIsImport.Name = "imgcboIsImport";
            this.imgcboIsImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsImport.Size = new System.Drawing.Size(170, 21);
            this.imgcboIsImport.TabIndex = 10;
            // 
            // lblIsLocal
            // 
            this.lblIsLocal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIsLocal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIsLocal.Location = new System.Drawing.Point(610, 119);
            this.lblIsLocal.Name = "lblIsLocal";
            this.lblIsLocal.Size = new System.Drawing.Size(110, 14);
            this.lblIsLocal.Text = "是否属地化采购：";
            // 
            // imgcboIsLocal
            // 
            this.imgcboIsLocal.Location = new System.Drawing.Point(725, 116);
            this.imgcboIsLocal.Name = "imgcboIsLocal";
            this.imgcboIsLocal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboIsLocal.Size = new System.Drawing.Size(170, 21);
            this.imgcboIsLocal.TabIndex = 11;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Location = new System.Drawing.Point(780, 63);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(60, 14);
            this.lblJEDW.Text = "金额单位：";
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.btnReturn);
            this.pnlAction.Controls.Add(this.btnSave);
            this.pnlAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAction.Location = new System.Drawing.Point(0, 150);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(920, 35);
            this.pnlAction.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(91, 6);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // pnlDetail
            // 
            this.pnlDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.Location = new System.Drawing.Point(0, 185);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(920, 415);
            this.pnlDetail.TabIndex = 2;
            // 
            // CtrlCollectPlanBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.pnlAction);
            this.Controls.Add(this.gpcBaseInfo);
            this.Name = "CtrlCollectPlanBaseInfo";
            this.Size = new System.Drawing.Size(920, 600);
            this.Load += new System.EventHandler(this.CtrlCollectPlanBaseInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBaseInfo)).EndInit();
            this.gpcBaseInfo.ResumeLayout(false);
            this.gpcBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGatBgtAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboIsLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAction)).EndInit();
            this.pnlAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcBaseInfo;
        private DevExpress.XtraEditors.LabelControl lblGatPurPlanCode;
        private DevExpress.XtraEditors.TextEdit txtGatPurPlanCode;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl lblGatTime;
        private DevExpress.XtraEditors.TextEdit txtGatTime;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private DevExpress.XtraEditors.TextEdit txtPurItemName;
        private DevExpress.XtraEditors.LabelControl lblGatAmount;
        private DevExpress.XtraEditors.TextEdit txtGatAmount;
        private DevExpress.XtraEditors.LabelControl lblGatBgtAmt;
        private DevExpress.XtraEditors.TextEdit txtGatBgtAmt;
        private DevExpress.XtraEditors.LabelControl lblPlanPurchaseTime;
        private DevExpress.XtraEditors.DateEdit detPlanPurchaseTime;
        private DevExpress.XtraEditors.LabelControl lblOrgForm;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForm;
        private DevExpress.XtraEditors.LabelControl lblPurForm;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurForm;
        private DevExpress.XtraEditors.LabelControl lblPurMet;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurMet;
        private DevExpress.XtraEditors.LabelControl lblIsImport;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboIsImport;
        private DevExpress.XtraEditors.LabelControl lblIsLocal;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboIsLocal;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraEditors.PanelControl pnlAction;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlDetail;
    }
}
