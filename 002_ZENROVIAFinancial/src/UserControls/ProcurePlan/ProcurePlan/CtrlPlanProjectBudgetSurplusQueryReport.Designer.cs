namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlPlanProjectBudgetSurplusQueryReport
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanProjectBudgetSurplusQueryReport));
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurPlanListCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROJECT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MIN_PUR_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_EXT_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VERIF_EXT_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INDEX_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPER_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXPORT_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_REPAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_PLAN_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.view = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA_SOURCES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VERIF_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnProjBudget = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gpcPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurdate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lalState = new DevExpress.XtraEditors.LabelControl();
            this.imgcboState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboReportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbIsBatch = new System.Windows.Forms.CheckBox();
            this.lblDateRegion = new DevExpress.XtraEditors.LabelControl();
            this.detBegin = new ZENROVIA.Comm.DateEditEx();
            this.txtPurUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblProjectName = new DevExpress.XtraEditors.LabelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.detReportEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.detReportBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblReportTime = new DevExpress.XtraEditors.LabelControl();
            this.lblPurUnitName = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditPurItem1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.lblPurItemName = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurPlanCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPurPlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblOrgForm = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurMet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurMet = new DevExpress.XtraEditors.LabelControl();
            this.ilstImage = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItem1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gpPurPlanList);
            this.groupControl1.Controls.Add(this.gpcPurPlanManage);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1020, 597);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpPurPlanList.Controls.Add(this.panelControl1);
            this.gpPurPlanList.Controls.Add(this.lblJEDW);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(2, 125);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(1016, 470);
            this.gpPurPlanList.TabIndex = 1;
            this.gpPurPlanList.Text = "采购申请列表";
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 54);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.view});
            this.gdcPurPlanList.Size = new System.Drawing.Size(1012, 414);
            this.gdcPurPlanList.TabIndex = 2;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.PurPlanListCheckBox,
            this.PROJECT_NAME,
            this.UNIT_NAME,
            this.PURCHASE_PLAN_CODE,
            this.MIN_PUR_PLAN_CODE,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.PLAN_EXT_AMOUNT,
            this.VERIF_EXT_AMOUNT,
            this.INDEX_COUNT,
            this.OPER_TIME,
            this.EXPORT_TIME,
            this.REPORT_TYPE,
            this.PURCHASE_TIME,
            this.PUR_MET,
            this.ORG_FORM,
            this.IsBatch,
            this.IS_REPAY,
            this.COMPILE_TIME,
            this.PUR_PLAN_STATE,
            this.gridColumn2,
            this.PUR_FORM,
            this.IS_LOCAL,
            this.DATA_SOURCES,
            this.VERIF_UUID});
            this.gridView1.GridControl = this.gdcPurPlanList;
            this.gridView1.IndicatorWidth = 20;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.MinWidth = 75;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // PurPlanListCheckBox
            // 
            this.PurPlanListCheckBox.AppearanceCell.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurPlanListCheckBox.Caption = "选择";
            this.PurPlanListCheckBox.ColumnEdit = this.repositoryItemCheckEdit2;
            this.PurPlanListCheckBox.Name = "PurPlanListCheckBox";
            this.PurPlanListCheckBox.Visible = true;
            this.PurPlanListCheckBox.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // PROJECT_NAME
            // 
            this.PROJECT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PROJECT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROJECT_NAME.Caption = "项目名称";
            this.PROJECT_NAME.Name = "PROJECT_NAME";
            this.PROJECT_NAME.OptionsColumn.AllowEdit = false;
            this.PROJECT_NAME.OptionsColumn.AllowFocus = false;
            this.PROJECT_NAME.Visible = true;
            this.PROJECT_NAME.VisibleIndex = 2;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.MinWidth = 100;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 3;
            this.UNIT_NAME.Width = 101;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.MinWidth = 108;
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 1;
            this.PURCHASE_PLAN_CODE.Width = 108;
            // 
            // MIN_PUR_PLAN_CODE
            // 
            this.MIN_PUR_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MIN_PUR_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MIN_PUR_PLAN_CODE.Caption = "部委采购申请编码";
            this.MIN_PUR_PLAN_CODE.MinWidth = 115;
            this.MIN_PUR_PLAN_CODE.Name = "MIN_PUR_PLAN_CODE";
            this.MIN_PUR_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.MIN_PUR_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.MIN_PUR_PLAN_CODE.Width = 115;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.MinWidth = 100;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 4;
            this.PUR_ITEM_NAME.Width = 114;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.MinWidth = 75;
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_AMOUNT.SummaryItem.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 5;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.MinWidth = 100;
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TOTAL_AMOUNT.SummaryItem.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 6;
            this.PURCHASE_TOTAL_AMOUNT.Width = 106;
            // 
            // PLAN_EXT_AMOUNT
            // 
            this.PLAN_EXT_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_EXT_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_EXT_AMOUNT.Caption = "项目概算金额";
            this.PLAN_EXT_AMOUNT.FieldName = "PLAN_EXT_AMOUNT";
            this.PLAN_EXT_AMOUNT.MinWidth = 100;
            this.PLAN_EXT_AMOUNT.Name = "PLAN_EXT_AMOUNT";
            this.PLAN_EXT_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PLAN_EXT_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PLAN_EXT_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.PLAN_EXT_AMOUNT.Visible = true;
            this.PLAN_EXT_AMOUNT.VisibleIndex = 7;
            this.PLAN_EXT_AMOUNT.Width = 113;
            // 
            // VERIF_EXT_AMOUNT
            // 
            this.VERIF_EXT_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.VERIF_EXT_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VERIF_EXT_AMOUNT.Caption = "本次核销金额";
            this.VERIF_EXT_AMOUNT.FieldName = "VERIF_EXT_AMOUNT";
            this.VERIF_EXT_AMOUNT.MinWidth = 100;
            this.VERIF_EXT_AMOUNT.Name = "VERIF_EXT_AMOUNT";
            this.VERIF_EXT_AMOUNT.OptionsColumn.AllowEdit = false;
            this.VERIF_EXT_AMOUNT.OptionsColumn.AllowFocus = false;
            this.VERIF_EXT_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.VERIF_EXT_AMOUNT.Visible = true;
            this.VERIF_EXT_AMOUNT.VisibleIndex = 8;
            this.VERIF_EXT_AMOUNT.Width = 100;
            // 
            // INDEX_COUNT
            // 
            this.INDEX_COUNT.AppearanceCell.Options.UseTextOptions = true;
            this.INDEX_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.INDEX_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INDEX_COUNT.Caption = "核销次数";
            this.INDEX_COUNT.FieldName = "INDEX_COUNT";
            this.INDEX_COUNT.Name = "INDEX_COUNT";
            this.INDEX_COUNT.OptionsColumn.AllowEdit = false;
            this.INDEX_COUNT.OptionsColumn.AllowFocus = false;
            this.INDEX_COUNT.Visible = true;
            this.INDEX_COUNT.VisibleIndex = 9;
            // 
            // OPER_TIME
            // 
            this.OPER_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.OPER_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPER_TIME.Caption = "核销日期";
            this.OPER_TIME.FieldName = "OPER_TIME";
            this.OPER_TIME.MinWidth = 90;
            this.OPER_TIME.Name = "OPER_TIME";
            this.OPER_TIME.OptionsColumn.AllowEdit = false;
            this.OPER_TIME.OptionsColumn.AllowFocus = false;
            this.OPER_TIME.Visible = true;
            this.OPER_TIME.VisibleIndex = 10;
            this.OPER_TIME.Width = 90;
            // 
            // EXPORT_TIME
            // 
            this.EXPORT_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.EXPORT_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EXPORT_TIME.Caption = "导出时间";
            this.EXPORT_TIME.FieldName = "EXPORT_TIME";
            this.EXPORT_TIME.MinWidth = 90;
            this.EXPORT_TIME.Name = "EXPORT_TIME";
            this.EXPORT_TIME.OptionsColumn.AllowEdit = false;
            this.EXPORT_TIME.OptionsColumn.AllowFocus = false;
            this.EXPORT_TIME.Visible = true;
            this.EXPORT_TIME.VisibleIndex = 11;
            this.EXPORT_TIME.Width = 90;
            // 
            // REPORT_TYPE
            // 
            this.REPORT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.REPORT_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REPORT_TYPE.Caption = "报表类型";
            this.REPORT_TYPE.FieldName = "REPORT_TYPE";
            this.REPORT_TYPE.Name = "REPORT_TYPE";
            this.REPORT_TYPE.OptionsColumn.AllowEdit = false;
            this.REPORT_TYPE.OptionsColumn.AllowFocus = false;
            this.REPORT_TYPE.Visible = true;
            this.REPORT_TYPE.VisibleIndex = 12;
            // 
            // PURCHASE_TIME
            // 
            this.PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TIME.Caption = "计划采购日期";
            this.PURCHASE_TIME.MinWidth = 90;
            this.PURCHASE_TIME.Name = "PURCHASE_TIME";
            this.PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TIME.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TIME.Visible = true;
            this.PURCHASE_TIME.VisibleIndex = 13;
            this.PURCHASE_TIME.Width = 90;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.MinWidth = 94;
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.OptionsColumn.AllowFocus = false;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 14;
            this.PUR_MET.Width = 94;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.MinWidth = 82;
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.OptionsColumn.AllowFocus = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 15;
            this.ORG_FORM.Width = 82;
            // 
            // IsBatch
            // 
            this.IsBatch.Caption = "是否批量";
            this.IsBatch.FieldName = "IsBatch";
            this.IsBatch.Name = "IsBatch";
            this.IsBatch.OptionsColumn.AllowEdit = false;
            this.IsBatch.OptionsColumn.AllowFocus = false;
            this.IsBatch.Visible = true;
            this.IsBatch.VisibleIndex = 16;
            // 
            // IS_REPAY
            // 
            this.IS_REPAY.Caption = "是否补报";
            this.IS_REPAY.FieldName = "IS_REPAY";
            this.IS_REPAY.Name = "IS_REPAY";
            this.IS_REPAY.OptionsColumn.AllowEdit = false;
            this.IS_REPAY.OptionsColumn.AllowFocus = false;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPILE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMPILE_TIME.Caption = "填报日期";
            this.COMPILE_TIME.MinWidth = 100;
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.OptionsColumn.AllowFocus = false;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 17;
            this.COMPILE_TIME.Width = 100;
            // 
            // PUR_PLAN_STATE
            // 
            this.PUR_PLAN_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_PLAN_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_PLAN_STATE.Caption = "状态";
            this.PUR_PLAN_STATE.FieldName = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.MinWidth = 75;
            this.PUR_PLAN_STATE.Name = "PUR_PLAN_STATE";
            this.PUR_PLAN_STATE.OptionsColumn.AllowEdit = false;
            this.PUR_PLAN_STATE.OptionsColumn.AllowFocus = false;
            this.PUR_PLAN_STATE.Visible = true;
            this.PUR_PLAN_STATE.VisibleIndex = 18;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "查看";
            this.gridColumn2.ColumnEdit = this.view;
            this.gridColumn2.MinWidth = 75;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 19;
            // 
            // view
            // 
            this.view.AutoHeight = false;
            this.view.Caption = "查看";
            this.view.Name = "view";
            this.view.NullText = "查看";
            this.view.Click += new System.EventHandler(this.view_Click);
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_FORM.Caption = "采购实施形式";
            this.PUR_FORM.MinWidth = 100;
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            this.PUR_FORM.OptionsColumn.AllowFocus = false;
            this.PUR_FORM.Width = 110;
            // 
            // IS_LOCAL
            // 
            this.IS_LOCAL.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LOCAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LOCAL.Caption = "是否属地";
            this.IS_LOCAL.MinWidth = 75;
            this.IS_LOCAL.Name = "IS_LOCAL";
            this.IS_LOCAL.OptionsColumn.AllowEdit = false;
            this.IS_LOCAL.OptionsColumn.AllowFocus = false;
            // 
            // DATA_SOURCES
            // 
            this.DATA_SOURCES.AppearanceHeader.Options.UseTextOptions = true;
            this.DATA_SOURCES.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DATA_SOURCES.Caption = "数据来源";
            this.DATA_SOURCES.MinWidth = 75;
            this.DATA_SOURCES.Name = "DATA_SOURCES";
            this.DATA_SOURCES.OptionsColumn.AllowEdit = false;
            this.DATA_SOURCES.OptionsColumn.AllowFocus = false;
            // 
            // VERIF_UUID
            // 
            this.VERIF_UUID.Caption = "VERIF_UUID";
            this.VERIF_UUID.FieldName = "VERIF_UUID";
            this.VERIF_UUID.Name = "VERIF_UUID";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnProjBudget);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 33);
            this.panelControl1.TabIndex = 3;
            // 
            // btnProjBudget
            // 
            this.btnProjBudget.Location = new System.Drawing.Point(5, 5);
            this.btnProjBudget.Name = "btnProjBudget";
            this.btnProjBudget.Size = new System.Drawing.Size(116, 23);
            this.btnProjBudget.TabIndex = 3;
            this.btnProjBudget.Text = "查看本次核销预算";
            this.btnProjBudget.Click += new System.EventHandler(this.btnProjBudget_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(208, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "导入";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(127, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "导出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(883, 3);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 1;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Controls.Add(this.lblYear);
            this.gpcPurPlanManage.Controls.Add(this.imgcboPurYear);
            this.gpcPurPlanManage.Controls.Add(this.imgcboPurdate);
            this.gpcPurPlanManage.Controls.Add(this.lalState);
            this.gpcPurPlanManage.Controls.Add(this.imgcboState);
            this.gpcPurPlanManage.Controls.Add(this.imgcboReportType);
            this.gpcPurPlanManage.Controls.Add(this.labelControl2);
            this.gpcPurPlanManage.Controls.Add(this.checkBox1);
            this.gpcPurPlanManage.Controls.Add(this.cbIsBatch);
            this.gpcPurPlanManage.Controls.Add(this.lblDateRegion);
            this.gpcPurPlanManage.Controls.Add(this.detBegin);
            this.gpcPurPlanManage.Controls.Add(this.txtPurUnitName);
            this.gpcPurPlanManage.Controls.Add(this.lblProjectName);
            this.gpcPurPlanManage.Controls.Add(this.btnQuery);
            this.gpcPurPlanManage.Controls.Add(this.btnReset);
            this.gpcPurPlanManage.Controls.Add(this.txtProjectName);
            this.gpcPurPlanManage.Controls.Add(this.detReportEnd);
            this.gpcPurPlanManage.Controls.Add(this.labelControl9);
            this.gpcPurPlanManage.Controls.Add(this.detReportBegin);
            this.gpcPurPlanManage.Controls.Add(this.lblReportTime);
            this.gpcPurPlanManage.Controls.Add(this.lblPurUnitName);
            this.gpcPurPlanManage.Controls.Add(this.buttonEditPurItem1);
            this.gpcPurPlanManage.Controls.Add(this.lblPurItemName);
            this.gpcPurPlanManage.Controls.Add(this.imgcboOrgForm);
            this.gpcPurPlanManage.Controls.Add(this.lblPurPlanCode);
            this.gpcPurPlanManage.Controls.Add(this.txtPurPlanCode);
            this.gpcPurPlanManage.Controls.Add(this.lblOrgForm);
            this.gpcPurPlanManage.Controls.Add(this.imgcboPurMet);
            this.gpcPurPlanManage.Controls.Add(this.lblPurMet);
            this.gpcPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurPlanManage.Location = new System.Drawing.Point(2, 21);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.ShowCaption = false;
            this.gpcPurPlanManage.Size = new System.Drawing.Size(1016, 104);
            this.gpcPurPlanManage.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(673, 75);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(12, 14);
            this.lblYear.TabIndex = 43;
            this.lblYear.Text = "年";
            this.lblYear.Visible = false;
            // 
            // imgcboPurYear
            // 
            this.imgcboPurYear.Location = new System.Drawing.Point(614, 72);
            this.imgcboPurYear.Name = "imgcboPurYear";
            this.imgcboPurYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurYear.Size = new System.Drawing.Size(53, 21);
            this.imgcboPurYear.TabIndex = 42;
            this.imgcboPurYear.Visible = false;
            this.imgcboPurYear.SelectedIndexChanged += new System.EventHandler(this.imgcboPurYear_SelectedIndexChanged);
            // 
            // imgcboPurdate
            // 
            this.imgcboPurdate.Enabled = false;
            this.imgcboPurdate.Location = new System.Drawing.Point(687, 72);
            this.imgcboPurdate.Name = "imgcboPurdate";
            this.imgcboPurdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", 3, -1)});
            this.imgcboPurdate.Size = new System.Drawing.Size(75, 21);
            this.imgcboPurdate.TabIndex = 41;
            this.imgcboPurdate.Visible = false;
            this.imgcboPurdate.SelectedIndexChanged += new System.EventHandler(this.imgcboPurdate_SelectedIndexChanged);
            // 
            // lalState
            // 
            this.lalState.Location = new System.Drawing.Point(875, 75);
            this.lalState.Name = "lalState";
            this.lalState.Size = new System.Drawing.Size(36, 14);
            this.lalState.TabIndex = 18;
            this.lalState.Text = "状态：";
            this.lalState.Visible = false;
            // 
            // imgcboState
            // 
            this.imgcboState.Location = new System.Drawing.Point(917, 72);
            this.imgcboState.Name = "imgcboState";
            this.imgcboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Size = new System.Drawing.Size(86, 21);
            this.imgcboState.TabIndex = 19;
            this.imgcboState.Visible = false;
            // 
            // imgcboReportType
            // 
            this.imgcboReportType.Enabled = false;
            this.imgcboReportType.Location = new System.Drawing.Point(345, 72);
            this.imgcboReportType.Name = "imgcboReportType";
            this.imgcboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季报", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月报", 1, -1)});
            this.imgcboReportType.Size = new System.Drawing.Size(60, 21);
            this.imgcboReportType.TabIndex = 37;
            this.imgcboReportType.SelectedIndexChanged += new System.EventHandler(this.imgcboReportType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(279, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "报表类型：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(773, 75);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "补报申请查询";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbIsBatch
            // 
            this.cbIsBatch.AutoSize = true;
            this.cbIsBatch.Location = new System.Drawing.Point(422, 75);
            this.cbIsBatch.Name = "cbIsBatch";
            this.cbIsBatch.Size = new System.Drawing.Size(96, 16);
            this.cbIsBatch.TabIndex = 22;
            this.cbIsBatch.Text = "批量申请查询";
            this.cbIsBatch.UseVisualStyleBackColor = true;
            this.cbIsBatch.CheckedChanged += new System.EventHandler(this.cbIsBatch_CheckedChanged);
            // 
            // lblDateRegion
            // 
            this.lblDateRegion.Location = new System.Drawing.Point(524, 74);
            this.lblDateRegion.Name = "lblDateRegion";
            this.lblDateRegion.Size = new System.Drawing.Size(84, 14);
            this.lblDateRegion.TabIndex = 8;
            this.lblDateRegion.Text = "计划采购日期：";
            // 
            // detBegin
            // 
            this.detBegin.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(614, 71);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detBegin.Properties.Mask.EditMask = "yyyy-MM";
            this.detBegin.Properties.ShowToday = false;
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detBegin.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(150, 21);
            this.detBegin.TabIndex = 9;
            // 
            // txtPurUnitName
            // 
            this.txtPurUnitName.Location = new System.Drawing.Point(601, 13);
            this.txtPurUnitName.Name = "txtPurUnitName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.txtPurUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.txtPurUnitName.Size = new System.Drawing.Size(284, 21);
            this.txtPurUnitName.TabIndex = 5;
            this.txtPurUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPurUnitName_ButtonClick);
            this.txtPurUnitName.Leave += new System.EventHandler(this.txtPurUnitName_Leave);
            // 
            // lblProjectName
            // 
            this.lblProjectName.Location = new System.Drawing.Point(23, 16);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(60, 14);
            this.lblProjectName.TabIndex = 0;
            this.lblProjectName.Text = "所属项目：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(915, 45);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(915, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtProjectName
            // 
            this.txtProjectName.EditValue = "";
            this.txtProjectName.Location = new System.Drawing.Point(89, 13);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(150, 21);
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.Leave += new System.EventHandler(this.txtProjectName_Leave);
            // 
            // detReportEnd
            // 
            this.detReportEnd.EditValue = null;
            this.detReportEnd.Location = new System.Drawing.Point(754, 43);
            this.detReportEnd.Name = "detReportEnd";
            this.detReportEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detReportEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detReportEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detReportEnd.Size = new System.Drawing.Size(131, 21);
            this.detReportEnd.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(729, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(8, 14);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "--";
            // 
            // detReportBegin
            // 
            this.detReportBegin.EditValue = null;
            this.detReportBegin.Location = new System.Drawing.Point(601, 42);
            this.detReportBegin.Name = "detReportBegin";
            this.detReportBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detReportBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detReportBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detReportBegin.Size = new System.Drawing.Size(122, 21);
            this.detReportBegin.TabIndex = 11;
            // 
            // lblReportTime
            // 
            this.lblReportTime.Location = new System.Drawing.Point(535, 45);
            this.lblReportTime.Name = "lblReportTime";
            this.lblReportTime.Size = new System.Drawing.Size(60, 14);
            this.lblReportTime.TabIndex = 10;
            this.lblReportTime.Text = "核销日期：";
            // 
            // lblPurUnitName
            // 
            this.lblPurUnitName.Location = new System.Drawing.Point(511, 16);
            this.lblPurUnitName.Name = "lblPurUnitName";
            this.lblPurUnitName.Size = new System.Drawing.Size(84, 14);
            this.lblPurUnitName.TabIndex = 4;
            this.lblPurUnitName.Text = "采购单位名称：";
            // 
            // buttonEditPurItem1
            // 
            this.buttonEditPurItem1.Location = new System.Drawing.Point(89, 42);
            this.buttonEditPurItem1.Name = "buttonEditPurItem1";
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.buttonEditPurItem1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.buttonEditPurItem1.Size = new System.Drawing.Size(150, 21);
            this.buttonEditPurItem1.TabIndex = 7;
            this.buttonEditPurItem1.Leave += new System.EventHandler(this.buttonEditPurItem1_Leave);
            // 
            // lblPurItemName
            // 
            this.lblPurItemName.Location = new System.Drawing.Point(23, 45);
            this.lblPurItemName.Name = "lblPurItemName";
            this.lblPurItemName.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemName.TabIndex = 6;
            this.lblPurItemName.Text = "品目名称：";
            // 
            // imgcboOrgForm
            // 
            this.imgcboOrgForm.Location = new System.Drawing.Point(89, 72);
            this.imgcboOrgForm.Name = "imgcboOrgForm";
            this.imgcboOrgForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForm.Size = new System.Drawing.Size(150, 21);
            this.imgcboOrgForm.TabIndex = 15;
            // 
            // lblPurPlanCode
            // 
            this.lblPurPlanCode.Location = new System.Drawing.Point(255, 16);
            this.lblPurPlanCode.Name = "lblPurPlanCode";
            this.lblPurPlanCode.Size = new System.Drawing.Size(84, 14);
            this.lblPurPlanCode.TabIndex = 2;
            this.lblPurPlanCode.Text = "采购申请编码：";
            // 
            // txtPurPlanCode
            // 
            this.txtPurPlanCode.EditValue = "";
            this.txtPurPlanCode.Location = new System.Drawing.Point(345, 13);
            this.txtPurPlanCode.Name = "txtPurPlanCode";
            this.txtPurPlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtPurPlanCode.TabIndex = 3;
            this.txtPurPlanCode.Leave += new System.EventHandler(this.txtPurPlanCode_Leave);
            // 
            // lblOrgForm
            // 
            this.lblOrgForm.Location = new System.Drawing.Point(23, 75);
            this.lblOrgForm.Name = "lblOrgForm";
            this.lblOrgForm.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForm.TabIndex = 14;
            this.lblOrgForm.Text = "组织形式：";
            // 
            // imgcboPurMet
            // 
            this.imgcboPurMet.Location = new System.Drawing.Point(345, 42);
            this.imgcboPurMet.Name = "imgcboPurMet";
            this.imgcboPurMet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurMet.Size = new System.Drawing.Size(150, 21);
            this.imgcboPurMet.TabIndex = 17;
            // 
            // lblPurMet
            // 
            this.lblPurMet.Location = new System.Drawing.Point(279, 45);
            this.lblPurMet.Name = "lblPurMet";
            this.lblPurMet.Size = new System.Drawing.Size(60, 14);
            this.lblPurMet.TabIndex = 16;
            this.lblPurMet.Text = "采购方式：";
            // 
            // ilstImage
            // 
            this.ilstImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImage.ImageStream")));
            this.ilstImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstImage.Images.SetKeyName(0, "Flag2Yellow.png");
            this.ilstImage.Images.SetKeyName(1, "Flag2.png");
            // 
            // CtrlPlanProjectBudgetSurplusQueryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(922, 597);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlPlanProjectBudgetSurplusQueryReport";
            this.Size = new System.Drawing.Size(1020, 597);
            this.Load += new System.EventHandler(this.CtrlPlanProjectBudgetSurplusQueryReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            this.gpPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            this.gpcPurPlanManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detReportBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItem1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurPlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gpcPurPlanManage;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForm;
        private DevExpress.XtraEditors.LabelControl lblPurPlanCode;
        private DevExpress.XtraEditors.TextEdit txtPurPlanCode;
        private DevExpress.XtraEditors.LabelControl lblOrgForm;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurMet;
        private DevExpress.XtraEditors.LabelControl lblPurMet;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl lblDateRegion;
        private ZENROVIA.Comm.DateEditEx detBegin;
        private DevExpress.XtraEditors.LabelControl lblPurItemName;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem buttonEditPurItem1;
        private DevExpress.XtraEditors.LabelControl lblPurUnitName;
        private DevExpress.XtraEditors.DateEdit detReportEnd;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit detReportBegin;
        private DevExpress.XtraEditors.LabelControl lblReportTime;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MIN_PUR_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_PLAN_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit view;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LOCAL;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_SOURCES;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl lblProjectName;
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn PROJECT_NAME;
        private DevExpress.XtraEditors.LabelControl lalState;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboState;
        private DevExpress.XtraEditors.ButtonEdit txtPurUnitName;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private System.Windows.Forms.ImageList ilstImage;
        private DevExpress.XtraGrid.Columns.GridColumn IsBatch;
        private DevExpress.XtraGrid.Columns.GridColumn IS_REPAY;
        private System.Windows.Forms.CheckBox cbIsBatch;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboReportType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurdate;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_TYPE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn PurPlanListCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_EXT_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn VERIF_EXT_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn VERIF_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn OPER_TIME;
        private DevExpress.XtraEditors.SimpleButton btnProjBudget;
        private DevExpress.XtraGrid.Columns.GridColumn INDEX_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn EXPORT_TIME;
    }
}
