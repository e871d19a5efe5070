namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlPlanWaitSendBacked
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanWaitSendBacked));
            this.gpcPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gvwPurPlanList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.purlistNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ReportUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.IsBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReEdit = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPurPlanManage = new DevExpress.XtraEditors.PanelControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.imgcboReportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cbIsBatch = new System.Windows.Forms.CheckBox();
            this.imgcboPurdate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.detPlanPurchaseTime = new DevExpress.XtraEditors.DateEdit();
            this.txtPurchasePlanCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPurchasePlanCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblFillDate = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditPurItemO = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.lblPurItemO = new DevExpress.XtraEditors.LabelControl();
            this.lblPurPlanTimeO = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForm = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOrgForm = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurMet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPurMet = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.sdlgFile = new System.Windows.Forms.SaveFileDialog();
            this.ilstImage = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).BeginInit();
            this.pnlPurPlanManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePlanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItemO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Controls.Add(this.gpPurPlanList);
            this.gpcPurPlanManage.Controls.Add(this.pnlPurPlanManage);
            this.gpcPurPlanManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.Size = new System.Drawing.Size(1155, 600);
            this.gpcPurPlanManage.TabIndex = 0;
            this.gpcPurPlanManage.Text = "查询条件";
            // 
            // gpPurPlanList
            // 
            this.gpPurPlanList.Controls.Add(this.lblJEDW);
            this.gpPurPlanList.Controls.Add(this.gdcPurPlanList);
            this.gpPurPlanList.Controls.Add(this.flowLayoutPanel1);
            this.gpPurPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPurPlanList.Location = new System.Drawing.Point(2, 121);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(1151, 477);
            this.gpPurPlanList.TabIndex = 1;
            this.gpPurPlanList.Text = "采购申请列表";
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(1007, 6);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 0;
            this.lblJEDW.Text = "金额单位：";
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
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 51);
            this.gdcPurPlanList.MainView = this.gvwPurPlanList;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkView,
            this.CheckBox,
            this.repositoryItemHyperLinkEdit1});
            this.gdcPurPlanList.Size = new System.Drawing.Size(1147, 424);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwPurPlanList});
            // 
            // gvwPurPlanList
            // 
            this.gvwPurPlanList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvwPurPlanList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.purlistNum,
            this.gcCheckBox,
            this.ReportUnitName,
            this.PURCHASE_PLAN_CODE,
            this.UNIT_NAME,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.REPORT_TYPE,
            this.PURCHASE_TIME,
            this.PUR_MET,
            this.ORG_FORM,
            this.COMPILE_TIME,
            this.PUR_ITEM_CODE,
            this.gridColumn1,
            this.gridColumn2,
            this.IsBatch,
            this.color});
            this.gvwPurPlanList.GridControl = this.gdcPurPlanList;
            this.gvwPurPlanList.IndicatorWidth = 20;
            this.gvwPurPlanList.Name = "gvwPurPlanList";
            this.gvwPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gvwPurPlanList.OptionsCustomization.AllowFilter = false;
            this.gvwPurPlanList.OptionsCustomization.AllowGroup = false;
            this.gvwPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gvwPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gvwPurPlanList.OptionsView.ShowFooter = true;
            this.gvwPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gvwPurPlanList.DoubleClick += new System.EventHandler(this.gvwPurPlanList_DoubleClick);
            this.gvwPurPlanList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvwPurPlanList_CustomDrawRowIndicator);
            this.gvwPurPlanList.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvwPurPlanList_CustomSummaryCalculate);
            this.gvwPurPlanList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvwPurPlanList_CustomDrawCell);
            this.gvwPurPlanList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvwPurPlanList_RowStyle);
            // 
            // purlistNum
            // 
            this.purlistNum.AppearanceHeader.Options.UseTextOptions = true;
            this.purlistNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.purlistNum.Caption = "序号";
            this.purlistNum.Name = "purlistNum";
            this.purlistNum.OptionsColumn.AllowEdit = false;
            this.purlistNum.OptionsColumn.AllowFocus = false;
            this.purlistNum.OptionsColumn.ReadOnly = true;
            // 
            // gcCheckBox
            // 
            this.gcCheckBox.AppearanceCell.Options.UseTextOptions = true;
            this.gcCheckBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCheckBox.Caption = "选择";
            this.gcCheckBox.ColumnEdit = this.CheckBox;
            this.gcCheckBox.FieldName = "_chk";
            this.gcCheckBox.Name = "gcCheckBox";
            this.gcCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcCheckBox.Visible = true;
            this.gcCheckBox.VisibleIndex = 0;
            // 
            // CheckBox
            // 
            this.CheckBox.AutoHeight = false;
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // ReportUnitName
            // 
            this.ReportUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.ReportUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ReportUnitName.Caption = "上报单位";
            this.ReportUnitName.FieldName = "ReportUnitName";
            this.ReportUnitName.Name = "ReportUnitName";
            this.ReportUnitName.OptionsColumn.AllowEdit = false;
            this.ReportUnitName.OptionsColumn.AllowFocus = false;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.ReadOnly = true;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 1;
            this.PURCHASE_PLAN_CODE.Width = 84;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.MinWidth = 100;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.OptionsColumn.ReadOnly = true;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 2;
            this.UNIT_NAME.Width = 101;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.MinWidth = 100;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_NAME.OptionsColumn.ReadOnly = true;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 3;
            this.PUR_ITEM_NAME.Width = 100;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.MinWidth = 100;
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_AMOUNT.OptionsColumn.ReadOnly = true;
            this.PURCHASE_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 4;
            this.PURCHASE_AMOUNT.Width = 100;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.MinWidth = 100;
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.ReadOnly = true;
            this.PURCHASE_TOTAL_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 5;
            this.PURCHASE_TOTAL_AMOUNT.Width = 100;
            // 
            // REPORT_TYPE
            // 
            this.REPORT_TYPE.Caption = "报表类型";
            this.REPORT_TYPE.FieldName = "REPORT_TYPE";
            this.REPORT_TYPE.Name = "REPORT_TYPE";
            this.REPORT_TYPE.Visible = true;
            this.REPORT_TYPE.VisibleIndex = 6;
            // 
            // PURCHASE_TIME
            // 
            this.PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TIME.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PURCHASE_TIME.Caption = "计划采购日期";
            this.PURCHASE_TIME.FieldName = "PURCHASE_TIME";
            this.PURCHASE_TIME.Name = "PURCHASE_TIME";
            this.PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TIME.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TIME.OptionsColumn.ReadOnly = true;
            this.PURCHASE_TIME.Visible = true;
            this.PURCHASE_TIME.VisibleIndex = 7;
            this.PURCHASE_TIME.Width = 98;
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.OptionsColumn.AllowFocus = false;
            this.PUR_MET.OptionsColumn.ReadOnly = true;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 8;
            this.PUR_MET.Width = 94;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.OptionsColumn.AllowFocus = false;
            this.ORG_FORM.OptionsColumn.ReadOnly = true;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 9;
            this.ORG_FORM.Width = 70;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPILE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMPILE_TIME.Caption = "填报日期";
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.MinWidth = 100;
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.OptionsColumn.AllowFocus = false;
            this.COMPILE_TIME.OptionsColumn.ReadOnly = true;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 11;
            this.COMPILE_TIME.Width = 100;
            // 
            // PUR_ITEM_CODE
            // 
            this.PUR_ITEM_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_CODE.Caption = "品目编码";
            this.PUR_ITEM_CODE.FieldName = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.MinWidth = 100;
            this.PUR_ITEM_CODE.Name = "PUR_ITEM_CODE";
            this.PUR_ITEM_CODE.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_CODE.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_CODE.OptionsColumn.ReadOnly = true;
            this.PUR_ITEM_CODE.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "查看";
            this.gridColumn1.ColumnEdit = this.linkView;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            // 
            // linkView
            // 
            this.linkView.AutoHeight = false;
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.Click += new System.EventHandler(this.linkView_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "退回原因";
            this.gridColumn2.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.NullText = "退回原因";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // IsBatch
            // 
            this.IsBatch.Caption = "是否批量";
            this.IsBatch.FieldName = "IsBatch";
            this.IsBatch.Name = "IsBatch";
            this.IsBatch.OptionsColumn.AllowEdit = false;
            this.IsBatch.OptionsColumn.AllowFocus = false;
            this.IsBatch.OptionsColumn.ReadOnly = true;
            this.IsBatch.Visible = true;
            this.IsBatch.VisibleIndex = 10;
            // 
            // color
            // 
            this.color.Caption = "color";
            this.color.FieldName = "color";
            this.color.Name = "color";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnImport);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnReAudit);
            this.flowLayoutPanel1.Controls.Add(this.btnReEdit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1147, 30);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(3, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "导入";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(84, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReAudit
            // 
            this.btnReAudit.Location = new System.Drawing.Point(165, 3);
            this.btnReAudit.Name = "btnReAudit";
            this.btnReAudit.Size = new System.Drawing.Size(75, 23);
            this.btnReAudit.TabIndex = 2;
            this.btnReAudit.Text = "重新审核";
            this.btnReAudit.Visible = false;
            this.btnReAudit.Click += new System.EventHandler(this.btnReAudit_Click);
            // 
            // btnReEdit
            // 
            this.btnReEdit.Location = new System.Drawing.Point(246, 3);
            this.btnReEdit.Name = "btnReEdit";
            this.btnReEdit.Size = new System.Drawing.Size(75, 23);
            this.btnReEdit.TabIndex = 3;
            this.btnReEdit.Text = "重新编辑";
            this.btnReEdit.Visible = false;
            this.btnReEdit.Click += new System.EventHandler(this.btnReEdit_Click);
            // 
            // pnlPurPlanManage
            // 
            this.pnlPurPlanManage.Controls.Add(this.lblYear);
            this.pnlPurPlanManage.Controls.Add(this.imgcboReportType);
            this.pnlPurPlanManage.Controls.Add(this.labelControl2);
            this.pnlPurPlanManage.Controls.Add(this.imgcboPurYear);
            this.pnlPurPlanManage.Controls.Add(this.cbIsBatch);
            this.pnlPurPlanManage.Controls.Add(this.imgcboPurdate);
            this.pnlPurPlanManage.Controls.Add(this.detPlanPurchaseTime);
            this.pnlPurPlanManage.Controls.Add(this.txtPurchasePlanCode);
            this.pnlPurPlanManage.Controls.Add(this.lblPurchasePlanCode);
            this.pnlPurPlanManage.Controls.Add(this.labelControl4);
            this.pnlPurPlanManage.Controls.Add(this.detEnd);
            this.pnlPurPlanManage.Controls.Add(this.detBegin);
            this.pnlPurPlanManage.Controls.Add(this.lblFillDate);
            this.pnlPurPlanManage.Controls.Add(this.buttonEditPurItemO);
            this.pnlPurPlanManage.Controls.Add(this.lblPurItemO);
            this.pnlPurPlanManage.Controls.Add(this.lblPurPlanTimeO);
            this.pnlPurPlanManage.Controls.Add(this.imgcboOrgForm);
            this.pnlPurPlanManage.Controls.Add(this.lblOrgForm);
            this.pnlPurPlanManage.Controls.Add(this.imgcboPurMet);
            this.pnlPurPlanManage.Controls.Add(this.lblPurMet);
            this.pnlPurPlanManage.Controls.Add(this.btnReset);
            this.pnlPurPlanManage.Controls.Add(this.btnQuery);
            this.pnlPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurPlanManage.Location = new System.Drawing.Point(2, 21);
            this.pnlPurPlanManage.Name = "pnlPurPlanManage";
            this.pnlPurPlanManage.Size = new System.Drawing.Size(1151, 100);
            this.pnlPurPlanManage.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(164, 71);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(12, 14);
            this.lblYear.TabIndex = 37;
            this.lblYear.Text = "年";
            this.lblYear.Visible = false;
            // 
            // imgcboReportType
            // 
            this.imgcboReportType.Enabled = false;
            this.imgcboReportType.Location = new System.Drawing.Point(336, 68);
            this.imgcboReportType.Name = "imgcboReportType";
            this.imgcboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季报", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月报", 1, -1)});
            this.imgcboReportType.Size = new System.Drawing.Size(83, 21);
            this.imgcboReportType.TabIndex = 33;
            this.imgcboReportType.SelectedIndexChanged += new System.EventHandler(this.imgcboReportType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(270, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "报表类型：";
            // 
            // imgcboPurYear
            // 
            this.imgcboPurYear.Location = new System.Drawing.Point(105, 68);
            this.imgcboPurYear.Name = "imgcboPurYear";
            this.imgcboPurYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurYear.Size = new System.Drawing.Size(53, 21);
            this.imgcboPurYear.TabIndex = 36;
            this.imgcboPurYear.Visible = false;
            this.imgcboPurYear.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit1_SelectedIndexChanged);
            // 
            // cbIsBatch
            // 
            this.cbIsBatch.AutoSize = true;
            this.cbIsBatch.Location = new System.Drawing.Point(425, 71);
            this.cbIsBatch.Name = "cbIsBatch";
            this.cbIsBatch.Size = new System.Drawing.Size(96, 16);
            this.cbIsBatch.TabIndex = 22;
            this.cbIsBatch.Text = "批量申请查询";
            this.cbIsBatch.UseVisualStyleBackColor = true;
            this.cbIsBatch.CheckedChanged += new System.EventHandler(this.cbIsBatch_CheckedChanged);
            // 
            // imgcboPurdate
            // 
            this.imgcboPurdate.Enabled = false;
            this.imgcboPurdate.Location = new System.Drawing.Point(178, 68);
            this.imgcboPurdate.Name = "imgcboPurdate";
            this.imgcboPurdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", 3, -1)});
            this.imgcboPurdate.Size = new System.Drawing.Size(75, 21);
            this.imgcboPurdate.TabIndex = 35;
            this.imgcboPurdate.Visible = false;
            this.imgcboPurdate.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit2_SelectedIndexChanged);
            // 
            // detPlanPurchaseTime
            // 
            this.detPlanPurchaseTime.EditValue = null;
            this.detPlanPurchaseTime.Location = new System.Drawing.Point(104, 68);
            this.detPlanPurchaseTime.Name = "detPlanPurchaseTime";
            this.detPlanPurchaseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurchaseTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detPlanPurchaseTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPlanPurchaseTime.Size = new System.Drawing.Size(150, 21);
            this.detPlanPurchaseTime.TabIndex = 16;
            // 
            // txtPurchasePlanCode
            // 
            this.txtPurchasePlanCode.Location = new System.Drawing.Point(104, 15);
            this.txtPurchasePlanCode.Name = "txtPurchasePlanCode";
            this.txtPurchasePlanCode.Size = new System.Drawing.Size(150, 21);
            this.txtPurchasePlanCode.TabIndex = 1;
            this.txtPurchasePlanCode.Leave += new System.EventHandler(this.txtPurchasePlanCode_Leave);
            // 
            // lblPurchasePlanCode
            // 
            this.lblPurchasePlanCode.Location = new System.Drawing.Point(14, 18);
            this.lblPurchasePlanCode.Name = "lblPurchasePlanCode";
            this.lblPurchasePlanCode.Size = new System.Drawing.Size(84, 14);
            this.lblPurchasePlanCode.TabIndex = 0;
            this.lblPurchasePlanCode.Text = "采购申请编码：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(526, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(8, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "--";
            // 
            // detEnd
            // 
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(583, 42);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(150, 21);
            this.detEnd.TabIndex = 7;
            // 
            // detBegin
            // 
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(336, 43);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(150, 21);
            this.detBegin.TabIndex = 5;
            // 
            // lblFillDate
            // 
            this.lblFillDate.Location = new System.Drawing.Point(270, 45);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(60, 14);
            this.lblFillDate.TabIndex = 4;
            this.lblFillDate.Text = "填报日期：";
            // 
            // buttonEditPurItemO
            // 
            this.buttonEditPurItemO.Location = new System.Drawing.Point(336, 15);
            this.buttonEditPurItemO.Name = "buttonEditPurItemO";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.buttonEditPurItemO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.buttonEditPurItemO.Size = new System.Drawing.Size(150, 21);
            this.buttonEditPurItemO.TabIndex = 3;
            // 
            // lblPurItemO
            // 
            this.lblPurItemO.Location = new System.Drawing.Point(270, 18);
            this.lblPurItemO.Name = "lblPurItemO";
            this.lblPurItemO.Size = new System.Drawing.Size(60, 14);
            this.lblPurItemO.TabIndex = 2;
            this.lblPurItemO.Text = "品目名称：";
            // 
            // lblPurPlanTimeO
            // 
            this.lblPurPlanTimeO.Location = new System.Drawing.Point(14, 69);
            this.lblPurPlanTimeO.Name = "lblPurPlanTimeO";
            this.lblPurPlanTimeO.Size = new System.Drawing.Size(84, 14);
            this.lblPurPlanTimeO.TabIndex = 8;
            this.lblPurPlanTimeO.Text = "计划采购日期：";
            // 
            // imgcboOrgForm
            // 
            this.imgcboOrgForm.Location = new System.Drawing.Point(583, 15);
            this.imgcboOrgForm.Name = "imgcboOrgForm";
            this.imgcboOrgForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForm.Size = new System.Drawing.Size(150, 21);
            this.imgcboOrgForm.TabIndex = 13;
            // 
            // lblOrgForm
            // 
            this.lblOrgForm.Location = new System.Drawing.Point(517, 18);
            this.lblOrgForm.Name = "lblOrgForm";
            this.lblOrgForm.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForm.TabIndex = 12;
            this.lblOrgForm.Text = "组织形式：";
            // 
            // imgcboPurMet
            // 
            this.imgcboPurMet.Location = new System.Drawing.Point(104, 42);
            this.imgcboPurMet.Name = "imgcboPurMet";
            this.imgcboPurMet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurMet.Size = new System.Drawing.Size(150, 21);
            this.imgcboPurMet.TabIndex = 11;
            // 
            // lblPurMet
            // 
            this.lblPurMet.Location = new System.Drawing.Point(38, 45);
            this.lblPurMet.Name = "lblPurMet";
            this.lblPurMet.Size = new System.Drawing.Size(60, 14);
            this.lblPurMet.TabIndex = 10;
            this.lblPurMet.Text = "采购方式：";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(573, 69);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(664, 69);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(69, 23);
            this.btnQuery.TabIndex = 14;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // ilstImage
            // 
            this.ilstImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImage.ImageStream")));
            this.ilstImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstImage.Images.SetKeyName(0, "Flag2Yellow.png");
            this.ilstImage.Images.SetKeyName(1, "Flag2.png");
            // 
            // CtrlPlanWaitSendBacked
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1031, 600);
            this.Controls.Add(this.gpcPurPlanManage);
            this.Name = "CtrlPlanWaitSendBacked";
            this.Size = new System.Drawing.Size(1155, 600);
            this.Load += new System.EventHandler(this.CtrlPlanWaitSendBacked_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            this.gpPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurPlanManage)).EndInit();
            this.pnlPurPlanManage.ResumeLayout(false);
            this.pnlPurPlanManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurchaseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchasePlanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPurItemO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurMet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcPurPlanManage;
        private System.Windows.Forms.SaveFileDialog sdlgFile;
        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwPurPlanList;
        private DevExpress.XtraGrid.Columns.GridColumn purlistNum;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ReportUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkView;
        private DevExpress.XtraEditors.PanelControl pnlPurPlanManage;
        private DevExpress.XtraEditors.TextEdit txtPurchasePlanCode;
        private DevExpress.XtraEditors.LabelControl lblPurchasePlanCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.DateEdit detBegin;
        private DevExpress.XtraEditors.LabelControl lblFillDate;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem buttonEditPurItemO;
        private DevExpress.XtraEditors.LabelControl lblPurItemO;
        private DevExpress.XtraEditors.LabelControl lblPurPlanTimeO;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForm;
        private DevExpress.XtraEditors.LabelControl lblOrgForm;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurMet;
        private DevExpress.XtraEditors.LabelControl lblPurMet;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReAudit;
        private DevExpress.XtraEditors.SimpleButton btnReEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CheckBox;
        private System.Windows.Forms.ImageList ilstImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn IsBatch;
        private DevExpress.XtraEditors.DateEdit detPlanPurchaseTime;
        private System.Windows.Forms.CheckBox cbIsBatch;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboReportType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurdate;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn color;
    }
}
