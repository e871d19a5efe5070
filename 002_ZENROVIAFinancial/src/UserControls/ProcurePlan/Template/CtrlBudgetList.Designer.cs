using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Financial.UserControls.IndicatorManage;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template 
{
    partial class CtrlBudgetList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.gcBugetPuer = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIndexFileCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFundType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsUsableMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProjectUsableMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colServicesUsableMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsMakeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtMakeGoodsMoney = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProjectMakeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtMakeProjectMoney = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colServicesMakeMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtMakeServicesMoney = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.txtMakeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imgcboFundTypeSelect = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcboFundTypeSelectUserAdd = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtTotalSumAmount = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtZJXZ004 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.txtZJXZ005 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtZJXZ006 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBugetPuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeGoodsMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeProjectMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeServicesMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelectUserAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gcBugetPuer
            // 
            this.gcBugetPuer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gcBugetPuer.EmbeddedNavigator
            // 
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcBugetPuer.EmbeddedNavigator.Name = "";
            this.gcBugetPuer.EmbeddedNavigator.TextStringFormat = "\"当前记录：{0}，总记录：{1}\"";
            this.gcBugetPuer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcBugetPuer.Location = new System.Drawing.Point(0, 35);
            this.gcBugetPuer.MainView = this.gridView1;
            this.gcBugetPuer.Name = "gcBugetPuer";
            this.gcBugetPuer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtMakeAmount,
            this.imgcboFundTypeSelect,
            this.imgcboFundTypeSelectUserAdd,
            this.txtMakeGoodsMoney,
            this.txtMakeProjectMoney,
            this.txtMakeServicesMoney});
            this.gcBugetPuer.Size = new System.Drawing.Size(913, 130);
            this.gcBugetPuer.TabIndex = 3;
            this.gcBugetPuer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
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
            // colFundType
            // 
            this.colFundType.Caption = "资金性质";
            this.colFundType.FieldName = "FUND_TYPE";
            this.colFundType.Name = "colFundType";
            this.colFundType.Visible = true;
            this.colFundType.Width = 100;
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
            // txtMakeGoodsMoney
            // 
            this.txtMakeGoodsMoney.Appearance.Options.UseTextOptions = true;
            this.txtMakeGoodsMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMakeGoodsMoney.AutoHeight = false;
            this.txtMakeGoodsMoney.Name = "txtMakeGoodsMoney";
            this.txtMakeGoodsMoney.EditValueChanged += new System.EventHandler(this.txtMakeGoodsMoney_EditValueChanged);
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
            // txtMakeProjectMoney
            // 
            this.txtMakeProjectMoney.Appearance.Options.UseTextOptions = true;
            this.txtMakeProjectMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMakeProjectMoney.AutoHeight = false;
            this.txtMakeProjectMoney.Name = "txtMakeProjectMoney";
            this.txtMakeProjectMoney.EditValueChanged += new System.EventHandler(this.txtMakeGoodsMoney_EditValueChanged);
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
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(531, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.TabIndex = 115;
            this.labelControl9.Text = "其中财政资金：";
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(174, 6);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 117;
            this.btnNew.Text = "增加";
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(269, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 118;
            this.labelControl1.Text = "采购申请总金额：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(342, 176);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "非财政性资金：";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(95, 176);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 120;
            this.labelControl3.Text = "项目概算剩余：";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.AllowNegative = true;
            this.txtTotalAmount.Location = new System.Drawing.Point(612, 6);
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
            this.txtTotalSumAmount.Location = new System.Drawing.Point(361, 6);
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
            this.txtZJXZ004.Location = new System.Drawing.Point(422, 171);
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
            this.txtZJXZ005.Location = new System.Drawing.Point(174, 171);
            this.txtZJXZ005.MaxValue = null;
            this.txtZJXZ005.MoneyText = "0";
            this.txtZJXZ005.Name = "txtZJXZ005";
            this.txtZJXZ005.Size = new System.Drawing.Size(162, 23);
            this.txtZJXZ005.TabIndex = 129;
            this.txtZJXZ005.EditerLeave += new System.EventHandler(this.txtZJXZ005_EditerLeave);
            this.txtZJXZ005.EditValueChanged += new System.EventHandler(this.txtZJXZ005_EditValueChanged);
            this.txtZJXZ005.EditValidating += new System.ComponentModel.CancelEventHandler(this.txtZJXZ004_EditValidating);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(590, 176);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 14);
            this.labelControl4.TabIndex = 130;
            this.labelControl4.Text = "非指标性财政性资金：";
            this.labelControl4.Visible = false;
            // 
            // txtZJXZ006
            // 
            this.txtZJXZ006.Location = new System.Drawing.Point(707, 171);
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
            // CtrlBudgetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.txtZJXZ006);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtZJXZ005);
            this.Controls.Add(this.txtZJXZ004);
            this.Controls.Add(this.txtTotalSumAmount);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.gcBugetPuer);
            this.DoubleBuffered = true;
            this.Name = "CtrlBudgetList";
            this.Size = new System.Drawing.Size(913, 204);
            this.Load += new System.EventHandler(this.CtrlBudgetList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBugetPuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeGoodsMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeProjectMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeServicesMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboFundTypeSelectUserAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GridControl gcBugetPuer;
        private SimpleButton btnDelete;
        private SimpleButton btnSelect;
        private RepositoryItemTextEdit txtMakeAmount;
        private LabelControl labelControl9;
        private DXErrorProvider dxErrorCheck;
        private SimpleButton btnNew;
        private RepositoryItemImageComboBox imgcboFundTypeSelect;
        private RepositoryItemImageComboBox imgcboFundTypeSelectUserAdd;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        internal CtrlZenroviaMoneyWithUnit txtTotalAmount;
        internal CtrlZenroviaMoneyWithUnit txtTotalSumAmount;
        private BandedGridView gridView1;
        private BandedGridColumn colRelationCode;
        private BandedGridColumn colIndexFileCode;
        private BandedGridColumn colGoodsMakeMoney;
        private BandedGridColumn colProjectMakeMoney;
        private BandedGridColumn colServicesMakeMoney;
        private BandedGridColumn colGoodsUsableMoney;
        private BandedGridColumn colProjectUsableMoney;
        private BandedGridColumn colServicesUsableMoney;
        private BandedGridColumn colFundType;
        private BandedGridColumn colFunctionSubject;
        private BandedGridColumn colEconomySubject;
        private BandedGridColumn colIncomeSubject;
        private BandedGridColumn colPurPro;
        private BandedGridColumn colBudgetSourde;
        private BandedGridColumn colBudgetType;
        private BandedGridColumn colPayKind;
        private BandedGridColumn colGoodsType;
        private BandedGridColumn colProjectType;
        private BandedGridColumn colServiceType;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand4;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private RepositoryItemTextEdit txtMakeGoodsMoney;
        private RepositoryItemTextEdit txtMakeProjectMoney;
        private RepositoryItemTextEdit txtMakeServicesMoney;
        internal CtrlZenroviaMoneyWithUnit txtZJXZ004;
        internal CtrlZenroviaMoneyWithUnit txtZJXZ005;
        private LabelControl labelControl4;
        internal CtrlZenroviaMoneyWithUnit txtZJXZ006;
    }
}
