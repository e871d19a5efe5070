namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class FrmProjectBudgetSurplusReplaceQuery
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gcBugetPuer = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIndexFileCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFundType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGoodsUsableMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectUsableMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServicesUsableMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGoodsMakeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectMakeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServicesMakeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRelationCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFunctionSubject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEconomySubject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIncomeSubject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPurPro = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBudgetSourde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBudgetType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPayKind = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGoodsType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServiceType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtMakeGoodsMoney = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtMakeProjectMoney = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtMakeServicesMoney = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtMakeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imgcboFundTypeSelect = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboFundTypeSelectUserAdd = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtTotalSumAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtZJXZ004 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtZJXZ005 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtZJXZ006 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIndexFileCode1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFundType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGoodsUsableMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectUsableMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServicesUsableMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGoodsMakeMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectMakeMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServicesMakeMoney1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRelationCode1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFunctionSubject1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEconomySubject1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIncomeSubject1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPurPro1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBudgetSourde1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBudgetType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPayKind1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGoodsType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProjectType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colServiceType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBugetPuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeGoodsMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeProjectMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeServicesMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelectUserAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcBugetPuer);
            this.groupControl2.Controls.Add(this.panelControl3);
            this.groupControl2.Controls.Add(this.panelControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(934, 270);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "本次核销的预算信息";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnSelect);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 23);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(930, 35);
            this.panelControl2.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(95, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(16, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // gcBugetPuer
            // 
            this.gcBugetPuer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBugetPuer.MainView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRelationCode,
            this.colIndexFileCode,
            this.colGoodsMakeMoney,
            this.colProjectMakeMoney,
            this.colServicesMakeMoney,
            this.colGoodsUsableMoney,
            this.colProjectUsableMoney,
            this.colServicesUsableMoney,
            this.colFundType,
            this.colFunctionSubject,
            this.colEconomySubject,
            this.colIncomeSubject,
            this.colPurPro,
            this.colBudgetSourde,
            this.colBudgetType,
            this.colPayKind,
            this.colGoodsType,
            this.colProjectType,
            this.colServiceType});
            this.gridView1.GridControl = this.gcBugetPuer;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor_1);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "指标文号";
            this.gridBand1.Columns.Add(this.colIndexFileCode);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "资金性质";
            this.gridBand2.Columns.Add(this.colFundType);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "可使用金额";
            this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6,
            this.gridBand7});
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 288;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "本次使用预算金额";
            this.gridBand4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand9,
            this.gridBand10});
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 360;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "货物";
            this.gridBand5.Columns.Add(this.colGoodsUsableMoney);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.Width = 96;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "工程";
            this.gridBand6.Columns.Add(this.colProjectUsableMoney);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.Width = 96;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "服务";
            this.gridBand7.Columns.Add(this.colServicesUsableMoney);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.Width = 96;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "货物";
            this.gridBand8.Columns.Add(this.colGoodsMakeMoney);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.OptionsBand.AllowMove = false;
            this.gridBand8.Width = 120;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "工程";
            this.gridBand9.Columns.Add(this.colProjectMakeMoney);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.OptionsBand.AllowMove = false;
            this.gridBand9.Width = 120;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "服务";
            this.gridBand10.Columns.Add(this.colServicesMakeMoney);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.OptionsBand.AllowMove = false;
            this.gridBand10.Width = 120;
            // 
            // colIndexFileCode
            // 
            this.colIndexFileCode.Caption = "指标文号";
            this.colIndexFileCode.FieldName = "INDEX_FILE_CODE";
            this.colIndexFileCode.Name = "colIndexFileCode";
            this.colIndexFileCode.OptionsColumn.AllowEdit = false;
            this.colIndexFileCode.OptionsColumn.AllowFocus = false;
            this.colIndexFileCode.Visible = true;
            this.colIndexFileCode.Width = 100;
            // 
            // colFundType
            // 
            this.colFundType.Caption = "资金性质";
            this.colFundType.FieldName = "FUND_TYPE";
            this.colFundType.Name = "colFundType";
            this.colFundType.Visible = true;
            this.colFundType.Width = 100;
            // 
            // colGoodsUsableMoney
            // 
            this.colGoodsUsableMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsUsableMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsUsableMoney.Caption = "货物类剩余金额";
            this.colGoodsUsableMoney.FieldName = "USABLE_GOODS_TYPE";
            this.colGoodsUsableMoney.Name = "colGoodsUsableMoney";
            this.colGoodsUsableMoney.OptionsColumn.AllowEdit = false;
            this.colGoodsUsableMoney.Visible = true;
            this.colGoodsUsableMoney.Width = 96;
            // 
            // colProjectUsableMoney
            // 
            this.colProjectUsableMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colProjectUsableMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProjectUsableMoney.Caption = "工程类剩余金额";
            this.colProjectUsableMoney.FieldName = "USABLE_PROJECT_TYPE";
            this.colProjectUsableMoney.Name = "colProjectUsableMoney";
            this.colProjectUsableMoney.OptionsColumn.AllowEdit = false;
            this.colProjectUsableMoney.Visible = true;
            this.colProjectUsableMoney.Width = 96;
            // 
            // colServicesUsableMoney
            // 
            this.colServicesUsableMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colServicesUsableMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colServicesUsableMoney.Caption = "服务类剩余金额";
            this.colServicesUsableMoney.FieldName = "USABLE_SERVICE_TYPE";
            this.colServicesUsableMoney.Name = "colServicesUsableMoney";
            this.colServicesUsableMoney.OptionsColumn.AllowEdit = false;
            this.colServicesUsableMoney.Visible = true;
            this.colServicesUsableMoney.Width = 96;
            // 
            // colGoodsMakeMoney
            // 
            this.colGoodsMakeMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsMakeMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsMakeMoney.Caption = "货物类金额";
            this.colGoodsMakeMoney.ColumnEdit = this.txtMakeGoodsMoney;
            this.colGoodsMakeMoney.FieldName = "MAKE_GOODS_TYPE";
            this.colGoodsMakeMoney.Name = "colGoodsMakeMoney";
            this.colGoodsMakeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGoodsMakeMoney.Visible = true;
            this.colGoodsMakeMoney.Width = 120;
            // 
            // colProjectMakeMoney
            // 
            this.colProjectMakeMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colProjectMakeMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProjectMakeMoney.Caption = "工程类金额";
            this.colProjectMakeMoney.ColumnEdit = this.txtMakeProjectMoney;
            this.colProjectMakeMoney.FieldName = "MAKE_PROJECT_TYPE";
            this.colProjectMakeMoney.Name = "colProjectMakeMoney";
            this.colProjectMakeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colProjectMakeMoney.Visible = true;
            this.colProjectMakeMoney.Width = 120;
            // 
            // colServicesMakeMoney
            // 
            this.colServicesMakeMoney.AppearanceCell.Options.UseTextOptions = true;
            this.colServicesMakeMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colServicesMakeMoney.Caption = "服务类金额";
            this.colServicesMakeMoney.ColumnEdit = this.txtMakeServicesMoney;
            this.colServicesMakeMoney.FieldName = "MAKE_SERVICE_TYPE";
            this.colServicesMakeMoney.Name = "colServicesMakeMoney";
            this.colServicesMakeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colServicesMakeMoney.Visible = true;
            this.colServicesMakeMoney.Width = 120;
            // 
            // colRelationCode
            // 
            this.colRelationCode.Caption = "关系编码";
            this.colRelationCode.FieldName = "RELATION_CODE";
            this.colRelationCode.Name = "colRelationCode";
            this.colRelationCode.OptionsColumn.AllowEdit = false;
            this.colRelationCode.Visible = true;
            // 
            // colFunctionSubject
            // 
            this.colFunctionSubject.Caption = "功能科目名称";
            this.colFunctionSubject.FieldName = "FUNCTION_SUBJECT";
            this.colFunctionSubject.Name = "colFunctionSubject";
            this.colFunctionSubject.OptionsColumn.AllowEdit = false;
            this.colFunctionSubject.OptionsColumn.AllowFocus = false;
            this.colFunctionSubject.Visible = true;
            this.colFunctionSubject.Width = 100;
            // 
            // colEconomySubject
            // 
            this.colEconomySubject.Caption = "经济科目名称";
            this.colEconomySubject.FieldName = "ECONOMY_SUBJECT";
            this.colEconomySubject.Name = "colEconomySubject";
            this.colEconomySubject.OptionsColumn.AllowEdit = false;
            this.colEconomySubject.OptionsColumn.AllowFocus = false;
            this.colEconomySubject.Visible = true;
            this.colEconomySubject.Width = 100;
            // 
            // colIncomeSubject
            // 
            this.colIncomeSubject.Caption = "收入科目名称";
            this.colIncomeSubject.FieldName = "INCOME_SUBJECT";
            this.colIncomeSubject.Name = "colIncomeSubject";
            this.colIncomeSubject.OptionsColumn.AllowEdit = false;
            this.colIncomeSubject.OptionsColumn.AllowFocus = false;
            this.colIncomeSubject.Visible = true;
            this.colIncomeSubject.Width = 100;
            // 
            // colPurPro
            // 
            this.colPurPro.Caption = "预算项目名称";
            this.colPurPro.FieldName = "PUR_PRO_NAME";
            this.colPurPro.Name = "colPurPro";
            this.colPurPro.OptionsColumn.AllowEdit = false;
            this.colPurPro.OptionsColumn.AllowFocus = false;
            this.colPurPro.Visible = true;
            this.colPurPro.Width = 100;
            // 
            // colBudgetSourde
            // 
            this.colBudgetSourde.Caption = "指标来源";
            this.colBudgetSourde.FieldName = "BUDGET_SOURDE";
            this.colBudgetSourde.Name = "colBudgetSourde";
            this.colBudgetSourde.OptionsColumn.AllowEdit = false;
            this.colBudgetSourde.Visible = true;
            this.colBudgetSourde.Width = 100;
            // 
            // colBudgetType
            // 
            this.colBudgetType.Caption = "指标使用类型";
            this.colBudgetType.FieldName = "BUDGET_TYPE";
            this.colBudgetType.Name = "colBudgetType";
            this.colBudgetType.OptionsColumn.AllowEdit = false;
            this.colBudgetType.Visible = true;
            this.colBudgetType.Width = 100;
            // 
            // colPayKind
            // 
            this.colPayKind.Caption = "预算支出类型";
            this.colPayKind.FieldName = "PAY_KIND";
            this.colPayKind.Name = "colPayKind";
            this.colPayKind.OptionsColumn.AllowEdit = false;
            this.colPayKind.Visible = true;
            this.colPayKind.Width = 100;
            // 
            // colGoodsType
            // 
            this.colGoodsType.Caption = "货物";
            this.colGoodsType.FieldName = "GOODS_TYPE";
            this.colGoodsType.Name = "colGoodsType";
            this.colGoodsType.OptionsColumn.AllowEdit = false;
            this.colGoodsType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGoodsType.Visible = true;
            this.colGoodsType.Width = 100;
            // 
            // colProjectType
            // 
            this.colProjectType.Caption = "工程";
            this.colProjectType.FieldName = "PROJECT_TYPE";
            this.colProjectType.Name = "colProjectType";
            this.colProjectType.OptionsColumn.AllowEdit = false;
            this.colProjectType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colProjectType.Visible = true;
            this.colProjectType.Width = 100;
            // 
            // colServiceType
            // 
            this.colServiceType.Caption = "服务";
            this.colServiceType.FieldName = "SERVICE_TYPE";
            this.colServiceType.Name = "colServiceType";
            this.colServiceType.OptionsColumn.AllowEdit = false;
            this.colServiceType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colServiceType.Visible = true;
            this.colServiceType.Width = 100;
            // 
            // txtMakeGoodsMoney
            // 
            this.txtMakeGoodsMoney.Appearance.Options.UseTextOptions = true;
            this.txtMakeGoodsMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMakeGoodsMoney.AutoHeight = false;
            this.txtMakeGoodsMoney.Name = "txtMakeGoodsMoney";
            this.txtMakeGoodsMoney.EditValueChanged += new System.EventHandler(this.txtMakeGoodsMoney_EditValueChanged);
            // 
            // txtMakeProjectMoney
            // 
            this.txtMakeProjectMoney.Appearance.Options.UseTextOptions = true;
            this.txtMakeProjectMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMakeProjectMoney.AutoHeight = false;
            this.txtMakeProjectMoney.Name = "txtMakeProjectMoney";
            this.txtMakeProjectMoney.EditValueChanged += new System.EventHandler(this.txtMakeGoodsMoney_EditValueChanged);
            // 
            // txtMakeServicesMoney
            // 
            this.txtMakeServicesMoney.Appearance.Options.UseTextOptions = true;
            this.txtMakeServicesMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMakeServicesMoney.AppearanceFocused.Options.UseTextOptions = true;
            this.txtMakeServicesMoney.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMakeServicesMoney.AutoHeight = false;
            this.txtMakeServicesMoney.Name = "txtMakeServicesMoney";
            this.txtMakeServicesMoney.EditValueChanged += new System.EventHandler(this.txtMakeGoodsMoney_EditValueChanged);
            // 
            // txtMakeAmount
            // 
            this.txtMakeAmount.AutoHeight = false;
            this.txtMakeAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMakeAmount.Name = "txtMakeAmount";
            // 
            // imgcboFundTypeSelect
            // 
            this.imgcboFundTypeSelect.AutoHeight = false;
            this.imgcboFundTypeSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboFundTypeSelect.Name = "imgcboFundTypeSelect";
            // 
            // imgcboFundTypeSelectUserAdd
            // 
            this.imgcboFundTypeSelectUserAdd.AutoHeight = false;
            this.imgcboFundTypeSelectUserAdd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboFundTypeSelectUserAdd.Name = "imgcboFundTypeSelectUserAdd";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.txtTotalAmount);
            this.panelControl3.Controls.Add(this.txtTotalSumAmount);
            this.panelControl3.Controls.Add(this.txtZJXZ004);
            this.panelControl3.Controls.Add(this.txtZJXZ005);
            this.panelControl3.Controls.Add(this.txtZJXZ006);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 228);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(930, 40);
            this.panelControl3.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(275, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.TabIndex = 115;
            this.labelControl9.Text = "其中财政资金：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 118;
            this.labelControl1.Text = "采购申请总金额：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(10, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "非财政性资金：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(530, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 120;
            this.labelControl3.Text = "项目概算剩余：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(530, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 14);
            this.labelControl4.TabIndex = 130;
            this.labelControl4.Text = "非指标性财政性资金：";
            this.labelControl4.Visible = false;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.AllowNegative = true;
            this.txtTotalAmount.Location = new System.Drawing.Point(359, 8);
            this.txtTotalAmount.MaxLength = 17;
            this.txtTotalAmount.MaxValue = null;
            this.txtTotalAmount.MoneyText = "0";
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(162, 23);
            this.txtTotalAmount.TabIndex = 126;
            // 
            // txtTotalSumAmount
            // 
            this.txtTotalSumAmount.AllowNegative = true;
            this.txtTotalSumAmount.Location = new System.Drawing.Point(106, 8);
            this.txtTotalSumAmount.MaxLength = 17;
            this.txtTotalSumAmount.MaxValue = null;
            this.txtTotalSumAmount.MoneyText = "0";
            this.txtTotalSumAmount.Name = "txtTotalSumAmount";
            this.txtTotalSumAmount.ReadOnly = true;
            this.txtTotalSumAmount.Size = new System.Drawing.Size(162, 23);
            this.txtTotalSumAmount.TabIndex = 127;
            this.txtTotalSumAmount.EditValueChanged += new System.EventHandler(this.txtTotalSumAmount_EditValueChanged);
            // 
            // txtZJXZ004
            // 
            this.txtZJXZ004.Location = new System.Drawing.Point(106, 8);
            this.txtZJXZ004.MaxValue = null;
            this.txtZJXZ004.MoneyText = "0";
            this.txtZJXZ004.Name = "txtZJXZ004";
            this.txtZJXZ004.Size = new System.Drawing.Size(162, 23);
            this.txtZJXZ004.TabIndex = 128;
            this.txtZJXZ004.EditerLeave += new System.EventHandler(this.txtZJXZ005_EditerLeave);
            this.txtZJXZ004.EditValueChanged += new System.EventHandler(this.txtZJXZ005_EditValueChanged);
            this.txtZJXZ004.EditValidating += new System.ComponentModel.CancelEventHandler(this.txtZJXZ004_EditValidating);
            // 
            // txtZJXZ005
            // 
            this.txtZJXZ005.Location = new System.Drawing.Point(614, 8);
            this.txtZJXZ005.MaxValue = null;
            this.txtZJXZ005.MoneyText = "0";
            this.txtZJXZ005.Name = "txtZJXZ005";
            this.txtZJXZ005.Size = new System.Drawing.Size(162, 23);
            this.txtZJXZ005.TabIndex = 129;
            this.txtZJXZ005.EditerLeave += new System.EventHandler(this.txtZJXZ005_EditerLeave);
            this.txtZJXZ005.EditValueChanged += new System.EventHandler(this.txtZJXZ005_EditValueChanged);
            this.txtZJXZ005.EditValidating += new System.ComponentModel.CancelEventHandler(this.txtZJXZ004_EditValidating);
            // 
            // txtZJXZ006
            // 
            this.txtZJXZ006.Location = new System.Drawing.Point(614, 8);
            this.txtZJXZ006.MaxValue = null;
            this.txtZJXZ006.MoneyText = "0";
            this.txtZJXZ006.Name = "txtZJXZ006";
            this.txtZJXZ006.ReadOnly = true;
            this.txtZJXZ006.Size = new System.Drawing.Size(162, 23);
            this.txtZJXZ006.TabIndex = 131;
            this.txtZJXZ006.Visible = false;
            this.txtZJXZ006.EditerLeave += new System.EventHandler(this.txtZJXZ005_EditerLeave);
            this.txtZJXZ006.EditValueChanged += new System.EventHandler(this.txtZJXZ005_EditValueChanged);
            this.txtZJXZ006.EditValidating += new System.ComponentModel.CancelEventHandler(this.txtZJXZ004_EditValidating);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 270);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(934, 180);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "原预算信息";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.bandedGridView1;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14});
            this.bandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRelationCode1,
            this.colIndexFileCode1,
            this.colGoodsMakeMoney1,
            this.colProjectMakeMoney1,
            this.colServicesMakeMoney1,
            this.colGoodsUsableMoney1,
            this.colProjectUsableMoney1,
            this.colServicesUsableMoney1,
            this.colFundType1,
            this.colFunctionSubject1,
            this.colEconomySubject1,
            this.colIncomeSubject1,
            this.colPurPro1,
            this.colBudgetSourde1,
            this.colBudgetType1,
            this.colPayKind1,
            this.colGoodsType1,
            this.colProjectType1,
            this.colServiceType1});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.bandedGridView1.OptionsCustomization.AllowFilter = false;
            this.bandedGridView1.OptionsCustomization.AllowGroup = false;
            this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.OptionsView.ShowIndicator = false;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "指标文号";
            this.gridBand11.Columns.Add(this.colIndexFileCode1);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.OptionsBand.AllowMove = false;
            this.gridBand11.Width = 100;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "资金性质";
            this.gridBand12.Columns.Add(this.colFundType1);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.OptionsBand.AllowMove = false;
            this.gridBand12.Width = 100;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "可使用金额";
            this.gridBand13.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand15,
            this.gridBand16,
            this.gridBand17});
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.OptionsBand.AllowMove = false;
            this.gridBand13.Width = 288;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "本次使用预算金额";
            this.gridBand14.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand18,
            this.gridBand19,
            this.gridBand20});
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.OptionsBand.AllowMove = false;
            this.gridBand14.Width = 360;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "货物";
            this.gridBand15.Columns.Add(this.colGoodsUsableMoney1);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.OptionsBand.AllowMove = false;
            this.gridBand15.Width = 96;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "工程";
            this.gridBand16.Columns.Add(this.colProjectUsableMoney1);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.OptionsBand.AllowMove = false;
            this.gridBand16.Width = 96;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "服务";
            this.gridBand17.Columns.Add(this.colServicesUsableMoney1);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.OptionsBand.AllowMove = false;
            this.gridBand17.Width = 96;
            // 
            // gridBand18
            // 
            this.gridBand18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand18.Caption = "货物";
            this.gridBand18.Columns.Add(this.colGoodsMakeMoney1);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.OptionsBand.AllowMove = false;
            this.gridBand18.Width = 120;
            // 
            // gridBand19
            // 
            this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand19.Caption = "工程";
            this.gridBand19.Columns.Add(this.colProjectMakeMoney1);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.OptionsBand.AllowMove = false;
            this.gridBand19.Width = 120;
            // 
            // gridBand20
            // 
            this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand20.Caption = "服务";
            this.gridBand20.Columns.Add(this.colServicesMakeMoney1);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.OptionsBand.AllowMove = false;
            this.gridBand20.Width = 120;
            // 
            // colIndexFileCode1
            // 
            this.colIndexFileCode1.Caption = "指标文号";
            this.colIndexFileCode1.FieldName = "INDEX_FILE_CODE";
            this.colIndexFileCode1.Name = "colIndexFileCode1";
            this.colIndexFileCode1.OptionsColumn.AllowEdit = false;
            this.colIndexFileCode1.OptionsColumn.AllowFocus = false;
            this.colIndexFileCode1.Visible = true;
            this.colIndexFileCode1.Width = 100;
            // 
            // colFundType1
            // 
            this.colFundType1.Caption = "资金性质";
            this.colFundType1.FieldName = "FUND_TYPE";
            this.colFundType1.Name = "colFundType1";
            this.colFundType1.Visible = true;
            this.colFundType1.Width = 100;
            // 
            // colGoodsUsableMoney1
            // 
            this.colGoodsUsableMoney1.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsUsableMoney1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsUsableMoney1.Caption = "货物类剩余金额";
            this.colGoodsUsableMoney1.FieldName = "USABLE_GOODS_TYPE";
            this.colGoodsUsableMoney1.Name = "colGoodsUsableMoney1";
            this.colGoodsUsableMoney1.OptionsColumn.AllowEdit = false;
            this.colGoodsUsableMoney1.Visible = true;
            this.colGoodsUsableMoney1.Width = 96;
            // 
            // colProjectUsableMoney1
            // 
            this.colProjectUsableMoney1.AppearanceCell.Options.UseTextOptions = true;
            this.colProjectUsableMoney1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProjectUsableMoney1.Caption = "工程类剩余金额";
            this.colProjectUsableMoney1.FieldName = "USABLE_PROJECT_TYPE";
            this.colProjectUsableMoney1.Name = "colProjectUsableMoney1";
            this.colProjectUsableMoney1.OptionsColumn.AllowEdit = false;
            this.colProjectUsableMoney1.Visible = true;
            this.colProjectUsableMoney1.Width = 96;
            // 
            // colServicesUsableMoney1
            // 
            this.colServicesUsableMoney1.AppearanceCell.Options.UseTextOptions = true;
            this.colServicesUsableMoney1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colServicesUsableMoney1.Caption = "服务类剩余金额";
            this.colServicesUsableMoney1.FieldName = "USABLE_SERVICE_TYPE";
            this.colServicesUsableMoney1.Name = "colServicesUsableMoney1";
            this.colServicesUsableMoney1.OptionsColumn.AllowEdit = false;
            this.colServicesUsableMoney1.Visible = true;
            this.colServicesUsableMoney1.Width = 96;
            // 
            // colGoodsMakeMoney1
            // 
            this.colGoodsMakeMoney1.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsMakeMoney1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsMakeMoney1.Caption = "货物类金额";
            this.colGoodsMakeMoney1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colGoodsMakeMoney1.FieldName = "MAKE_GOODS_TYPE";
            this.colGoodsMakeMoney1.Name = "colGoodsMakeMoney1";
            this.colGoodsMakeMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGoodsMakeMoney1.Visible = true;
            this.colGoodsMakeMoney1.Width = 120;
            // 
            // colProjectMakeMoney1
            // 
            this.colProjectMakeMoney1.AppearanceCell.Options.UseTextOptions = true;
            this.colProjectMakeMoney1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProjectMakeMoney1.Caption = "工程类金额";
            this.colProjectMakeMoney1.ColumnEdit = this.repositoryItemTextEdit2;
            this.colProjectMakeMoney1.FieldName = "MAKE_PROJECT_TYPE";
            this.colProjectMakeMoney1.Name = "colProjectMakeMoney1";
            this.colProjectMakeMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colProjectMakeMoney1.Visible = true;
            this.colProjectMakeMoney1.Width = 120;
            // 
            // colServicesMakeMoney1
            // 
            this.colServicesMakeMoney1.AppearanceCell.Options.UseTextOptions = true;
            this.colServicesMakeMoney1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colServicesMakeMoney1.Caption = "服务类金额";
            this.colServicesMakeMoney1.ColumnEdit = this.repositoryItemTextEdit3;
            this.colServicesMakeMoney1.FieldName = "MAKE_SERVICE_TYPE";
            this.colServicesMakeMoney1.Name = "colServicesMakeMoney1";
            this.colServicesMakeMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colServicesMakeMoney1.Visible = true;
            this.colServicesMakeMoney1.Width = 120;
            // 
            // colRelationCode1
            // 
            this.colRelationCode1.Caption = "关系编码";
            this.colRelationCode1.FieldName = "RELATION_CODE";
            this.colRelationCode1.Name = "colRelationCode1";
            this.colRelationCode1.OptionsColumn.AllowEdit = false;
            this.colRelationCode1.Visible = true;
            // 
            // colFunctionSubject1
            // 
            this.colFunctionSubject1.Caption = "功能科目名称";
            this.colFunctionSubject1.FieldName = "FUNCTION_SUBJECT";
            this.colFunctionSubject1.Name = "colFunctionSubject1";
            this.colFunctionSubject1.OptionsColumn.AllowEdit = false;
            this.colFunctionSubject1.OptionsColumn.AllowFocus = false;
            this.colFunctionSubject1.Visible = true;
            this.colFunctionSubject1.Width = 100;
            // 
            // colEconomySubject1
            // 
            this.colEconomySubject1.Caption = "经济科目名称";
            this.colEconomySubject1.FieldName = "ECONOMY_SUBJECT";
            this.colEconomySubject1.Name = "colEconomySubject1";
            this.colEconomySubject1.OptionsColumn.AllowEdit = false;
            this.colEconomySubject1.OptionsColumn.AllowFocus = false;
            this.colEconomySubject1.Visible = true;
            this.colEconomySubject1.Width = 100;
            // 
            // colIncomeSubject1
            // 
            this.colIncomeSubject1.Caption = "收入科目名称";
            this.colIncomeSubject1.FieldName = "INCOME_SUBJECT";
            this.colIncomeSubject1.Name = "colIncomeSubject1";
            this.colIncomeSubject1.OptionsColumn.AllowEdit = false;
            this.colIncomeSubject1.OptionsColumn.AllowFocus = false;
            this.colIncomeSubject1.Visible = true;
            this.colIncomeSubject1.Width = 100;
            // 
            // colPurPro1
            // 
            this.colPurPro1.Caption = "预算项目名称";
            this.colPurPro1.FieldName = "PUR_PRO_NAME";
            this.colPurPro1.Name = "colPurPro1";
            this.colPurPro1.OptionsColumn.AllowEdit = false;
            this.colPurPro1.OptionsColumn.AllowFocus = false;
            this.colPurPro1.Visible = true;
            this.colPurPro1.Width = 100;
            // 
            // colBudgetSourde1
            // 
            this.colBudgetSourde1.Caption = "指标来源";
            this.colBudgetSourde1.FieldName = "BUDGET_SOURDE";
            this.colBudgetSourde1.Name = "colBudgetSourde1";
            this.colBudgetSourde1.OptionsColumn.AllowEdit = false;
            this.colBudgetSourde1.Visible = true;
            this.colBudgetSourde1.Width = 100;
            // 
            // colBudgetType1
            // 
            this.colBudgetType1.Caption = "指标使用类型";
            this.colBudgetType1.FieldName = "BUDGET_TYPE";
            this.colBudgetType1.Name = "colBudgetType1";
            this.colBudgetType1.OptionsColumn.AllowEdit = false;
            this.colBudgetType1.Visible = true;
            this.colBudgetType1.Width = 100;
            // 
            // colPayKind1
            // 
            this.colPayKind1.Caption = "预算支出类型";
            this.colPayKind1.FieldName = "PAY_KIND";
            this.colPayKind1.Name = "colPayKind1";
            this.colPayKind1.OptionsColumn.AllowEdit = false;
            this.colPayKind1.Visible = true;
            this.colPayKind1.Width = 100;
            // 
            // colGoodsType1
            // 
            this.colGoodsType1.Caption = "货物";
            this.colGoodsType1.FieldName = "GOODS_TYPE";
            this.colGoodsType1.Name = "colGoodsType1";
            this.colGoodsType1.OptionsColumn.AllowEdit = false;
            this.colGoodsType1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGoodsType1.Visible = true;
            this.colGoodsType1.Width = 100;
            // 
            // colProjectType1
            // 
            this.colProjectType1.Caption = "工程";
            this.colProjectType1.FieldName = "PROJECT_TYPE";
            this.colProjectType1.Name = "colProjectType1";
            this.colProjectType1.OptionsColumn.AllowEdit = false;
            this.colProjectType1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colProjectType1.Visible = true;
            this.colProjectType1.Width = 100;
            // 
            // colServiceType1
            // 
            this.colServiceType1.Caption = "服务";
            this.colServiceType1.FieldName = "SERVICE_TYPE";
            this.colServiceType1.Name = "colServiceType1";
            this.colServiceType1.OptionsColumn.AllowEdit = false;
            this.colServiceType1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colServiceType1.Visible = true;
            this.colServiceType1.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit3.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemTextEdit3.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 450);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(934, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(766, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(847, 8);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // FrmProjectBudgetSurplusReplaceQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 490);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectBudgetSurplusReplaceQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看本次核销预算";
            this.Load += new System.EventHandler(this.FrmProjectBudgetSurplusReplaceQuery_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBugetPuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeGoodsMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeProjectMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeServicesMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelectUserAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
