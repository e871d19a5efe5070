namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    partial class CtrlPlanList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanList));
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERIAL_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROJECT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPLY_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IMPORT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUDGET_INDEX_FILE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_REPAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAudit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcViewAppFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewAppFile = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcViewReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkViewReason = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.fLpButtonCtrl = new System.Windows.Forms.FlowLayoutPanel();
            this.flpEdit = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitReport = new DevExpress.XtraEditors.SimpleButton();
            this.flpRequest = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImprot = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.flpWaitReported = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImprot2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReEditOrAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnListReportO = new DevExpress.XtraEditors.SimpleButton();
            this.flpReported = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReAuditOrEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.flpApproved = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnListExp = new DevExpress.XtraEditors.SimpleButton();
            this.btnRevoke = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.edProjName = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.imgcboState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lalState = new DevExpress.XtraEditors.LabelControl();
            this.cbApplyType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblFillDate = new DevExpress.XtraEditors.LabelControl();
            this.lblImp = new DevExpress.XtraEditors.LabelControl();
            this.btnReset1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateRegion = new DevExpress.XtraEditors.LabelControl();
            this.ilstImage = new System.Windows.Forms.ImageList(this.components);
            this.spliter = new DevExpress.XtraEditors.SplitContainerControl();
            this.ctrlBudgetUnitTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree();
            this.gpMain = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewAppFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewReason)).BeginInit();
            this.fLpButtonCtrl.SuspendLayout();
            this.flpEdit.SuspendLayout();
            this.flpRequest.SuspendLayout();
            this.flpWaitReported.SuspendLayout();
            this.flpReported.SuspendLayout();
            this.flpApproved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edProjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).BeginInit();
            this.spliter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpMain)).BeginInit();
            this.gpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpPurPlanList.Controls.Add(this.lblJEDW);
            this.gpPurPlanList.Controls.Add(this.fLpButtonCtrl);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 96);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(1021, 338);
            this.gpPurPlanList.TabIndex = 1;
            this.gpPurPlanList.Text = "审批申请列表";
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
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 91);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.linkView,
            this.linkAudit,
            this.linkViewAppFile,
            this.linkViewReason});
            this.gdcPurPlanList.Size = new System.Drawing.Size(1017, 245);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCheck,
            this.colIndex,
            this.PURCHASE_PLAN_CODE,
            this.SERIAL_NUMBER,
            this.UNIT_NAME,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.PLAN_PURCHASE_TIME,
            this.ORG_FORM,
            this.PUR_MET,
            this.PROJECT_NAME,
            this.APPLY_FILE_NAME,
            this.TYPE,
            this.CREATE_DATE,
            this.REPLY_TIME,
            this.IMPORT_DATE,
            this.BUDGET_INDEX_FILE_CODE,
            this.IS_REPAY,
            this.STATE,
            this.gcview,
            this.gcAudit,
            this.gcViewAppFile,
            this.gcViewReason,
            this.color});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gdcPurPlanList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // gcCheck
            // 
            this.gcCheck.AppearanceCell.Options.UseTextOptions = true;
            this.gcCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcCheck.MinWidth = 50;
            this.gcCheck.Name = "gcCheck";
            this.gcCheck.OptionsColumn.AllowSize = false;
            this.gcCheck.OptionsColumn.FixedWidth = true;
            this.gcCheck.OptionsColumn.ShowCaption = false;
            this.gcCheck.Visible = true;
            this.gcCheck.VisibleIndex = 0;
            this.gcCheck.Width = 50;
            // 
            // colIndex
            // 
            this.colIndex.Caption = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowEdit = false;
            this.colIndex.OptionsColumn.AllowFocus = false;
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 1;
            this.colIndex.Width = 43;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 2;
            this.PURCHASE_PLAN_CODE.Width = 92;
            // 
            // SERIAL_NUMBER
            // 
            this.SERIAL_NUMBER.Caption = "备案号";
            this.SERIAL_NUMBER.FieldName = "SERIAL_NUMBER";
            this.SERIAL_NUMBER.Name = "SERIAL_NUMBER";
            this.SERIAL_NUMBER.OptionsColumn.AllowEdit = false;
            this.SERIAL_NUMBER.OptionsColumn.AllowFocus = false;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 101;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 3;
            this.UNIT_NAME.Width = 101;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 4;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 5;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 6;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.DisplayFormat.FormatString = "yyyy-MM";
            this.PLAN_PURCHASE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowFocus = false;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 7;
            this.PLAN_PURCHASE_TIME.Width = 87;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.OptionsColumn.AllowFocus = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 8;
            // 
            // PUR_MET
            // 
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.OptionsColumn.AllowFocus = false;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 9;
            // 
            // PROJECT_NAME
            // 
            this.PROJECT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PROJECT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROJECT_NAME.Caption = "项目名称";
            this.PROJECT_NAME.FieldName = "PROJECT_NAME";
            this.PROJECT_NAME.MinWidth = 114;
            this.PROJECT_NAME.Name = "PROJECT_NAME";
            this.PROJECT_NAME.OptionsColumn.AllowEdit = false;
            this.PROJECT_NAME.OptionsColumn.AllowFocus = false;
            this.PROJECT_NAME.Visible = true;
            this.PROJECT_NAME.VisibleIndex = 10;
            this.PROJECT_NAME.Width = 114;
            // 
            // APPLY_FILE_NAME
            // 
            this.APPLY_FILE_NAME.Caption = "申请文件名称";
            this.APPLY_FILE_NAME.FieldName = "APPLY_FILE_NAME";
            this.APPLY_FILE_NAME.Name = "APPLY_FILE_NAME";
            this.APPLY_FILE_NAME.OptionsColumn.AllowEdit = false;
            this.APPLY_FILE_NAME.OptionsColumn.AllowFocus = false;
            this.APPLY_FILE_NAME.Visible = true;
            this.APPLY_FILE_NAME.VisibleIndex = 11;
            // 
            // TYPE
            // 
            this.TYPE.Caption = "申请类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.OptionsColumn.AllowFocus = false;
            this.TYPE.OptionsColumn.ReadOnly = true;
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 13;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CREATE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CREATE_DATE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CREATE_DATE.Caption = "填报日期";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.MinWidth = 98;
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.OptionsColumn.AllowFocus = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 12;
            this.CREATE_DATE.Width = 98;
            // 
            // REPLY_TIME
            // 
            this.REPLY_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.REPLY_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REPLY_TIME.Caption = "批复日期";
            this.REPLY_TIME.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.REPLY_TIME.FieldName = "REPLY_TIME";
            this.REPLY_TIME.MinWidth = 100;
            this.REPLY_TIME.Name = "REPLY_TIME";
            this.REPLY_TIME.OptionsColumn.AllowEdit = false;
            this.REPLY_TIME.OptionsColumn.AllowFocus = false;
            this.REPLY_TIME.Visible = true;
            this.REPLY_TIME.VisibleIndex = 14;
            this.REPLY_TIME.Width = 100;
            // 
            // IMPORT_DATE
            // 
            this.IMPORT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.IMPORT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IMPORT_DATE.Caption = "导入日期";
            this.IMPORT_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.IMPORT_DATE.FieldName = "IMPORT_DATE";
            this.IMPORT_DATE.MinWidth = 75;
            this.IMPORT_DATE.Name = "IMPORT_DATE";
            this.IMPORT_DATE.OptionsColumn.AllowEdit = false;
            this.IMPORT_DATE.OptionsColumn.AllowFocus = false;
            this.IMPORT_DATE.Visible = true;
            this.IMPORT_DATE.VisibleIndex = 15;
            // 
            // BUDGET_INDEX_FILE_CODE
            // 
            this.BUDGET_INDEX_FILE_CODE.Caption = "批复文号";
            this.BUDGET_INDEX_FILE_CODE.FieldName = "BUDGET_INDEX_FILE_CODE";
            this.BUDGET_INDEX_FILE_CODE.Name = "BUDGET_INDEX_FILE_CODE";
            this.BUDGET_INDEX_FILE_CODE.OptionsColumn.AllowEdit = false;
            this.BUDGET_INDEX_FILE_CODE.OptionsColumn.AllowFocus = false;
            this.BUDGET_INDEX_FILE_CODE.Visible = true;
            this.BUDGET_INDEX_FILE_CODE.VisibleIndex = 16;
            // 
            // IS_REPAY
            // 
            this.IS_REPAY.Caption = "是否补报";
            this.IS_REPAY.FieldName = "IS_REPAY";
            this.IS_REPAY.Name = "IS_REPAY";
            this.IS_REPAY.OptionsColumn.AllowEdit = false;
            this.IS_REPAY.OptionsColumn.AllowFocus = false;
            // 
            // STATE
            // 
            this.STATE.Caption = "状态";
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.OptionsColumn.AllowEdit = false;
            this.STATE.OptionsColumn.AllowFocus = false;
            this.STATE.OptionsColumn.ReadOnly = true;
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 17;
            this.STATE.Width = 50;
            // 
            // gcview
            // 
            this.gcview.AppearanceCell.Options.UseTextOptions = true;
            this.gcview.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.AppearanceHeader.Options.UseTextOptions = true;
            this.gcview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.Caption = "操作";
            this.gcview.ColumnEdit = this.linkView;
            this.gcview.DisplayFormat.FormatString = "查看";
            this.gcview.MinWidth = 75;
            this.gcview.Name = "gcview";
            this.gcview.Visible = true;
            this.gcview.VisibleIndex = 18;
            // 
            // linkView
            // 
            this.linkView.AutoHeight = false;
            this.linkView.Caption = "查看";
            this.linkView.DisplayFormat.FormatString = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.Click += new System.EventHandler(this.btnlinkView_Click);
            // 
            // gcAudit
            // 
            this.gcAudit.AppearanceCell.Options.UseTextOptions = true;
            this.gcAudit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAudit.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAudit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAudit.Caption = "操作";
            this.gcAudit.ColumnEdit = this.linkAudit;
            this.gcAudit.DisplayFormat.FormatString = "查看";
            this.gcAudit.Name = "gcAudit";
            this.gcAudit.Visible = true;
            this.gcAudit.VisibleIndex = 19;
            // 
            // linkAudit
            // 
            this.linkAudit.AutoHeight = false;
            this.linkAudit.Caption = "审核";
            this.linkAudit.DisplayFormat.FormatString = "审核";
            this.linkAudit.Name = "linkAudit";
            this.linkAudit.NullText = "审核";
            this.linkAudit.Click += new System.EventHandler(this.linkAudit_Click);
            // 
            // gcViewAppFile
            // 
            this.gcViewAppFile.AppearanceCell.Options.UseTextOptions = true;
            this.gcViewAppFile.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcViewAppFile.AppearanceHeader.Options.UseTextOptions = true;
            this.gcViewAppFile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcViewAppFile.Caption = "操作";
            this.gcViewAppFile.ColumnEdit = this.linkViewAppFile;
            this.gcViewAppFile.DisplayFormat.FormatString = "查看";
            this.gcViewAppFile.Name = "gcViewAppFile";
            this.gcViewAppFile.Visible = true;
            this.gcViewAppFile.VisibleIndex = 20;
            // 
            // linkViewAppFile
            // 
            this.linkViewAppFile.AutoHeight = false;
            this.linkViewAppFile.Caption = "查看批复函";
            this.linkViewAppFile.DisplayFormat.FormatString = "查看批复函";
            this.linkViewAppFile.Name = "linkViewAppFile";
            this.linkViewAppFile.NullText = "查看批复函";
            this.linkViewAppFile.Click += new System.EventHandler(this.linkViewAppFile_Click);
            // 
            // gcViewReason
            // 
            this.gcViewReason.AppearanceCell.Options.UseTextOptions = true;
            this.gcViewReason.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcViewReason.AppearanceHeader.Options.UseTextOptions = true;
            this.gcViewReason.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcViewReason.Caption = "操作";
            this.gcViewReason.ColumnEdit = this.linkViewReason;
            this.gcViewReason.DisplayFormat.FormatString = "查看";
            this.gcViewReason.Name = "gcViewReason";
            this.gcViewReason.Visible = true;
            this.gcViewReason.VisibleIndex = 21;
            // 
            // linkViewReason
            // 
            this.linkViewReason.AutoHeight = false;
            this.linkViewReason.Caption = "退回原因";
            this.linkViewReason.DisplayFormat.FormatString = "退回原因";
            this.linkViewReason.Name = "linkViewReason";
            this.linkViewReason.NullText = "退回原因";
            this.linkViewReason.Click += new System.EventHandler(this.linkViewReason_Click);
            // 
            // color
            // 
            this.color.Caption = "color";
            this.color.FieldName = "color";
            this.color.Name = "color";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(863, 3);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 0;
            this.lblJEDW.Text = "金额单位：";
            // 
            // fLpButtonCtrl
            // 
            this.fLpButtonCtrl.AutoSize = true;
            this.fLpButtonCtrl.Controls.Add(this.flpEdit);
            this.fLpButtonCtrl.Controls.Add(this.flpRequest);
            this.fLpButtonCtrl.Controls.Add(this.flpWaitReported);
            this.fLpButtonCtrl.Controls.Add(this.flpReported);
            this.fLpButtonCtrl.Controls.Add(this.flpApproved);
            this.fLpButtonCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fLpButtonCtrl.Location = new System.Drawing.Point(2, 21);
            this.fLpButtonCtrl.Name = "fLpButtonCtrl";
            this.fLpButtonCtrl.Size = new System.Drawing.Size(1017, 70);
            this.fLpButtonCtrl.TabIndex = 1;
            // 
            // flpEdit
            // 
            this.flpEdit.AutoSize = true;
            this.flpEdit.Controls.Add(this.btnAdd);
            this.flpEdit.Controls.Add(this.btnListUpdate);
            this.flpEdit.Controls.Add(this.btnListDelete);
            this.flpEdit.Controls.Add(this.btnWaitReport);
            this.flpEdit.Location = new System.Drawing.Point(3, 3);
            this.flpEdit.Name = "flpEdit";
            this.flpEdit.Size = new System.Drawing.Size(321, 29);
            this.flpEdit.TabIndex = 123;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(72, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Tag = "0";
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(81, 3);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 1;
            this.btnListUpdate.Text = "编辑";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // btnListDelete
            // 
            this.btnListDelete.Location = new System.Drawing.Point(162, 3);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(75, 23);
            this.btnListDelete.TabIndex = 2;
            this.btnListDelete.Text = "删除";
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);
            // 
            // btnWaitReport
            // 
            this.btnWaitReport.Location = new System.Drawing.Point(243, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 3;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnListWaitReport_Click);
            // 
            // flpRequest
            // 
            this.flpRequest.AutoSize = true;
            this.flpRequest.Controls.Add(this.btnImprot);
            this.flpRequest.Controls.Add(this.btnExportExcel);
            this.flpRequest.Controls.Add(this.btnAudit);
            this.flpRequest.Controls.Add(this.simpleButton2);
            this.flpRequest.Location = new System.Drawing.Point(330, 3);
            this.flpRequest.Name = "flpRequest";
            this.flpRequest.Size = new System.Drawing.Size(324, 29);
            this.flpRequest.TabIndex = 122;
            // 
            // btnImprot
            // 
            this.btnImprot.Location = new System.Drawing.Point(3, 3);
            this.btnImprot.Name = "btnImprot";
            this.btnImprot.Size = new System.Drawing.Size(75, 23);
            this.btnImprot.TabIndex = 9;
            this.btnImprot.Text = "导入";
            this.btnImprot.Click += new System.EventHandler(this.btnImprot_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(84, 3);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExportExcel.TabIndex = 7;
            this.btnExportExcel.Text = "导出Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(165, 3);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 8;
            this.btnAudit.Text = "批量审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(246, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "待上报";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.btnListWaitReport_Click);
            // 
            // flpWaitReported
            // 
            this.flpWaitReported.AutoSize = true;
            this.flpWaitReported.Controls.Add(this.btnImprot2);
            this.flpWaitReported.Controls.Add(this.btnReEditOrAudit);
            this.flpWaitReported.Controls.Add(this.btnListReportO);
            this.flpWaitReported.Location = new System.Drawing.Point(660, 3);
            this.flpWaitReported.Name = "flpWaitReported";
            this.flpWaitReported.Size = new System.Drawing.Size(258, 29);
            this.flpWaitReported.TabIndex = 121;
            // 
            // btnImprot2
            // 
            this.btnImprot2.Location = new System.Drawing.Point(3, 3);
            this.btnImprot2.Name = "btnImprot2";
            this.btnImprot2.Size = new System.Drawing.Size(75, 23);
            this.btnImprot2.TabIndex = 10;
            this.btnImprot2.Text = "导入";
            this.btnImprot2.Visible = false;
            this.btnImprot2.Click += new System.EventHandler(this.btnImprot2_Click);
            // 
            // btnReEditOrAudit
            // 
            this.btnReEditOrAudit.Location = new System.Drawing.Point(84, 3);
            this.btnReEditOrAudit.Name = "btnReEditOrAudit";
            this.btnReEditOrAudit.Size = new System.Drawing.Size(75, 23);
            this.btnReEditOrAudit.TabIndex = 5;
            this.btnReEditOrAudit.Text = "重新编辑";
            this.btnReEditOrAudit.Click += new System.EventHandler(this.btnReEditOrAudit_Click);
            // 
            // btnListReportO
            // 
            this.btnListReportO.Location = new System.Drawing.Point(165, 3);
            this.btnListReportO.Name = "btnListReportO";
            this.btnListReportO.Size = new System.Drawing.Size(90, 23);
            this.btnListReportO.TabIndex = 6;
            this.btnListReportO.Text = "上报申请";
            this.btnListReportO.Click += new System.EventHandler(this.btnListReportO_Click);
            // 
            // flpReported
            // 
            this.flpReported.AutoSize = true;
            this.flpReported.Controls.Add(this.btnReAuditOrEdit);
            this.flpReported.Controls.Add(this.btnReSend);
            this.flpReported.Controls.Add(this.btnTest);
            this.flpReported.Location = new System.Drawing.Point(3, 38);
            this.flpReported.Name = "flpReported";
            this.flpReported.Size = new System.Drawing.Size(233, 29);
            this.flpReported.TabIndex = 120;
            // 
            // btnReAuditOrEdit
            // 
            this.btnReAuditOrEdit.Location = new System.Drawing.Point(3, 3);
            this.btnReAuditOrEdit.Name = "btnReAuditOrEdit";
            this.btnReAuditOrEdit.Size = new System.Drawing.Size(64, 23);
            this.btnReAuditOrEdit.TabIndex = 17;
            this.btnReAuditOrEdit.Text = "退回审核";
            this.btnReAuditOrEdit.Click += new System.EventHandler(this.btnReAudit_Click);
            // 
            // btnReSend
            // 
            this.btnReSend.Location = new System.Drawing.Point(73, 3);
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.Size = new System.Drawing.Size(65, 23);
            this.btnReSend.TabIndex = 19;
            this.btnReSend.Text = "重新上报";
            this.btnReSend.Click += new System.EventHandler(this.btnReSend_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(144, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(86, 23);
            this.btnTest.TabIndex = 20;
            this.btnTest.Text = "批复";
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // flpApproved
            // 
            this.flpApproved.AutoSize = true;
            this.flpApproved.Controls.Add(this.btnImp);
            this.flpApproved.Controls.Add(this.simpleButton1);
            this.flpApproved.Controls.Add(this.btnListExp);
            this.flpApproved.Controls.Add(this.btnRevoke);
            this.flpApproved.Location = new System.Drawing.Point(242, 38);
            this.flpApproved.Name = "flpApproved";
            this.flpApproved.Size = new System.Drawing.Size(304, 29);
            this.flpApproved.TabIndex = 119;
            // 
            // btnImp
            // 
            this.btnImp.Location = new System.Drawing.Point(3, 3);
            this.btnImp.Name = "btnImp";
            this.btnImp.Size = new System.Drawing.Size(70, 23);
            this.btnImp.TabIndex = 115;
            this.btnImp.Text = "导入";
            this.btnImp.ToolTip = "导入已经批复的采购申请";
            this.btnImp.Click += new System.EventHandler(this.btnImprot_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(79, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 23);
            this.simpleButton1.TabIndex = 117;
            this.simpleButton1.Text = "导出Excel";
            this.simpleButton1.ToolTip = "导出已经批复的采购申请给下级";
            this.simpleButton1.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnListExp
            // 
            this.btnListExp.Location = new System.Drawing.Point(155, 3);
            this.btnListExp.Name = "btnListExp";
            this.btnListExp.Size = new System.Drawing.Size(70, 23);
            this.btnListExp.TabIndex = 116;
            this.btnListExp.Text = "导出";
            this.btnListExp.ToolTip = "导出已经批复的采购申请给下级";
            this.btnListExp.Click += new System.EventHandler(this.btnListExp_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Location = new System.Drawing.Point(231, 3);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(70, 23);
            this.btnRevoke.TabIndex = 124;
            this.btnRevoke.Text = "撤回";
            this.btnRevoke.Visible = false;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Controls.Add(this.checkBox1);
            this.gpcPurPlanManage.Controls.Add(this.edProjName);
            this.gpcPurPlanManage.Controls.Add(this.btnSelectUnit);
            this.gpcPurPlanManage.Controls.Add(this.imgcboState);
            this.gpcPurPlanManage.Controls.Add(this.lalState);
            this.gpcPurPlanManage.Controls.Add(this.cbApplyType);
            this.gpcPurPlanManage.Controls.Add(this.labelControl1);
            this.gpcPurPlanManage.Controls.Add(this.labelControl4);
            this.gpcPurPlanManage.Controls.Add(this.detEnd);
            this.gpcPurPlanManage.Controls.Add(this.detBegin);
            this.gpcPurPlanManage.Controls.Add(this.lblFillDate);
            this.gpcPurPlanManage.Controls.Add(this.lblImp);
            this.gpcPurPlanManage.Controls.Add(this.btnReset1);
            this.gpcPurPlanManage.Controls.Add(this.btnSearch);
            this.gpcPurPlanManage.Controls.Add(this.lblDateRegion);
            this.gpcPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.Size = new System.Drawing.Size(1021, 96);
            this.gpcPurPlanManage.TabIndex = 0;
            this.gpcPurPlanManage.Text = "查询条件";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(715, 68);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "补报申请查询";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // edProjName
            // 
            this.edProjName.Location = new System.Drawing.Point(312, 37);
            this.edProjName.Name = "edProjName";
            this.edProjName.Size = new System.Drawing.Size(168, 21);
            this.edProjName.TabIndex = 23;
            // 
            // btnSelectUnit
            // 
            this.btnSelectUnit.Location = new System.Drawing.Point(86, 36);
            this.btnSelectUnit.Name = "btnSelectUnit";
            this.btnSelectUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectUnit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSelectUnit_Properties_ButtonClick);
            this.btnSelectUnit.Size = new System.Drawing.Size(150, 21);
            this.btnSelectUnit.TabIndex = 22;
            // 
            // imgcboState
            // 
            this.imgcboState.Location = new System.Drawing.Point(552, 65);
            this.imgcboState.Name = "imgcboState";
            this.imgcboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Size = new System.Drawing.Size(150, 21);
            this.imgcboState.TabIndex = 21;
            // 
            // lalState
            // 
            this.lalState.Location = new System.Drawing.Point(510, 68);
            this.lalState.Name = "lalState";
            this.lalState.Size = new System.Drawing.Size(36, 14);
            this.lalState.TabIndex = 20;
            this.lalState.Text = "状态：";
            // 
            // cbApplyType
            // 
            this.cbApplyType.Location = new System.Drawing.Point(552, 36);
            this.cbApplyType.Name = "cbApplyType";
            this.cbApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbApplyType.Properties.NullText = "全部";
            this.cbApplyType.Size = new System.Drawing.Size(150, 21);
            this.cbApplyType.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(486, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "申请类型：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(251, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "----------";
            // 
            // detEnd
            // 
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(312, 64);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(168, 21);
            this.detEnd.TabIndex = 7;
            // 
            // detBegin
            // 
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(86, 65);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(150, 21);
            this.detBegin.TabIndex = 5;
            // 
            // lblFillDate
            // 
            this.lblFillDate.Location = new System.Drawing.Point(20, 68);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(60, 14);
            this.lblFillDate.TabIndex = 4;
            this.lblFillDate.Text = "填报日期：";
            // 
            // lblImp
            // 
            this.lblImp.Location = new System.Drawing.Point(20, 37);
            this.lblImp.Name = "lblImp";
            this.lblImp.Size = new System.Drawing.Size(60, 14);
            this.lblImp.TabIndex = 0;
            this.lblImp.Text = "采购单位：";
            // 
            // btnReset1
            // 
            this.btnReset1.Location = new System.Drawing.Point(715, 35);
            this.btnReset1.Name = "btnReset1";
            this.btnReset1.Size = new System.Drawing.Size(75, 23);
            this.btnReset1.TabIndex = 13;
            this.btnReset1.Text = "重置";
            this.btnReset1.Click += new System.EventHandler(this.btnReset1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(796, 35);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDateRegion
            // 
            this.lblDateRegion.Location = new System.Drawing.Point(251, 37);
            this.lblDateRegion.Name = "lblDateRegion";
            this.lblDateRegion.Size = new System.Drawing.Size(60, 14);
            this.lblDateRegion.TabIndex = 2;
            this.lblDateRegion.Text = "项目名称：";
            // 
            // ilstImage
            // 
            this.ilstImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImage.ImageStream")));
            this.ilstImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstImage.Images.SetKeyName(0, "Flag2Yellow.png");
            this.ilstImage.Images.SetKeyName(1, "Flag2.png");
            // 
            // spliter
            // 
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.spliter.Location = new System.Drawing.Point(2, 2);
            this.spliter.Name = "spliter";
            this.spliter.Panel1.Controls.Add(this.ctrlBudgetUnitTree1);
            this.spliter.Panel1.MinSize = 30;
            this.spliter.Panel1.ShowCaption = true;
            this.spliter.Panel1.Text = "组织机构";
            this.spliter.Panel2.Controls.Add(this.gpPurPlanList);
            this.spliter.Panel2.Controls.Add(this.gpcPurPlanManage);
            this.spliter.Panel2.Text = "Panel2";
            this.spliter.Size = new System.Drawing.Size(1289, 438);
            this.spliter.SplitterPosition = 258;
            this.spliter.TabIndex = 2;
            this.spliter.Text = "splitContainerControl1";
            // 
            // ctrlBudgetUnitTree1
            // 
            this.ctrlBudgetUnitTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBudgetUnitTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBudgetUnitTree1.Name = "ctrlBudgetUnitTree1";
            this.ctrlBudgetUnitTree1.Size = new System.Drawing.Size(254, 415);
            this.ctrlBudgetUnitTree1.TabIndex = 1;
            // 
            // gpMain
            // 
            this.gpMain.Controls.Add(this.spliter);
            this.gpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpMain.Location = new System.Drawing.Point(0, 0);
            this.gpMain.Margin = new System.Windows.Forms.Padding(0);
            this.gpMain.Name = "gpMain";
            this.gpMain.ShowCaption = false;
            this.gpMain.Size = new System.Drawing.Size(1293, 442);
            this.gpMain.TabIndex = 3;
            this.gpMain.Text = "审批申请管理-编制";
            // 
            // CtrlPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(836, 400);
            this.AutoSize = true;
            this.Controls.Add(this.gpMain);
            this.Name = "CtrlPlanList";
            this.Size = new System.Drawing.Size(1293, 442);
            this.Load += new System.EventHandler(this.CtrlPlanList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            this.gpPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewAppFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkViewReason)).EndInit();
            this.fLpButtonCtrl.ResumeLayout(false);
            this.fLpButtonCtrl.PerformLayout();
            this.flpEdit.ResumeLayout(false);
            this.flpRequest.ResumeLayout(false);
            this.flpWaitReported.ResumeLayout(false);
            this.flpReported.ResumeLayout(false);
            this.flpApproved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            this.gpcPurPlanManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edProjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).EndInit();
            this.spliter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpMain)).EndInit();
            this.gpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheck;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PROJECT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn REPLY_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraEditors.GroupControl gpcPurPlanManage;
        private DevExpress.XtraEditors.SimpleButton btnReset1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblDateRegion;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnListDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.FlowLayoutPanel fLpButtonCtrl;
        private DevExpress.XtraEditors.SimpleButton btnWaitReport;
        private DevExpress.XtraEditors.LabelControl lblImp;
        private DevExpress.XtraGrid.Columns.GridColumn IMPORT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn gcview;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.DateEdit detBegin;
        private DevExpress.XtraEditors.LabelControl lblFillDate;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private System.Windows.Forms.ImageList ilstImage;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbApplyType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReEditOrAudit;
        private DevExpress.XtraEditors.SimpleButton btnListReportO;
        private DevExpress.XtraEditors.SimpleButton btnImprot;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.SimpleButton btnReAuditOrEdit;
        private DevExpress.XtraEditors.SimpleButton btnReSend;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboState;
        private DevExpress.XtraEditors.LabelControl lalState;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnListExp;
        private DevExpress.XtraEditors.SimpleButton btnImp;
        private System.Windows.Forms.FlowLayoutPanel flpApproved;
        private System.Windows.Forms.FlowLayoutPanel flpReported;
        private System.Windows.Forms.FlowLayoutPanel flpWaitReported;
        private System.Windows.Forms.FlowLayoutPanel flpRequest;
        private System.Windows.Forms.FlowLayoutPanel flpEdit;
        private DevExpress.XtraEditors.SplitContainerControl spliter;
        private ZENROVIA.Financial.UserControls.BaseDataManage.Common.CtrlBudgetUnitTree ctrlBudgetUnitTree1;
        private DevExpress.XtraEditors.GroupControl gpMain;
        private DevExpress.XtraEditors.ButtonEdit btnSelectUnit;
        private DevExpress.XtraEditors.TextEdit edProjName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAudit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAudit;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BUDGET_INDEX_FILE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewAppFile;
        private DevExpress.XtraGrid.Columns.GridColumn gcViewAppFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkViewReason;
        private DevExpress.XtraGrid.Columns.GridColumn gcViewReason;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraGrid.Columns.GridColumn IS_REPAY;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn SERIAL_NUMBER;
        private DevExpress.XtraEditors.SimpleButton btnRevoke;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_FILE_NAME;
        private DevExpress.XtraEditors.SimpleButton btnImprot2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn color;
    }
}
