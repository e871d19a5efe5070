namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlPlanRecord
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanRecord));
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gpPurPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gdcPurPlanList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_PLAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPORT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURCHASE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_FORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_MET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPILE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_LOCAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IS_IMPORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.IsBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.fLpButtonCtrl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnListAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnWaitReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnModeChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportChange = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.imgcboPurYear = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboPurdate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgcboReportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbIsBatch = new System.Windows.Forms.CheckBox();
            this.txtPurItemName = new ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.detEnd = new DevExpress.XtraEditors.DateEdit();
            this.detBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblFillDate = new DevExpress.XtraEditors.LabelControl();
            this.detPlanPurdate = new ZENROVIA.Comm.DateEditEx();
            this.lblImp = new DevExpress.XtraEditors.LabelControl();
            this.imgcboOrgForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblOrgForm = new DevExpress.XtraEditors.LabelControl();
            this.imgcboSuggestPurForms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblPur = new DevExpress.XtraEditors.LabelControl();
            this.btnReset1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateRegion = new DevExpress.XtraEditors.LabelControl();
            this.ilstImage = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).BeginInit();
            this.gpPurPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            this.fLpButtonCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurdate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).BeginInit();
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
            this.gpPurPlanList.Location = new System.Drawing.Point(0, 111);
            this.gpPurPlanList.Name = "gpPurPlanList";
            this.gpPurPlanList.Size = new System.Drawing.Size(836, 289);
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
            this.gdcPurPlanList.Location = new System.Drawing.Point(2, 50);
            this.gdcPurPlanList.MainView = this.gridView1;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnView});
            this.gdcPurPlanList.Size = new System.Drawing.Size(832, 237);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.PURCHASE_PLAN_CODE,
            this.UNIT_NAME,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.ORDER_TYPE,
            this.REPORT_TYPE,
            this.PURCHASE_TIME,
            this.ORG_FORM,
            this.PUR_FORM,
            this.PUR_MET,
            this.COMPILE_TIME,
            this.ORG_NAME,
            this.IS_LOCAL,
            this.IS_IMPORT,
            this.gcview,
            this.IsBatch,
            this.APPLY_FILE_NAME,
            this.ID,
            this.color});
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
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle_1);
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSize = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsColumn.ShowCaption = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 50;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.MinWidth = 75;
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowFocus = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 1;
            this.PURCHASE_PLAN_CODE.Width = 91;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.MinWidth = 101;
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.OptionsColumn.AllowFocus = false;
            this.UNIT_NAME.Width = 101;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.MinWidth = 114;
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.OptionsColumn.AllowFocus = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 2;
            this.PUR_ITEM_NAME.Width = 114;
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
            this.PURCHASE_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 3;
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
            this.PURCHASE_TOTAL_AMOUNT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 4;
            this.PURCHASE_TOTAL_AMOUNT.Width = 106;
            // 
            // ORDER_TYPE
            // 
            this.ORDER_TYPE.Caption = "申请类型";
            this.ORDER_TYPE.FieldName = "ORDER_TYPE";
            this.ORDER_TYPE.Name = "ORDER_TYPE";
            this.ORDER_TYPE.OptionsColumn.AllowEdit = false;
            this.ORDER_TYPE.Visible = true;
            this.ORDER_TYPE.VisibleIndex = 7;
            // 
            // REPORT_TYPE
            // 
            this.REPORT_TYPE.Caption = "报表类型";
            this.REPORT_TYPE.FieldName = "REPORT_TYPE";
            this.REPORT_TYPE.Name = "REPORT_TYPE";
            this.REPORT_TYPE.OptionsColumn.AllowEdit = false;
            this.REPORT_TYPE.OptionsColumn.AllowFocus = false;
            this.REPORT_TYPE.Visible = true;
            this.REPORT_TYPE.VisibleIndex = 5;
            // 
            // PURCHASE_TIME
            // 
            this.PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURCHASE_TIME.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PURCHASE_TIME.Caption = "计划采购日期";
            this.PURCHASE_TIME.MinWidth = 98;
            this.PURCHASE_TIME.Name = "PURCHASE_TIME";
            this.PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TIME.OptionsColumn.AllowFocus = false;
            this.PURCHASE_TIME.Visible = true;
            this.PURCHASE_TIME.VisibleIndex = 6;
            this.PURCHASE_TIME.Width = 98;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.MinWidth = 70;
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.OptionsColumn.AllowFocus = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 10;
            this.ORG_FORM.Width = 70;
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_FORM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_FORM.Caption = "实施形式";
            this.PUR_FORM.MinWidth = 75;
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            this.PUR_FORM.OptionsColumn.AllowFocus = false;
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
            this.PUR_MET.VisibleIndex = 8;
            this.PUR_MET.Width = 94;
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
            this.COMPILE_TIME.VisibleIndex = 11;
            this.COMPILE_TIME.Width = 100;
            // 
            // ORG_NAME
            // 
            this.ORG_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORG_NAME.Caption = "代理机构";
            this.ORG_NAME.MinWidth = 75;
            this.ORG_NAME.Name = "ORG_NAME";
            this.ORG_NAME.OptionsColumn.AllowEdit = false;
            this.ORG_NAME.OptionsColumn.AllowFocus = false;
            // 
            // IS_LOCAL
            // 
            this.IS_LOCAL.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_LOCAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_LOCAL.Caption = "是否属地化";
            this.IS_LOCAL.MinWidth = 82;
            this.IS_LOCAL.Name = "IS_LOCAL";
            this.IS_LOCAL.OptionsColumn.AllowEdit = false;
            this.IS_LOCAL.OptionsColumn.AllowFocus = false;
            this.IS_LOCAL.Width = 82;
            // 
            // IS_IMPORT
            // 
            this.IS_IMPORT.AppearanceHeader.Options.UseTextOptions = true;
            this.IS_IMPORT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IS_IMPORT.Caption = "是否进口";
            this.IS_IMPORT.MinWidth = 75;
            this.IS_IMPORT.Name = "IS_IMPORT";
            this.IS_IMPORT.OptionsColumn.AllowEdit = false;
            this.IS_IMPORT.OptionsColumn.AllowFocus = false;
            // 
            // gcview
            // 
            this.gcview.AppearanceCell.Options.UseTextOptions = true;
            this.gcview.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.AppearanceHeader.Options.UseTextOptions = true;
            this.gcview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcview.Caption = "操作";
            this.gcview.ColumnEdit = this.btnView;
            this.gcview.MinWidth = 75;
            this.gcview.Name = "gcview";
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.DisplayFormat.FormatString = "查看";
            this.btnView.Name = "btnView";
            this.btnView.NullText = "查看";
            this.btnView.Click += new System.EventHandler(this.btnlinkView_Click);
            // 
            // IsBatch
            // 
            this.IsBatch.Caption = "是否批量";
            this.IsBatch.FieldName = "IsBatch";
            this.IsBatch.Name = "IsBatch";
            this.IsBatch.OptionsColumn.AllowEdit = false;
            this.IsBatch.OptionsColumn.AllowFocus = false;
            this.IsBatch.Visible = true;
            this.IsBatch.VisibleIndex = 9;
            // 
            // APPLY_FILE_NAME
            // 
            this.APPLY_FILE_NAME.Caption = "申请文件名称";
            this.APPLY_FILE_NAME.FieldName = "APPLY_FILE_NAME";
            this.APPLY_FILE_NAME.Name = "APPLY_FILE_NAME";
            this.APPLY_FILE_NAME.OptionsColumn.AllowEdit = false;
            this.APPLY_FILE_NAME.OptionsColumn.AllowFocus = false;
            this.APPLY_FILE_NAME.Visible = true;
            this.APPLY_FILE_NAME.VisibleIndex = 12;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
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
            this.lblJEDW.Location = new System.Drawing.Point(675, 6);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 0;
            this.lblJEDW.Text = "金额单位：";
            // 
            // fLpButtonCtrl
            // 
            this.fLpButtonCtrl.Controls.Add(this.btnListAdd);
            this.fLpButtonCtrl.Controls.Add(this.btnListUpdate);
            this.fLpButtonCtrl.Controls.Add(this.btnListDelete);
            this.fLpButtonCtrl.Controls.Add(this.btnWaitReport);
            this.fLpButtonCtrl.Controls.Add(this.btnModeChange);
            this.fLpButtonCtrl.Controls.Add(this.btnImportChange);
            this.fLpButtonCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.fLpButtonCtrl.Location = new System.Drawing.Point(2, 21);
            this.fLpButtonCtrl.Name = "fLpButtonCtrl";
            this.fLpButtonCtrl.Size = new System.Drawing.Size(832, 29);
            this.fLpButtonCtrl.TabIndex = 1;
            // 
            // btnListAdd
            // 
            this.btnListAdd.Location = new System.Drawing.Point(3, 3);
            this.btnListAdd.Name = "btnListAdd";
            this.btnListAdd.Size = new System.Drawing.Size(75, 23);
            this.btnListAdd.TabIndex = 0;
            this.btnListAdd.Text = "增加";
            this.btnListAdd.Click += new System.EventHandler(this.btnListAdd_Click);
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(84, 3);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 1;
            this.btnListUpdate.Text = "编辑";
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // btnListDelete
            // 
            this.btnListDelete.Location = new System.Drawing.Point(165, 3);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(75, 23);
            this.btnListDelete.TabIndex = 2;
            this.btnListDelete.Text = "删除";
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);
            // 
            // btnWaitReport
            // 
            this.btnWaitReport.Location = new System.Drawing.Point(246, 3);
            this.btnWaitReport.Name = "btnWaitReport";
            this.btnWaitReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitReport.TabIndex = 3;
            this.btnWaitReport.Text = "待上报";
            this.btnWaitReport.Click += new System.EventHandler(this.btnListWaitReport_Click);
            // 
            // btnModeChange
            // 
            this.btnModeChange.Location = new System.Drawing.Point(327, 3);
            this.btnModeChange.Name = "btnModeChange";
            this.btnModeChange.Size = new System.Drawing.Size(118, 23);
            this.btnModeChange.TabIndex = 4;
            this.btnModeChange.Text = "公开招标失败变更";
            this.btnModeChange.Click += new System.EventHandler(this.btnModeChange_Click);
            // 
            // btnImportChange
            // 
            this.btnImportChange.Location = new System.Drawing.Point(451, 3);
            this.btnImportChange.Name = "btnImportChange";
            this.btnImportChange.Size = new System.Drawing.Size(119, 23);
            this.btnImportChange.TabIndex = 1;
            this.btnImportChange.Text = "批复采购申请变更";
            this.btnImportChange.Visible = false;
            this.btnImportChange.Click += new System.EventHandler(this.btnImportChange_Click);
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Controls.Add(this.lblYear);
            this.gpcPurPlanManage.Controls.Add(this.imgcboPurYear);
            this.gpcPurPlanManage.Controls.Add(this.imgcboPurdate);
            this.gpcPurPlanManage.Controls.Add(this.imgcboReportType);
            this.gpcPurPlanManage.Controls.Add(this.labelControl1);
            this.gpcPurPlanManage.Controls.Add(this.cbIsBatch);
            this.gpcPurPlanManage.Controls.Add(this.txtPurItemName);
            this.gpcPurPlanManage.Controls.Add(this.labelControl4);
            this.gpcPurPlanManage.Controls.Add(this.detEnd);
            this.gpcPurPlanManage.Controls.Add(this.detBegin);
            this.gpcPurPlanManage.Controls.Add(this.lblFillDate);
            this.gpcPurPlanManage.Controls.Add(this.detPlanPurdate);
            this.gpcPurPlanManage.Controls.Add(this.lblImp);
            this.gpcPurPlanManage.Controls.Add(this.imgcboOrgForms);
            this.gpcPurPlanManage.Controls.Add(this.lblOrgForm);
            this.gpcPurPlanManage.Controls.Add(this.imgcboSuggestPurForms);
            this.gpcPurPlanManage.Controls.Add(this.lblPur);
            this.gpcPurPlanManage.Controls.Add(this.btnReset1);
            this.gpcPurPlanManage.Controls.Add(this.btnSearch);
            this.gpcPurPlanManage.Controls.Add(this.lblDateRegion);
            this.gpcPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.Size = new System.Drawing.Size(836, 111);
            this.gpcPurPlanManage.TabIndex = 0;
            this.gpcPurPlanManage.Text = "查询条件";
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(742, 37);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(12, 14);
            this.lblYear.TabIndex = 26;
            this.lblYear.Text = "年";
            this.lblYear.Visible = false;
            // 
            // imgcboPurYear
            // 
            this.imgcboPurYear.Location = new System.Drawing.Point(683, 34);
            this.imgcboPurYear.Name = "imgcboPurYear";
            this.imgcboPurYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurYear.Size = new System.Drawing.Size(53, 21);
            this.imgcboPurYear.TabIndex = 25;
            this.imgcboPurYear.Visible = false;
            this.imgcboPurYear.SelectedIndexChanged += new System.EventHandler(this.imgcboPurYear_SelectedIndexChanged);
            // 
            // imgcboPurdate
            // 
            this.imgcboPurdate.Enabled = false;
            this.imgcboPurdate.Location = new System.Drawing.Point(756, 34);
            this.imgcboPurdate.Name = "imgcboPurdate";
            this.imgcboPurdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一季度", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第二季度", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第三季度", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第四季度", 3, -1)});
            this.imgcboPurdate.Size = new System.Drawing.Size(75, 21);
            this.imgcboPurdate.TabIndex = 24;
            this.imgcboPurdate.Visible = false;
            this.imgcboPurdate.SelectedIndexChanged += new System.EventHandler(this.imgcboPurdate_SelectedIndexChanged);
            // 
            // imgcboReportType
            // 
            this.imgcboReportType.Enabled = false;
            this.imgcboReportType.Location = new System.Drawing.Point(539, 61);
            this.imgcboReportType.Name = "imgcboReportType";
            this.imgcboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季报", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月报", 1, -1)});
            this.imgcboReportType.Size = new System.Drawing.Size(120, 21);
            this.imgcboReportType.TabIndex = 23;
            this.imgcboReportType.SelectedIndexChanged += new System.EventHandler(this.imgcboReportType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(473, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "报表类型：";
            // 
            // cbIsBatch
            // 
            this.cbIsBatch.AutoSize = true;
            this.cbIsBatch.Location = new System.Drawing.Point(675, 64);
            this.cbIsBatch.Name = "cbIsBatch";
            this.cbIsBatch.Size = new System.Drawing.Size(96, 16);
            this.cbIsBatch.TabIndex = 21;
            this.cbIsBatch.Text = "批量申请查询";
            this.cbIsBatch.UseVisualStyleBackColor = true;
            this.cbIsBatch.CheckedChanged += new System.EventHandler(this.cbIsBatch_CheckedChanged);
            // 
            // txtPurItemName
            // 
            this.txtPurItemName.Location = new System.Drawing.Point(86, 34);
            this.txtPurItemName.Name = "txtPurItemName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.txtPurItemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.txtPurItemName.Size = new System.Drawing.Size(150, 21);
            this.txtPurItemName.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(455, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(8, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "--";
            // 
            // detEnd
            // 
            this.detEnd.EditValue = null;
            this.detEnd.Location = new System.Drawing.Point(469, 34);
            this.detEnd.Name = "detEnd";
            this.detEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEnd.Size = new System.Drawing.Size(120, 21);
            this.detEnd.TabIndex = 7;
            // 
            // detBegin
            // 
            this.detBegin.EditValue = null;
            this.detBegin.Location = new System.Drawing.Point(329, 34);
            this.detBegin.Name = "detBegin";
            this.detBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBegin.Size = new System.Drawing.Size(120, 21);
            this.detBegin.TabIndex = 5;
            // 
            // lblFillDate
            // 
            this.lblFillDate.Location = new System.Drawing.Point(263, 37);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(60, 14);
            this.lblFillDate.TabIndex = 4;
            this.lblFillDate.Text = "填报日期：";
            // 
            // detPlanPurdate
            // 
            this.detPlanPurdate.DateMode = ZENROVIA.Comm.DateEditEx.DateResultModeEnum.YearMonth;
            this.detPlanPurdate.EditValue = null;
            this.detPlanPurdate.Location = new System.Drawing.Point(683, 34);
            this.detPlanPurdate.Name = "detPlanPurdate";
            this.detPlanPurdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPlanPurdate.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.detPlanPurdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPlanPurdate.Properties.Mask.EditMask = "yyyy-MM";
            this.detPlanPurdate.Properties.ShowToday = false;
            this.detPlanPurdate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detPlanPurdate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.detPlanPurdate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPlanPurdate.Size = new System.Drawing.Size(150, 21);
            this.detPlanPurdate.TabIndex = 3;
            // 
            // lblImp
            // 
            this.lblImp.Location = new System.Drawing.Point(20, 37);
            this.lblImp.Name = "lblImp";
            this.lblImp.Size = new System.Drawing.Size(60, 14);
            this.lblImp.TabIndex = 0;
            this.lblImp.Text = "品目名称：";
            // 
            // imgcboOrgForms
            // 
            this.imgcboOrgForms.Location = new System.Drawing.Point(329, 61);
            this.imgcboOrgForms.Name = "imgcboOrgForms";
            this.imgcboOrgForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrgForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("集中采购", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部门集中采购", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("分散采购", 3, -1)});
            this.imgcboOrgForms.Size = new System.Drawing.Size(120, 21);
            this.imgcboOrgForms.TabIndex = 11;
            // 
            // lblOrgForm
            // 
            this.lblOrgForm.Location = new System.Drawing.Point(263, 64);
            this.lblOrgForm.Name = "lblOrgForm";
            this.lblOrgForm.Size = new System.Drawing.Size(60, 14);
            this.lblOrgForm.TabIndex = 10;
            this.lblOrgForm.Text = "组织形式：";
            // 
            // imgcboSuggestPurForms
            // 
            this.imgcboSuggestPurForms.Location = new System.Drawing.Point(86, 61);
            this.imgcboSuggestPurForms.Name = "imgcboSuggestPurForms";
            this.imgcboSuggestPurForms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboSuggestPurForms.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("集中采购", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("部门集中采购", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("分散采购", 3, -1)});
            this.imgcboSuggestPurForms.Size = new System.Drawing.Size(150, 21);
            this.imgcboSuggestPurForms.TabIndex = 9;
            // 
            // lblPur
            // 
            this.lblPur.Location = new System.Drawing.Point(20, 64);
            this.lblPur.Name = "lblPur";
            this.lblPur.Size = new System.Drawing.Size(60, 14);
            this.lblPur.TabIndex = 8;
            this.lblPur.Text = "采购方式：";
            // 
            // btnReset1
            // 
            this.btnReset1.Location = new System.Drawing.Point(665, 83);
            this.btnReset1.Name = "btnReset1";
            this.btnReset1.Size = new System.Drawing.Size(75, 23);
            this.btnReset1.TabIndex = 13;
            this.btnReset1.Text = "重置";
            this.btnReset1.Click += new System.EventHandler(this.btnReset1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(756, 82);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDateRegion
            // 
            this.lblDateRegion.Location = new System.Drawing.Point(593, 37);
            this.lblDateRegion.Name = "lblDateRegion";
            this.lblDateRegion.Size = new System.Drawing.Size(84, 14);
            this.lblDateRegion.TabIndex = 2;
            this.lblDateRegion.Text = "计划采购日期：";
            // 
            // ilstImage
            // 
            this.ilstImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImage.ImageStream")));
            this.ilstImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstImage.Images.SetKeyName(0, "Flag2Yellow.png");
            this.ilstImage.Images.SetKeyName(1, "Flag2.png");
            // 
            // CtrlPlanRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(836, 400);
            this.AutoSize = true;
            this.Controls.Add(this.gpPurPlanList);
            this.Controls.Add(this.gpcPurPlanManage);
            this.Name = "CtrlPlanRecord";
            this.Size = new System.Drawing.Size(836, 400);
            this.Load += new System.EventHandler(this.CtrlPlanRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPurPlanList)).EndInit();
            this.gpPurPlanList.ResumeLayout(false);
            this.gpPurPlanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            this.fLpButtonCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            this.gpcPurPlanManage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboPurdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurdate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detPlanPurdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboOrgForms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcboSuggestPurForms.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpPurPlanList;
        private DevExpress.XtraGrid.GridControl gdcPurPlanList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TOTAL_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_AMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_FORM;
        private DevExpress.XtraEditors.GroupControl gpcPurPlanManage;
        private DevExpress.XtraEditors.SimpleButton btnReset1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblDateRegion;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnListDelete;
        private DevExpress.XtraEditors.SimpleButton btnListAdd;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_MET;
        private DevExpress.XtraGrid.Columns.GridColumn IS_LOCAL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.FlowLayoutPanel fLpButtonCtrl;
        private DevExpress.XtraGrid.Columns.GridColumn IS_IMPORT;
        private DevExpress.XtraEditors.SimpleButton btnWaitReport;
        private DevExpress.XtraEditors.LabelControl lblImp;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboOrgForms;
        private DevExpress.XtraEditors.LabelControl lblOrgForm;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboSuggestPurForms;
        private DevExpress.XtraEditors.LabelControl lblPur;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_FORM;
        private DevExpress.XtraGrid.Columns.GridColumn PURCHASE_PLAN_CODE;
        private ZENROVIA.Comm.DateEditEx detPlanPurdate;
        private DevExpress.XtraGrid.Columns.GridColumn gcview;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnView;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit detEnd;
        private DevExpress.XtraEditors.DateEdit detBegin;
        private DevExpress.XtraEditors.LabelControl lblFillDate;
        private ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem txtPurItemName;
        private DevExpress.XtraEditors.SimpleButton btnModeChange;
        private DevExpress.XtraEditors.LabelControl lblJEDW;
        private System.Windows.Forms.ImageList ilstImage;
        private DevExpress.XtraEditors.SimpleButton btnImportChange;
        private DevExpress.XtraGrid.Columns.GridColumn IsBatch;
        private DevExpress.XtraGrid.Columns.GridColumn ORDER_TYPE;
        private System.Windows.Forms.CheckBox cbIsBatch;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_FILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboReportType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurdate;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboPurYear;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraGrid.Columns.GridColumn color;
    }
}
