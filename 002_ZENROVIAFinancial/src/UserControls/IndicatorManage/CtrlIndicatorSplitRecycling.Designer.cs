namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    partial class CtrlIndicatorSplitRecycling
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
            this.gpcBudgetInfo = new DevExpress.XtraEditors.GroupControl();
            this.gpcAssign = new DevExpress.XtraEditors.GroupControl();
            this.gpcAssignList = new DevExpress.XtraEditors.GroupControl();
            this.labUnitName = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.labPurProName = new DevExpress.XtraEditors.LabelControl();
            this.txtPurProName = new DevExpress.XtraEditors.TextEdit();
            this.labIndexFileCode = new DevExpress.XtraEditors.LabelControl();
            this.txtIndexFileCode = new DevExpress.XtraEditors.TextEdit();
            this.labFunctionSubjectName = new DevExpress.XtraEditors.LabelControl();
            this.txtFunctionSubjectName = new DevExpress.XtraEditors.TextEdit();
            this.labUsableGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtUsableGoods = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labUsableProject = new DevExpress.XtraEditors.LabelControl();
            this.txtUsableProject = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labUsableService = new DevExpress.XtraEditors.LabelControl();
            this.txtUsableService = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtGoods = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labProject = new DevExpress.XtraEditors.LabelControl();
            this.txtProject = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labService = new DevExpress.XtraEditors.LabelControl();
            this.txtService = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labAssignUnit = new DevExpress.XtraEditors.LabelControl();
            this.btnEditUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecycle = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcAssign = new DevExpress.XtraGrid.GridControl();
            this.gvwAssign = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcServiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGovPurTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAssignList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurProName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexFileCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionSubjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwAssign)).BeginInit();
            this.gpcBudgetInfo.SuspendLayout();
            this.gpcAssign.SuspendLayout();
            this.gpcAssignList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcBudgetInfo
            // 
            this.gpcBudgetInfo.Controls.Add(this.labUnitName);
            this.gpcBudgetInfo.Controls.Add(this.txtUnitName);
            this.gpcBudgetInfo.Controls.Add(this.labPurProName);
            this.gpcBudgetInfo.Controls.Add(this.txtPurProName);
            this.gpcBudgetInfo.Controls.Add(this.labIndexFileCode);
            this.gpcBudgetInfo.Controls.Add(this.txtIndexFileCode);
            this.gpcBudgetInfo.Controls.Add(this.labFunctionSubjectName);
            this.gpcBudgetInfo.Controls.Add(this.txtFunctionSubjectName);
            this.gpcBudgetInfo.Controls.Add(this.labUsableGoods);
            this.gpcBudgetInfo.Controls.Add(this.txtUsableGoods);
            this.gpcBudgetInfo.Controls.Add(this.labUsableProject);
            this.gpcBudgetInfo.Controls.Add(this.txtUsableProject);
            this.gpcBudgetInfo.Controls.Add(this.labUsableService);
            this.gpcBudgetInfo.Controls.Add(this.txtUsableService);
            this.gpcBudgetInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcBudgetInfo.Location = new System.Drawing.Point(0, 0);
            this.gpcBudgetInfo.Name = "gpcBudgetInfo";
            this.gpcBudgetInfo.Size = new System.Drawing.Size(800, 142);
            this.gpcBudgetInfo.TabIndex = 0;
            this.gpcBudgetInfo.Text = "预算指标信息";
            // 
            // labUnitName
            // 
            this.labUnitName.Location = new System.Drawing.Point(15, 34);
            this.labUnitName.Name = "labUnitName";
            this.labUnitName.Size = new System.Drawing.Size(60, 14);
            this.labUnitName.TabIndex = 1;
            this.labUnitName.Text = "预算单位：";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(110, 30);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.ReadOnly = true;
            this.txtUnitName.Size = new System.Drawing.Size(225, 21);
            this.txtUnitName.TabIndex = 2;
            // 
            // labPurProName
            // 
            this.labPurProName.Location = new System.Drawing.Point(400, 34);
            this.labPurProName.Name = "labPurProName";
            this.labPurProName.Size = new System.Drawing.Size(60, 14);
            this.labPurProName.TabIndex = 3;
            this.labPurProName.Text = "项目名称：";
            // 
            // txtPurProName
            // 
            this.txtPurProName.Location = new System.Drawing.Point(510, 30);
            this.txtPurProName.Name = "txtPurProName";
            this.txtPurProName.Properties.ReadOnly = true;
            this.txtPurProName.Size = new System.Drawing.Size(225, 21);
            this.txtPurProName.TabIndex = 4;
            // 
            // labIndexFileCode
            // 
            this.labIndexFileCode.Location = new System.Drawing.Point(15, 61);
            this.labIndexFileCode.Name = "labIndexFileCode";
            this.labIndexFileCode.Size = new System.Drawing.Size(60, 14);
            this.labIndexFileCode.TabIndex = 5;
            this.labIndexFileCode.Text = "指标文号：";
            // 
            // txtIndexFileCode
            // 
            this.txtIndexFileCode.Location = new System.Drawing.Point(110, 57);
            this.txtIndexFileCode.Name = "txtIndexFileCode";
            this.txtIndexFileCode.Properties.ReadOnly = true;
            this.txtIndexFileCode.Size = new System.Drawing.Size(225, 21);
            this.txtIndexFileCode.TabIndex = 6;
            // 
            // labFunctionSubjectName
            // 
            this.labFunctionSubjectName.Location = new System.Drawing.Point(400, 61);
            this.labFunctionSubjectName.Name = "labFunctionSubjectName";
            this.labFunctionSubjectName.Size = new System.Drawing.Size(60, 14);
            this.labFunctionSubjectName.TabIndex = 7;
            this.labFunctionSubjectName.Text = "功能科目：";
            // 
            // txtFunctionSubjectName
            // 
            this.txtFunctionSubjectName.Location = new System.Drawing.Point(510, 57);
            this.txtFunctionSubjectName.Name = "txtFunctionSubjectName";
            this.txtFunctionSubjectName.Properties.ReadOnly = true;
            this.txtFunctionSubjectName.Size = new System.Drawing.Size(225, 21);
            this.txtFunctionSubjectName.TabIndex = 8;
            // 
            // labUsableGoods
            // 
            this.labUsableGoods.Location = new System.Drawing.Point(15, 88);
            this.labUsableGoods.Name = "labUsableGoods";
            this.labUsableGoods.Size = new System.Drawing.Size(84, 14);
            this.labUsableGoods.TabIndex = 9;
            this.labUsableGoods.Text = "货物可用金额：";
            // 
            // txtUsableGoods
            // 
            this.txtUsableGoods.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUsableGoods.Location = new System.Drawing.Point(110, 84);
            this.txtUsableGoods.MaxValue = null;
            this.txtUsableGoods.MoneyText = "0";
            this.txtUsableGoods.Name = "txtUsableGoods";
            this.txtUsableGoods.ReadOnly = true;
            this.txtUsableGoods.Size = new System.Drawing.Size(225, 23);
            this.txtUsableGoods.TabIndex = 10;
            // 
            // labUsableProject
            // 
            this.labUsableProject.Location = new System.Drawing.Point(400, 88);
            this.labUsableProject.Name = "labUsableProject";
            this.labUsableProject.Size = new System.Drawing.Size(84, 14);
            this.labUsableProject.TabIndex = 11;
            this.labUsableProject.Text = "工程可用金额：";
            // 
            // txtUsableProject
            // 
            this.txtUsableProject.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUsableProject.Location = new System.Drawing.Point(510, 84);
            this.txtUsableProject.MaxValue = null;
            this.txtUsableProject.MoneyText = "0";
            this.txtUsableProject.Name = "txtUsableProject";
            this.txtUsableProject.ReadOnly = true;
            this.txtUsableProject.Size = new System.Drawing.Size(225, 23);
            this.txtUsableProject.TabIndex = 12;
            // 
            // labUsableService
            // 
            this.labUsableService.Location = new System.Drawing.Point(15, 115);
            this.labUsableService.Name = "labUsableService";
            this.labUsableService.Size = new System.Drawing.Size(84, 14);
            this.labUsableService.TabIndex = 13;
            this.labUsableService.Text = "服务可用金额：";
            // 
            // txtUsableService
            // 
            this.txtUsableService.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUsableService.Location = new System.Drawing.Point(110, 111);
            this.txtUsableService.MaxValue = null;
            this.txtUsableService.MoneyText = "0";
            this.txtUsableService.Name = "txtUsableService";
            this.txtUsableService.ReadOnly = true;
            this.txtUsableService.Size = new System.Drawing.Size(225, 23);
            this.txtUsableService.TabIndex = 14;
            // 
            // gpcAssign
            // 
            this.gpcAssign.Controls.Add(this.labAssignUnit);
            this.gpcAssign.Controls.Add(this.btnEditUnit);
            this.gpcAssign.Controls.Add(this.labGoods);
            this.gpcAssign.Controls.Add(this.txtGoods);
            this.gpcAssign.Controls.Add(this.labProject);
            this.gpcAssign.Controls.Add(this.txtProject);
            this.gpcAssign.Controls.Add(this.labService);
            this.gpcAssign.Controls.Add(this.txtService);
            this.gpcAssign.Controls.Add(this.btnSplit);
            this.gpcAssign.Controls.Add(this.btnRecycle);
            this.gpcAssign.Controls.Add(this.btnClose);
            this.gpcAssign.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcAssign.Location = new System.Drawing.Point(0, 142);
            this.gpcAssign.Name = "gpcAssign";
            this.gpcAssign.Size = new System.Drawing.Size(800, 118);
            this.gpcAssign.TabIndex = 15;
            this.gpcAssign.Text = "预算划分/回收";
            // 
            // labAssignUnit
            // 
            this.labAssignUnit.Location = new System.Drawing.Point(15, 34);
            this.labAssignUnit.Name = "labAssignUnit";
            this.labAssignUnit.Size = new System.Drawing.Size(84, 14);
            this.labAssignUnit.TabIndex = 16;
            this.labAssignUnit.Text = "划分/回收单位：";
            // 
            // btnEditUnit
            // 
            this.btnEditUnit.Location = new System.Drawing.Point(110, 30);
            this.btnEditUnit.Name = "btnEditUnit";
            this.btnEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditUnit.Properties.ReadOnly = true;
            this.btnEditUnit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditUnit_ButtonClick);
            this.btnEditUnit.Size = new System.Drawing.Size(625, 21);
            this.btnEditUnit.TabIndex = 17;
            // 
            // labGoods
            // 
            this.labGoods.Location = new System.Drawing.Point(15, 61);
            this.labGoods.Name = "labGoods";
            this.labGoods.Size = new System.Drawing.Size(60, 14);
            this.labGoods.TabIndex = 18;
            this.labGoods.Text = "货物金额：";
            // 
            // txtGoods
            // 
            this.txtGoods.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGoods.Location = new System.Drawing.Point(110, 57);
            this.txtGoods.MaxValue = null;
            this.txtGoods.MoneyText = "0";
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(225, 23);
            this.txtGoods.TabIndex = 19;
            // 
            // labProject
            // 
            this.labProject.Location = new System.Drawing.Point(400, 61);
            this.labProject.Name = "labProject";
            this.labProject.Size = new System.Drawing.Size(60, 14);
            this.labProject.TabIndex = 20;
            this.labProject.Text = "工程金额：";
            // 
            // txtProject
            // 
            this.txtProject.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtProject.Location = new System.Drawing.Point(510, 57);
            this.txtProject.MaxValue = null;
            this.txtProject.MoneyText = "0";
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(225, 23);
            this.txtProject.TabIndex = 21;
            // 
            // labService
            // 
            this.labService.Location = new System.Drawing.Point(15, 88);
            this.labService.Name = "labService";
            this.labService.Size = new System.Drawing.Size(60, 14);
            this.labService.TabIndex = 22;
            this.labService.Text = "服务金额：";
            // 
            // txtService
            // 
            this.txtService.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtService.Location = new System.Drawing.Point(110, 84);
            this.txtService.MaxValue = null;
            this.txtService.MoneyText = "0";
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(225, 23);
            this.txtService.TabIndex = 23;
            // 
            // btnSplit
            // 
            this.btnSplit.Location = new System.Drawing.Point(510, 84);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(75, 23);
            this.btnSplit.TabIndex = 24;
            this.btnSplit.Text = "划分";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnRecycle
            // 
            this.btnRecycle.Location = new System.Drawing.Point(590, 84);
            this.btnRecycle.Name = "btnRecycle";
            this.btnRecycle.Size = new System.Drawing.Size(75, 23);
            this.btnRecycle.TabIndex = 25;
            this.btnRecycle.Text = "回收";
            this.btnRecycle.Click += new System.EventHandler(this.btnRecycle_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(670, 84);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpcAssignList
            // 
            this.gpcAssignList.Controls.Add(this.lblJEDW);
            this.gpcAssignList.Controls.Add(this.gdcAssign);
            this.gpcAssignList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAssignList.Location = new System.Drawing.Point(0, 260);
            this.gpcAssignList.Name = "gpcAssignList";
            this.gpcAssignList.Size = new System.Drawing.Size(800, 260);
            this.gpcAssignList.TabIndex = 27;
            this.gpcAssignList.Text = "已划分预算列表";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(663, 3);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 28;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gdcAssign
            // 
            this.gdcAssign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcAssign.Location = new System.Drawing.Point(2, 21);
            this.gdcAssign.MainView = this.gvwAssign;
            this.gdcAssign.Name = "gdcAssign";
            this.gdcAssign.Size = new System.Drawing.Size(796, 237);
            this.gdcAssign.TabIndex = 29;
            this.gdcAssign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwAssign});
            // 
            // gvwAssign
            // 
            this.gvwAssign.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUnitName,
            this.gcGoodsType,
            this.gcProjectType,
            this.gcServiceType,
            this.gcGovPurTotalAmount,
            this.gcUsableAmount});
            this.gvwAssign.GridControl = this.gdcAssign;
            this.gvwAssign.Name = "gvwAssign";
            this.gvwAssign.OptionsBehavior.Editable = false;
            this.gvwAssign.OptionsCustomization.AllowColumnMoving = false;
            this.gvwAssign.OptionsCustomization.AllowFilter = false;
            this.gvwAssign.OptionsCustomization.AllowGroup = false;
            this.gvwAssign.OptionsMenu.EnableColumnMenu = false;
            this.gvwAssign.OptionsView.ColumnAutoWidth = false;
            this.gvwAssign.OptionsView.ShowGroupPanel = false;
            this.gvwAssign.OptionsView.ShowIndicator = false;
            this.gvwAssign.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwAssign_FocusedRowChanged);
            // 
            // gcUnitName
            // 
            this.gcUnitName.Caption = "单位";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 0;
            this.gcUnitName.Width = 150;
            // 
            // gcGoodsType
            // 
            this.gcGoodsType.Caption = "货物金额";
            this.gcGoodsType.FieldName = "GOODS_TYPE";
            this.gcGoodsType.Name = "gcGoodsType";
            this.gcGoodsType.Visible = true;
            this.gcGoodsType.VisibleIndex = 1;
            this.gcGoodsType.Width = 110;
            // 
            // gcProjectType
            // 
            this.gcProjectType.Caption = "工程金额";
            this.gcProjectType.FieldName = "PROJECT_TYPE";
            this.gcProjectType.Name = "gcProjectType";
            this.gcProjectType.Visible = true;
            this.gcProjectType.VisibleIndex = 2;
            this.gcProjectType.Width = 110;
            // 
            // gcServiceType
            // 
            this.gcServiceType.Caption = "服务金额";
            this.gcServiceType.FieldName = "SERVICE_TYPE";
            this.gcServiceType.Name = "gcServiceType";
            this.gcServiceType.Visible = true;
            this.gcServiceType.VisibleIndex = 3;
            this.gcServiceType.Width = 110;
            // 
            // gcGovPurTotalAmount
            // 
            this.gcGovPurTotalAmount.Caption = "总金额";
            this.gcGovPurTotalAmount.FieldName = "GOV_PUR_TOTAL_AMOUNT";
            this.gcGovPurTotalAmount.Name = "gcGovPurTotalAmount";
            this.gcGovPurTotalAmount.Visible = true;
            this.gcGovPurTotalAmount.VisibleIndex = 4;
            this.gcGovPurTotalAmount.Width = 110;
            // 
            // gcUsableAmount
            // 
            this.gcUsableAmount.Caption = "可用金额";
            this.gcUsableAmount.FieldName = "USABLE_AMOUNT";
            this.gcUsableAmount.Name = "gcUsableAmount";
            this.gcUsableAmount.Visible = true;
            this.gcUsableAmount.VisibleIndex = 5;
            this.gcUsableAmount.Width = 110;
            // 
            // CtrlIndicatorSplitRecycling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcAssignList);
            this.Controls.Add(this.gpcAssign);
            this.Controls.Add(this.gpcBudgetInfo);
            this.Name = "CtrlIndicatorSplitRecycling";
            this.Size = new System.Drawing.Size(800, 520);
            this.Load += new System.EventHandler(this.CtrlIndicatorSplitRecycling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcBudgetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAssignList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurProName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexFileCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionSubjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwAssign)).EndInit();
            this.gpcBudgetInfo.ResumeLayout(false);
            this.gpcBudgetInfo.PerformLayout();
            this.gpcAssign.ResumeLayout(false);
            this.gpcAssign.PerformLayout();
            this.gpcAssignList.ResumeLayout(false);
            this.gpcAssignList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcBudgetInfo;
        private DevExpress.XtraEditors.GroupControl gpcAssign;
        private DevExpress.XtraEditors.GroupControl gpcAssignList;
        private DevExpress.XtraEditors.LabelControl labUnitName;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraEditors.LabelControl labPurProName;
        private DevExpress.XtraEditors.TextEdit txtPurProName;
        private DevExpress.XtraEditors.LabelControl labIndexFileCode;
        private DevExpress.XtraEditors.TextEdit txtIndexFileCode;
        private DevExpress.XtraEditors.LabelControl labFunctionSubjectName;
        private DevExpress.XtraEditors.TextEdit txtFunctionSubjectName;
        private DevExpress.XtraEditors.LabelControl labUsableGoods;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableGoods;
        private DevExpress.XtraEditors.LabelControl labUsableProject;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableProject;
        private DevExpress.XtraEditors.LabelControl labUsableService;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtUsableService;
        private DevExpress.XtraEditors.LabelControl labGoods;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtGoods;
        private DevExpress.XtraEditors.LabelControl labProject;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtProject;
        private DevExpress.XtraEditors.LabelControl labService;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtService;
        private DevExpress.XtraEditors.LabelControl labAssignUnit;
        private DevExpress.XtraEditors.ButtonEdit btnEditUnit;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        private DevExpress.XtraEditors.SimpleButton btnRecycle;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private DevExpress.XtraGrid.GridControl gdcAssign;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwAssign;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn gcProjectType;
        private DevExpress.XtraGrid.Columns.GridColumn gcServiceType;
        private DevExpress.XtraGrid.Columns.GridColumn gcGovPurTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsableAmount;
    }
}
